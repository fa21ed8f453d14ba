/*
 * Builds report rows as ListaDado objects from the entity context: water sales split by payment
 * method, each person's latest service order, product quantities on service orders, and sales
 * totals grouped by fiscal document kind. Every method appends rows to a list the caller supplies.
 * The water and sales-total methods take a running row id (idDado) and return the next unused one,
 * so calls can be chained without repeating ids. The water method spreads each sale's water totals
 * over its payments in proportion to what each paid, then appends a totals row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Xml.XPath;
using System.Dynamic;
using System.Data.Entity;
using DraleRio.MyModels;

namespace SiLib
{
    public partial class RelatoriosLib
    {
        /// <summary>
        /// Returns the next free row id after adding one row per payment method seen and a final
        /// totals row; rows already in the list whose Id2 matches a payment method keep
        /// accumulating.
        /// </summary>
        private static int GetQuantAguasFormaPag(List<ListaDado> listaListaDado, DateTime dataI, DateTime dataF, int idDado, DraleRio.Models.DadosEntities ObjectContext)
        {
            // Widens the range to whole days, e.g. an end of 10/03 14:00 becomes 10/03 23:59:59,
            // so sales late on the last day are included.
            dataI = dataI.Date;
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            IQueryable<CupomFiscalVenda> vendas;
            // Items, payments and each payment's FormaPagamento are eager-loaded, so the loop
            // reads them without further per-sale queries. Only sales with idSituacoesItens 1
            // count.
            vendas =
                ObjectContext.CupomFiscalVenda.Include("ItensCupomFiscal").Include("PagamentosCupomFiscal").Include("PagamentosCupomFiscal.FormaPagamento").Where(
                    it =>
                        it.dataInicioEmissao >= dataI &&
                        it.dataInicioEmissao <= dataF &&
                        it.idSituacoesItens == 1);

            // Product codes are matched as strings against codigoProduto.
            string agua20ml = "1";
            string agua10ml = "11";
            foreach (CupomFiscalVenda item in vendas)
            {
                // Totals restart for every sale, because each sale's shares depend only on its own
                // items and payments.
                decimal totalAgua20ml = 0;
                decimal totalAgua20mlQuant = 0;
                decimal totalAgua10ml = 0;
                decimal totalAgua10mlQuant = 0;
                decimal totalOutros = 0;
                decimal totalOutrosQuant = 0;
                // Only items with idSituacoesItens 1 count. Quantity and net value are summed
                // separately because both are split across payments.
                if (item.ItensCupomFiscal.Any(it => it.codigoProduto == agua20ml && it.idSituacoesItens == 1))
                {
                    totalAgua20mlQuant = item
                        .ItensCupomFiscal.Where(it => it.codigoProduto == agua20ml && it.idSituacoesItens == 1).Sum(
                            it => it.quantidade);
                    totalAgua20ml = item
                        .ItensCupomFiscal.Where(it => it.codigoProduto == agua20ml && it.idSituacoesItens == 1).Sum(
                            it => it.valorTotalLiquido);
                }
                if (item.ItensCupomFiscal.Any(it => it.codigoProduto == agua10ml && it.idSituacoesItens == 1))
                {
                    totalAgua10mlQuant = item
                        .ItensCupomFiscal.Where(it => it.codigoProduto == agua10ml && it.idSituacoesItens == 1).Sum(
                            it => it.quantidade);
                    totalAgua10ml = item
                        .ItensCupomFiscal.Where(it => it.codigoProduto == agua10ml && it.idSituacoesItens == 1).Sum(
                            it => it.valorTotalLiquido);
                }
                // Items of every other product code are summed the same way.
                if (
                    item.ItensCupomFiscal.Any(
                        it =>
                            it.codigoProduto != agua10ml && it.codigoProduto != agua20ml &&
                            it.idSituacoesItens == 1))
                {
                    totalOutrosQuant = item
                        .ItensCupomFiscal.Where(it => it.codigoProduto != agua10ml && it.codigoProduto != agua20ml && it.idSituacoesItens == 1).Sum(
                            it => it.quantidade);
                    totalOutros = item
                        .ItensCupomFiscal.Where(it => it.codigoProduto != agua10ml && it.codigoProduto != agua20ml && it.idSituacoesItens == 1).Sum(
                            it => it.valorTotalLiquido);
                }
                // Divides by the sale's net total, so a sale whose net total is zero has no share
                // to split and is skipped.
                if (item.valorTotalLiquido == 0)
                {
                    continue;
                }
                decimal porcentagemNaoAgua = ((totalOutros * 100) / item.valorTotalLiquido);
                decimal porcentagemDesconto = 0;
                if (item.desconto > 0)
                {
                    porcentagemDesconto = (item.desconto * 100) / item.valorTotalLiquido;
                }
                foreach (DraleRio.Models.PagamentosCupomFiscal itPag in item.PagamentosCupomFiscal)
                {
                    // Rows are keyed by payment method id in Id2. The first payment of a new
                    // method creates its row with the current idDado and advances the counter.
                    ListaDado dado = listaListaDado.FirstOrDefault(it => it.Id2 == itPag.idFormaPagamento);
                    if (dado == null)
                    {
                        dado = new ListaDado();
                        dado.Id2 = itPag.idFormaPagamento;
                        dado.Descricao = itPag.FormaPagamento.descricao;
                        dado.Id = idDado;
                        idDado++;
                        listaListaDado.Add(dado);
                    }
                    // Worked example: a sale with net total 50 and a payment of 20 gives 40%. With
                    // 30 in 20ml water value over 3 units, this payment gets 12 in Info7 and 1.2
                    // units in Info5. Info8 and Info6 hold the 10ml value and quantity, so
                    // quantities can be fractional.
                    decimal porcentagemPagamentoNoValorTotal = (itPag.valorPago * 100) / item.valorTotalLiquido;
                    decimal valAgua20ml = (porcentagemPagamentoNoValorTotal * totalAgua20ml) / 100;
                    decimal valAgua10ml = (porcentagemPagamentoNoValorTotal * totalAgua10ml) / 100;
                    dado.Info7 += valAgua20ml;
                    dado.Info5 += (porcentagemPagamentoNoValorTotal * totalAgua20mlQuant) / 100;
                    dado.Info8 += valAgua10ml;
                    dado.Info6 += (porcentagemPagamentoNoValorTotal * totalAgua10mlQuant) / 100;
                }
            }
            // The currency text is set for every row in the list, including rows the caller passed
            // in, after all sales are added. It uses the current culture.
            foreach (ListaDado dado in listaListaDado)
            {
                dado.IdInfo = dado.Info7.ToString("c2");
                dado.IdInfo2 = dado.Info8.ToString("c2");
            }
            // Sums are taken before the totals row is added, so that row is not counted in itself.
            // The method returns the id after the totals row.
            ListaDado dadoT = new ListaDado();
            dadoT.Id = idDado;
            idDado++;
            dadoT.Descricao = "X TOTAIS";
            dadoT.Info5 = listaListaDado.Sum(it => it.Info5);
            dadoT.Info6 = listaListaDado.Sum(it => it.Info6);
            dadoT.Info7 = listaListaDado.Sum(it => it.Info7);
            dadoT.Info8 = listaListaDado.Sum(it => it.Info8);
            dadoT.IdInfo = dadoT.Info7.ToString("c2");
            dadoT.IdInfo2 = dadoT.Info8.ToString("c2");
            listaListaDado.Add(dadoT);
            return idDado;
        }
        /// <summary>
        /// For each person, ordered by name, adds one row for their most recent service order with
        /// the days elapsed since it was opened. People with no service orders get no row.
        /// </summary>
        private static void PessoasOS(DraleRio.Models.DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim)
        {
            IOrderedQueryable<DraleRio.Models.Pessoa> q = ObjectContext.Pessoa.OrderBy(it => it.nome);
            foreach (Pessoa item in q.ToList())
            {
                // Runs one query per person. Descending order plus the break below keep only the
                // latest order.
                IOrderedQueryable<OrdemServico> results = ObjectContext.OrdemServico.Where(it => it.idDestinatario == item.idPessoa).OrderByDescending(it => it.dataAbertura);
                if (results.Any())
                {
                    foreach (OrdemServico results2 in results)
                    {
                        ListaDado d = new ListaDado();
                        d.Id = item.idPessoa;
                        d.Descricao = item.nome + " (Id: " + item.idPessoa + ")";
                        // "ddd" gives the day-name abbreviation of the current culture.
                        d.IdInfo = results2.dataAbertura.Value.ToString("ddd dd/MM/yy");
                        TimeSpan t = DateTime.Now - results2.dataAbertura.Value;
                        // Convert.ToInt32 rounds to the nearest whole number, with halves going to
                        // the even one: 3.6 days gives 4 and 2.5 gives 2. TotalCaixa keeps the
                        // same count as a number.
                        int totalDias = Convert.ToInt32(t.TotalDays);
                        d.IdInfo2 = totalDias.ToString() + " dia(s) decorridos";
                        d.TotalCaixa = totalDias;
                        listaListaDado.Add(d);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds up quantity per product code across service-order products whose order opened
        /// within [dInicio, dFim], both ends inclusive. Row ids start at 1, independent of any
        /// other method's counter.
        /// </summary>
        private static void ProdutosOrdemServico(DraleRio.Models.DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim)
        {
            IQueryable<ProdutosOrdemServico> results = ObjectContext.ProdutosOrdemServico.Include("OrdemServico").AsQueryable();
            results = results.Where(it => it.OrdemServico.dataAbertura >= dInicio);
            results = results.Where(it => it.OrdemServico.dataAbertura <= dFim);
            int p = 1;
            foreach (ProdutosOrdemServico item in results)
            {
                // Lookup is a linear search on IdInfo, the product code. A matching row already in
                // the list from the caller also receives the quantities.
                ListaDado d = listaListaDado.FirstOrDefault(it => it.IdInfo == item.codigoProduto);
                if (d == null)
                {
                    d = new ListaDado() { Descricao = item.codigoProduto + " - " + item.descricaoProduto, IdInfo = item.codigoProduto, Valor = item.quantidade, Id = p };
                    listaListaDado.Add(d);
                    p++;
                }
                else
                {
                    d.Valor += item.quantidade;
                }
            }
            // Formatting runs after every quantity is added, with three decimals, e.g. 2.5 becomes
            // "2.500" (the separator depends on the culture).
            foreach (ListaDado item in listaListaDado)
            {
                item.Descricao2 = item.Valor.ToString("n3");
            }
        }
        /// <summary>
        /// Performs the same aggregation as ProdutosOrdemServico over the same rows and date
        /// filter.
        /// </summary>
        private static void ProdutosServicosOrdemServico(DraleRio.Models.DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim)
        {
            IQueryable<ProdutosOrdemServico> results = ObjectContext.ProdutosOrdemServico.Include("OrdemServico").AsQueryable();
            results = results.Where(it => it.OrdemServico.dataAbertura >= dInicio);
            results = results.Where(it => it.OrdemServico.dataAbertura <= dFim);
            int p = 1;
            foreach (ProdutosOrdemServico item in results)
            {
                ListaDado d = listaListaDado.FirstOrDefault(it => it.IdInfo == item.codigoProduto);
                if (d == null)
                {
                    d = new ListaDado() { Descricao = item.codigoProduto + " - " + item.descricaoProduto, IdInfo = item.codigoProduto, Valor = item.quantidade, Id = p };
                    listaListaDado.Add(d);
                    p++;
                }
                else
                {
                    d.Valor += item.quantidade;
                }
            }
            foreach (ListaDado item in listaListaDado)
            {
                item.Descricao2 = item.Valor.ToString("n3");
            }
        }
        /// <summary>
        /// Sums sales, returns and manual exits with idSituacoesItens 1 or 200 in [dInicio, dFim].
        /// It returns the next free row id after the rows it added.
        /// </summary>
        private static int TotalVendidoByComSemNota(DraleRio.Models.DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado)
        {
            var vendas = ObjectContext.CupomFiscalVenda.Where(it => it.idSituacoesItens == 1 || it.idSituacoesItens == 200);
            vendas = vendas.Where(it => it.dataInicioEmissao >= dInicio);
            vendas = vendas.Where(it => it.dataInicioEmissao <= dFim);

            // "Simple" means no positive COO and no NF-e key; a key of "0" counts as no key. Each
            // category's row is added only when at least one sale matches.
            if (vendas.Any(it => it.COO <= 0 && (string.IsNullOrEmpty(it.chaveNFe) || it.chaveNFe == "0")))
            {
                ListaDado dado = new ListaDado { Id = idDado };
                idDado++;
                dado.Descricao = "VENDAS SIMPLES";
                dado.Descricao2 = "0";
                dado.Valor = vendas.Where(it => it.COO <= 0 && (string.IsNullOrEmpty(it.chaveNFe) || it.chaveNFe == "0")).Sum(it => it.valorTotalLiquido);
                dado.Descricao2 = dado.Valor.ToString("c2");
                listaListaDado.Add(dado);
            }
            // The ECF and NF-e conditions do not exclude each other. A sale with a positive COO
            // and a real key is summed in both rows.
            if (vendas.Any(it => it.COO > 0))
            {
                ListaDado dado = new ListaDado { Id = idDado };
                idDado++;
                dado.Descricao = "VENDAS ECF";
                dado.Descricao2 = "0";
                dado.Valor = vendas.Where(it => it.COO > 0).Sum(it => it.valorTotalLiquido);
                dado.Descricao2 = dado.Valor.ToString("c2");
                listaListaDado.Add(dado);
            }
            if (vendas.Any(it => !string.IsNullOrEmpty(it.chaveNFe) && it.chaveNFe != "0"))
            {
                ListaDado dado = new ListaDado { Id = idDado };
                idDado++;
                dado.Descricao = "VENDAS NF-E/NFC-E";
                dado.Descricao2 = "0";
                dado.Valor = vendas.Where(it => !string.IsNullOrEmpty(it.chaveNFe) && it.chaveNFe != "0").Sum(it => it.valorTotalLiquido);
                dado.Descricao2 = dado.Valor.ToString("c2");
                listaListaDado.Add(dado);
            }

            var devol = ObjectContext.Devolucoes.Where(it => it.idSituacoesItens == 1 || it.idSituacoesItens == 200);
            devol = devol.Where(it => it.data >= dInicio);
            devol = devol.Where(it => it.data <= dFim);
            if (devol.Any())
            {
                ListaDado dado = new ListaDado { Id = idDado };
                idDado++;
                dado.Descricao = "DEVOLUÇÕES";
                dado.Descricao2 = "0";
                // The returns total is negated so the row shows as a deduction, e.g. 80 returned
                // gives -80.
                dado.Valor = (devol.Sum(it => it.totalLiquido) * -1);
                dado.Descricao2 = dado.Valor.ToString("c2");
                listaListaDado.Add(dado);
            }

            var entradaSaida = ObjectContext.EntradaSaida.Where(it => it.idSituacoesItens == 1 || it.idSituacoesItens == 200);
            entradaSaida = entradaSaida.Where(it => it.dataAbertura >= dInicio);
            entradaSaida = entradaSaida.Where(it => it.dataAbertura <= dFim);
            // Both manual-exit rows are added whenever any entry or exit record exists in the
            // period. Only records with entrada false are summed, and a null or "0" note key means
            // "without note".
            if (entradaSaida.Any())
            {
                ListaDado dado = new ListaDado { Id = idDado };
                idDado++;
                dado.Descricao = "SAÍDA MANUAL SEM NOTA";
                // When nothing matches, the row stays with Valor at its default and Descricao2 at
                // "0".
                dado.Descricao2 = "0";
                if (entradaSaida.Any(it => !it.entrada && (it.chaveNotaEntradaSaida == null || it.chaveNotaEntradaSaida == "0")))
                {
                    dado.Valor = entradaSaida.Where(it => !it.entrada && (it.chaveNotaEntradaSaida == null || it.chaveNotaEntradaSaida == "0")).Sum(it => it.totalLiquidoVenda);
                    dado.Descricao2 = dado.Valor.ToString("c2");
                }
                listaListaDado.Add(dado);

                dado = new ListaDado { Id = idDado };
                idDado++;
                dado.Descricao = "SAÍDA MANUAL COM NOTA";
                dado.Descricao2 = "0";
                if (entradaSaida.Any(it => !it.entrada && (it.chaveNotaEntradaSaida != null && it.chaveNotaEntradaSaida != "0")))
                {
                    dado.Valor = entradaSaida.Where(it => !it.entrada && (it.chaveNotaEntradaSaida != null && it.chaveNotaEntradaSaida != "0")).Sum(it => it.totalLiquidoVenda);
                    dado.Descricao2 = dado.Valor.ToString("c2");
                }
                listaListaDado.Add(dado);
            }
            // The caller passes this value on as idDado to the next builder, so row ids stay
            // unique.
            return idDado;
        }
    }
}
