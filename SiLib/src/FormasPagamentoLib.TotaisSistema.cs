/*
 * Builds the cash-closing totals for one ECF from the sales, payments and cash movements that have
 * idSituacoesItens 1 and are not yet linked to a MaloteCuponsFiscais. It returns one ListaDado per
 * payment form from GetFormaPagamentoUltimasVendas. The cash line is adjusted by supplies,
 * withdrawals and change, non-cash supplies and withdrawals are folded into their forms, and the
 * result is sorted by Id. The first entry created also carries the report text and the totals for
 * withdrawals, supplies and customer-account payments. That text is two parallel strings,
 * descriptions and values, whose lines must stay aligned one to one. When the default general
 * parameters ask for it, a summary block is written into that same entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

namespace SiLib
{
    public partial class FormasPagamentoLib
    {
        #region GetTotaisFormaPagamentoSistema
        /// <summary>
        /// trocoQueFica is subtracted from the cash line only when usaTrocoFica is set or no
        /// default ParametrosGerais row exists. If GetFormaPagamentoUltimasVendas yields no forms,
        /// no entry receives the report text or totals. In that case the result holds only entries
        /// created for non-cash supplies and withdrawals, if there are any.
        /// </summary>
        public static List<ListaDado> GetTotaisFormaPagamentoSistema(int idECF, decimal trocoQueFica, DadosEntities ObjectContext)
        {
            #region  Variables
            int idECFaux = idECF;
            // May be null. The code then treats usaTrocoFica as on and impressaoFechamento2 as
            // off.
            ParametrosGerais parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            // This is a deferred query, so each later Any, Sum, Where or foreach on it runs a new
            // database query rather than reusing loaded rows.
            var pagtosSistema = ObjectContext.PagamentosCupomFiscal.Where(it => it.CupomFiscalVenda.idECF == idECFaux && it.CupomFiscalVenda.idMaloteCuponsFiscais == null && it.CupomFiscalVenda.idSituacoesItens == 1);
            // The order of these forms decides which entry carries the report totals, and which
            // cash form receives the cash adjustments.
            var formasPagamento = FormasPagamentoLib.GetFormaPagamentoUltimasVendas(idECF, null, ObjectContext);
            List<ListaDado> listaDados = new List<ListaDado>();
            ListaDado dadoTotais = null;
            bool dinheiroSomado = false;
            decimal caixaInformado = 0;
            string listaDescricao = "";
            string nomeCliente = "";
            string descricaoTipoMovimento = "";
            decimal totalSangria = 0;
            decimal totalSuprimento = 0;
            string movtoMotivo = "";
            string listaDescricaoValor2 = "";
            #endregion



            // When no qualifying sale exists, caixaInformado stays 0 and the devolution-credit
            // deduction is skipped.
            var cupomVenda = ObjectContext.CupomFiscalVenda.Any(it => it.idECF == idECFaux && it.idMaloteCuponsFiscais == null && it.idSituacoesItens == 1);
            if (cupomVenda)
            {
                // Net sales minus payments flagged creditoDevolucao. For example, sales of 500
                // with 50 paid by devolution credit give 450.
                caixaInformado = ObjectContext.CupomFiscalVenda.Where(it => it.idECF == idECFaux && it.idMaloteCuponsFiscais == null && it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);
                var pagamentosCupomFiscal =
                                ObjectContext.PagamentosCupomFiscal
                                .Include("CupomFiscalVenda")
                                .Where(it => it.CupomFiscalVenda.idECF == idECFaux && it.CupomFiscalVenda.idMaloteCuponsFiscais == null && it.CupomFiscalVenda.idSituacoesItens == 1 && it.creditoDevolucao == true);
                // Summing an empty set in LINQ to Entities produces a null that cannot be read
                // into a decimal, so the Sum runs only after Any.
                if (pagamentosCupomFiscal.Any())
                {
                    decimal creditoDevolucao = pagamentosCupomFiscal.Sum(it => it.valorPago);
                    caixaInformado = caixaInformado - creditoDevolucao;
                }



            }
            // Shared by the three account-type sections below. Each Where on it runs its own
            // query.
            var movimentos = ObjectContext.MaloteMovimentos.Include("Pessoa").Include("TipoMovimento")
                .Where(it => it.idECF == idECFaux && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null);
            // Every line appended to listaDescricao gets a matching line in listaDescricaoValor2,
            // and headers and total lines get a blank " \n". This keeps the two strings printable
            // as aligned columns.
            listaDescricao += "=> SEM INTERAÇÃO\n";
            listaDescricaoValor2 += " \n";
            //Conta Cliente NÃO alterada 
            decimal totalConta0Sangria = 0;
            decimal totalConta0Suprimento = 0;
            // First section: movements whose type has idTipoContaCliente 0. Each line ends with
            // the movement's motivo.
            foreach (var movto in movimentos.Where(it => it.TipoMovimento.idTipoContaCliente == 0))
            {

                // A movement without dataMovimento is shown with the current time. The format is
                // day/month/year with 24-hour time.
                movtoMotivo = (movto.dataMovimento ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm") + "  ";
                // Each movement adds to the overall totalSuprimento or totalSangria, which span
                // all three sections, and to the section's own total.
                if (movto.Suprimento)
                {
                    movtoMotivo += "SUPRIMENTO - ";
                    totalSuprimento += movto.valor;
                    totalConta0Suprimento += movto.valor;
                }
                else
                {
                    movtoMotivo += "SANGRIA - ";
                    totalSangria += movto.valor;
                    totalConta0Sangria += movto.valor;
                }

                descricaoTipoMovimento = "";
                if (movto.TipoMovimento != null)
                {
                    descricaoTipoMovimento = movto.TipoMovimento.descricao;
                }

                movtoMotivo = movtoMotivo + descricaoTipoMovimento + " - " + movto.motivo;
                nomeCliente = "";

                listaDescricao = listaDescricao + movtoMotivo + "\n";
                listaDescricaoValor2 = listaDescricaoValor2 + movto.valor.ToString("c2") + "\n";

            }

            // The section total line appears only when the section summed to more than zero.
            if (totalConta0Sangria > 0 || totalConta0Suprimento > 0)
            {
                listaDescricao = listaDescricao + "TOT.SUP.: " + totalConta0Suprimento.ToString("c2") + "  TOT.SANG.: " + totalConta0Sangria.ToString("c2") + "\n";
                listaDescricaoValor2 += " \n";
            }

            //Conta Cliente creditada
            listaDescricao = listaDescricao + "=> CONTAS CLIENTE CREDITADAS\n";
            listaDescricaoValor2 += " \n";

            // The totalConta0 variables are reused as per-section accumulators, so they are reset
            // before each section. The overall totals are not reset.
            totalConta0Sangria = 0;
            totalConta0Suprimento = 0;
            // Second section: idTipoContaCliente 1. Lines end with the customer's id and name
            // instead of motivo.
            foreach (var maloteMovimento in movimentos.Where(it => it.TipoMovimento.idTipoContaCliente == 1))
            {

                movtoMotivo = (maloteMovimento.dataMovimento ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm") + "  ";
                if (maloteMovimento.Suprimento)
                {
                    movtoMotivo += "SUPRIMENTO - ";
                    totalSuprimento += maloteMovimento.valor;
                    totalConta0Suprimento += maloteMovimento.valor;
                }
                else
                {
                    movtoMotivo += "SANGRIA - ";
                    totalSangria += maloteMovimento.valor;
                    totalConta0Sangria += maloteMovimento.valor;
                }

                descricaoTipoMovimento = "";
                if (maloteMovimento.TipoMovimento != null)
                {
                    descricaoTipoMovimento = maloteMovimento.TipoMovimento.descricao;
                }

                movtoMotivo = movtoMotivo + descricaoTipoMovimento + " - ";
                nomeCliente = "";

                // The customer is looked up by idPessoa. If there is no id or no matching Pessoa,
                // the line ends with the trailing " - ".
                int? idPessoa = maloteMovimento.idPessoa;
                if (idPessoa != null)
                {
                    var cliente = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == maloteMovimento.idPessoa);
                    if (cliente != null)
                    {
                        nomeCliente = cliente.idPessoa + " - " + cliente.nome;
                        movtoMotivo = movtoMotivo + nomeCliente;
                    }
                }


                listaDescricao = listaDescricao + movtoMotivo + "\n";
                listaDescricaoValor2 = listaDescricaoValor2 + maloteMovimento.valor.ToString("c2") + "\n";

            }

            if (totalConta0Sangria > 0 || totalConta0Suprimento > 0)
            {
                listaDescricao = listaDescricao + "TOT.SUP.: " + totalConta0Suprimento.ToString("c2") + "  TOT.SANG.: " + totalConta0Sangria.ToString("c2") + "\n";
                listaDescricaoValor2 += " \n";
            }

            //Conta Cliente debitada
            listaDescricao = listaDescricao + "=> CONTAS CLIENTE DEBITADAS\n";
            listaDescricaoValor2 += " \n";

            totalConta0Sangria = 0;
            totalConta0Suprimento = 0;
            // Third section: idTipoContaCliente 2, built the same way as the second. Movements
            // with any other idTipoContaCliente are neither listed nor counted in the overall
            // totals.
            foreach (var maloteMovimento in movimentos.Where(it => it.TipoMovimento.idTipoContaCliente == 2))
            {

                movtoMotivo = (maloteMovimento.dataMovimento ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm") + "  ";
                if (maloteMovimento.Suprimento)
                {
                    movtoMotivo += "SUPRIMENTO - ";
                    totalSuprimento += maloteMovimento.valor;
                    totalConta0Suprimento += maloteMovimento.valor;
                }
                else
                {
                    movtoMotivo += "SANGRIA - ";
                    totalSangria += maloteMovimento.valor;
                    totalConta0Sangria += maloteMovimento.valor;
                }

                descricaoTipoMovimento = "";
                if (maloteMovimento.TipoMovimento != null)
                {
                    descricaoTipoMovimento = maloteMovimento.TipoMovimento.descricao;
                }

                movtoMotivo = movtoMotivo + descricaoTipoMovimento + " - ";
                nomeCliente = "";

                int? idPessoa = maloteMovimento.idPessoa;
                if (idPessoa != null)
                {
                    var cliente = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == maloteMovimento.idPessoa);
                    if (cliente != null)
                    {
                        nomeCliente = cliente.idPessoa + " - " + cliente.nome;
                        movtoMotivo = movtoMotivo + nomeCliente;
                    }
                }


                listaDescricao = listaDescricao + movtoMotivo + "\n";
                listaDescricaoValor2 = listaDescricaoValor2 + maloteMovimento.valor.ToString("c2") + "\n";

            }

            if (totalConta0Sangria > 0 || totalConta0Suprimento > 0)
            {
                listaDescricao = listaDescricao + "TOT.SUP.: " + totalConta0Suprimento.ToString("c2") + "  TOT.SANG.: " + totalConta0Sangria.ToString("c2") + "\n";
                listaDescricaoValor2 += " \n";
            }


            // Pagamentos Cliente nas vendas
            decimal totalContaClienteDeb = 0;
            decimal totalContaClienteCred = 0;
            // The header starts with two blank lines, so the value string also gets three newlines
            // to stay aligned.
            listaDescricao = listaDescricao + "\n\n=> COMPRAS COM CONTA CLIENTE \n";
            listaDescricaoValor2 += " \n\n\n";

            foreach (var item in pagtosSistema)
            {

                #region iD FORMA PAGAMENTO
                // The payment form is fetched once per payment to read its idTipoContaCliente.
                FormaPagamento formaPagamento = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item.idFormaPagamento);
                #endregion

                // Only customer-account forms are listed here. Type 1 is shown as CRÉDITO and type
                // 2 as DÉBITO, each adding to its own total.
                if (formaPagamento.idTipoContaCliente > 0)
                {
                    CupomFiscalVenda cf = ObjectContext.CupomFiscalVenda.FirstOrDefault(it => it.idCupomFiscalVenda == item.idCupomFiscalVenda);
                    if (cf != null)
                    {
                        Pessoa clienteCompra = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == cf.idClientes);
                        if (formaPagamento.idTipoContaCliente == 1)
                        {
                            // Without a matching Pessoa, the sale's raw idClientes is printed
                            // instead of id and name.
                            if (clienteCompra == null)
                            {
                                listaDescricao = listaDescricao + item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + " CRÉDITO " + cf.idClientes + "\n";
                            }
                            else
                            {
                                listaDescricao = listaDescricao + item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + " CRÉDITO " + clienteCompra.idPessoa + " - " + clienteCompra.nome + "\n";
                            }
                            totalContaClienteCred += item.valorPago;
                        }
                        else if (formaPagamento.idTipoContaCliente == 2)
                        {
                            if (clienteCompra == null)
                            {
                                listaDescricao = listaDescricao + item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + " DÉBITO " + cf.idClientes + "\n";
                            }
                            else
                            {
                                listaDescricao = listaDescricao + item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + " DÉBITO " + clienteCompra.idPessoa + " - " + clienteCompra.nome + "\n";
                            }
                            totalContaClienteDeb += item.valorPago;
                        }
                        // The paid amount goes into the value column on the same row as the
                        // CRÉDITO or DÉBITO description.
                        listaDescricaoValor2 = listaDescricaoValor2 + item.valorPago.ToString("c2") + "\n";
                    }
                }
            }
            // Both account total lines are written together when either total is positive. Each
            // line gets a blank value row.
            if (totalContaClienteDeb > 0 || totalContaClienteCred > 0)
            {
                listaDescricao += "TOTAL CONTA CLIENTE CREDITADAS: " + totalContaClienteCred.ToString("c2") + "\n";
                listaDescricaoValor2 += " \n";
                listaDescricao += "TOTAL CONTA CLIENTE DEBITADAS: " + totalContaClienteDeb.ToString("c2") + "\n";
                listaDescricaoValor2 += " \n";
            }

            //guardar id das formas de pagamento dinheiro
            List<int> formasPagamentoDinheiro = ObjectContext.FormaPagamento.Where(it => it.dinheiro == true).Select(it => it.idFormaPagamento).ToList();

            // The cash-sales header appears only if at least one open payment uses a form flagged
            // dinheiro.
            if (formasPagamentoDinheiro != null && formasPagamentoDinheiro.Count > 0 && pagtosSistema.Any(it => formasPagamentoDinheiro.Contains(it.idFormaPagamento)))
            {
                decimal totalVendasDinheiro = pagtosSistema.Where(it => formasPagamentoDinheiro.Contains(it.idFormaPagamento)).Sum(it => it.valorPago);
                listaDescricao += "\n\n=> VENDAS EM DINHEIRO: \n";
                // The value string gets two blank rows and then the total, so the amount lands on
                // the header's own row. For example, cash payments of 300 and 200 show 500.
                listaDescricaoValor2 = listaDescricaoValor2 + " \n\n" + totalVendasDinheiro.ToString("c2") + "\n";
            }

            //inicio Varre o pagamentos por forma
            foreach (var item in formasPagamento)
            {
                // A form from the list with no open payments still produces an entry, with Valor
                // 0.
                decimal valorForma = 0;
                var pagtosForma = pagtosSistema.Where(it => it.idFormaPagamento == item.idFormaPagamento);
                if (pagtosForma != null && pagtosForma.Count() > 0)
                {
                    valorForma = pagtosForma.Sum(it => it.valorPago);
                }

                ListaDado dado = new ListaDado()
                {
                    Descricao = item.descricao,
                    Valor = valorForma,
                    Id = item.idFormaPagamento,
                    Dinheiro = item.dinheiro
                };

                // The entry created first becomes dadoTotais and holds all report text and section
                // totals. Later entries hold only their own form's amount.
                if (listaDados.Count == 0)
                {
                    dadoTotais = dado;
                    dado.TotalCaixa = caixaInformado;
                    dado.listaDescricao = listaDescricao;
                    dado.listaDescricaoValor = listaDescricaoValor2;
                    dado.TotalSangria = totalSangria;
                    dado.TotalSuprimento = totalSuprimento;
                    dado.TotalContaClienteCred = totalContaClienteCred;
                    dado.TotalContaClienteDeb = totalContaClienteDeb;
                }

                // Cash movements and change are added to the first cash line only.
                if (item.dinheiro && !dinheiroSomado)
                {
                    dinheiroSomado = true;
                    // Only movements of a cash form or with no form count toward the cash line.
                    // Non-cash movements are handled after this loop, so no movement is counted
                    // twice.
                    var sangriasDinheiro = ObjectContext.MaloteMovimentos
                        .Where(it => it.idECF == idECFaux && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && !it.Suprimento
                            && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || !it.idFormaPagamento.HasValue));
                    var suprimentosDinheiro = ObjectContext.MaloteMovimentos
                        .Where(it => it.idECF == idECFaux && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento
                            && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || !it.idFormaPagamento.HasValue));

                    // Any guards each Sum for the same empty-set reason as the sales total above.
                    decimal totalSangriasDinheiro = sangriasDinheiro.Any() ? sangriasDinheiro.Sum(it => it.valor) : 0;
                    decimal totalSuprimentosDinheiro = suprimentosDinheiro.Any() ? suprimentosDinheiro.Sum(it => it.valor) : 0;

                    List<MaloteCuponsFiscais> ultimosMalotes = MaloteLib.GetUltimoMaloteCuponsFiscais(idECFaux, ObjectContext);
                    MaloteCuponsFiscais ultimoMalote = new MaloteCuponsFiscais();
                    // If the call returns null, a new MaloteCuponsFiscais is used instead, so the
                    // previous change counts as 0 through the null coalescing below.
                    if (ultimosMalotes != null) ultimoMalote = ultimosMalotes.FirstOrDefault();

                    dado.Dinheiro = true;
                    decimal? trocoFica = ultimoMalote.trocoFica;
                    // Cash line = cash payments + supplies + previous trocoFica − withdrawals −
                    // trocoQueFica. For example, 1000 + 100 + 50 − 300 − 80 = 770. Without
                    // usaTrocoFica, trocoQueFica is not deducted and the line is 850.
                    if (parametrosGerais == null || parametrosGerais.usaTrocoFica)
                    {
                        dado.Valor = dado.Valor + totalSuprimentosDinheiro + (trocoFica ?? 0) - totalSangriasDinheiro - trocoQueFica;
                    }
                    else
                    {
                        dado.Valor = dado.Valor + totalSuprimentosDinheiro + (trocoFica ?? 0) - totalSangriasDinheiro;
                    }
                }

                listaDados.Add(dado);
            }

            // Supplies recorded against non-cash forms. Each distinct form's sum is added to its
            // existing entry, or becomes a new entry when the form was not in the list.
            var suprimentosOutrasFormas = ObjectContext.MaloteMovimentos.Include("FormaPagamento")
                .Where(it => it.idECF == idECFaux && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento
                    && it.FormaPagamento != null && !it.FormaPagamento.dinheiro);
            if (suprimentosOutrasFormas.Any())
            {
                // A query of distinct form ids. It is enumerated while listaDados changes, which
                // is safe because it does not read listaDados.
                var idsFormas = suprimentosOutrasFormas.Select(it => it.idFormaPagamento).Distinct();
                foreach (int? item in idsFormas)
                {
                    decimal valorForma = 0;
                    var movimentosForma = suprimentosOutrasFormas.Where(it => it.idFormaPagamento == item);
                    if (movimentosForma != null && movimentosForma.Any())
                    {
                        valorForma = movimentosForma.Sum(it => it.valor);
                    }

                    ListaDado listaDado = listaDados.FirstOrDefault(it => it.Id == item);
                    if (listaDado != null)
                    {
                        listaDado.Valor += valorForma;
                        // An entry whose supplies bring it to exactly zero is removed, unless it
                        // carries the totals, so it never prints as a zero line.
                        if (listaDado.Valor == 0 && listaDado != dadoTotais)
                        {
                            listaDados.Remove(listaDado);
                        }
                    }
                    else
                    {
                        // Entries created here get no Dinheiro flag and none of the report text.
                        FormaPagamento fp = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);

                        ListaDado dado = new ListaDado()
                        {
                            Descricao = fp.descricao,
                            Valor = valorForma,
                            Id = fp.idFormaPagamento
                        };

                        listaDados.Add(dado);
                    }
                }
            }

            // Non-cash withdrawals follow the same pattern as supplies, but subtract from the
            // form's entry.
            var sangriasOutrasFormas = ObjectContext.MaloteMovimentos.Include("FormaPagamento")
                .Where(it => it.idECF == idECFaux && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && !it.Suprimento
                    && it.FormaPagamento != null && !it.FormaPagamento.dinheiro);
            if (sangriasOutrasFormas.Any())
            {
                var idsFormas = sangriasOutrasFormas.Select(it => it.idFormaPagamento).Distinct();
                foreach (int? item in idsFormas)
                {
                    decimal valorForma = 0;
                    var movimentosForma = sangriasOutrasFormas.Where(it => it.idFormaPagamento == item);
                    if (movimentosForma != null && movimentosForma.Any())
                    {
                        valorForma = movimentosForma.Sum(it => it.valor);
                    }

                    ListaDado listaDado = listaDados.FirstOrDefault(it => it.Id == item);
                    if (listaDado != null)
                    {
                        // For example, card sales of 200 and a card withdrawal of 200 leave 0. The
                        // entry is then removed unless it is dadoTotais.
                        listaDado.Valor -= valorForma;
                        if (listaDado.Valor == 0 && listaDado != dadoTotais)
                        {
                            listaDados.Remove(listaDado);
                        }
                    }
                    else
                    {
                        FormaPagamento fp = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);

                        // A form with withdrawals but no listed entry appears with a negative
                        // value. For example, a 40 withdrawal gives −40.
                        ListaDado dado = new ListaDado()
                        {
                            Descricao = fp.descricao,
                            Valor = valorForma * -1,
                            Id = fp.idFormaPagamento
                        };

                        listaDados.Add(dado);
                    }
                }
            }

            // Sorting by Id means dadoTotais is not necessarily first in the returned list.
            // Callers find the totals on whichever entry carries them. OrderBy keeps equal Ids in
            // their original order.
            List<ListaDado> listaOrdenada = listaDados.OrderBy(t => t.Id).ToList();

            // The optional summary is written into listaDescricao2 and listaDescricaoValor2,
            // separate from the movement report strings.
            if (parametrosGerais != null && parametrosGerais.impressaoFechamento2)
            {
                string descricoesResumo = "";
                string valoresResumo = "";
                decimal subtotal = 0;
                foreach (ListaDado dado in listaOrdenada)
                {
                    // Entries whose description contains "CONTA CLIENTE" are left out here.
                    // Account payments appear below as separate totals instead.
                    if (!dado.Descricao.Contains("CONTA CLIENTE"))
                    {
                        descricoesResumo = descricoesResumo + dado.Descricao + "\n";
                        // "n2" prints the plain number with two decimals, while the report strings
                        // above use the currency format "c2".
                        valoresResumo = valoresResumo + dado.Valor.ToString("n2") + "\n";
                        subtotal += dado.Valor;
                    }
                }

                // Falls back to the first sorted entry when no form list entry was created.
                // primeiro is null only if the result is empty, and then no summary is written.
                ListaDado primeiro = dadoTotais ?? listaOrdenada.FirstOrDefault();
                if (primeiro != null)
                {
                    descricoesResumo += "SAÍDAS\n";
                    // Withdrawals are added back into the subtotal, so the subtotal reflects
                    // amounts before they left the drawer.
                    valoresResumo = valoresResumo + totalSangria.ToString("n2") + "\n";
                    subtotal += totalSangria;
                    descricoesResumo += "SUBTOTAL\n";
                    valoresResumo = valoresResumo + subtotal.ToString("n2") + "\n";
                    descricoesResumo += "C. CLIENTE TOTAL\n";
                    valoresResumo = valoresResumo + totalContaClienteDeb.ToString("n2") + "\n";
                    descricoesResumo += "C. CLIENTE CRD.\n";
                    valoresResumo = valoresResumo + totalContaClienteCred.ToString("n2") + "\n";
                    descricoesResumo += "TOTAL\n";
                    // TOTAL = subtotal + account debits. For example, entries of 770 and 200 plus
                    // withdrawals of 300 give a subtotal of 1270, and 150 in debits makes 1420.
                    valoresResumo = valoresResumo + (subtotal + totalContaClienteDeb).ToString("n2") + "\n";
                    primeiro.listaDescricao2 = descricoesResumo;
                    primeiro.listaDescricaoValor2 = valoresResumo;
                }
            }

            // The returned entries are objects that are not tracked by the context, and nothing
            // here saves changes to the database.
            return listaOrdenada;
        }
        #endregion
    }
}
