// Parte do substituto de "SellaLor.IxbeZa.Util": as tabelas locais que ficam na pasta que o programa passa (caminho):
// o balanço em andamento (ItensBalanco), a venda aberta no caixa (CupomFiscalVendaCurrent), as vendas concluídas que
// esperam o envio ao servidor (Vendas, linhas VendasLocal) e as notas autorizadas à espera do envio (NFeAutorizadas,
// linhas NFELocal). Cada tabela é um arquivo JSON nessa pasta (ver Util.BaseLocal.cs).
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        #region Balanço

        public void ClearItensBalanco(string caminho)
        {
            lock (travaBase)
            {
                GravaTabela(caminho, "ItensBalanco", new JArray());
            }
        }

        public string GetItensBalanco(string caminho)
        {
            return LeTabela(caminho, "ItensBalanco").ToString(Formatting.None);
        }

        /// <summary>Grava o item com um novo idSQLite e devolve esse id.</summary>
        public int InsertItemBalanco(string caminho, string item)
        {
            lock (travaBase)
            {
                JArray linhas = LeTabela(caminho, "ItensBalanco");
                JObject linha = JObject.Parse(item);
                int id = (int)ProximoId(linhas, "idSQLite");
                linha["idSQLite"] = id;
                linhas.Add(linha);
                GravaTabela(caminho, "ItensBalanco", linhas);
                return id;
            }
        }

        /// <summary>Apaga o item do mesmo idSQLite; false quando não há.</summary>
        public bool DeleteItemBalanco(string caminho, string item)
        {
            lock (travaBase)
            {
                long id = Numero(JObject.Parse(item), "idSQLite");
                JArray linhas = LeTabela(caminho, "ItensBalanco");
                var apagar = linhas.Where(l => Numero(l, "idSQLite") == id).ToList();
                apagar.ForEach(l => l.Remove());
                GravaTabela(caminho, "ItensBalanco", linhas);
                return apagar.Any();
            }
        }

        #endregion

        #region Venda aberta e vendas concluídas

        private static JObject PartesVenda(string venda, string itens, string pagamentos, string sitefs, string tefs, string seriais)
        {
            return new JObject
            {
                ["venda"] = venda,
                ["listaItens"] = itens,
                ["listaPags"] = pagamentos,
                ["listaSiTefs"] = sitefs,
                ["listaTefs"] = tefs,
                ["listaSeriais"] = seriais
            };
        }

        public void SetCupomFiscalVendaCurrent(string caminho, string venda, string itens, string pagamentos, string sitefs, string tefs, string seriais)
        {
            lock (travaBase)
            {
                GravaTabela(caminho, "CupomFiscalVendaCurrent", new JArray(PartesVenda(venda, itens, pagamentos, sitefs, tefs, seriais)));
            }
        }

        /// <summary>As partes da venda aberta; ficam como vieram quando não há venda aberta.</summary>
        public void GetCupomFiscalVendaCurrent(string caminho, ref string venda, ref string itens, ref string pagamentos, ref string sitefs, ref string tefs, ref string seriais)
        {
            JToken atual = LeTabela(caminho, "CupomFiscalVendaCurrent").FirstOrDefault();
            if (atual == null)
                return;
            venda = Texto(atual, "venda");
            itens = Texto(atual, "listaItens");
            pagamentos = Texto(atual, "listaPags");
            sitefs = Texto(atual, "listaSiTefs");
            tefs = Texto(atual, "listaTefs");
            seriais = Texto(atual, "listaSeriais");
        }

        /// <summary>Apaga a venda aberta; true também quando não havia nenhuma.</summary>
        public bool RemoveCupomFiscalVendaCurrentBool(string caminho)
        {
            lock (travaBase)
            {
                GravaTabela(caminho, "CupomFiscalVendaCurrent", new JArray());
                return true;
            }
        }

        public void RemoveCupomFiscalVendaCurrent(string caminho)
        {
            RemoveCupomFiscalVendaCurrentBool(caminho);
        }

        /// <summary>A venda concluída entra na fila das vendas que esperam o envio ao servidor.</summary>
        public void FinalizaCupomFiscalVendaCurrent(string caminho, string venda, string itens, string pagamentos, string sitefs, string tefs, string seriais)
        {
            lock (travaBase)
            {
                JArray linhas = LeTabela(caminho, "Vendas");
                JObject linha = PartesVenda(venda, itens, pagamentos, sitefs, tefs, seriais);
                linha.AddFirst(new JProperty("id", ProximoId(linhas, "id")));
                linha["dataUltUpdate"] = DateTime.Now;
                linhas.Add(linha);
                GravaTabela(caminho, "Vendas", linhas);
            }
        }

        public bool TemVendasTempPendentes(string caminho)
        {
            return LeTabela(caminho, "CupomFiscalVendaCurrent").Any();
        }

        public bool TemVendasPendentes(string caminho)
        {
            return LeTabela(caminho, "Vendas").Any();
        }

        public void GetTodosCupomFiscalVendas(string caminho, ref string vendas)
        {
            vendas = LeTabela(caminho, "Vendas").ToString(Formatting.None);
        }

        /// <summary>Tira da fila as vendas dos ids (separados por "," ou ";"); false quando nenhuma estava lá.</summary>
        public bool RemoveTodosCupomFiscalVendas(string caminho, string ids)
        {
            return Remove(caminho, "Vendas", ids);
        }

        private static bool Remove(string caminho, string tabela, string ids)
        {
            lock (travaBase)
            {
                long[] lista = Ids(ids);
                JArray linhas = LeTabela(caminho, tabela);
                var apagar = linhas.Where(l => lista.Contains(Numero(l, "id"))).ToList();
                apagar.ForEach(l => l.Remove());
                GravaTabela(caminho, tabela, linhas);
                return apagar.Any();
            }
        }

        #endregion

        #region Notas autorizadas

        public void SalvaNFeAutorizada(string caminho, string nfe, string itens, string pagamentos, string transmissoes, string duplicatas, string volumes, string anexos, string xmls)
        {
            lock (travaBase)
            {
                JArray linhas = LeTabela(caminho, "NFeAutorizadas");
                linhas.Add(new JObject
                {
                    ["id"] = ProximoId(linhas, "id"),
                    ["nfe"] = nfe,
                    ["listaItens"] = itens,
                    ["listaPags"] = pagamentos,
                    ["listaTransmissoes"] = transmissoes,
                    ["listaDuplicatas"] = duplicatas,
                    ["listaVolumes"] = volumes,
                    ["listaAnexos"] = anexos,
                    ["listaXMLs"] = xmls,
                    ["dataUltUpdate"] = DateTime.Now
                });
                GravaTabela(caminho, "NFeAutorizadas", linhas);
            }
        }

        public bool TemNotasPendentes(string caminho)
        {
            return LeTabela(caminho, "NFeAutorizadas").Any();
        }

        public void GetTodasNFeAutorizadas(string caminho, ref string notas)
        {
            notas = LeTabela(caminho, "NFeAutorizadas").ToString(Formatting.None);
        }

        /// <summary>As primeiras "quantidade" notas da fila.</summary>
        public void GetTodasNFeAutorizadas(string caminho, ref string notas, int quantidade)
        {
            notas = new JArray(LeTabela(caminho, "NFeAutorizadas").Take(quantidade)).ToString(Formatting.None);
        }

        public bool RemoveTodasNFeAutorizadas(string caminho, string ids)
        {
            return Remove(caminho, "NFeAutorizadas", ids);
        }

        #endregion
    }
}
