// Parte do substituto de "SellaLor.IxbeZa.Util": a base local (SQLite) do cliente. Não há SQLite: cada tabela é um
// arquivo JSON com a lista das linhas, como o programa as manda (ProdutosLocal, PessoaLocal, VendasLocal...). A base
// de produtos, pessoas e objetos fica na pasta BaseLocal da pasta corrente do componente, a que MudaDirCurrent
// escolhe (a pasta do ponto de venda); as vendas, as notas e o balanço ficam na pasta que o programa passa.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        private static readonly object travaBase = new object();

        /// <summary>Pasta da base de produtos, pessoas e objetos.</summary>
        public static string PastaBaseLocal
        {
            get { return Path.Combine(Environment.CurrentDirectory, "BaseLocal"); }
        }

        private static JArray LeTabela(string pasta, string tabela)
        {
            string arquivo = Path.Combine(pasta, tabela + ".json");
            return File.Exists(arquivo) ? JArray.Parse(File.ReadAllText(arquivo)) : new JArray();
        }

        private static void GravaTabela(string pasta, string tabela, JArray linhas)
        {
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, tabela + ".json"), linhas.ToString(Formatting.Indented));
        }

        private static string Texto(JToken linha, string campo)
        {
            JToken valor = linha[campo];
            return valor == null || valor.Type == JTokenType.Null ? "" : valor.ToString();
        }

        private static long Numero(JToken linha, string campo)
        {
            long valor;
            return long.TryParse(Texto(linha, campo), out valor) ? valor : 0;
        }

        private static bool Marcado(JToken linha, string campo)
        {
            JToken valor = linha[campo];
            return valor != null && valor.Type == JTokenType.Boolean && (bool)valor;
        }

        /// <summary>Grava uma linha (lista = false) ou a lista na tabela; a que já existe com a mesma chave é substituída. Devolve o erro ou "".</summary>
        private static string InsereNaTabela(string tabela, string chave, string json, bool lista)
        {
            try
            {
                lock (travaBase)
                {
                    JArray novas = lista ? JArray.Parse(json) : new JArray(JObject.Parse(json));
                    JArray linhas = LeTabela(PastaBaseLocal, tabela);
                    var ids = new HashSet<long>(novas.Select(n => Numero(n, chave)));
                    foreach (JToken l in linhas.Where(l => ids.Contains(Numero(l, chave))).ToList())
                        l.Remove();
                    foreach (JToken n in novas)
                        linhas.Add(n);
                    GravaTabela(PastaBaseLocal, tabela, linhas);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Próximo número livre do campo (o maior mais um), como a chave autoincremento do SQLite.</summary>
        private static long ProximoId(JArray linhas, string campo)
        {
            return linhas.Count == 0 ? 1 : linhas.Max(l => Numero(l, campo)) + 1;
        }

        /// <summary>Os ids separados por ";" ou ",".</summary>
        private static long[] Ids(string ids)
        {
            return (ids ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(i => { long v; return long.TryParse(i.Trim(), out v) ? v : -1; }).ToArray();
        }

        public void MudaDirCurrent(string pasta)
        {
            Directory.SetCurrentDirectory(pasta);
        }

        /// <summary>Guarda um texto com a chave (substitui o que havia).</summary>
        public void SetObjeto(string idObjeto, string objeto)
        {
            lock (travaBase)
            {
                JArray linhas = LeTabela(PastaBaseLocal, "Objetos");
                foreach (JToken l in linhas.Where(l => Texto(l, "id") == idObjeto).ToList())
                    l.Remove();
                linhas.Add(new JObject { ["id"] = idObjeto, ["objeto"] = objeto });
                GravaTabela(PastaBaseLocal, "Objetos", linhas);
            }
        }

        /// <summary>O texto guardado com a chave; null quando não há.</summary>
        public string GetObjeto(string idObjeto)
        {
            lock (travaBase)
            {
                JToken linha = LeTabela(PastaBaseLocal, "Objetos").FirstOrDefault(l => Texto(l, "id") == idObjeto);
                return linha == null ? null : (string)linha["objeto"];
            }
        }
    }
}
