/*
 * Builds a daily summary of invoices per state for an emission date range, fetching the invoices
 * through NFELib.GetAnalise with a list of values parsed from a semicolon-separated string. When a
 * positive pauta value or unit value is given, each item is recalculated in memory and the invoice
 * totals are redone before the summary is read. Otherwise the stored totals are projected
 * directly. Both paths then merge the per-invoice rows into one row per state code and calendar
 * day. No changes are saved here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SiAcadDal;
using TallaTro;
using DraleRio;
using DraleRio.Models;
using SiLib.Helpers;
using DraleRio.MyModels;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        public List<TotNFeInfoDado> GetAnalise(DateTime dataInicioEmissao, DateTime dataFinalEmissao, 
            string codUF, int tipo, decimal quantidade, decimal valorUnitario, decimal valorPautaProduto, string valores)
        {
            SiLib.Helpers.Util.CrescerTempoQuery(ObjectContext);
            // Entries that fail decimal.TryParse are dropped, so "10;abc;20" yields [10, 20]. A
            // null or empty string leaves the list empty, and it is still passed to GetAnalise.
            List<decimal> valoresSeparado = new List<decimal>();
            if (!string.IsNullOrEmpty(valores))
            {
                string[] aux = valores.Split(';');
                foreach (var a in aux)
                {
                    decimal aux2 = 0;
                    if (decimal.TryParse(a, out aux2))
                    {
                        valoresSeparado.Add(aux2);
                    }
                }
            }

            // Zero or negative overrides count as absent, so only a positive value in either
            // argument selects the recalculation path.
            if (valorPautaProduto > 0 || valorUnitario > 0)
            {
                // Newest first: this order decides which invoice's timestamp becomes a group's
                // data and the order in which ids are given.
                List<NFE> listaNFEs = SiLib.NFELib.GetAnalise(dataInicioEmissao, dataFinalEmissao, codUF, tipo, valoresSeparado, ObjectContext).OrderByDescending(it => it.dataEmissao).Select(it => it).ToList();
                // If no row has padrao set, this is null and is passed on as-is.
                ParametrosGerais parametroG = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                List<TotNFeInfoDado> lista = new List<TotNFeInfoDado>();
                foreach (NFE nova in listaNFEs)
                {
                    // The operation nature is looked up with one query per invoice.
                    var topNF = ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == nova.idNaturezaOperacao);

                    foreach (ItensNFE novoItem in nova.ItensNFE)
                    {

                        decimal valorPautaP = 0;
                        decimal valorUni = 0;
                        // The pauta value comes from the argument when positive. Otherwise it is
                        // the valorAtacado of the product whose base code matches the item code,
                        // or 0 if no product matches.
                        if (valorPautaProduto > 0)
                        {
                            valorPautaP = valorPautaProduto;
                        }
                        else
                        {
                            var prod = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == novoItem.codigoProduto);

                            if (prod != null)
                                valorPautaP = prod.valorAtacado;
                        }

                        // An override rewrites the item's unit price and total before the
                        // calculation call, e.g. 2.50 × quantity 4 gives totalComercial 10.00.
                        if (valorUnitario > 0)
                        {
                            valorUni = valorUnitario;
                            novoItem.valorUnitarioComercial = valorUni;
                            novoItem.totalComercial = novoItem.valorUnitarioComercial * novoItem.quantidadeComercial;
                        }
                        else
                        {
                            valorUni = novoItem.valorUnitarioComercial;
                        }

                        SiLib.NFELib.GerarCalculosAgua(nova.Pessoa1, parametroG, valorPautaP, true, valorUni, false, novoItem, topNF, nova);
                    }

                    // Runs after all items are recalculated, so the totals read below reflect the
                    // new item values.
                    SiLib.NFELib.CalcularTotaisNota(nova);

                    lista.Add(new TotNFeInfoDado()
                      {
                          codigoUF = nova.Pessoa1.codigoUF,
                          desconto = nova.totalDesconto,
                          data = nova.dataEmissao,
                          icms = nova.totalICMS,
                          icmsST = nova.totalICMSST,
                          total = nova.totalNota - nova.totalICMSST,
                          quantidade = nova.ItensNFE.Sum(it => it.quantidadeComercial)
                      });
                }

                List<TotNFeInfoDado> retorno = new List<TotNFeInfoDado>();

                int indice = 1;
                foreach (var item in lista)
                {
                    // The window runs from midnight to 23:59:59 of the invoice's day. It matches
                    // an existing group because that group's data is the timestamp of the first
                    // invoice seen for that state and day.
                    DateTime dataI = item.data.Date;
                    DateTime dataF = item.data.Date.AddDays(1);
                    dataF = dataF.AddSeconds(-1);

                    // This is a linear search over the groups built so far, matching both state
                    // code and day.
                    TotNFeInfoDado objRetorno = retorno.FirstOrDefault(it => it.codigoUF == item.codigoUF && it.data >= dataI && it.data <= dataF);
                    if (objRetorno == null)
                    {
                        objRetorno = new TotNFeInfoDado();
                        objRetorno.codigoUF = item.codigoUF;
                        objRetorno.data = item.data;
                        objRetorno.dia = item.data.ToString("dd/MM/yy");
                        objRetorno.quant = 0;
                        // Ids run from 1 upward in the order each state/day pair first appears.
                        objRetorno.id = indice;
                        retorno.Add(objRetorno);
                        indice++;
                    }

                    objRetorno.desconto += item.desconto;
                    objRetorno.icms += item.icms;
                    objRetorno.icmsST += item.icmsST;
                    objRetorno.total += item.total;
                    // quant counts invoices, while quantidade sums item quantities across them.
                    objRetorno.quant += 1;
                    objRetorno.quantidade += item.quantidade;
                }

                return retorno;
            }
            else
            {
                // Without overrides, the stored invoice totals are used unchanged and projected
                // straight into summary rows.
                List<TotNFeInfoDado> lista = SiLib.NFELib.GetAnalise(dataInicioEmissao, dataFinalEmissao, codUF, tipo, valoresSeparado, ObjectContext).OrderByDescending(it => it.dataEmissao).Select(it => new TotNFeInfoDado()
                      {
                          codigoUF = it.Pessoa1.codigoUF,
                          desconto = it.totalDesconto,
                          data = it.dataEmissao,
                          icms = it.totalICMS,
                          icmsST = it.totalICMSST,
                          total = it.totalNota - it.totalICMSST,
                          quantidade = it.ItensNFE.Sum(ite => ite.quantidadeComercial)
                      }).ToList();

                List<TotNFeInfoDado> retorno = new List<TotNFeInfoDado>();

                int indice = 1;
                foreach (var item in lista)
                {
                    DateTime dataI = item.data.Date;
                    DateTime dataF = item.data.Date.AddDays(1);
                    dataF = dataF.AddSeconds(-1);

                    // Same state/day grouping as the recalculation path, with the same
                    // one-second-before-midnight end of day.
                    TotNFeInfoDado objRetorno = retorno.FirstOrDefault(it => it.codigoUF == item.codigoUF && it.data >= dataI && it.data <= dataF);
                    if (objRetorno == null)
                    {
                        objRetorno = new TotNFeInfoDado();
                        objRetorno.codigoUF = item.codigoUF;
                        objRetorno.data = item.data;
                        objRetorno.dia = item.data.ToString("dd/MM/yy");
                        objRetorno.quant = 0;
                        objRetorno.id = indice;
                        retorno.Add(objRetorno);
                        indice++;
                    }

                    objRetorno.desconto += item.desconto;
                    objRetorno.icms += item.icms;
                    objRetorno.icmsST += item.icmsST;
                    objRetorno.total += item.total;
                    objRetorno.quant += 1;
                    objRetorno.quantidade += item.quantidade;
                }

                // The result is empty when GetAnalise returns no invoices.
                return retorno;
            }
        }

    }
}
