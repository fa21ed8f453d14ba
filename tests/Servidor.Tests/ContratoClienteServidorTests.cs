using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Xunit;
using ZenviRix.Services;

namespace Servidor.Tests
{
    /// <summary>
    /// O cliente e o servidor não se referenciam: os contextos RIA do cliente (XContext do AcessoDados, lido do que o
    /// build deixou em 015_DraleRio/bin) devem chamar só operações que o serviço de mesmo nome (XService) tem, com os
    /// mesmos parâmetros, achadas como o host as acha (DomainServiceDescription).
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

        private static string CaminhoAcessoDados()
        {
            // bin/<configuração>/net48 do projeto de teste; a raiz é a pasta do Sistema.sln.
            DirectoryInfo saida = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            DirectoryInfo raiz = saida;
            while (raiz != null && !File.Exists(Path.Combine(raiz.FullName, "Sistema.sln")))
                raiz = raiz.Parent;
            Assert.NotNull(raiz);
            return Path.Combine(raiz.FullName, "015_DraleRio", "bin", saida.Parent.Name, saida.Name, "AcessoDados.dll");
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
    }
}
