/*
 * Builds a sales report for a date range from fiscal coupons, their items and returns, counting
 * only rows whose idSituacoesItens is 1. GetRelatVendas always computes the totals first. For tipo
 * 1 it then adds a per-day list to that same result object. Before any query runs, each method
 * widens its range to whole days through GetPeriodo. Totals take sales from coupon net values and
 * quantities and costs from items, then subtract the returns recorded in the same range.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;

using DraleRio.MyModels;
using DraleRio.Models;


namespace SiLib {
    public class RelatVendasLib
    {
        
        /// <summary>
        /// Both dates are rewritten through ref. The start moves to midnight and the end to
        /// 23:59:59 of its own day. For example, 10:30 on the 5th to 08:00 on the 7th becomes
        /// 00:00:00 on the 5th to 23:59:59 on the 7th.
        /// </summary>
        public static void GetPeriodo(ref DateTime dataI, ref DateTime dataF)
        {
            dataI = dataI.Date;
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);
        }

        public static RelatVendasQV GetRelatVendas(DateTime dataI, DateTime dataF, int tipo, string valor, DadosEntities contexto)
        {
            RelatVendasQV resultado = null;

            resultado = GetTotais(dataI, dataF,  contexto);

            // Any tipo other than 1 returns only the totals; tipo 1 keeps them and adds the daily
            // rows.
            switch (tipo)
            {
                case 0:
                    break;
                case 1:
                    resultado = GetTotaisDia(dataI, dataF, ref resultado,  contexto);
                    break;
            }
               
            return resultado;
        }

        /// <summary>
        /// The widened dates stay local, because dataI and dataF are passed here by value. The
        /// method returns the object it was given, so lista is left untouched when no coupon falls
        /// in the range.
        /// </summary>
        private static RelatVendasQV GetTotaisDia(DateTime dataI, DateTime dataF,  ref RelatVendasQV resultado , DadosEntities contexto) {

            GetPeriodo(ref dataI, ref dataF);
                  var cf = from it in contexto.CupomFiscalVenda
                           where it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF
                               && it.idSituacoesItens == 1

                           select it;


                  if (cf.Any()) {

                      resultado.lista = new EntityCollection<RelatVendasView>();

                      var cfSel = from it in cf
                                  select new {
                                      data = it.dataInicioEmissao,
                                      total = it.valorTotalLiquido
                                  };

                      // Dates are truncated in the database, so coupons from one day share one
                      // key. The query has no ordering, so the order of the rows, and the numbers
                      // they get, follow whatever order the database returns.
                      var datas = (from it in cfSel
                                  select EntityFunctions.TruncateTime(it.data).Value).Distinct();
                      // idCupom here holds a running row number starting at 1, not a coupon id.
                      int cont = 1;
                      foreach (var item in datas) {
                          RelatVendasView RelatVendas = new RelatVendasView();
                          RelatVendas.idCupom = cont;
                          RelatVendas.data = item;
                          // Each day's total is a separate Sum query over that day's net coupon
                          // values. For example, coupons of 40 and 60 on the same day give one row
                          // with a total of 100.
                          RelatVendas.total = cfSel.Where(it=> EntityFunctions.TruncateTime(it.data) == item).Sum(it=> it.total);

                          resultado.lista.Add(RelatVendas);
                          cont++;

                      }
                  
                     


                  }

            return resultado;
        }
        /// <summary>
        /// Sales figures are set only when at least one coupon exists, and return figures only when
        /// at least one return exists; otherwise those fields keep the defaults of a new
        /// RelatVendasQV. lucro is always sales minus cost after returns.
        /// </summary>
        private static RelatVendasQV GetTotais(DateTime dataI, DateTime dataF, DadosEntities contexto) {
            GetPeriodo(ref dataI, ref dataF);
            RelatVendasQV resultado = new RelatVendasQV();
                  var cf = from it in contexto.CupomFiscalVenda
                           where it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF
                               && it.idSituacoesItens == 1

                           select it;

                  // An item counts only when the item and its coupon both have status 1 and the
                  // coupon was issued in range. These are the same coupons whose net values are
                  // summed into vendido.
                  var icf = from it in contexto.ItensCupomFiscal
                            where it.idSituacoesItens == 1
                                && it.CupomFiscalVenda.dataInicioEmissao >= dataI
                                && it.CupomFiscalVenda.dataInicioEmissao <= dataF
                                && it.CupomFiscalVenda.idSituacoesItens == 1
                            select it;
                  // Quantity and cost come from the items, while vendido comes from the coupon net
                  // totals.
                  if (cf.Any()) {
                      resultado.vendido = cf.Sum(it => it.valorTotalLiquido);
                      resultado.qtd = icf.Sum(it => it.quantidade);
                      resultado.custo = icf.Sum(it => it.quantidade * it.valorCusto);

                  }

                  var d = from it in contexto.Devolucoes
                          where it.data >= dataI && it.data <= dataF && it.idSituacoesItens == 1
                          select it;

                  // Returned products are filtered only through the date and status of their
                  // return header.
                  var idv = from it in contexto.DevolucoesProdutos
                            where it.Devolucoes.data >= dataI && it.Devolucoes.data <= dataF 
                                && it.Devolucoes.idSituacoesItens == 1
                            select it;



                  if (d.Any()) {
                      
                       

                      resultado.qtdDevolucao = idv.Sum(it=> it.quantidade);
                      resultado.custoDevolucao = d.Sum(it=> it.totalCusto);

                      resultado.devolucao = d.Sum(it => it.totalLiquido);
                      // Returns are netted out of the sales figures. For example, vendido 500 and
                      // custo 300, with returns of 50 at a cost of 30, become 450 and 270, which
                      // gives lucro 180.
                      resultado.qtd -= resultado.qtdDevolucao;
                      resultado.vendido -= resultado.devolucao;
                      resultado.custo = resultado.custo - resultado.custoDevolucao;
                  }
                  // lucro is assigned after the returns block, so a range with sales but no
                  // returns also gets sales minus cost.
                  resultado.lucro = resultado.vendido - resultado.custo ?? 0; 
           
           
            return resultado;
        }
        
        /// <summary>
        /// Computes the same totals as the overload above, with the same filters and netting steps.
        /// </summary>
        private static RelatVendasQV GetTotais(DateTime dataI, DateTime dataF, string valor, DadosEntities contexto) {
            GetPeriodo(ref dataI, ref dataF);
            RelatVendasQV resultado = new RelatVendasQV();
                  var cf = from it in contexto.CupomFiscalVenda
                           where it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF
                               && it.idSituacoesItens == 1
                             
                           select it;

                  var icf = from it in contexto.ItensCupomFiscal
                            where it.idSituacoesItens == 1
                                 && it.CupomFiscalVenda.dataInicioEmissao >= dataI 
                            && it.CupomFiscalVenda.dataInicioEmissao <= dataF
                                && it.CupomFiscalVenda.idSituacoesItens == 1

                                
                            select it;
                  if (cf.Any()) {
                      resultado.vendido = cf.Sum(it => it.valorTotalLiquido);
                      resultado.qtd = icf.Sum(it => it.quantidade);
                      resultado.custo = icf.Sum(it => it.quantidade * it.valorCusto);

                  }

                  var d = from it in contexto.Devolucoes
                          where it.data >= dataI && it.data <= dataF && it.idSituacoesItens == 1
                          select it;

                  var idv = from it in contexto.DevolucoesProdutos
                            where it.Devolucoes.data >= dataI && it.Devolucoes.data <= dataF 
                                 && it.Devolucoes.idSituacoesItens == 1
                            select it;



                  if (d.Any()) {



                      resultado.qtdDevolucao = idv.Sum(it => it.quantidade);
                      resultado.custoDevolucao = d.Sum(it => it.totalCusto);

                      resultado.devolucao = d.Sum(it => it.totalLiquido);
                      resultado.qtd -= resultado.qtdDevolucao;
                      resultado.vendido -= resultado.devolucao;
                      resultado.custo = resultado.custo - resultado.custoDevolucao;
                  }
                  // The ?? applies to the whole difference because it binds more loosely than
                  // subtraction. A null vendido or custo therefore yields lucro 0.
                  resultado.lucro = resultado.vendido - resultado.custo ?? 0;


                  return resultado;
        }
    }
}
