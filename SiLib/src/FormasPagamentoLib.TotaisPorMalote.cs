/*
 * Builds the closing figures for one malote and its ECF: one ListaDado per payment method with its
 * amount. The first-built entry also carries the sales total, sangria and suprimento totals,
 * customer-account totals and two text columns for the slip. Every query reads only rows with
 * idSituacoesItens == 1 that belong to this malote, through the DadosEntities passed in. The text
 * is built in sections: movements by account type, customer-account purchases, then cash sales.
 * Entries come from GetFormaPagamentoUltimasVendas; movements are then folded into the cash and
 * non-cash entries, and the list is sorted by Id, optionally with a second summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;

namespace SiLib
{
    public partial class FormasPagamentoLib
    {
        public static List<DraleRio.MyModels.ListaDado> GetTotaisFormaPagamentoSistemaByMaloteId(int idMaloeCupomFiscal, DadosEntities ObjectContext)
        {
            // Default parameter row. When it is null, trocoFica is still subtracted from the cash
            // line and the second summary is skipped.
            var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

            // The id must match an existing malote; otherwise mcf is null and reading idECF on the
            // next line throws.
            MaloteCuponsFiscais mcf = ObjectContext.MaloteCuponsFiscais.FirstOrDefault(it => it.idMaloteCuponsFiscais == idMaloeCupomFiscal);
            int idECF = mcf.idECF;
            decimal trocoFica = mcf.trocoFica;
            // This is a deferred query, so each later Any, Where or Sum on pcfs runs again against
            // the database rather than reusing loaded rows.
            var pcfs = ObjectContext.PagamentosCupomFiscal.Where(it => it.CupomFiscalVenda.idECF == idECF && it.CupomFiscalVenda.idMaloteCuponsFiscais == mcf.idMaloteCuponsFiscais && it.CupomFiscalVenda.idSituacoesItens == 1);
            // Each method returned here becomes one output entry in the loop below, in the order
            // returned; only its idFormaPagamento, descricao and dinheiro are read.
            var formas = GetFormaPagamentoUltimasVendas(idECF, mcf.idMaloteCuponsFiscais, ObjectContext);

            decimal totalCaixa = 0;
            // The Any check keeps Sum from running over an empty set; with no active sales
            // totalCaixa stays 0.
            if (ObjectContext.CupomFiscalVenda.Any(it => it.idECF == idECF && it.idMaloteCuponsFiscais == idMaloeCupomFiscal && it.idSituacoesItens == 1))
            {
                totalCaixa = ObjectContext.CupomFiscalVenda.Where(it => it.idECF == idECF && it.idMaloteCuponsFiscais == idMaloeCupomFiscal && it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);

                //deduz o crédito de devolução
                var PagCredito = ObjectContext.PagamentosCupomFiscal.Include("CupomFiscalVenda")
                    .Where(it => it.CupomFiscalVenda.idECF == idECF && it.CupomFiscalVenda.idMaloteCuponsFiscais == idMaloeCupomFiscal && it.CupomFiscalVenda.idSituacoesItens == 1 && it.creditoDevolucao == true);

                if (PagCredito.Any())
                {
                    var totalCredito = PagCredito.Sum(it => it.valorPago);
                    // Payments made with return credit are subtracted from the sales total: net
                    // sales of 1000 with 80 paid by return credit give totalCaixa 920.
                    totalCaixa -= totalCredito;
                }
            }

            //movimentacoes sem interações   
            string contaCliente = "";
            string usuario = "";
            decimal totalSangria = 0;
            decimal totalSuprimento = 0;
            string dataHora = "";
            string descricao = "";

            // TextoMov holds the label column and TextoMov2 the amount column. Each row written to
            // one gets a matching row in the other, blank for headings, so the two stay
            // line-aligned when printed side by side.
            string TextoMov = "";
            string TextoMov2 = "";
            // Shared base query for the three sections below. Each section filters it by one exact
            // idTipoContaCliente value, so a movement whose type matches none of the three is
            // listed in no section.
            var query = ObjectContext.MaloteMovimentos
                .Include("Pessoa")
                .Include("TipoMovimento")
                .Where(it => it.idECF == idECF && it.idSituacoesItens == 1
                    && it.idMaloteCuponsFiscais == idMaloeCupomFiscal);

            TextoMov += "=> SEM INTERAÇÃO" + "\n";
            TextoMov2 += " " + "\n";
            //listando os movimentos sem conta cliente
            decimal tot_sang = 0;
            decimal tot_sup = 0;
            foreach (var movimentoLib in query.Where(it=>it.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.NaoAlterar))
            {
                // A movement with no date is printed with the current time.
                dataHora = movimentoLib.dataMovimento.GetValueOrDefault(DateTime.Now).ToString("dd/MM/yyyy HH:mm") + "  ";
                if (movimentoLib.Suprimento)
                {
                    dataHora += "SUPRIMENTO - ";
                    totalSuprimento += movimentoLib.valor;
                    tot_sup += movimentoLib.valor;
                }
                else
                {
                    dataHora += "SANGRIA - ";
                    totalSangria += movimentoLib.valor;
                    tot_sang += movimentoLib.valor;
                }

                descricao = "";
                if (movimentoLib.TipoMovimento != null)
                {
                    descricao = movimentoLib.TipoMovimento.descricao;

                    if (movimentoLib.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.NaoAlterar)
                        contaCliente = "CONTA CLIENTE NÃO ALTERADA";
                    else if (movimentoLib.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.CreditaCliente)
                        contaCliente = "CONTA CLIENTE CREDITADA";
                    else if (movimentoLib.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.NaoAlterar)
                        contaCliente = "CONTA CLIENTE DEBITADA";
                }

                // This section ends each row with the movement's motivo; the two account sections
                // end it with the person instead.
                dataHora += descricao + " - "+ movimentoLib.motivo;
                usuario = "";

                TextoMov += dataHora + "\n";
                TextoMov2 += movimentoLib.valor.ToString("c2") + "\n";
            }
            // The subtotal row is written only if the section had a non-zero total, so an empty
            // section shows just its heading.
            if (tot_sup > 0 || tot_sang > 0)
            {
                TextoMov += "TOT.SUP.: " + tot_sup.ToString("c2") + "  TOT.SANG.: " + tot_sang.ToString("c2") + "\n";
                TextoMov2 += " " + "\n";
            }

            TextoMov += "=> CONTAS CLIENTE CREDITADAS" + "\n";
            TextoMov2 += " " + "\n";
            //listando os movimentos com conta cliente- crédito
            tot_sang = 0;
            tot_sup = 0;
            foreach (var maloteMovimento in query.Where(it => it.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.CreditaCliente))
            {
                dataHora = maloteMovimento.dataMovimento.GetValueOrDefault(DateTime.Now).ToString("dd/MM/yyyy HH:mm") + "  ";
                if (maloteMovimento.Suprimento)
                {
                    dataHora += "SUPRIMENTO - ";
                    totalSuprimento += maloteMovimento.valor;
                    tot_sup += maloteMovimento.valor;
                }
                else
                {
                    dataHora += "SANGRIA - ";
                    totalSangria += maloteMovimento.valor;
                    tot_sang += maloteMovimento.valor;
                }

                descricao = "";
                if (maloteMovimento.TipoMovimento != null)
                {
                    descricao = maloteMovimento.TipoMovimento.descricao;

                    if (maloteMovimento.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.NaoAlterar)
                        contaCliente = "CONTA CLIENTE NÃO ALTERADA";
                    else if (maloteMovimento.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.CreditaCliente)
                        contaCliente = "CONTA CLIENTE CREDITADA";
                    else if (maloteMovimento.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.NaoAlterar)
                        contaCliente = "CONTA CLIENTE DEBITADA";
                }

                dataHora += descricao + " - ";
                usuario = "";

                // One extra query per movement to load the person; when none is found the row ends
                // after the description.
                if (maloteMovimento.idPessoa != null)
                {
                    Pessoa pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == maloteMovimento.idPessoa);
                    if (pessoa != null)
                    {
                        usuario = pessoa.idPessoa + " - " + pessoa.nome;
                        dataHora += usuario;
                    }
                }

                TextoMov += dataHora + "\n";
                TextoMov2 += maloteMovimento.valor.ToString("c2") + "\n";
            }
            if (tot_sup > 0 || tot_sang > 0)
            {
                TextoMov += "TOT.SUP.: " + tot_sup.ToString("c2") + "  TOT.SANG.: " + tot_sang.ToString("c2") + "\n";
                TextoMov2 += " " + "\n";
            }

            TextoMov += "=> CONTAS CLIENTE DEBITADAS" + "\n";
            TextoMov2 += " " + "\n";
            //listando os movimentos com conta cliente - débito
            tot_sang = 0;
            tot_sup = 0;
            foreach (var maloteMovimento in query.Where(it => it.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.DebitaCliente))
            {
                dataHora = maloteMovimento.dataMovimento.GetValueOrDefault(DateTime.Now).ToString("dd/MM/yyyy HH:mm") + "  ";
                if (maloteMovimento.Suprimento)
                {
                    dataHora += "SUPRIMENTO - ";
                    totalSuprimento += maloteMovimento.valor;
                    tot_sup += maloteMovimento.valor;
                }
                else
                {
                    dataHora += "SANGRIA - ";
                    totalSangria += maloteMovimento.valor;
                    tot_sang += maloteMovimento.valor;
                }

                descricao = "";
                if (maloteMovimento.TipoMovimento != null)
                {
                    descricao = maloteMovimento.TipoMovimento.descricao;

                    if (maloteMovimento.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.NaoAlterar)
                        contaCliente = "CONTA CLIENTE NÃO ALTERADA";
                    else if (maloteMovimento.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.CreditaCliente)
                        contaCliente = "CONTA CLIENTE CREDITADA";
                    else if (maloteMovimento.TipoMovimento.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.NaoAlterar)
                        contaCliente = "CONTA CLIENTE DEBITADA";
                }

                dataHora += descricao + " - ";
                usuario = "";

                if (maloteMovimento.idPessoa != null)
                {
                    Pessoa pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == maloteMovimento.idPessoa);
                    if (pessoa != null)
                    {
                        usuario = pessoa.idPessoa + " - " + pessoa.nome;
                        dataHora += usuario;
                    }
                }

                TextoMov += dataHora + "\n";
                TextoMov2 += maloteMovimento.valor.ToString("c2") + "\n";
            }
            if (tot_sup > 0 || tot_sang > 0)
            {
                TextoMov += "TOT.SUP.: " + tot_sup.ToString("c2") + "  TOT.SANG.: " + tot_sang.ToString("c2") + "\n";
                TextoMov2 += " " + "\n";
            }

            //listando pagamentos na conta cliente
            TextoMov += "\n\n=> COMPRAS COM CONTA CLIENTE" + "\n";
            TextoMov2 += " " + "\n\n\n";

            decimal TotCompraCliDebito = 0;
            decimal TotCompraCliCred = 0;
            // Goes through the malote's active payments and keeps only those whose method has
            // idTipoContaCliente > 0, with one lookup for the method, sale and client per payment.
            foreach (var item in pcfs)
            {
                var fp = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item.idFormaPagamento);
                // The method row must exist for every payment's idFormaPagamento; if it did not,
                // fp would be null and this line would throw.
                if (fp.idTipoContaCliente > 0)
                {
                    var cf = ObjectContext.CupomFiscalVenda.FirstOrDefault(it => it.idCupomFiscalVenda == item.idCupomFiscalVenda);
                    if (cf != null)
                    {
                        var pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == cf.idClientes);

                        if (fp.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.CreditaCliente)
                        {
                            // Date and time come from the sale's emission start, in short
                            // two-digit-year form, followed by the client id and name when the
                            // client is found.
                            TextoMov += item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + " CRÉDITO ";
                            if (pessoa != null)
                                TextoMov += pessoa.idPessoa + " - " + pessoa.nome + "\n";
                            else
                                TextoMov += "\n";
                            TotCompraCliCred += item.valorPago;
                        }
                        else if (fp.idTipoContaCliente == (int)EnumTipoMovimentoContaCliente.DebitaCliente)
                        {
                            TextoMov += item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + " DÉBITO ";
                            if (pessoa != null)
                                TextoMov += pessoa.idPessoa + " - " + pessoa.nome + "\n";
                            else
                                TextoMov += "\n";
                            TotCompraCliDebito += item.valorPago;
                        }

                        TextoMov2 += item.valorPago.ToString("c2") + "\n";
                    }
                }
            }

            // Both totals are printed if either is non-zero, each with a blank amount row to keep
            // alignment.
            if (TotCompraCliDebito > 0 || TotCompraCliCred > 0)
            {
                TextoMov += $"TOTAL CONTA CLIENTE CREDITADAS: {TotCompraCliCred:c2}\n";
                TextoMov2 += " " + "\n";
                TextoMov += $"TOTAL CONTA CLIENTE DEBITADAS: {TotCompraCliDebito:c2}\n";
                TextoMov2 += " " + "\n";
            }

            // Ids of cash methods, loaded into memory so the Contains calls below can be applied
            // as a list filter in the database query.
            int[] FormasPagamentoDinheiro = (from it in ObjectContext.FormaPagamento where it.dinheiro == true select it.idFormaPagamento).ToList().ToArray();

            // The heading is placed on the third of three rows and the cash total on the third row
            // of the amount column, so label and value line up.
            if (FormasPagamentoDinheiro != null && FormasPagamentoDinheiro.Count() > 0 && pcfs.Any(it => FormasPagamentoDinheiro.Contains(it.idFormaPagamento)))
            {
                decimal TotalPago = pcfs.Where(it => FormasPagamentoDinheiro.Contains(it.idFormaPagamento)).Sum(it => it.valorPago);
                TextoMov += "\n\n=> VENDAS EM DINHEIRO: \n";
                TextoMov2 += " \n\n" + TotalPago.ToString("c2") + "\n";
            }


            //saida dos dados
            var listaRetorno = new List<DraleRio.MyModels.ListaDado>();
            // Makes sure the float, sangria, suprimento and trocoFica adjustment goes to only one
            // cash entry, even if several methods are cash.
            bool dinheiroSomado = false;

            foreach (var item in formas)
            {
                decimal Total = 0;

                var PcfTemp = pcfs.Where(it => it.idFormaPagamento == item.idFormaPagamento);
                if (PcfTemp != null && PcfTemp.Count() > 0)
                    Total = PcfTemp.Sum(it => it.valorPago);

                var dado = new DraleRio.MyModels.ListaDado();
                dado.Descricao = item.descricao;
                dado.Valor = Total;
                dado.Id = item.idFormaPagamento;
                dado.Dinheiro = item.dinheiro;
                // Only the first-built entry carries the closing totals and text columns, and
                // later blocks read them from listaRetorno[0]. If formas is empty, the first entry
                // is one added by the movement blocks below and has no closing totals.
                if (listaRetorno.Count == 0)
                {
                    dado.TotalCaixa = totalCaixa;
                    dado.listaDescricao = TextoMov;
                    dado.listaDescricaoValor = TextoMov2;
                    dado.TotalSangria = totalSangria;
                    dado.TotalSuprimento = totalSuprimento;
                    dado.TotalContaClienteCred = TotCompraCliCred;
                    dado.TotalContaClienteDeb = TotCompraCliDebito;
                }

                //calcula o troco e fundo de caixa em espécie
                // Cash movements, opening float and change are added to the first cash line only.
                if (item.dinheiro && !dinheiroSomado)
                {
                    dinheiroSomado = true;
                    // A movement counts as cash when its method is a cash one or it has none: ?? 0
                    // turns a null method into 0 for Contains, and the explicit null test admits
                    // it. Unlike totalSangria above, these sums ignore account type.
                    var sangrias = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == mcf.idMaloteCuponsFiscais && it.Suprimento == false && (FormasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento == null));
                    var suprimentos = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == mcf.idMaloteCuponsFiscais && it.Suprimento == true && (FormasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento == null));
                    decimal totSangria = sangrias.Any() ? sangrias.Sum(it => it.valor) : 0;
                    decimal totSuprimento = suprimentos.Any() ? suprimentos.Sum(it => it.valor) : 0;

                    dado.Dinheiro = true;
                    decimal? fundoCaixa = mcf.fundoCaixa;
                    // Example: cash sales 500, suprimentos 100, fundoCaixa 50, sangrias 200,
                    // trocoFica 30 gives 500 + 100 + 50 - 200 - 30 = 420. Without usaTrocoFica the
                    // same figures give 450.
                    if(parametro == null || parametro.usaTrocoFica)
                        dado.Valor = dado.Valor + totSuprimento + fundoCaixa.GetValueOrDefault(0) - totSangria - trocoFica;
                    else
                        dado.Valor = dado.Valor + totSuprimento + fundoCaixa.GetValueOrDefault(0) - totSangria;
                }

                listaRetorno.Add(dado);
            }

            // Deposits made in a non-cash method are added to that method's entry. If a matching
            // entry other than the first-built one reaches exactly zero, it is dropped. If no entry exists for the method, a new
            // entry is created with no closing totals.
            var movimentosDiferenca = ObjectContext.MaloteMovimentos.Include("FormaPagamento").Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == mcf.idMaloteCuponsFiscais && it.Suprimento == true && it.FormaPagamento != null &&  it.FormaPagamento.dinheiro == false);

            if (movimentosDiferenca.Any())
            {
                // Each non-cash method with deposits is handled once, with the sum of all its
                // deposits.
                var movidibveis = movimentosDiferenca.Select(it => it.idFormaPagamento).Distinct();

                foreach(var itemId in movidibveis)
                {
                    decimal Total = 0;

                    var PcfTemp = movimentosDiferenca.Where(it => it.idFormaPagamento == itemId);
                    if (PcfTemp != null && PcfTemp.Count() > 0)
                        Total = PcfTemp.Sum(it => it.valor);

                    //ve se ja existe o item  na lista
                    var dado = listaRetorno.FirstOrDefault(it => it.Id == itemId);
                    if(dado != null)
                    {
                        dado.Valor += Total;
                        // The comparison is exact decimal equality. The first-built entry is never
                        // removed, so the closing totals it carries are kept.
                        if (dado.Valor == 0 && dado != listaRetorno[0])
                            listaRetorno.Remove(dado);
                    }                        
                    else
                    {
                        // The filter required a non-null FormaPagamento, so this lookup finds a
                        // row for every itemId.
                        var formaPagamento = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == itemId);
                        var dadoNew = new DraleRio.MyModels.ListaDado();
                        dadoNew.Descricao = formaPagamento.descricao;
                        dadoNew.Valor = Total;
                        dadoNew.Id = formaPagamento.idFormaPagamento;
                        listaRetorno.Add(dadoNew);
                    }
                }               
            }

            // Mirror of the block above for withdrawals (Suprimento == false) in non-cash methods;
            // their sum is subtracted instead of added.
            var movimentosDiferensaReduzir = ObjectContext.MaloteMovimentos.Include("FormaPagamento").Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == mcf.idMaloteCuponsFiscais && it.Suprimento == false && it.FormaPagamento != null && it.FormaPagamento.dinheiro == false);

            if (movimentosDiferensaReduzir.Any())
            {
                var reduzivel = movimentosDiferensaReduzir.Select(it => it.idFormaPagamento).Distinct();

                foreach (var itemId in reduzivel)
                {
                    decimal Total = 0;

                    var MovTemp = movimentosDiferensaReduzir.Where(it => it.idFormaPagamento == itemId);
                    if (MovTemp != null && MovTemp.Count() > 0)
                        Total = MovTemp.Sum(it => it.valor);

                    //ve se ja existe o item  na lista
                    var dado = listaRetorno.FirstOrDefault(it => it.Id == itemId);
                    if (dado != null)
                    {
                        // Example: a card entry with 200 in sales and 200 withdrawn on that card
                        // reaches 0 and is removed, unless it is the first-built entry.
                        dado.Valor -= Total;
                        if (dado.Valor == 0 && dado != listaRetorno[0])
                            listaRetorno.Remove(dado);
                    }
                    else
                    {
                        var formaPagamento = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == itemId);
                        var dadoNew = new DraleRio.MyModels.ListaDado();
                        dadoNew.Descricao = formaPagamento.descricao;
                        // A withdrawal on a method with no entry yields a negative entry, e.g. 50
                        // withdrawn gives Valor -50, with no closing totals.
                        dadoNew.Valor = Total * -1;
                        dadoNew.Id = formaPagamento.idFormaPagamento;
                        listaRetorno.Add(dadoNew);
                    }
                }
            }



            // The returned list is sorted by Id, so the entry holding the closing totals need not
            // be first in it. listaRetorno keeps build order for the block below.
            var listaRetornoOrder = listaRetorno.OrderBy(t => t.Id).ToList();

            // This alternative closing summary is built only when the default parameter row
            // enables impressaoFechamento2 and the list is not empty.
            if (parametro != null && parametro.impressaoFechamento2 && listaRetorno.Count > 0)
            {
                //listar as entradas agrupados para cada forma de pagamento
                string ListaDescr = "";
                string ListaDescrVal = "";
                decimal totEntradas = 0;
                foreach (var item in listaRetornoOrder)
                {
                    // Entries whose description contains "CONTA CLIENTE" are left out of both the
                    // rows and totEntradas.
                    if (item.Descricao.Contains("CONTA CLIENTE"))
                    {
                    }
                    else
                    {
                        ListaDescr += item.Descricao + "\n";
                        ListaDescrVal += item.Valor.ToString("n2") + "\n";
                        totEntradas += item.Valor;
                    }
                }
                // The slip summary is attached to the first-built entry, which holds the closing totals. Its
                // TotalSangria and account totals are what this block prints.
                var itemSaida = listaRetorno[0];
                ListaDescr += "SAÍDAS\n";
                ListaDescrVal += itemSaida.TotalSangria.ToString("n2") + "\n";
                // Example: entries of 420 and 200 give totEntradas 620; with TotalSangria 100 the
                // SUBTOTAL row shows 720.
                totEntradas += itemSaida.TotalSangria;

                ListaDescr += $"SUBTOTAL\n";
                ListaDescrVal += totEntradas.ToString("n2") + "\n";

                ListaDescr += $"C. CLIENTE TOTAL\n";
                ListaDescrVal += $"{itemSaida.TotalContaClienteDeb:n2}" + "\n";

                ListaDescr += $"C. CLIENTE CRD.\n";
                ListaDescrVal += $"{itemSaida.TotalContaClienteCred:n2}" + "\n";

                // TOTAL is SUBTOTAL plus TotalContaClienteDeb; the credited total is printed but
                // not added.
                ListaDescr += $"TOTAL\n";
                ListaDescrVal += $"{(totEntradas + itemSaida.TotalContaClienteDeb):n2}" + "\n";

                //coloca no primeiro da lista
                itemSaida.listaDescricao2 = ListaDescr;
                itemSaida.listaDescricaoValor2 = ListaDescrVal;
            }

            // Returns the sorted copy; the text summaries live on whichever entry was built first.
            return listaRetornoOrder;
        }

    }
}
