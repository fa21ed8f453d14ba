/*
 * Builds a commission report for a date range. Sales coupons, receivable duplicatas and product
 * returns each become ComissaoVendaDado rows, and each row carries its own per-supplier breakdown.
 * A single static method queries the Entity Framework context and can narrow each source by seller
 * and client. It walks the three sources in order, and tipo decides which of them contribute rows.
 * One running counter numbers rows and supplier entries alike, and one shared list sums supplier
 * totals across all rows. That overall summary is attached as JSON to the first row returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio;
using DraleRio.Models;
using System.Data;
using System.Web.UI.WebControls;
using SiBackupNuvem;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using DraleRio.MyModels;
using Newtonsoft.Json;

namespace SiLib
{
    /// <summary>
    /// Holds no state of its own; the context and all filters come in as parameters on each call.
    /// </summary>
    public class ComissaoLib
    {
        /// <summary>
        /// tipo picks the sources: 0 takes all three, 1 only coupons, 2 only duplicatas, 3 only
        /// returns, and any other value yields an empty list. An idVend above zero keeps one
        /// seller, -1 keeps only records without a seller, and 0 or other negatives apply no seller
        /// filter. An idCli above zero keeps one client. Rows come back grouped by source: coupon
        /// payments first, then duplicatas, then returns.
        /// </summary>
        public static List<DraleRio.MyModels.ComissaoVendaDado> GetComissaoVendaDadoByPeriodo(DateTime dataI, DateTime dataF, int idVend, int idCli, int tipo, DadosEntities ObjectContext)
        {
            List<ComissaoVendaDado> retorno = new List<ComissaoVendaDado>();
            // Report-wide totals per supplier. Each entry is the very object placed in the first
            // row that mentioned that supplier, so later rows add into those objects.
            List<ComissaoVendaItemDado> listaGeralItens = new List<ComissaoVendaItemDado>();

            // One sequence for both row ids and supplier entry ids, so ids are unique within a
            // call but not contiguous for either kind.
            int idAux = 0;

            IQueryable<DraleRio.Models.CupomFiscalVenda> lista;

            dataI = dataI.Date;

            // Makes the end day inclusive: any time on dataF becomes 23:59:59 of that day, while
            // dataI is moved to midnight above.
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            // Left as an IQueryable so it is composed into the duplicata query below as a
            // subquery. It selects the statuses whose acaoPagar flag is set.
            IQueryable<byte> listaIdsStatus = ObjectContext.StatusDuplicata.Where(it => it.acaoPagar == true).Select(it => it.idStatusDuplicata);

            // Eager loading brings in the seller, client, payments and items with their product
            // bases, which the loop reads for each coupon.
            lista = ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa").Include("Pessoa").Include("Pessoa2").Include("PagamentosCupomFiscal").Include("PagamentosCupomFiscal.FormaPagamento").Include("ItensCupomFiscal").Include("ItensCupomFiscal.Produtos").Include("ItensCupomFiscal.Produtos.ProdutosBase").Include("ECF");

            
            // Only coupons in situation 1 are used. The query is deferred and runs when the
            // foreach below enumerates it.
            lista = lista.Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF && it.idSituacoesItens == 1);

            if (idVend > 0)
            {
                lista = lista.Where(it => it.idVendedor == idVend);
            }

            if (idVend == -1)
            {
                lista = lista.Where(it => it.idVendedor == null);
            }

            if (idCli > 0)
            {
                lista = lista.Where(it => it.idClientes == idCli);
            }

            foreach (DraleRio.Models.CupomFiscalVenda c in lista)
            {
                #region Cupons
                // tipo is tested inside the loop, so the coupon query is still enumerated for any
                // tipo, but rows are produced only for 0 and 1.
                if ((tipo == 0) || (tipo == 1))
                {
                    decimal descPorItem = 0;
                    decimal acreDescPorItem = 0;

                    if (c.desconto > 0)
                    {
                        // Discount as a percent of the coupon net total: desconto 10 on
                        // valorTotalLiquido 200 gives 5. A zero net total with a positive discount
                        // throws DivideByZeroException, as decimal division does.
                        descPorItem = (c.desconto * 100) / c.valorTotalLiquido;
                    }

                    if (c.acrescimo > 0)
                    {
                        // Increase as a percent of the same net total, computed the same way as
                        // the discount.
                        acreDescPorItem = (c.acrescimo * 100) / c.valorTotalLiquido;
                    }

                    decimal totalAplicadoDesc = 0;
                    decimal totalAplicadoAcre = 0;
                    foreach (DraleRio.Models.PagamentosCupomFiscal p in c.PagamentosCupomFiscal)
                    {
                        // Payments with capturaData true are left out. Each remaining payment
                        // becomes its own row, so a coupon paid two ways gives two rows that share
                        // one item breakdown scaled differently.
                        if ((p.capturaData == null) || (p.capturaData == false))
                        {
                            decimal valorPagoTotal = c.valorTotalLiquido;
                            decimal valorPago = p.valorPago;
                            // Reset for each payment because the item loop below runs again for
                            // every payment and must spread the whole discount and increase each
                            // time.
                            totalAplicadoDesc = 0;
                            totalAplicadoAcre = 0;

                            // Share of the coupon this payment covers: 150 paid of 200 gives 75.
                            // Every item value in this row is scaled by it, and the coupon's net
                            // total must be nonzero here as well.
                            decimal percentualDoTotal = (valorPago * 100) / valorPagoTotal;

                            ComissaoVendaDado cDado = new ComissaoVendaDado 
                            { 
                                dataMov = c.dataInicioEmissao,
                                id = idAux,
                                tipo = "A VISTA/CARTÃO",
                                total = valorPago
                            };

                            idAux++;
                            // The row is added before its seller, client and items are filled in;
                            // it is the same object, so those later assignments still show in
                            // retorno.
                            retorno.Add(cDado);

                            if ((c.Funcionarios != null) && (c.Funcionarios.Pessoa != null))
                            {
                                cDado.idVend = c.Funcionarios.idFuncionarios;
                                cDado.nomeVend = c.Funcionarios.Pessoa.nome;
                            }
                            else
                            {
                                cDado.idVend = 0;
                                cDado.nomeVend = "SEM VENDEDOR";
                            }

                            if (c.Pessoa != null)
                            {
                                cDado.idCliente = c.Pessoa.idPessoa;
                                cDado.nomeCliente = c.Pessoa.nome;
                            }
                            else
                            {
                                cDado.idCliente = 0;
                                cDado.nomeCliente = "SEM CLIENTE";
                            }

                            //adiciona os itens
                            DraleRio.Models.ItensCupomFiscal ultItem = c.ItensCupomFiscal.LastOrDefault(it => it.idSituacoesItens == 1);
                            // ultItem, the last active item, is compared by reference and absorbs
                            // whatever discount or increase is left, so the amounts spread match
                            // the coupon totals despite rounding. Example: desconto 10 at 5
                            // percent over items 120 and 80 takes 6 from the first, leaving 114,
                            // and 10 minus 6, that is 4, from the last, leaving 76.
                            foreach (DraleRio.Models.ItensCupomFiscal i in c.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
                            {
                                // .Value throws InvalidOperationException when the product base
                                // has no supplier, which stops the whole report.
                                int idFornecedor = i.Produtos.ProdutosBase.idFornecedores.Value;

                                decimal totItem = i.valorTotalLiquido;

                                if (descPorItem > 0)
                                {
                                    if (i == ultItem)
                                    {
                                        decimal totAux = c.desconto - totalAplicadoDesc;
                                        totItem -= totAux;
                                    }
                                    else
                                    {
                                        decimal desconto = totItem * (descPorItem / 100);
                                        totalAplicadoDesc += desconto;

                                        totItem -= desconto;
                                    }
                                }

                                // The increase is spread after the discount, on the already
                                // discounted item value, with the same remainder rule for the last
                                // item.
                                if (acreDescPorItem > 0)
                                {
                                    if (i == ultItem)
                                    {
                                        decimal totAux = c.acrescimo - totalAplicadoAcre;
                                        totItem += totAux;
                                    }
                                    else
                                    {
                                        decimal acrescimo = totItem * (acreDescPorItem / 100);
                                        totalAplicadoAcre += acrescimo;

                                        totItem += acrescimo;
                                    }
                                }

                                // Adjusted item value times the payment share. With the example
                                // above and a 75 percent payment, 114 becomes 85.5 and 76 becomes
                                // 57.
                                decimal totalPercentualItem = totItem * (percentualDoTotal / 100);

                                // Items are grouped by supplier within this row. A new supplier
                                // costs one Pessoa query for its name, and if no Pessoa has that
                                // id, FirstOrDefault returns null and aux.idPessoa throws
                                // NullReferenceException.
                                ComissaoVendaItemDado item = cDado.listaItens.FirstOrDefault(it => it.idForn == idFornecedor);

                                if (item == null)
                                {
                                    Pessoa aux = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idFornecedor);

                                    item = new ComissaoVendaItemDado();
                                    item.id = idAux;
                                    item.idForn = aux.idPessoa;
                                    item.nomeForn = aux.nome;
                                    item.total = totalPercentualItem;

                                    idAux++;
                                    cDado.listaItens.Add(item);
                                }
                                else
                                {
                                    item.total += totalPercentualItem;
                                }
                            }

                            // Folds this row's supplier totals into the report-wide list. The
                            // first time a supplier appears, this very object is stored there, and
                            // later rows add their totals into it.
                            foreach (ComissaoVendaItemDado item in cDado.listaItens)
                            {
                                //pra onde ela vai?
                                ComissaoVendaItemDado itemCorrente = listaGeralItens.FirstOrDefault(it => it.idForn == item.idForn);

                                if (itemCorrente == null)
                                {
                                    listaGeralItens.Add(item);
                                }
                                else
                                {
                                    itemCorrente.total += item.total;
                                }
                            }


                            // Serialized after the merge but before any later row adds into shared
                            // objects. The string therefore keeps this row's own supplier totals,
                            // even though the objects in its list may grow afterwards.
                            cDado.listaItensStr = JsonConvert.SerializeObject(cDado.listaItens);
                        }
                    }
                }
                #endregion
            }

            #region Duplicatas
            // Fetches duplicatas whose due date or payment date falls in the range and whose
            // status has acaoPagar set. Seller and client filters go through the linked coupon.
            if ((tipo == 0) || (tipo == 2))
            {
                IQueryable<DuplicatasRecebimento> listaDuplicatas = ObjectContext.DuplicatasRecebimento.Include("Pessoa").Include("CupomFiscalVenda").Include("CupomFiscalVenda.Funcionarios").Include("CupomFiscalVenda.Funcionarios.Pessoa").Include("CupomFiscalVenda.Pessoa").Include("CupomFiscalVenda.ItensCupomFiscal").Include("CupomFiscalVenda.ItensCupomFiscal.Produtos").Include("CupomFiscalVenda.ItensCupomFiscal.Produtos.ProdutosBase");
                listaDuplicatas = listaDuplicatas.Where(it => ((it.dataVencimento >= dataI && it.dataVencimento <= dataF) || (it.dataPagamento >= dataI && it.dataPagamento <= dataF)) && listaIdsStatus.Contains(it.idStatusDuplicata));

                if (idVend > 0)
                {
                    listaDuplicatas = listaDuplicatas.Where(it => it.CupomFiscalVenda.idVendedor == idVend);
                }

                if (idVend == -1)
                {
                    listaDuplicatas = listaDuplicatas.Where(it => it.CupomFiscalVenda.idVendedor == null);
                }

                if (idCli > 0)
                {
                    listaDuplicatas = listaDuplicatas.Where(it => it.CupomFiscalVenda.idClientes == idCli);
                }

                foreach (DraleRio.Models.DuplicatasRecebimento d in listaDuplicatas)
                {
                    DraleRio.Models.CupomFiscalVenda c = d.CupomFiscalVenda;

                    bool ehPagamento = false;
                    bool dataValida = false;

                    // A paid duplicata counts only by its payment date, so one due inside the
                    // range but paid outside it is fetched by the query yet skipped here. An
                    // unpaid one counts by its due date.
                    if (d.dataPagamento != null)
                    {
                        if ((d.dataPagamento >= dataI) && (d.dataPagamento <= dataF))
                        {
                            ehPagamento = true;
                            dataValida = true;
                        }
                    }
                    else
                    {
                        if ((d.dataVencimento >= dataI) && (d.dataVencimento <= dataF))
                        {
                            dataValida = true;
                        }
                    }

                    if (dataValida)
                    {
                        // Without a linked coupon the base is the duplicata itself, so its share
                        // is 100 percent. With a coupon, the share is the duplicata value over the
                        // coupon net total: 50 of 200 gives 25.
                        decimal valorPagoTotal = d.valor;
                        if (c != null)
                        {
                            valorPagoTotal = c.valorTotalLiquido;
                        }
                        decimal valorPago = d.valor;
                        decimal percentualDoTotal = (valorPago * 100) / valorPagoTotal;

                        ComissaoVendaDado cDado = new ComissaoVendaDado
                        {
                            id = idAux,
                            tipo = "DUPLICATA PAGA",
                            total = valorPago
                        };

                        // Duplicatas without a coupon get their own type label so they can be told
                        // apart in the report.
                        if (c == null)
                        {
                            cDado.tipo = "DUPLICATA AVULSA PAGA";
                        }

                        // dataMov follows the date that qualified the record. When dataPagamento
                        // is null, dataValida already required dataVencimento to be in range, so
                        // the .Value below has a value.
                        if (ehPagamento)
                        {
                            cDado.dataMov = d.dataPagamento.Value;
                        }
                        else
                        {
                            cDado.dataMov = d.dataVencimento.Value;
                        }

                        idAux++;
                        retorno.Add(cDado);

                        if (c == null)
                        {
                            cDado.idVend = 0;
                            cDado.nomeVend = "SEM VENDEDOR";
                            cDado.idCliente = d.idPessoa;
                            cDado.nomeCliente = d.Pessoa.nome;

                            // A standalone duplicata has no items, so its whole value goes to one
                            // entry under supplier id 0. The row's list is still empty at this
                            // point, so the lookup below always creates that entry.
                            int idFornecedor = 0;

                            decimal totalPercentualItem = d.valor * (percentualDoTotal / 100);

                            ComissaoVendaItemDado item = cDado.listaItens.FirstOrDefault(it => it.idForn == idFornecedor);

                            if (item == null)
                            {
                                item = new ComissaoVendaItemDado();
                                item.id = idAux;
                                item.idForn = idFornecedor;
                                item.nomeForn = "DUPLICATA AVULSA";
                                item.total = totalPercentualItem;

                                idAux++;
                                cDado.listaItens.Add(item);
                            }
                            else
                            {
                                item.total += totalPercentualItem;
                            }
                        }
                        else
                        {
                            if ((c.Funcionarios != null) && (c.Funcionarios.Pessoa != null))
                            {
                                cDado.idVend = c.Funcionarios.idFuncionarios;
                                cDado.nomeVend = c.Funcionarios.Pessoa.nome;
                            }
                            else
                            {
                                cDado.idVend = 0;
                                cDado.nomeVend = "SEM VENDEDOR";
                            }

                            if (c.Pessoa != null)
                            {
                                cDado.idCliente = c.Pessoa.idPessoa;
                                cDado.nomeCliente = c.Pessoa.nome;
                            }
                            else
                            {
                                cDado.idCliente = 0;
                                cDado.nomeCliente = "SEM CLIENTE";
                            }



                            //adiciona os itens
                            foreach (DraleRio.Models.ItensCupomFiscal i in c.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
                            {
                                int idFornecedor = i.Produtos.ProdutosBase.idFornecedores.Value;

                                decimal totItem = i.valorTotalLiquido;

                                // Unlike coupon payments, the coupon's discount and increase are
                                // not spread here: each active item's net value is scaled only by
                                // this duplicata's share of the coupon.
                                decimal totalPercentualItem = totItem * (percentualDoTotal / 100);

                                ComissaoVendaItemDado item = cDado.listaItens.FirstOrDefault(it => it.idForn == idFornecedor);

                                if (item == null)
                                {
                                    Pessoa aux = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idFornecedor);

                                    item = new ComissaoVendaItemDado();
                                    item.id = idAux;
                                    item.idForn = aux.idPessoa;
                                    item.nomeForn = aux.nome;
                                    item.total = totalPercentualItem;

                                    idAux++;
                                    cDado.listaItens.Add(item);
                                }
                                else
                                {
                                    item.total += totalPercentualItem;
                                }
                            }
                        }

                        // Same merge into the report-wide supplier totals as for coupon payments.
                        foreach (ComissaoVendaItemDado item in cDado.listaItens)
                        {
                            //pra onde ela vai?
                            ComissaoVendaItemDado itemCorrente = listaGeralItens.FirstOrDefault(it => it.idForn == item.idForn);

                            if (itemCorrente == null)
                            {
                                listaGeralItens.Add(item);
                            }
                            else
                            {
                                itemCorrente.total += item.total;
                            }
                        }


                        // Captured now, before later rows can add into the shared supplier
                        // objects.
                        cDado.listaItensStr = JsonConvert.SerializeObject(cDado.listaItens);
                    }
                }
            }
            #endregion
            #region Devolução
            // Fetches returns in the range with situation 1. Here the seller filter uses the
            // return's own idFuncionario and the client filter its idCliente, not the linked
            // coupon.
            if ((tipo == 0) || (tipo == 3))
            {
                IQueryable<Devolucoes> devolucaoDevolucao = ObjectContext.Devolucoes.Include("DevolucoesProdutos").Include("DevolucoesProdutos.Produtos").Include("DevolucoesProdutos.Produtos.ProdutosBase").Include("CupomFiscalVenda").Include("Pessoa").Include("Pessoa1");

                devolucaoDevolucao = devolucaoDevolucao.Where(it => it.data >= dataI && it.data <= dataF && it.idSituacoesItens == 1);

                if (idVend > 0)
                {
                    devolucaoDevolucao = devolucaoDevolucao.Where(it => it.idFuncionario == idVend);
                }

                if (idVend == -1)
                {
                    devolucaoDevolucao = devolucaoDevolucao.Where(it => it.idFuncionario == null);
                }

                if (idCli > 0)
                {
                    devolucaoDevolucao = devolucaoDevolucao.Where(it => it.idCliente == idCli);
                }

                foreach (DraleRio.Models.Devolucoes d in devolucaoDevolucao)
                {
                    decimal valorBaseDevolucao = d.totalLiquido;

                    // Return rows carry negative totals so they reduce the sums: a return of 30
                    // contributes -30.
                    ComissaoVendaDado cDado = new ComissaoVendaDado 
                    {
                        dataMov = d.data.Value,
                        id = idAux, 
                        tipo = "DEVOLUÇÃO",
                        total = (valorBaseDevolucao * -1)
                    };

                    idAux++;
                    retorno.Add(cDado);

                    // Seller id and name come from Pessoa1, so idVend on these rows holds a Pessoa
                    // id.
                    if (d.Pessoa1 != null)
                    {
                        cDado.idVend = d.Pessoa1.idPessoa;
                        cDado.nomeVend = d.Pessoa1.nome;
                    }
                    else
                    {
                        cDado.idVend = 0;
                        cDado.nomeVend = "SEM VENDEDOR";
                    }

                    if (d.Pessoa != null)
                    {
                        cDado.idCliente = d.Pessoa.idPessoa;
                        cDado.nomeCliente = d.Pessoa.nome;
                    }
                    else
                    {
                        cDado.idCliente = 0;
                        cDado.nomeCliente = "SEM CLIENTE";
                    }


                    //adiciona os itens
                    foreach (DraleRio.Models.DevolucoesProdutos dp in d.DevolucoesProdutos)
                    {
                        int idFornecedor = dp.Produtos.ProdutosBase.idFornecedores.Value;

                        // Each returned product's valor is negated in full, with no proportional
                        // share. The supplier .Value and the Pessoa lookup fail on missing data
                        // just as they do for coupons.
                        decimal totItem = dp.valor;

                        ComissaoVendaItemDado item = cDado.listaItens.FirstOrDefault(it => it.idForn == idFornecedor);

                        if (item == null)
                        {
                            Pessoa aux = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idFornecedor);

                            item = new ComissaoVendaItemDado();
                            item.id = idAux;
                            item.idForn = aux.idPessoa;
                            item.nomeForn = aux.nome;
                            item.total = (totItem) * -1;

                            idAux++;
                            cDado.listaItens.Add(item);
                        }
                        else
                        {
                            item.total += (totItem) * -1;
                        }
                    }


                    // Same merge into the report-wide totals, here adding negative amounts.
                    foreach (ComissaoVendaItemDado item in cDado.listaItens)
                    {
                        //pra onde ela vai?
                        ComissaoVendaItemDado itemCorrente = listaGeralItens.FirstOrDefault(it => it.idForn == item.idForn);

                        if (itemCorrente == null)
                        {
                            listaGeralItens.Add(item);
                        }
                        else
                        {
                            itemCorrente.total += item.total;
                        }
                    }


                    // Captured before later rows can add into the shared supplier objects, so it
                    // keeps this row's own totals.
                    cDado.listaItensStr = JsonConvert.SerializeObject(cDado.listaItens);
                }
            }
            #endregion
            // The report-wide supplier totals ride on the first row only. With no rows there is
            // nowhere to put them, and the serialized summary is dropped.
            if (retorno.Any())
            {
                ComissaoVendaDado primeiro = retorno.FirstOrDefault();
                primeiro.listaInfo = JsonConvert.SerializeObject(listaGeralItens);
            }

            return retorno;
        }
    }
}
