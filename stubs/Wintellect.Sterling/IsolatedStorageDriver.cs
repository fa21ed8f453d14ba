// Substituto do driver de armazenamento isolado do Wintellect.Sterling: cada tabela vai para um arquivo XML
// (DataContractSerializer) na pasta Sterling do armazenamento local do usuário (a mesma das IsolatedStorageSettings:
// SISTEMA_ARMAZENAMENTO_LOCAL, ou <dados locais do usuário>/Sistema).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Wintellect.Sterling.IsolatedStorage
{
    public class IsolatedStorageDriver : ISterlingDriver
    {
        public IsolatedStorageDriver()
            : this(Path.Combine(PastaLocal(), "Sterling"))
        {
        }

        private static string PastaLocal()
        {
            string pasta = Environment.GetEnvironmentVariable("SISTEMA_ARMAZENAMENTO_LOCAL");
            return string.IsNullOrEmpty(pasta) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Sistema") : pasta;
        }

        public IsolatedStorageDriver(string pasta)
        {
            Pasta = pasta;
        }

        public string Pasta { get; private set; }

        public void Grava(string banco, string tabela, Type tipo, IList<object> itens)
        {
            string pastaBanco = Path.Combine(Pasta, banco);
            Directory.CreateDirectory(pastaBanco);
            Type tipoLista = typeof(List<>).MakeGenericType(tipo);
            System.Collections.IList lista = (System.Collections.IList)Activator.CreateInstance(tipoLista);
            foreach (object item in itens)
            {
                lista.Add(item);
            }
            using (FileStream arquivo = File.Create(Path.Combine(pastaBanco, tabela + ".xml")))
            {
                new DataContractSerializer(tipoLista).WriteObject(arquivo, lista);
            }
        }

        public void Apaga(string banco)
        {
            string pastaBanco = Path.Combine(Pasta, banco);
            if (Directory.Exists(pastaBanco))
            {
                Directory.Delete(pastaBanco, true);
            }
        }
    }
}
