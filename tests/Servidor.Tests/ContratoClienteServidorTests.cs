using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;
using ZenviRix.Services;

// Este teste carrega do bin os assemblies do cliente e das views; o Mono pode travar se outro teste carrega assemblies
// ao mesmo tempo: os testes do servidor rodam um de cada vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Servidor.Tests
{
    /// <summary>
    /// O cliente e o servidor não se referenciam: os contextos RIA do cliente (XContext do AcessoDados, lido do que o
    /// build deixou em AcessoDados/bin) devem chamar só operações que o serviço de mesmo nome (XService) tem, com os
    /// mesmos parâmetros, achadas como o host as acha (DomainServiceDescription); e as views construídas só nomeiam
    /// consultas que o contexto do DomainDataSource tem.
    /// </summary>
    public class ContratoClienteServidorTests
    {
        // Os comandos de importação não têm código no servidor: nada diz de onde essas importações leem (README).
        private static readonly string[] semServidor =
        {
            "DadosContext.IniciarAtualizaEstoquesTools()", "DadosContext.IniciarImportacaoPessoa()",
            "DadosContext.IniciarImportacaoProdutos()", "DadosContext.IniciarImportacaoProdutosNCM()",
            "DadosContext.IniciarImportacaoProdutosNEW()", "DadosContext.IniciarImportacaoProdutosSimplesNascional()"
        };

        // bin/<configuração>/net48 do projeto de teste.
        private static readonly DirectoryInfo saida = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));

        // A pasta do Sistema.sln.
        private static DirectoryInfo Raiz()
        {
            DirectoryInfo raiz = saida;
            while (raiz != null && !File.Exists(Path.Combine(raiz.FullName, "Sistema.sln")))
                raiz = raiz.Parent;
            Assert.NotNull(raiz);
            return raiz;
        }

        private static string CaminhoAcessoDados()
        {
            return Path.Combine(Raiz().FullName, "AcessoDados", "bin", saida.Parent.Name, saida.Name, "AcessoDados.dll");
        }

        // Nome da operação e parâmetros de cada consulta (XQuery -> X) e invocação do contexto.
        private static IEnumerable<KeyValuePair<string, string[]>> Chamadas(Type contexto)
        {
            foreach (MethodInfo m in contexto.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                string nome;
                if (m.ReturnType.Name == "EntityQuery`1" && m.Name.EndsWith("Query", StringComparison.Ordinal))
                    nome = m.Name.Substring(0, m.Name.Length - "Query".Length);
                else if (m.ReturnType.Name.StartsWith("InvokeOperation", StringComparison.Ordinal))
                    nome = m.Name;
                else
                    continue;
                string[] parametros = m.GetParameters()
                    .Where(p => !typeof(Delegate).IsAssignableFrom(p.ParameterType) && p.Name != "userState")
                    .Select(p => p.Name).ToArray();
                yield return new KeyValuePair<string, string[]>(nome, parametros);
            }
        }

        [Fact]
        public void Toda_consulta_e_invocacao_do_cliente_existe_no_servico_com_os_mesmos_parametros()
        {
            string caminho = CaminhoAcessoDados();
            Assert.True(File.Exists(caminho), "Construa a solução antes: falta " + caminho);
            Assembly cliente = Assembly.LoadFrom(caminho);

            List<string> faltam = new List<string>();
            Type[] contextos = cliente.GetTypes().Where(t => t.BaseType != null && t.BaseType.Name == "DomainContext").ToArray();
            Assert.Contains(contextos, t => t.Name == "DadosContext");
            foreach (Type contexto in contextos)
            {
                Type servico = typeof(DadosService).Assembly.GetType("ZenviRix.Services." + contexto.Name.Replace("Context", "Service"));
                DomainOperationEntry[] operacoes = servico == null ? new DomainOperationEntry[0] :
                    DomainServiceDescription.GetDescription(servico).DomainOperationEntries
                        .Where(o => o.Operation == DomainOperation.Query || o.Operation == DomainOperation.Invoke).ToArray();
                foreach (KeyValuePair<string, string[]> chamada in Chamadas(contexto))
                {
                    if (!operacoes.Any(o => o.Name == chamada.Key && o.Method.GetParameters().Select(p => p.Name).SequenceEqual(chamada.Value)))
                        faltam.Add(contexto.Name + "." + chamada.Key + "(" + string.Join(", ", chamada.Value) + ")");
                }
            }

            Assert.Equal(semServidor.OrderBy(x => x, StringComparer.Ordinal), faltam.Distinct().OrderBy(x => x, StringComparer.Ordinal));
        }

        // As views que o passo XAML construiu: cada .xaml cujo código ele escreveu em obj/<configuração>/net48/xaml de
        // um projeto, sob o caminho relativo ao projeto com os outros caracteres trocados por "_" (Directory.Build.targets).
        private static IEnumerable<string> ViewsConstruidas(DirectoryInfo raiz)
        {
            string[] views = Directory.GetFiles(raiz.FullName, "*.xaml", SearchOption.AllDirectories)
                .Where(v => !Regex.IsMatch(v, @"[\\/](obj|bin|\.git)[\\/]")).ToArray();
            foreach (string projeto in Directory.GetFiles(raiz.FullName, "*.csproj", SearchOption.AllDirectories))
            {
                string pasta = Path.GetDirectoryName(projeto);
                string gerados = Path.Combine(pasta, "obj", saida.Parent.Name, saida.Name, "xaml");
                if (!Directory.Exists(gerados)) continue;
                foreach (string view in views)
                {
                    string relativo = Uri.UnescapeDataString(new Uri(pasta + Path.DirectorySeparatorChar).MakeRelativeUri(new Uri(view)).ToString());
                    string nome = Regex.Replace(relativo, @"[^A-Za-z0-9_.]", "_").TrimStart('_', '.');
                    if (File.Exists(Path.Combine(gerados, nome + ".g.cs"))) yield return view;
                }
            }
        }

        [Fact]
        public void Toda_consulta_nomeada_numa_view_construida_existe_no_contexto_do_DomainDataSource()
        {
            string caminho = CaminhoAcessoDados();
            Assert.True(File.Exists(caminho), "Construa a solução antes: falta " + caminho);
            Assembly cliente = Assembly.LoadFrom(caminho);
            Type[] contextos = cliente.GetTypes().Where(t => t.BaseType != null && t.BaseType.Name == "DomainContext").ToArray();
            DirectoryInfo raiz = Raiz();

            List<string> views = ViewsConstruidas(raiz).Distinct().ToList();
            Assert.Contains(views, v => v.EndsWith("EmailContasControl.xaml", StringComparison.Ordinal));
            List<string> faltam = new List<string>();
            foreach (string view in views)
            {
                foreach (XElement fonte in XDocument.Load(view).Descendants().Where(e => e.Name.LocalName == "DomainDataSource" && e.Attribute("QueryName") != null))
                {
                    string consulta = (string)fonte.Attribute("QueryName");
                    // O contexto da view (o namespace do xmlns, sem o assembly, como no passo XAML); sem ele, o código
                    // põe um contexto: a consulta tem de existir em algum.
                    XElement contexto = fonte.Elements().Where(e => e.Name.LocalName == "DomainDataSource.DomainContext").SelectMany(e => e.Elements()).FirstOrDefault();
                    Type[] candidatos = contextos;
                    string nomeContexto = "?";
                    if (contexto != null)
                    {
                        string ns = Regex.Replace(contexto.Name.NamespaceName, "^(clr-namespace:|using:)|;.*$", "");
                        nomeContexto = ns + "." + contexto.Name.LocalName;
                        candidatos = contextos.Where(t => t.FullName == nomeContexto).ToArray();
                    }
                    // Os parâmetros declarados vão pelo nome; sem nenhum declarado, o código pode dá-los.
                    string[] parametros = fonte.Elements().Where(e => e.Name.LocalName == "DomainDataSource.QueryParameters")
                        .SelectMany(e => e.Elements()).Select(p => (string)p.Attribute("ParameterName")).ToArray();
                    bool existe = candidatos.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                        .Any(m => m.Name == consulta && m.ReturnType.Name == "EntityQuery`1"
                            && (parametros.Length == 0 || m.GetParameters().Select(p => p.Name).OrderBy(p => p, StringComparer.Ordinal)
                                .SequenceEqual(parametros.OrderBy(p => p, StringComparer.Ordinal))));
                    if (!existe)
                        faltam.Add(view.Substring(raiz.FullName.Length + 1) + ": " + nomeContexto + "." + consulta + "(" + string.Join(", ", parametros) + ")");
                }
            }

            Assert.True(faltam.Count == 0, "Consultas que não existem no contexto:\n" + string.Join("\n", faltam.Distinct()));
        }

        // O GetWhatsAppDado do DadosService lança o texto que o Send devolve; "" quer dizer enviado.
        [Fact]
        public void WhatsApp_Send_devolve_o_erro_quando_o_servidor_de_mensagens_nao_responde()
        {
            // Uma porta de 127.0.0.1 em que ninguém escuta: a conexão é recusada.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();

            string erro = new SiLib.WhatsApp("79999990000", "teste", "http://127.0.0.1:" + porta + "/").Send();

            Assert.StartsWith("Dificuldade ao Enviar WhatsApp", erro);
        }
    }
}
