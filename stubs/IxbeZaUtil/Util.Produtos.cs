// Parte do substituto de "SellaLor.IxbeZa.Util": a tabela de produtos da base local (ver Util.BaseLocal.cs). Cada
// linha é um ProdutosLocal em JSON, com os seus seriais (listaProdutosSeriais). As buscas devolvem a lista em JSON
// (vazia quando nada casa) na página pedida (pagina começa em 0); as de um produto só devolvem "" quando não o acham.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        private static JArray Produtos()
        {
            return LeTabela(PastaBaseLocal, "Produtos");
        }

        private static bool Contem(JToken linha, string campo, string valor)
        {
            return Texto(linha, campo).IndexOf(valor ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool TemCodigo(JToken linha, string codigo)
        {
            return !string.IsNullOrEmpty(codigo) && (Texto(linha, "codigo") == codigo || Texto(linha, "codigoEAN") == codigo);
        }

        private static string Pagina(IEnumerable<JToken> linhas, int pagina, int tamPag)
        {
            return new JArray(linhas.OrderBy(l => Texto(l, "descricao")).Skip(Math.Max(pagina, 0) * tamPag).Take(tamPag)).ToString(Formatting.None);
        }

        private static string Um(JToken linha)
        {
            return linha == null ? "" : linha.ToString(Formatting.None);
        }

        /// <summary>Grava um produto (lista = false) ou a lista de produtos; o que já existe com o mesmo id é substituído. Devolve o erro ou "".</summary>
        public string InsertProduto(string json, bool lista)
        {
            return InsereNaTabela("Produtos", "idProdutos", json, lista);
        }

        public void RemoveProduto(int id)
        {
            lock (travaBase)
            {
                JArray linhas = Produtos();
                foreach (JToken l in linhas.Where(l => Numero(l, "idProdutos") == id).ToList())
                    l.Remove();
                GravaTabela(PastaBaseLocal, "Produtos", linhas);
            }
        }

        public void RemoverTodosProdutos()
        {
            lock (travaBase)
            {
                GravaTabela(PastaBaseLocal, "Produtos", new JArray());
            }
        }

        public int GetTotalProdutos()
        {
            return Produtos().Count;
        }

        /// <summary>O produto do código (ou do código EAN).</summary>
        public string GetProdutoByCodigo(string codigo)
        {
            JArray linhas = Produtos();
            return Um(linhas.FirstOrDefault(l => Texto(l, "codigo") == codigo) ?? linhas.FirstOrDefault(l => TemCodigo(l, codigo)));
        }

        public string GetProdutoById(int id)
        {
            return Um(Produtos().FirstOrDefault(l => Numero(l, "idProdutos") == id));
        }

        public string GetProdutosByIdPlanos(int idPlanos, int pagina, int tamPag)
        {
            return Pagina(Produtos().Where(l => Numero(l, "idPlanos") == idPlanos), pagina, tamPag);
        }

        public string GetProdutosByIdDept(int idDept, int pagina, int tamPag)
        {
            return Pagina(Produtos().Where(l => Numero(l, "idDepartamentos") == idDept), pagina, tamPag);
        }

        /// <summary>Produtos com o texto em qualquer parte da descrição (todos, com o texto vazio).</summary>
        public string GetProdutosByDescricao(string descricao, int pagina, int tamPag)
        {
            return Pagina(Produtos().Where(l => Contem(l, "descricao", descricao)), pagina, tamPag);
        }

        public string GetProdutosByDescricaoAlternativa(string descricao, int pagina, int tamPag)
        {
            return Pagina(Produtos().Where(l => Contem(l, "descricaoAlternativa", descricao)), pagina, tamPag);
        }

        /// <summary>Os produtos do código primeiro, depois os que têm o texto na descrição (primeira página).</summary>
        public string GetProdutosByCodigoDescricao(string codigo, string descricao, int tamPag)
        {
            JArray linhas = Produtos();
            var porCodigo = linhas.Where(l => TemCodigo(l, codigo)).ToList();
            var porDescricao = linhas.Where(l => !porCodigo.Contains(l) && !string.IsNullOrEmpty(descricao) && Contem(l, "descricao", descricao))
                .OrderBy(l => Texto(l, "descricao"));
            return new JArray(porCodigo.Concat(porDescricao).Take(tamPag)).ToString(Formatting.None);
        }

        /// <summary>Os produtos dos ids separados por ";".</summary>
        public string GetProdutosByIds(string ids)
        {
            var lista = new HashSet<long>(Ids(ids));
            return new JArray(Produtos().Where(l => lista.Contains(Numero(l, "idProdutos")))).ToString(Formatting.None);
        }

        /// <summary>
        /// Os produtos dos códigos separados por ";". Com tipo 1 cada código vem com a sua origem de cadastro (0 código
        /// próprio, 1 código do fornecedor, que casa com o fornecedor da mesma posição quando ele vem); com tipo 0, só
        /// pelo código próprio ou EAN.
        /// </summary>
        public string GetProdutosByCodigos(string codigos, string idsForn, string idsEmitente, string idsDestinatario, string origemCadastro, int tipo)
        {
            string[] listaCodigos = (codigos ?? "").Split(';');
            long[] fornecedores = (idsForn ?? "").Split(';').Select(i => { long v; return long.TryParse(i, out v) ? v : 0; }).ToArray();
            string[] origens = (origemCadastro ?? "").Split(';');
            JArray linhas = Produtos();
            var achados = new List<JToken>();
            for (int i = 0; i < listaCodigos.Length; i++)
            {
                string codigo = listaCodigos[i];
                long fornecedor = i < fornecedores.Length ? fornecedores[i] : 0;
                bool doFornecedor = tipo == 1 && i < origens.Length && origens[i] == "1";
                foreach (JToken l in linhas.Where(l => doFornecedor
                    ? Texto(l, "codigoFornecedor") == codigo && (fornecedor == 0 || Numero(l, "idFornecedores") == fornecedor)
                    : TemCodigo(l, codigo)))
                {
                    if (!achados.Contains(l))
                        achados.Add(l);
                }
            }
            return new JArray(achados).ToString(Formatting.None);
        }

        /// <summary>
        /// Busca da janela de produtos: pelo id (valorInt), pelo código ou EAN e pela descrição (tipoBusca 5 em qualquer
        /// parte do texto, os outros pelo começo).
        /// </summary>
        public string BuscarProduto(string valor, string valorCompatibilidade, int valorInt, int tipoBusca, int pagina, int tamPag)
        {
            return Pagina(Produtos().Where(l => Numero(l, "idProdutos") == valorInt || TemCodigo(l, valor)
                || (tipoBusca == 5 ? Contem(l, "descricao", valor) : Texto(l, "descricao").StartsWith(valor ?? "", StringComparison.OrdinalIgnoreCase))),
                pagina, tamPag);
        }

        /// <summary>Até a quantidade pedida de seriais disponíveis do produto (ProdutosSeriaisLocal em JSON).</summary>
        public string BuscaProdutosSeriais(string codigo, string descricao, int idProdutos, decimal quantidade)
        {
            JToken produto = Produtos().FirstOrDefault(l => Numero(l, "idProdutos") == idProdutos) ?? Produtos().FirstOrDefault(l => TemCodigo(l, codigo));
            if (produto == null)
                return null;
            var seriais = (produto["listaProdutosSeriais"] as JArray ?? new JArray()).Where(s => Marcado(s, "disponivel"));
            return new JArray(seriais.Take((int)Math.Ceiling(quantidade))).ToString(Formatting.None);
        }
    }
}
