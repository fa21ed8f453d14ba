using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Servidor.Tests
{
    /// <summary>
    /// Os proxies do cliente (AcessoDados) são gerados das entidades e DTOs do servidor: cada membro de dados e
    /// cada associação de um proxy tem de existir, com o mesmo nome e tipo, no tipo do servidor de mesmo nome; senão
    /// chega sempre vazio ao cliente. O AcessoDados é lido da sua pasta de saída (cliente e servidor não se referenciam).
    /// </summary>
    public class ProxiesClienteTests
    {
        [Fact]
        public void CadaMembroDosProxiesDoClienteExisteNoTipoDoServidor()
        {
            string saida = Path.GetDirectoryName(new Uri(typeof(ProxiesClienteTests).Assembly.CodeBase).LocalPath);
            string raiz = saida;
            while (raiz != null && !File.Exists(Path.Combine(raiz, "Sistema.sln")))
                raiz = Path.GetDirectoryName(raiz);
            Assert.NotNull(raiz);
            string configuracao = Path.GetFileName(Path.GetDirectoryName(saida));
            string dll = Path.Combine(raiz, "AcessoDados", "bin", configuracao, Path.GetFileName(saida), "AcessoDados.dll");
            Assert.True(File.Exists(dll), "Construa a solução: falta " + dll);

            var servidor = new[] { typeof(DraleRio.Models.Produtos), typeof(SiAcadDal.AcadModels.TB_ALUNO), typeof(TallaTro.ClubModels.Associados) }
                .SelectMany(t => t.Assembly.GetTypes()).GroupBy(t => t.FullName).ToDictionary(g => g.Key, g => g.First());
            var faltam = new List<string>();
            int membros = 0;
            foreach (Type proxy in Assembly.LoadFrom(dll).GetTypes().Where(t => Tem(t.GetCustomAttributesData(), "DataContractAttribute")))
            {
                Type tipo;
                if (!servidor.TryGetValue(proxy.FullName, out tipo))
                {
                    faltam.Add(proxy.FullName);
                    continue;
                }
                foreach (PropertyInfo p in proxy.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var atributos = p.GetCustomAttributesData();
                    if (!Tem(atributos, "DataMemberAttribute") && !Tem(atributos, "AssociationAttribute"))
                        continue;
                    membros++;
                    PropertyInfo s = tipo.GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                    string nome = proxy.FullName + "." + p.Name;
                    if (s == null || Tipo(s.PropertyType) != Tipo(p.PropertyType))
                        faltam.Add(nome + " : " + Tipo(p.PropertyType) + (s == null ? "" : " (servidor: " + Tipo(s.PropertyType) + ")"));
                }
            }
            Assert.True(membros > 1000);
            Assert.True(faltam.Count == 0, "Faltam no servidor:\n" + string.Join("\n", faltam));
        }

        static bool Tem(IList<CustomAttributeData> atributos, string nome)
        {
            return atributos.Any(a => a.AttributeType.Name == nome);
        }

        // Coluna anulável ou não é o mesmo tipo de dado; uma coleção (List no servidor, IEnumerable ou
        // EntityCollection no proxy) vale pelo tipo dos seus itens.
        static string Tipo(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsGenericType && t != typeof(string))
                return Tipo(t.GetGenericArguments()[0]) + "[]";
            return t.FullName;
        }
    }
}
