/*
 * Builds flat ListaDado timelines from several entity sets of the domain service's ObjectContext.
 * GetMovimentacoesPessoa gathers the latest records of eight kinds that reference one person.
 * GetMovimentacoesSistema gathers rows from the activity log, product and person change history,
 * and sales, pre-sales and returns whose situation code is not 1, inside a date window, with each
 * block switched on by a flag. Both methods map every entity to a ListaDado with a running Id, a
 * kind or event label in IdInfo and the record's id as text in IdInfo2, then return the combined
 * list sorted newest first. Neither writes to the context or keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using System.Data.Objects;
using SiLib.Helpers;
using System.Data.Objects.DataClasses;
using System.Data;
using DraleRio.MyModels;
using SiLib;
using System.Linq.Expressions;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Returns at most 120 rows, up to 15 from each of eight record kinds. Id2 numbers the kind
        /// from 1 (pre-sale) to 8 (NFE) in query order, and IdInfo2 holds the record's id field as
        /// text, so the pair points back to one source row.
        /// </summary>
        public List<ListaDado> GetMovimentacoesPessoa(int idPessoa)
        {
            var list = new List<ListaDado>();
            // i is one counter shared by every loop, so Id is unique across the whole result but
            // no longer in sequence after the final date sort; e.g. with fifteen pre-sales read,
            // the first DAV row gets Id 16.
            int i = 1;
            // Each query sorts descending before Take(15), so it keeps the 15 most recent records
            // of that kind for the person. The final sort only reorders the rows
            // already chosen.
            var pre =
                from it in ObjectContext.PreVendas.Where(it => it.idClientes == idPessoa).OrderByDescending(it => it.dataInicioEmissao).Take(15)
                select it;
            var dav = from it in ObjectContext.DAV.Where(it => it.idClientes == idPessoa).OrderByDescending(it => it.dataInicioEmissao).Take(15)
                      select it;
            var vendas = from it in ObjectContext.CupomFiscalVenda.Where(it => it.idClientes == idPessoa).OrderByDescending(it => it.dataInicioEmissao).Take(15)
                         select it;
            // Returns match on idCliente, manual entries on idEntidade and service orders on
            // idDestinatario; each kind sorts by its own date column before taking fifteen.
            var dev = from it in ObjectContext.Devolucoes.Where(it => it.idCliente == idPessoa).OrderByDescending(it => it.data).Take(15)
                      select it;
            var es = from it in ObjectContext.EntradaSaida.Where(it => it.idEntidade == idPessoa).OrderByDescending(it => it.dataAbertura).Take(15)
                     select it;
            var os = from it in ObjectContext.OrdemServico.Where(it => it.idDestinatario == idPessoa).OrderByDescending(it => it.dataAbertura).Take(15)
                     select it;
            var osg = from it in ObjectContext.OrdemServicoGenerica.Where(it => it.idDestinatario == idPessoa).OrderByDescending(it => it.dataAbertura).Take(15)
                      select it;
            // A note matches when the person is either issuer or recipient, and a note where the
            // person is both still appears once.
            var nfe = from it in ObjectContext.NFE.Where(it => it.idPessoaEmitente == idPessoa || it.idPessoaDestinatario == idPessoa).OrderByDescending(it => it.dataEmissao).Take(15)
                      select it;

            // Each query runs against the database when its foreach starts enumerating it, so the
            // eight queries run one after another.
            foreach (var item in pre)
            {
                // ValorTotal receives the discount, not a total, here and for DAV, sales and NFE;
                // returns, manual entries and service orders leave it unset.
                var obj = new ListaDado
                              {
                                  Id = i,
                                  data = item.dataInicioEmissao,
                                  Descricao = "PRÉ-VENDA",
                                  Descricao2 = item.nomeReferencia,
                                  Descricao3 = item.observacao,
                                  Valor = item.valorTotalLiquido,
                                  ValorTotal = item.desconto,
                                  IdInfo2 = item.idPreVendas.ToString(),
                                  Id2 = 1
                              };
                // Situation code 1 is shown as ATIVA; every other code is shown as LIXEIRA. DAV,
                // sales, returns and manual entries use the same rule.
                if (item.idSituacoesItens == 1)
                    obj.IdInfo = "ATIVA";
                else
                    obj.IdInfo = "LIXEIRA";
                list.Add(obj);
                i++;
            }

            foreach (var item in dav)
            {
                // DAV rows have no reference name, so Descricao2 is the empty string.
                var obj = new ListaDado
                              {
                                  Id = i,
                                  data = item.dataInicioEmissao,
                                  Descricao = "ORÇAMENTOS",
                                  Descricao2 = "",
                                  Descricao3 = item.observacao,
                                  Valor = item.valorTotalLiquido,
                                  ValorTotal = item.desconto,
                                  IdInfo2 = item.idDAV.ToString(),
                                  Id2 = 2
                              };
                if (item.idSituacoesItens == 1)
                    obj.IdInfo = "ATIVA";
                else
                    obj.IdInfo = "LIXEIRA";
                list.Add(obj);
                i++;
            }

            foreach (var item in vendas)
            {
                var obj = new ListaDado
                {
                    Id = i,
                    data = item.dataInicioEmissao,
                    Descricao = "COMPRA",
                    Descricao2 = item.nomeReferenciaPreVenda,
                    Descricao3 = item.obsVenda,
                    Valor = item.valorTotalLiquido,
                    ValorTotal = item.desconto,
                    IdInfo2 = item.idCupomFiscalVenda.ToString(),
                    Id2 = 3
                };
                if (item.idSituacoesItens == 1)
                    obj.IdInfo = "ATIVA";
                else
                    obj.IdInfo = "LIXEIRA";
                list.Add(obj);
                i++;
            }

            foreach (var item in dev)
            {
                // A return without a date is stamped with the current server time, so it sorts to
                // the top of the result.
                var obj = new ListaDado
                {
                    Id = i,
                    data = item.data ?? DateTime.Now,
                    Descricao = "DEVOLUÇÃO",
                    Descricao2 = "",
                    Descricao3 = item.observacao,
                    Valor = item.totalLiquido,
                    IdInfo2 = item.idDevolucoes.ToString(),
                    Id2 = 4
                };
                if (item.idSituacoesItens == 1)
                    obj.IdInfo = "ATIVA";
                else
                    obj.IdInfo = "LIXEIRA";
                list.Add(obj);
                i++;
            }

            foreach (var item in es)
            {
                var obj = new ListaDado
                {
                    Id = i,
                    data = item.dataAbertura,
                    Descricao = "ENTRADA/SAÍDA MANUAL",
                    Descricao2 = "",
                    Descricao3 = item.observacao,
                    Valor = item.totalLiquidoVenda,
                    IdInfo2 = item.idEntradaSaida.ToString(),
                    Id2 = 5
                };
                // The entrada flag replaces the combined label set in the initializer, so each row
                // shows either ENTRADA MANUAL or SAÍDA MANUAL.
                if (item.entrada)
                    obj.Descricao = "ENTRADA MANUAL";
                else
                    obj.Descricao = "SAÍDA MANUAL";
                if (item.idSituacoesItens == 1)
                    obj.IdInfo = "ATIVA";
                else
                    obj.IdInfo = "LIXEIRA";
                list.Add(obj);
                i++;
            }

            foreach (var item in os)
            {
                // A service order without an opening date takes the current time, as returns do.
                var obj = new ListaDado
                {
                    Id = i,
                    data = item.dataAbertura ?? DateTime.Now,
                    Descricao = "O.S.",
                    Descricao2 = item.descricaoOcorrencia,
                    Descricao3 = item.observacao,
                    Valor = item.valor,
                    IdInfo2 = item.idOrdemServico.ToString(),
                    Id2 = 6
                };

                // Service orders, generic or not, get no situation check and are labeled ATIVA in
                // every case.
                obj.IdInfo = "ATIVA";
                list.Add(obj);
                i++;
            }

            foreach (var item in osg)
            {
                var obj = new ListaDado
                {
                    Id = i,
                    data = item.dataAbertura ?? DateTime.Now,
                    Descricao = "O.S. GENÉRICA",
                    Descricao2 = item.descricaoOcorrencia,
                    Descricao3 = item.observacao,
                    Valor = item.valor,
                    IdInfo2 = item.idOrdemServicoGenerica.ToString(),
                    Id2 = 7
                };
                obj.IdInfo = "ATIVA";
                list.Add(obj);
                i++;
            }

            foreach (var item in nfe)
            {
                var obj = new ListaDado
                {
                    Id = i,
                    data = item.dataEmissao,
                    Descricao = "NOTA",
                    Descricao2 = item.descricaoNatureza,
                    Descricao3 = item.observacao,
                    Valor = item.totalNota,
                    ValorTotal = item.totalDesconto,
                    IdInfo2 = item.idNFE.ToString(),
                    Id2 = 8
                };
                // The note's status label is looked up by idStatusNFE in the list from
                // UtilDicMem.GetStatusNFE, and that call is made once for each note row.
                var stateNFe = UtilDicMem.GetStatusNFE().FirstOrDefault(it => it.Id == item.idStatusNFE);
                obj.IdInfo = stateNFe.Descricao;
                list.Add(obj);
                i++;
            }

            // OrderByDescending is a stable sort, so rows sharing a date keep the kind order in
            // which they were added.
            return list.OrderByDescending(it => it.data).ToList();
        }

        /// <summary>
        /// Unlike the per-person query, no block is capped, so the row count grows with the date
        /// range. Each true flag adds one block, every row carries Id2 = 1, and IdInfo names the
        /// event with the user or operator in parentheses.
        /// </summary>
        public List<ListaDado> GetMovimentacoesSistema(DateTime dtI, DateTime dtF, bool log, bool pessoa, bool produto, bool vendas)
        {
            var list = new List<ListaDado>();
            int i = 1;
            var dataI = dtI.Date;
            // dataF is the last second of dtF's day: a dtF at 14:30 becomes 23:59:59 of that day,
            // so the window covers whole days from midnight of dtI. When dtF falls on an earlier
            // day than dtI, every block returns nothing.
            var dataF = dtF.Date.AddDays(1).AddSeconds(-1);

            if (log)
            {
                // Include loads both linked people in the same query, so Pessoa1 and Pessoa2 are
                // already filled when the loop reads their names.
                var log2 = ObjectContext.LogAtividades.Include("Pessoa1").Include("Pessoa2")
                    .Where(it => it.data >= dataI && it.data <= dataF);
                foreach (var item in log2)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.data,
                        Descricao = item.nome,
                        Descricao3 = item.descricao,
                        IdInfo2 = item.idLogAtividades.ToString(),
                        Id2 = 1
                    };
                    // Descricao2 starts null and is built as "first > second", with a missing side
                    // left blank. With only id1 set it reads "NAME > ", with only id2 set it reads
                    // " > NAME", and with neither set it stays null.
                    if (item.id1 != null || item.id2 != null)
                    {
                        if (item.id1 != null)
                        {
                            obj.Descricao2 += item.Pessoa1.nome;
                        }
                        obj.Descricao2 += " > ";
                        if (item.id2 != null)
                        {
                            obj.Descricao2 += item.Pessoa2.nome;
                        }
                    }
                    // For usuario "admin" this gives "AÇAO (admin)".
                    obj.IdInfo = "AÇAO (" + item.usuario + ")";
                    list.Add(obj);
                    i++;
                }
            }

            if (produto)
            {
                // Changes whose idCupomFiscal is set are filtered out, so only history rows not
                // tied to a cupom are listed.
                var produtos = ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase")
                    .Where(it => it.dataMudanca >= dataI && it.dataMudanca <= dataF && it.idCupomFiscal == null);
                foreach (var item in produtos)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.dataMudanca ?? DateTime.Now,
                        Descricao = item.descricao,
                        Descricao2 = item.Produtos.ProdutosBase.descricao + " - " + item.Produtos.ProdutosBase.codigo,
                        IdInfo2 = item.idProdutosHistMudanca.ToString(),
                        Id2 = 1
                    };
                    // The nullable stock values are compared with lifted equality, so text is
                    // added when they differ, including when only one is null, and each null
                    // prints as 0. With estoqueQuant 3, estoqueAntes 10 and estoque 7, an en-US
                    // culture gives "(Quant. 3.000) Estoque antes: 10.000 > Estoque depois:7.000".
                    if (item.estoqueAntes != item.estoque)
                    {
                        obj.Descricao3 += "(Quant. " + (item.estoqueQuant ?? 0m).ToString("n3") + ") Estoque antes: " +
                            (item.estoqueAntes ?? 0m).ToString("n3") + " > Estoque depois:" + (item.estoque ?? 0).ToString("n3");
                    }
                    // The price part starts with a newline, so when no stock text comes before it
                    // Descricao3 begins with a line break; a missing cost or price prints as 0.00.
                    if (item.custo != null || item.valorVenda != null)
                    {
                        obj.Descricao3 += "\nCusto: " + (item.custo ?? 0m).ToString("n2") + " Venda: " + (item.valorVenda ?? 0M).ToString("n2");
                    }
                    obj.IdInfo = "ALTERAÇÃO PRODUTO (" + item.usuario + ")";
                    list.Add(obj);
                    i++;
                }
            }

            if (pessoa)
            {
                // Person changes need no extra filter; Descricao2 carries the stored mudancas text
                // as is.
                var pessoas = ObjectContext.PessoaHistMudanca.Include("Pessoa")
                    .Where(it => it.dataMudanca >= dataI && it.dataMudanca <= dataF);
                foreach (var item in pessoas)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.dataMudanca ?? DateTime.Now,
                        Descricao = item.descricao,
                        Descricao2 = item.mudancas,
                        IdInfo2 = item.idPessoaHistMudanca.ToString(),
                        Id2 = 1
                    };
                    obj.IdInfo = "ALTERAÇÃO PESSOA (" + item.usuario + ")";
                    list.Add(obj);
                    i++;
                }
            }

            if (vendas)
            {
                // The three cupom queries split on situation code: 500, then 0, then 1 with at
                // least one item whose code is not 1. Since the codes differ, a sale appears in at
                // most one of them.
                var cupomExcluidos = ObjectContext.CupomFiscalVenda.
                    Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF && it.idSituacoesItens == 500);
                foreach (var item in cupomExcluidos)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.dataInicioEmissao,
                        Descricao = item.nomeReferenciaPreVenda,
                        Descricao2 = item.motivoCancelamento,
                        Valor = item.valorTotalLiquido,
                        IdInfo2 = item.idCupomFiscalVenda.ToString(),
                        Id2 = 1
                    };
                    obj.IdInfo = "VENDA EXCLUIDA (" + item.operador + ")";
                    list.Add(obj);
                    i++;
                }

                var cupomCancelados = ObjectContext.CupomFiscalVenda.
                    Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF && it.idSituacoesItens == 0);
                foreach (var item in cupomCancelados)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.dataInicioEmissao,
                        Descricao = item.nomeReferenciaPreVenda,
                        Descricao2 = item.motivoCancelamento,
                        Valor = item.valorTotalLiquido,
                        IdInfo2 = item.idCupomFiscalVenda.ToString(),
                        Id2 = 1
                    };
                    obj.IdInfo = "VENDA CANCELADA (" + item.operador + ")";
                    list.Add(obj);
                    i++;
                }

                // The Any condition is part of the database query, so only sales with code 1 that
                // hold at least one item with another code come back.
                var cupomComItensExcluidos = ObjectContext.CupomFiscalVenda.Include("ItensCupomFiscal").
                    Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF && it.idSituacoesItens == 1 &&
                        it.ItensCupomFiscal.Any(it2 => it2.idSituacoesItens != 1));
                foreach (var item in cupomComItensExcluidos)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.dataInicioEmissao,
                        Descricao = item.nomeReferenciaPreVenda,
                        Descricao2 = item.motivoCancelamento,
                        Valor = item.valorTotalLiquido,
                        IdInfo2 = item.idCupomFiscalVenda.ToString(),
                        Id2 = 1
                    };
                    obj.IdInfo = "VENDA COM ITENS EXCLUIDOS (" + item.operador + ")";
                    list.Add(obj);
                    i++;
                }

                // Pre-sales and returns are listed for every situation code other than 1, under
                // the cancelled labels.
                var pres = ObjectContext.PreVendas.Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF && it.idSituacoesItens != 1);
                foreach (var item in pres)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.dataInicioEmissao,
                        Descricao = item.nomeReferencia,
                        Descricao2 = item.observacao,
                        Valor = item.valorTotalLiquido,
                        IdInfo2 = item.idPreVendas.ToString(),
                        Id2 = 1
                    };
                    obj.IdInfo = "PRÉ-VENDA CANCELADA (" + item.operador + ")";
                    list.Add(obj);
                    i++;
                }

                var devs = ObjectContext.Devolucoes.Where(it => it.data >= dataI && it.data <= dataF && it.idSituacoesItens != 1);
                foreach (var item in devs)
                {
                    var obj = new ListaDado
                    {
                        Id = i,
                        data = item.data ?? DateTime.Now,
                        Descricao = item.observacao,
                        Descricao2 = item.motivoExclusao,
                        Valor = item.totalLiquido,
                        IdInfo2 = item.idDevolucoes.ToString(),
                        Id2 = 1
                    };
                    obj.IdInfo = "DEVOLUÇÃO CANCELADA (" + item.operador + ")";
                    list.Add(obj);
                    i++;
                }
            }
            // Blocks are appended in the order log, product, person, sales; the stable sort keeps
            // that order among rows with equal timestamps.
            return list.OrderByDescending(it => it.data).ToList();
        }
    }
}
