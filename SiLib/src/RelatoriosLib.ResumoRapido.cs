/*
 * Builds the quick summary rows for the reports: getResumoRapido turns a date range, an optional
 * idECF filter and a summary code into a list of ListaDado rows sorted by Descricao. It first
 * prepares an unexecuted query of payments on valid coupons inside a day-aligned range, plus their
 * total. A switch on idResumo then either fills the list inline (MaloteMovimentos totals per
 * movement type, payment totals per GrupoFormaPagamento) or hands the shared list, the running Id
 * counter and the normalized bounds to a helper that appends its own rows. GetNotasSemVenda, for
 * code 38, lists the invoices issued in the range and then drops each one whose access key a sale
 * in the same range carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using DraleRio.MyModels;
using SiLibUtil;

namespace SiLib
{
    public partial class RelatoriosLib
    {

        /// <summary>
        /// Any idResumo without a case returns an empty list, since listaDado is only filled inside
        /// the switch. Both dates are cut to whole days: the time of day in dataFim is discarded
        /// and replaced by 23:59:59, so a range from one day to that same day covers the entire
        /// day. The result is a new list ordered by Descricao, so row Ids follow insertion order
        /// but not the returned order.
        /// </summary>
        public static List<ListaDado> getResumoRapido(DateTime dataInicio, DateTime dataFim, int idEmpresa, int idResumo, DadosEntities ObjectContext)
        {
            // Shared accumulator: each inline case and each helper appends its rows here, and the
            // sorted copy built from it is what gets returned.
            List<ListaDado> listaDado = new List<ListaDado>();
            
            // Not executed here; the FormaPagamento set is passed as a query to the helpers for
            // codes 0, 1, 8 and 37.
            var grupos = ObjectContext.FormaPagamento;

            // Base payment query, still unexecuted, keeping only payments whose coupon has the
            // Valido situation. The filters added below compose into one SQL query that runs at
            // the first Count or Sum.
            IQueryable<PagamentosCupomFiscal> pagamentos = ObjectContext.PagamentosCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.idSituacoesItens == (int)enumSituacoesCupom.Valido);

            // An idEmpresa of zero or less means all ECFs; a positive value keeps only payments on
            // coupons issued on that idECF.
            if (idEmpresa > 0)
            {
                pagamentos = pagamentos.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }

            // The Now values are only initial values that the two blocks below overwrite; dInicio
            // and dFim are declared out here because cases 2 to 46 reuse them.
            DateTime dInicio = DateTime.Now; DateTime dFim = DateTime.Now;
            {
                dInicio = dataInicio.Date;
                // The lower bound is midnight of dataInicio, so a dataInicio that carries a time
                // of day still includes that day's earlier coupons.
                pagamentos = pagamentos.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            }
            {
                // The upper bound is the last second of dataFim's day: a dataFim at 15:30 becomes
                // 00:00 of that day, plus one day, minus one second, which is 23:59:59 of the same
                // day.
                dFim = dataFim.Date; dFim = dFim.AddDays(1).AddSeconds(-1);
                pagamentos = pagamentos.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);
            }

            // Running Id counter for generated rows, starting at 0; helpers take it and return its
            // advanced value.
            int idDado = 0;
            decimal total = 0;
            // In LINQ to Entities, Sum of a non-nullable decimal over no rows comes back as SQL
            // NULL and fails to materialize. The Count check avoids that and leaves total at 0 for
            // an empty selection.
            if (pagamentos.Count() > 0)
            {
                total = pagamentos.Sum(it => it.valorPago);
            }

            switch (idResumo)
            {
                case 0:
                    {
                        // Codes 0, 1, 8, 9 and 37 work on the already filtered pagamentos and its
                        // precomputed total. The other helper cases get the context and the
                        // normalized bounds and build their own queries.
                        idDado = ResumoFormasPagPorcento(listaDado, grupos, pagamentos, idDado, total);
                        break;
                    }
                case 1:
                    {
                        idDado = ResumoFormasPagReais(listaDado, grupos, pagamentos, idDado, total);
                        break;
                    }
                case 2:
                    {
                        // Movements are selected by the dataFiscalFechamento of their
                        // MaloteCuponsFiscais, not by coupon emission date.
                        var movimentos = ObjectContext.MaloteMovimentos.Include("TipoMovimento").Where(it => it.MaloteCuponsFiscais.dataFiscalFechamento >= dInicio).Where(it => it.MaloteCuponsFiscais.dataFiscalFechamento <= dFim);

                        // Sum of all selected movements of both kinds; every row of this case gets
                        // this same ValorTotal.
                        decimal totalVendas = 0;
                        
                        if (movimentos.Count() > 0)
                            totalVendas = movimentos.Sum(it => it.valor);

                        // Gives one row per idTipoMovimento. The first movement of a type creates
                        // the row and runs a further query that sums all movements of that type,
                        // and later movements of the same type are skipped. With movements A 10, A
                        // 5 and B 20, totalVendas is 35 and the rows are A 15 and B 20.
                        foreach (var item in movimentos)
                        {
                            //Verificar se já tenho algum item na lista.
                            int quant = listaDado.Where(it => it.Id == item.idTipoMovimento).Count();
                            // listaDado starts empty in this case, so a matching Id can only come
                            // from an earlier movement of the same type.
                            if (quant > 0) { continue; }
                            ListaDado l = new ListaDado();
                            l.Id = item.idTipoMovimento;
                            l.ValorTotal = totalVendas;
                            l.Descricao = item.TipoMovimento.descricao;
                            // This case mixes both movement kinds, so the suffix tells them apart;
                            // cases 3 and 4 each select one kind and leave the description
                            // unchanged.
                            if (item.TipoMovimento.Suprimento)
                                l.Descricao += " (Suprimento)";
                            else
                                l.Descricao += " (Sangria)";

                            l.Valor = movimentos.Where(it => it.idTipoMovimento == item.idTipoMovimento).Sum(it => it.valor);
                            // Descricao2 holds the value as currency text in the current culture's
                            // format.
                            l.Descricao2 = l.Valor.ToString("c2");

                            listaDado.Add(l);
                        }
                        break;
                    }
                case 3:
                    {
                        // Same as case 2, restricted to Suprimento types, so totalVendas and each
                        // row's ValorTotal cover only those.
                        var movimentos = ObjectContext.MaloteMovimentos.Include("TipoMovimento").Where(it => it.TipoMovimento.Suprimento == true).Where(it => it.MaloteCuponsFiscais.dataFiscalFechamento >= dInicio).Where(it => it.MaloteCuponsFiscais.dataFiscalFechamento <= dFim);

                        decimal totalVendas = 0;

                        if (movimentos.Count() > 0)
                            totalVendas = movimentos.Sum(it => it.valor);
                        foreach (var item in movimentos)
                        {
                            //Verificar se já tenho algum item na lista.
                            int quant = listaDado.Where(it => it.Id == item.idTipoMovimento).Count();
                            if (quant > 0) { continue; }
                            ListaDado l = new ListaDado();
                            l.Id = item.idTipoMovimento;
                            l.ValorTotal = totalVendas;
                            l.Descricao = item.TipoMovimento.descricao;
                            l.Valor = movimentos.Where(it => it.idTipoMovimento == item.idTipoMovimento).Sum(it => it.valor);
                            l.Descricao2 = l.Valor.ToString("c2");

                            listaDado.Add(l);
                        }
                        break;
                    }
                case 4:
                    {
                        // Counterpart of case 3 for movement types whose Suprimento flag is false.
                        var movimentos = ObjectContext.MaloteMovimentos.Include("TipoMovimento").Where(it => it.TipoMovimento.Suprimento == false).Where(it => it.MaloteCuponsFiscais.dataFiscalFechamento >= dInicio).Where(it => it.MaloteCuponsFiscais.dataFiscalFechamento <= dFim);

                        decimal totalVendas = 0;
                        
                        if (movimentos.Count() > 0)
                            totalVendas = movimentos.Sum(it => it.valor);

                        foreach (var item in movimentos)
                        {
                            //Verificar se já tenho algum item na lista.
                            int quant = listaDado.Where(it => it.Id == item.idTipoMovimento).Count();
                            if (quant > 0) { continue; }
                            ListaDado l = new ListaDado();
                            l.Id = item.idTipoMovimento;
                            l.ValorTotal = totalVendas;
                            l.Descricao = item.TipoMovimento.descricao;
                            l.Valor = movimentos.Where(it => it.idTipoMovimento == item.idTipoMovimento).Sum(it => it.valor);
                            l.Descricao2 = l.Valor.ToString("c2");

                            listaDado.Add(l);
                        }
                        break;
                    }
                case 5:
                    {
                        // Every GrupoFormaPagamento yields a row, including groups with no payment
                        // in the range, which get a Valor of zero.
                        var grupoFormaPagamento = ObjectContext.GrupoFormaPagamento.Include("FormaPagamento");
                        foreach (var item in grupoFormaPagamento)
                        {
                            ListaDado l = new ListaDado();
                            // Id is a sequence number starting at idDado, not the group's id.
                            l.Id = idDado;
                            idDado++;
                            // Rebuilds the base filters of pagamentos plus the group condition,
                            // reaching the group through the payment's FormaPagamento; one Count
                            // query and one Sum query run per group.
                            IQueryable<PagamentosCupomFiscal> pago = ObjectContext.PagamentosCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.idSituacoesItens == (int)enumSituacoesCupom.Valido && it.FormaPagamento.idGrupoFormaPagamento == item.idGrupoFormaPagamento);

                            //Trazer só da unidadeEmpresa selecionada.
                            if (idEmpresa > 0)
                            {
                                pago = pago.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
                            }

                            pago = pago.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);

                            pago = pago.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

                            l.Descricao = item.descricao;
                            // The same guard against an empty Sum as for total above.
                            if (pago.Count() > 0)
                                l.Valor = pago.Sum(it => it.valorPago);
                            else
                                l.Valor = Decimal.Zero;

                            l.Descricao2 = l.Valor.ToString("c2");
                            listaDado.Add(l);
                        }

                        // ValorTotal can only be set after all groups are summed, so a second pass
                        // fills it. Every row gets the grand total of the group values, which is
                        // recomputed on each iteration.
                        foreach (var item in listaDado)
                        {
                            item.ValorTotal = listaDado.Sum(it => it.Valor);
                        }

                        break;
                    }
                case 6:
                    {
                        var grupoFormaPagamento = ObjectContext.GrupoFormaPagamento.Include("FormaPagamento");
                        foreach (var item in grupoFormaPagamento)
                        {
                            ListaDado l = new ListaDado();
                            l.Id = idDado;
                            idDado++;
                            IQueryable<PagamentosCupomFiscal> pago = ObjectContext.PagamentosCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.idSituacoesItens == (int)enumSituacoesCupom.Valido && it.FormaPagamento.idGrupoFormaPagamento == item.idGrupoFormaPagamento);

                            //Trazer só da unidadeEmpresa selecionada.
                            if (idEmpresa > 0)
                            {
                                pago = pago.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
                            }

                            pago = pago.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);

                            pago = pago.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

                            l.Descricao = item.descricao;
                            if (pago.Count() > 0)
                                l.Valor = pago.Sum(it => it.valorPago);
                            else
                                l.Valor = Decimal.Zero;

                            l.Descricao2 = l.Valor.ToString("c2");
                            listaDado.Add(l);
                        }

                        foreach (var item in listaDado)
                        {
                            item.ValorTotal = listaDado.Sum(it => it.Valor);
                            // Descricao2 is overwritten with the row's share of the grand total: a
                            // Valor of 25 out of a ValorTotal of 200 gives 12.50 followed by a
                            // percent sign. A zero grand total yields 0.00 instead of a division
                            // by zero.
                            item.Descricao2 = (item.ValorTotal != 0 ? 100 * item.Valor / item.ValorTotal : Decimal.Zero).ToString("f2") + " %";
                        }

                        break;
                    }
                case 7:
                    {
                        idDado = TotalVendidoByICMS(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 8:
                    {
                        idDado = ParcelamentosFormaPagamento2(listaDado, grupos, pagamentos, idDado, total);
                        break;
                    }
                case 9:
                    {
                        idDado = ParcelamentosFormaPagamento(listaDado, pagamentos, idDado, total);
                        break;
                    }
                case 10:
                    {
                        idDado = TotalVendaPorReferencia(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 11:
                    {
                        idDado = AcrescimosPorVendedor(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 12:
                    {
                        idDado = ProdutosByQuantVendida(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 13:
                    {
                        idDado = ProdutosByQuant(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 14:
                    {
                        idDado = ProdutosQuantByDepartamento(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 15:
                    {
                        idDado = ProdutosQuantByCategoria(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 16:
                    {
                        idDado = GetTotalNotasEmitidas(ObjectContext, listaDado, dInicio, dFim, idDado);
                        break;
                    }
                case 17:
                    {
                        idDado = GetTotalNotasEmitidasUF(ObjectContext, listaDado, dInicio, dFim, idDado);
                        break;
                    }
                case 18:
                    {
                        idDado = GetTotalNotasEmitidasCidade(ObjectContext, listaDado, dInicio, dFim, idDado);
                        break;
                    }
                case 19:
                    {
                        idDado = GetTotalNotasEmitidasCliente(ObjectContext, listaDado, dInicio, dFim, idDado);
                        break;
                    }
                case 20:
                    {
                        idDado = TotalVendidoByComSemNota(ObjectContext, listaDado, dInicio, dFim, idDado);
                        break;
                    }
                case 21:
                    {
                        idDado = ResumoFormasPagTipo(ObjectContext, listaDado, dInicio, dFim, idDado);
                        break;
                    }
                case 22:
                    {
                        idDado = ProdutosByQuantVendidaNaoComprar(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 23:
                    {
                        idDado = ProdutosByQuantNaoComprar(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 24:
                    {
                        // Codes 24, 25 and 26 call helpers whose result is not assigned, so idDado
                        // stays unchanged.
                        ProdutosOrdemServico(ObjectContext, listaDado, dInicio, dFim);
                        break;
                    }
                case 25:
                    {
                        PessoasOS(ObjectContext, listaDado, dInicio, dFim);
                        break;
                    }
                case 26:
                    {
                        ProdutosServicosOrdemServico(ObjectContext, listaDado, dInicio, dFim);
                        break;
                    }
                case 27:
                    {
                        idDado = ProdutosByQuantVendidaUF_SE(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 28:
                    {
                        idDado = ProdutosByQuantUF_SE(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 29:
                    {
                        idDado = GetClientesValorAguaMediaPuxada20L(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 30:
                    {
                        idDado = GetClientesValorAguaMediaPuxada10L(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 31:
                    {
                        idDado = MediaProdutosByCliente(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 32:
                    {
                        // This helper receives the caller's dataInicio and dataFim as given, not
                        // the day-aligned dInicio and dFim.
                        idDado = GetQuantAguasFormaPag(listaDado, dataInicio, dataFim, idDado, ObjectContext);
                        break;
                    }
                case 33:
                    {
                        idDado = ResumoFormasPagTipo2(ObjectContext, listaDado, dInicio, dFim, idDado);
                        break;
                    }
                case 34:
                    {
                        idDado = GetTotalVendasEmitidasUF(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 35:
                    {
                        idDado = GetTotalVendasEmitidasCidade(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 36:
                    {
                        idDado = GetTotalVendasEmitidasCliente(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 37:
                    {
                        idDado = ResumoFormasPagReaisContaCliente(listaDado, grupos, pagamentos, idDado, total, dInicio, dFim);
                        break;
                    }
                case 38:
                    {
                        idDado = GetNotasSemVenda(listaDado, dInicio, dFim, idDado, ObjectContext);
                        break;
                    }
                case 39:
                    {
                        idDado = GetClientesValorAguaMediaPuxada20LNota(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 40:
                    {
                        idDado = GetClientesValorAguaMediaPuxada10LNota(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 41:
                    {
                        idDado = GetNFPessoaFisicaJuridica20L(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 42:
                    {
                        idDado = GetNFPessoaFisicaJuridica10L(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 43:
                    {
                        idDado = VendasPorDocumentoCliente(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 44:
                    {
                        idDado = VendasPorTelRef(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 45:
                    {
                        idDado = PontuacaoSMSVendas(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
                case 46:
                    {
                        idDado = ComentariosSMSVendas(ObjectContext, listaDado, dInicio, dFim, idDado, idEmpresa);
                        break;
                    }
            }


            // The ordering by Descricao runs on the in-memory list, so the returned rows follow
            // text order regardless of their Ids.
            return listaDado.OrderBy(it => it.Descricao).ToList();
        }

        #region 38)

        /// <summary>
        /// Appends one row per invoice in the range, then removes the rows whose access key matches
        /// a sale's chaveNFe, so only invoices without a matching sale remain. Ids are handed out
        /// before the removal, so the remaining rows can have gaps.
        /// </summary>
        private static int GetNotasSemVenda(List<ListaDado> listaListaDado, DateTime dataI, DateTime dataF, int idDado, DadosEntities ObjectContext)
        {
            // Re-aligns the bounds to whole days. For the dInicio and dFim of getResumoRapido this
            // returns the same values, because 23:59:59 cut to its date and moved forward one day
            // minus one second is unchanged.
            dataI = dataI.Date;
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            // Imported invoices are excluded, and so are those whose observacao contains "devolu",
            // since returns are not meant to match a sale. An invoice with no observacao is kept.
            var notas = ObjectContext.NFE.Where(It => It.dataEmissao >= dataI && It.dataEmissao <= dataF && It.importada == false && (It.observacao == null || It.observacao.Contains("devolu") == false));

            // Enumerating here executes the invoice query; each invoice becomes a row with its
            // chaveAcesso in Descricao, which is the field the sale matching below compares
            // against.
            foreach (var item in notas)
            {
                int idCliente = 0;
                // An invoice without a recipient gets 0 in IdInfo2.
                if (item.idPessoaDestinatario.HasValue)
                {
                    idCliente = item.idPessoaDestinatario.Value;
                }

                // Info5 keeps the total as a number. Descricao2 is multi-line text joined with \n
                // breaks: emission date and time, model, total as currency, status id, emission
                // form id, natureza description and observacao.
                listaListaDado.Add(new ListaDado
                {
                    Id = idDado,
                    Descricao = item.chaveAcesso,
                    IdInfo = item.idPessoaEmitente.ToString(),
                    IdInfo2 = idCliente.ToString(),
                    Info5 = item.totalNota,
                    Descricao2 = item.dataEmissao.ToString("dd/MM/yyyy HH:mm") + "\nMODELO: " + item.modelo + "\nTOTAL: " + item.totalNota.ToString("c2") + "\nSITUAÇÃO: " + item.idStatusNFE.ToString() + "\nFORMA EMISSÃO: " + item.idFormaEmissaoNFE.ToString() + "\n" + item.descricaoNatureza + "\n" + item.observacao
                });
                idDado++;
            }

            // Sales are matched only within the same day-aligned window by dataInicioEmissao, with
            // no situation or ECF filter. An invoice whose sale falls outside the window therefore
            // stays in the list.
            var vendas = ObjectContext.CupomFiscalVenda.Where(It => It.dataInicioEmissao >= dataI && It.dataInicioEmissao <= dataF);

            foreach (var item in vendas)
            {
                // Each sale removes at most one row, because FirstOrDefault finds only the first
                // invoice with that key; two listed invoices sharing one access key need two sales
                // before both disappear. The lookup scans the in-memory list once per sale.
                var v = listaListaDado.FirstOrDefault(it => it.Descricao == item.chaveNFe);
                if (v != null)
                {
                    listaListaDado.Remove(v);
                }
            }
            // Returns the counter advanced by the number of invoices listed, not by the number
            // that remain.
            return idDado;
        }
        #endregion

    }
}
