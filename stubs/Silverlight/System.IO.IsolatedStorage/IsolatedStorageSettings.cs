// Substituto do System.IO.IsolatedStorage.IsolatedStorageSettings do Silverlight 5: um dicionário de configurações da
// aplicação guardado por Save num arquivo da pasta do usuário (SISTEMA_ARMAZENAMENTO_LOCAL, ou
// <dados locais do usuário>/Sistema/IsolatedStorageSettings.xml); cada valor é gravado com o seu tipo pelo
// DataContractSerializer (um valor nulo, sem tipo) e lido de volta na primeira consulta. Quando a aplicação sai,
// as configurações abertas são gravadas.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private static IsolatedStorageSettings aplicacao;
        private readonly string arquivo;
        private readonly Dictionary<string, object> valores = new Dictionary<string, object>();

        private IsolatedStorageSettings(string arquivo)
        {
            this.arquivo = arquivo;
            this.Carrega();
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (aplicacao == null)
                {
                    aplicacao = new IsolatedStorageSettings(Caminho("IsolatedStorageSettings.xml"));
                }
                return aplicacao;
            }
        }

        private static string Caminho(string nome)
        {
            string pasta = Environment.GetEnvironmentVariable("SISTEMA_ARMAZENAMENTO_LOCAL");
            if (string.IsNullOrEmpty(pasta))
            {
                pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Sistema");
            }
            return Path.Combine(pasta, nome);
        }

        private void Carrega()
        {
            if (!File.Exists(this.arquivo))
            {
                return;
            }
            try
            {
                foreach (XElement item in XDocument.Load(this.arquivo).Root.Elements("item"))
                {
                    if (item.Attribute("tipo") == null)
                    {
                        this.valores[(string)item.Attribute("chave")] = null;
                        continue;
                    }
                    Type tipo = Type.GetType((string)item.Attribute("tipo"), false);
                    XElement conteudo = item.Elements().FirstOrDefault();
                    if (tipo == null || conteudo == null)
                    {
                        continue;
                    }
                    try
                    {
                        using (XmlReader leitor = conteudo.CreateReader())
                        {
                            this.valores[(string)item.Attribute("chave")] = new DataContractSerializer(tipo).ReadObject(leitor);
                        }
                    }
                    catch (SerializationException)
                    {
                    }
                }
            }
            catch (XmlException)
            {
            }
        }

        public void Save()
        {
            var raiz = new XElement("configuracoes");
            foreach (var par in this.valores)
            {
                if (par.Value == null)
                {
                    raiz.Add(new XElement("item", new XAttribute("chave", par.Key)));
                    continue;
                }
                Type tipo = par.Value.GetType();
                var doc = new XDocument();
                using (XmlWriter escritor = doc.CreateWriter())
                {
                    new DataContractSerializer(tipo).WriteObject(escritor, par.Value);
                }
                raiz.Add(new XElement("item", new XAttribute("chave", par.Key), new XAttribute("tipo", tipo.AssemblyQualifiedName), doc.Root));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(this.arquivo));
            new XDocument(raiz).Save(this.arquivo);
        }

        internal static void GravaAoSair()
        {
            if (aplicacao != null)
            {
                aplicacao.Save();
            }
        }

        public object this[string key]
        {
            get
            {
                object valor;
                if (!this.valores.TryGetValue(key, out valor))
                {
                    throw new KeyNotFoundException("A chave '" + key + "' não existe nas configurações.");
                }
                return valor;
            }
            set { this.valores[key] = value; }
        }

        public ICollection Keys { get { return this.valores.Keys; } }

        public bool Contains(string key)
        {
            return this.valores.ContainsKey(key);
        }

        public void Add(string key, object value)
        {
            this.valores.Add(key, value);
        }

        public bool Remove(string key)
        {
            return this.valores.Remove(key);
        }

        public void Clear()
        {
            this.valores.Clear();
        }
    }
}
