/*
 * Runs two step-by-step screen routines and the handlers that switch the sale screen between
 * product entry and payment entry. ConcluiVendaPilha finishes a sale and InicializaPontoVendaPilha
 * loads the screen; in both, the number in mensagemControl1.Atual picks the stage to run and
 * mensagemControl1.Mensagem is set to the text of the next stage. Finishing a sale means
 * authorizing an NFC-e/NF-e, sending it to SAT or closing the ECF coupon, then printing TEF
 * vouchers, confirming TEF transactions and finalizing. A stage that fails either clears the
 * message and calls RemoveConcluindoVenda, or sets Atual to 100 so that a later call lands in the
 * finalizing default branch. All stages share CupomCurrent, pdv, empresaCurrent and the
 * DicionariosCurrent store, and MontaPDV fills the fields the other methods read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO.IsolatedStorage;
using System.ServiceModel.DomainServices.Client;
using AcessoDados;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using DraleRio.Models;
using FentaNia;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FenmeLix;
using SiUtilVisual;

namespace CaldeVex.Views
{
    public partial class PDVPage : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Finishes the current sale one stage per call, picked by mensagemControl1.Atual. Stage 0
        /// only chooses the message, 1 issues or closes the fiscal document, 2 prints TEF vouchers,
        /// 3 confirms TEF transactions, and any other value finalizes the coupon. Setting Atual to
        /// 100 in stages 2 and 3 sends the next call to the default branch. The branches that call
        /// RemoveConcluindoVenda stop the flow and leave the sale open.
        /// </summary>
        private void ConcluiVendaPilha()
        {
            switch (mensagemControl1.Atual)
            {
                case 0:
                    // A chaveNFe of "0" together with a COO of zero or less means neither an
                    // electronic note nor an ECF coupon exists yet. The contingency text is shown
                    // only when the company has usarContingenciaNFE65 set and the coupon is model
                    // 65.
                    if (empresaCurrent != null && empresaCurrent.usarContingenciaNFE65 && CupomCurrent.chaveNFe == "0" && CupomCurrent.COO <= 0 && CupomCurrent.modelo == "65")
                    {
                        mensagemControl1.Mensagem = "Gerando NFC-e Contingência OFF-LINE...";
                    }
                    else if (CupomCurrent.chaveNFe == "0" && CupomCurrent.COO <= 0)
                    {
                        mensagemControl1.Mensagem = "Autorizando Nota Fiscal Eletrônica...";
                    }
                    else
                    {
                        mensagemControl1.Mensagem = "Fechando cupom fiscal...";
                    }
                    break;

                case 1:
                    // Same test as in stage 0, so a coupon that already has a COO skips note
                    // generation and goes straight to the ECF closing below.
                    if (CupomCurrent.COO <= 0 && CupomCurrent.chaveNFe == "0")
                    {
                        NFEGeracaoUtil ger = new NFEGeracaoUtil();

                        // Removing the handler before adding it keeps ger_PropertyChanged
                        // subscribed once.
                        ger.PropertyChanged -= ger_PropertyChanged;
                        ger.PropertyChanged += ger_PropertyChanged;

                        NFE nfe = ger.GetNFEByCupom(CupomCurrent, 0, 0, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current);
                        // A null note means generation failed, so the sale is left unfinished with
                        // the message cleared.
                        if (nfe == null)
                        {
                            mensagemControl1.Mensagem = "";
                            DicionariosCurrent.RemoveConcluindoVenda();
                            break;
                        }

                        // Model 59 goes through SAT, where a non-empty list of returned messages
                        // counts as failure. The messages are shown in a DetalhesAvisoControl and
                        // the sale stays open.
                        if (nfe.modelo == "59")
                        {
                            List<string> retorno = ger.EnviarSAT(buscaClienteAutoCompleteBox1.Current);
                            if (retorno != null && retorno.Any())
                            {
                                DetalhesAvisoControl controle = new DetalhesAvisoControl();
                                controle.ExibeAviso(retorno, TipoMensagen.Retorno);
                                mensagemControl1.Mensagem = "";
                                DicionariosCurrent.RemoveConcluindoVenda();
                                break;
                            }
                        }
                        else
                        {
                            // Every other model needs AutorizarNota to return true, otherwise the
                            // sale stays open.
                            if (!ger.AutorizarNota(buscaClienteAutoCompleteBox1.Current))
                            {
                                mensagemControl1.Mensagem = "";
                                DicionariosCurrent.RemoveConcluindoVenda();
                                break;
                            }
                        }

                        // Receipt printing here needs a point of sale with a default non-fiscal
                        // printer and a chaveNFe, at this point, that is neither empty nor "0".
                        if (pdv != null && pdv.idImpNaoFiscaisPadrao != null && !String.IsNullOrEmpty(CupomCurrent.chaveNFe) && CupomCurrent.chaveNFe != "0")
                        {
                            ImpNaoFiscais iNaoFiscal = ImpressoraNaoFiscal.GetImpressoraNaoFiscal();

                            // When the printer has O.S. copies configured and the coupon came from
                            // a pre-sale, nothing is printed at this point.
                            if (iNaoFiscal != null && (iNaoFiscal.viasOS > 0 || iNaoFiscal.viasOSGenerica > 0) && CupomCurrent.idPreVendas != null)
                            {
                                //Controle é feito depois do fechamento das O.S                                
                            }
                            else if (iNaoFiscal != null && iNaoFiscal.viasPDV > 1)
                            {
                                // With more than one PDV copy configured, one extra copy of the
                                // coupon is printed.
                                ImpressoraNaoFiscal.ImprimirCupomFiscal(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
                            }
                            else if (iNaoFiscal != null && (iNaoFiscal.viasContaCliente > 1 || iNaoFiscal.imprimirContaClienteNota || iNaoFiscal.imprimirReciboNota))
                            {
                                // For customer-account or receipt settings, a copy is printed only
                                // when the sale is charged to the customer account or
                                // imprimirReciboNota is set.
                                if (Util.GetCupomFiscalVendaContaCliente(CupomCurrent) || iNaoFiscal.imprimirReciboNota)
                                {
                                    ImpressoraNaoFiscal.ImprimirCupomFiscal(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
                                }
                            }
                        }
                    }

                    // A positive COO marks an ECF coupon, and it is closed with the text from the
                    // payment details box.
                    if (CupomCurrent.COO > 0)
                    {
                        if (!JalveDor.Cupom.CupomUtil.FecharCupom(
                             detalhesPagamentoControl1.textBox1.Text, CupomCurrent))
                        {
                            // If the ECF close fails and any payment uses a SiTef configuration,
                            // the flow stops here without cancelling anything.
                            if (CupomCurrent.PagamentosCupomFiscal.Where(p => p.idConfigTef > 0).Any())
                            {
                                mensagemControl1.Mensagem = "";
                                DicionariosCurrent.RemoveConcluindoVenda();
                                break;
                            }
                            // Without SiTef payments the authorized transactions are cancelled and
                            // the coupon is marked with situation 0, a reason and the current
                            // time, then cancelled and ended in the else branch below.
                            JalveDor.SiTef.ComandosSiTef.CancelaTransacoesAutorizadas();
                            CupomCurrent.idSituacoesItens = 0;
                            CupomCurrent.motivoCancelamento = "Cancelamento SITEF dificuldade ao imprimir comprovantes";
                            CupomCurrent.dataCancelamento = DateTime.Now;

                            if (CupomCurrent.PagamentosCupomFiscal.Where(p => p.idConfigTef > 0 && p.creditoVenda).Count() > 0)
                            {
                                CupomCurrent.idSituacoesItens = 0;
                                DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                                mensagemControl1.Mensagem = "";
                                tefDialControl1.CancelaTransacoesPendentes();
                                DicionariosCurrent.RemoveConcluindoVenda();
                                break;
                            }
                            else
                            {
                                mensagemControl1.Mensagem = "";
                                DicionariosCurrent.CancelaCupomFiscalVendaCurrent(CupomCurrent);
                                TerminaConcluirVenda();
                                DicionariosCurrent.RemoveConcluindoVenda();
                                break;
                            }
                        }
                    }
                    // Reached after a successful note or ECF close; the next call runs stage 2.
                    mensagemControl1.Mensagem = "Imprimindo comprovantes...";
                    break;
                case 2:
                    // SiTef vouchers are printed only when some payment has idConfigTef above
                    // zero. If printing fails, the transactions are cancelled, the coupon is
                    // marked cancelled and Atual jumps to 100, so the default branch finalizes it
                    // in that state.
                    if (CupomCurrent.PagamentosCupomFiscal.Where(p => p.idConfigTef > 0).Count() > 0)
                    {
                        if (!JalveDor.ECF.ImpressaoRelatorios.ImprimirRelatorioVinculadoSiTef(CupomCurrent))
                        {
                            JalveDor.SiTef.ComandosSiTef.CancelaTransacoesAutorizadas();
                            CupomCurrent.idSituacoesItens = 0;
                            CupomCurrent.motivoCancelamento = "Cancelamento SITEF dificuldade ao imprimir comprovantes";
                            CupomCurrent.dataCancelamento = DateTime.Now;
                            mensagemControl1.Atual = 100;
                            mensagemControl1.Mensagem = "Concluindo venda....";
                            break;
                        }
                    }

                    // TEF Dial vouchers are printed only for payments with a TEFDial record. A
                    // failure cancels the pending TEF Dial transactions and stops the sale.
                    if (CupomCurrent.PagamentosCupomFiscal.Where(p => p.TEFDial != null).Count() > 0)
                    {
                        if (!JalveDor.ECF.ImpressaoRelatorios.ImprimirRelatorioVinculadoTefDial(CupomCurrent))
                        {
                            mensagemControl1.Mensagem = "";
                            tefDialControl1.CancelaTransacoesPendentes();
                            DicionariosCurrent.RemoveConcluindoVenda();
                            break;
                        }
                    }
                    mensagemControl1.Mensagem = "Confirmando Transacões...";
                    break;
                case 3:
                    // SiTef confirmation failing leads to the same cancellation marking as in
                    // stage 2, followed by the jump to finalizing.
                    if (!JalveDor.SiTef.ComandosSiTef.ConfirmaTransacoesAutorizadas())
                    {
                        JalveDor.SiTef.ComandosSiTef.CancelaTransacoesAutorizadas();
                        CupomCurrent.idSituacoesItens = 0;
                        CupomCurrent.motivoCancelamento = "Cancelamento SITEF dificuldade ao imprimir comprovantes";
                        CupomCurrent.dataCancelamento = DateTime.Now;
                        mensagemControl1.Atual = 100;
                        mensagemControl1.Mensagem = "Concluindo venda....";
                    }
                    else if (!JalveDor.TEFDial.ComandosTEFDial.ConfirmaTodas(true))
                    {
                        if (CupomCurrent.PagamentosCupomFiscal.Where(p => p.TEFDial != null).Count() > 0)
                        {
                            mensagemControl1.Mensagem = "";
                            tefDialControl1.CancelaTransacoesPendentes();
                            DicionariosCurrent.RemoveConcluindoVenda();
                        }
                        else
                        {
                            mensagemControl1.Atual = 100;
                            mensagemControl1.Mensagem = "Concluindo venda....";
                        }
                    }
                    else
                    {
                        // After both confirmations succeed, the TEF Dial coupon files and
                        // temporary TEF Dial records are cleared before finalizing.
                        JalveDor.TEFDial.ManipulaCupom.RemoverCupons();
                        Dicionarios.RemoveTodosTefDialTemp();
                        mensagemControl1.Atual = 100;
                        mensagemControl1.Mensagem = "Concluindo venda....";
                    }
                    break;
                default:
                    // Any step value outside 0 to 3, including 100, finalizes whatever state the
                    // coupon is in, which may be the cancelled state set above, and then ends the
                    // sale on screen.
                    DicionariosCurrent.FinalizaCupomFiscalVendaCurrent(CupomCurrent);
                    TerminaConcluirVenda();
                    mensagemControl1.Mensagem = "";
                    break;
            }
        }

        /// <summary>
        /// Reads the point of sale, current coupon, fiscal printer and company from
        /// DicionariosCurrent and sets pdv and empresaCurrent, which the rest of the class reads.
        /// It then applies the company display options and column layout. If a coupon is still open
        /// it resumes it on screen; otherwise it starts a new sale or waits for a seller.
        /// </summary>
        private void MontaPDV()
        {
            pdv = DicionariosCurrent.GetPontoVendaCurrent();
            CupomFiscalVenda cupom = DicionariosCurrent.GetCupomFiscalVendaCurrent();
            ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();

            if (empresaCurrent != null && produtosItemControl1 != null && produtosItemControl1.BuscaProd != null)
            {
                if (empresaCurrent.naoExibeEstoque)
                {
                    produtosItemControl1.BuscaProd.EstoqueVisivel = Visibility.Collapsed;
                }
                else
                {
                    produtosItemControl1.BuscaProd.EstoqueVisivel = Visibility.Visible;
                }

                if (empresaCurrent.naoCancelaItemVenda)
                {
                    // The company's ban on cancelling items is carried in the link's Tag: 1 when
                    // cancelling is blocked, null otherwise.
                    hyperlinkButtonCancelaItem.Tag = 1;
                }
                else
                {
                    hyperlinkButtonCancelaItem.Tag = null;
                }
            }

            // Column 0 gets a fixed 200 px and column 1 the remaining space. gridColuna goes to
            // the fixed column, on the left when posicaoTotEsquerdaPDV is set and on the right
            // otherwise, with gridCorpo taking the other column.
            if (empresaCurrent != null && empresaCurrent.posicaoTotEsquerdaPDV)
            {
                col1gridPrinc.Width = new GridLength(200, GridUnitType.Pixel);
                col2GridPrinc.Width = new GridLength(200, GridUnitType.Star);
                Grid.SetColumn(gridColuna, 0);
                Grid.SetColumn(gridCorpo, 1);
            }
            else
            {
                col1gridPrinc.Width = new GridLength(200, GridUnitType.Star);
                col2GridPrinc.Width = new GridLength(200, GridUnitType.Pixel);
                Grid.SetColumn(gridColuna, 1);
                Grid.SetColumn(gridCorpo, 0);
            }


            // Without a point of sale or an authorized ECF, the screen raises fecharTelaPDV and
            // none of the sale setup below runs.
            if (pdv == null)
            {
                MessageBox.Show("Não há Ponto de Venda Definido");
                OnPropertyChanged("fecharTelaPDV");
            }
            else if (ecf == null)
            {
                MessageBox.Show("Nenhuma ECF autorizada");
                OnPropertyChanged("fecharTelaPDV");
            }
            else
            {
                if (pdv.LancarDireto)
                {
                    produtosItemControl1.checkBoxLancarDireto.IsChecked = true;
                }
                else
                {
                    produtosItemControl1.checkBoxLancarDireto.IsChecked = false;
                }

                produtosItemControl1.BuscaProd.PontoVendaAtual = pdv;

                // The payment category list is created once and kept across calls.
                if (listaCategPag == null)
                {
                    listaCategPag = new CategoriaPagamentoCadastradas();
                }

                borderAvisoVendasLocais.Visibility = DicionariosCurrent.TemVendasLocais() ? Visibility.Visible : Visibility.Collapsed;

                // With no open coupon, either the seller field takes focus (when
                // pdv.forcarEscolhaVendedorPrimeiro is set) or a new sale starts at once.
                if (cupom == null)
                {
                    if (pdv.forcarEscolhaVendedorPrimeiro)
                    {
                        buscaVendedor.Focus();
                    }
                    else
                    {
                        NovaVenda(null);
                    }
                }
                else
                {
                    // Resuming an open coupon binds it as DataContext and hands the same instance
                    // to the product and payment controls.
                    TelaAtiva = true;
                    CupomCurrent = cupom;
                    DataContext = CupomCurrent;

                    // Removing before adding keeps one cupomCurrent_PropertyChanged subscription
                    // when MontaPDV runs again for the same coupon.
                    CupomCurrent.PropertyChanged -= cupomCurrent_PropertyChanged;
                    CupomCurrent.PropertyChanged += cupomCurrent_PropertyChanged;

                    produtosItemControl1.CupomCurrent = CupomCurrent;
                    pagamentoCupomControl1.CupomCurrent = CupomCurrent;
                    if (cupom.idClientes != null)
                    {
                        buscaClienteAutoCompleteBox1.IdPessoa = cupom.idClientes.Value;

                        if (cupom.idClientes != null)
                        {
                            statusPessoaConta1.IdPessoa = cupom.idClientes.Value;
                        }
                    }
                    if (cupom.idVendedor != null)
                    {
                        buscaVendedor.IdPessoa = cupom.idVendedor.Value;
                    }
                    AtualizaCupomTela();
                    ValidaDesconto();
                }

                // A resumed pre-sale coupon that already has items opens on the payment tab; every
                // other case opens on products with the product search cleared.
                if (cupom != null && cupom.ItensCupomFiscal.Count > 0 && cupom.idPreVendas != null)
                {
                    radioButtonPag.IsChecked = true;
                }
                else
                {
                    radioButtonProd.IsChecked = true;
                    if (produtosItemControl1 != null && produtosItemControl1.BuscaProd != null)
                    {
                        produtosItemControl1.BuscaProd.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the screen one stage per call, picked by mensagemControl1.Atual. The stages are: 0
        /// message only, 1 MontaPDV, 2 SiTef recovery, 3 ECF check, 4 TEF Dial check. The TEF
        /// configuration list and the stored coupon are read again on every call.
        /// </summary>
        private void InicializaPontoVendaPilha()
        {
            ConfigTEFCadastrados configTEF = new ConfigTEFCadastrados();
            CupomFiscalVenda cupom = DicionariosCurrent.GetCupomFiscalVendaCurrent();

            switch (mensagemControl1.Atual)
            {
                case 0:
                    mensagemControl1.Mensagem = "Carregando dados iniciais...";
                    break;
                case 1:
                    MontaPDV();
                    mensagemControl1.Mensagem = "Verificando SiTef...";
                    break;
                case 2:
                    // Stage 2 handles each configuration whose tipo is not 1. A configuration that
                    // cannot be set up, or that leaves no temporary SiTef records, is skipped.
                    // Finding records means transactions were left from an earlier run and must be
                    // resolved.
                    if (configTEF.ListaTodasConfigTef != null)
                    {
                        foreach (ConfigTef conf in configTEF.ListaTodasConfigTef.Where(p => p.tipo != 1).ToList())
                        {
                            if (!JalveDor.SiTef.ComandosSiTef.ConfiguraSiTef(conf))
                            {
                                continue;
                            }

                            List<SITEF> listSitef = Dicionarios.GetTodosSiTefTemp();
                            if (!listSitef.Any())
                            {
                                continue;
                            }

                            bool gerencial = false;

                            // The stored "gerencial" and "cupomFechado" keys are removed when
                            // found, so each takes effect once. Either one makes the pending
                            // transactions count as confirmable.
                            if (IsolatedStorageSettings.ApplicationSettings.Contains("gerencial"))
                            {
                                IsolatedStorageSettings.ApplicationSettings.Remove("gerencial");
                                gerencial = true;
                            }

                            if (IsolatedStorageSettings.ApplicationSettings.Contains("cupomFechado"))
                            {
                                IsolatedStorageSettings.ApplicationSettings.Remove("cupomFechado");
                                gerencial = true;
                            }

                            // Confirmed transactions get their reports closed, and the operator is
                            // asked to reprint the last coupon. Each SiTef NSU is listed with nine
                            // digits, so 12345 appears as "NSU: 000012345".
                            if (CupomCurrent.cupomFechado || gerencial)
                            {
                                JalveDor.SiTef.ComandosSiTef.ConfirmaTransacoesAutorizadas();
                                JalveDor.ECF.ComandosImpressoraFiscal.FechaRelatorios();
                                CupomFiscalVenda cNovo = DicionariosCurrent.GetCupomFiscalVendaCurrent();
                                string nsu = "";
                                if (cNovo != null)
                                {
                                    foreach (PagamentosCupomFiscal pag in cNovo.PagamentosCupomFiscal)
                                    {
                                        if (pag.SITEF != null && pag.SITEF.NSUHost != null)
                                        {
                                            nsu += "NSU: " + (pag.SITEF.NSUHost ?? 0).ToString("000000000") + "\n";
                                        }
                                    }
                                }

                                MessageBox.Show("Transação TEF efetuada. Favor re-imprimir último cupom\n" + nsu);
                            }
                            else
                            {
                                // Otherwise the pending transactions are cancelled, the stored
                                // coupon is marked cancelled, and the ECF coupon and reports are
                                // closed.
                                JalveDor.SiTef.ComandosSiTef.CancelaTransacoesAutorizadas();
                                cupom.idSituacoesItens = 0;
                                cupom.motivoCancelamento = "Cancelamento SITEF dificuldade ao imprimir comprovantes";
                                cupom.dataCancelamento = DateTime.Now;

                                JalveDor.ECF.ComandosImpressoraFiscal.FechaCupomERelatorios();
                            }

                            // In both cases the stored coupon is finalized and the sale ended,
                            // once for each configuration that found pending records.
                            DicionariosCurrent.FinalizaCupomFiscalVendaCurrent(cupom);

                            TerminaConcluirVenda();
                        }

                        // The PIN pad message comes from the first configuration of any tipo: its
                        // sitefIPAtual when set, or a fixed text when it is empty.
                        ConfigTef configPadrao = configTEF.ListaTodasConfigTef.FirstOrDefault();
                        if (configPadrao != null)
                        {
                            if (string.IsNullOrEmpty(configPadrao.sitefIPAtual))
                            {
                                JalveDor.SiTef.ComandosSiTef.EscreveMensagemPinPad("WelreRen|Frente Loja");
                            }
                            else
                            {
                                JalveDor.SiTef.ComandosSiTef.EscreveMensagemPinPad(configPadrao.sitefIPAtual);
                            }
                        }

                        // The next message is set only when the configuration list exists; with a
                        // null list, stage 2 leaves the message unchanged.
                        mensagemControl1.Mensagem = "Verificando ECF...";
                    }
                    break;
                case 3:
                    // With the printer on, a return of 1 and 2 from ReducaoZPendente maps to the
                    // two warnings below, and any other value shows nothing. Without a printer,
                    // the check is skipped.
                    if (JalveDor.ECF.ComandosImpressoraFiscal.ImpressoraLigada())
                    {
                        int retorno = JalveDor.ECF.ComandosImpressoraFiscal.ReducaoZPendente(false);
                        if (retorno == 1)
                        {
                            System.Windows.MessageBox.Show("ATENÇÃO !\n\nIMPRESSORA FISCAL (ECF) ESTÁ COM A REDUÇÃO Z PENDENTE !");
                        }
                        else if (retorno == 2)
                        {
                            System.Windows.MessageBox.Show("REDUÇÃO Z JÁ EMITIDA HOJE\n\nECF BLOQUEADA ATÉ AMANHÃ");
                        }
                    }
                    mensagemControl1.Mensagem = "Verificando Tef Dial...";
                    break;

                case 4:
                    // Final stage: the message is cleared, and the TEF Dial check runs only when
                    // some configuration has tipo 1.
                    mensagemControl1.Mensagem = "";
                    if (configTEF.ListaTodasConfigTef != null)
                    {
                        if (configTEF.ListaTodasConfigTef.Where(p => p.tipo == 1).Count() > 0)
                        {
                            tefDialControl1.VerificaCancelaGP();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// "sucessoCancelamento" from the TEF Dial control finalizes the stored coupon and ends the
        /// sale. "sucesso" adds the current payment to the coupon.
        /// </summary>
        private void tefDialControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "sucessoCancelamento")
            {
                pdv = DicionariosCurrent.GetPontoVendaCurrent();
                CupomFiscalVenda cupom = DicionariosCurrent.GetCupomFiscalVendaCurrent();

                DicionariosCurrent.FinalizaCupomFiscalVendaCurrent(cupom);

                TerminaConcluirVenda();
            }
            else if (e.PropertyName == "sucesso")
            {
                pagamentoCupomControl1.AddPag();
            }
        }

        /// <summary>
        /// The null check skips the panel switch while the field is not yet assigned; the payment
        /// tree map is hidden in every case.
        /// </summary>
        private void radioButtonProd_Checked(object sender, RoutedEventArgs e)
        {
            if (this.radioButtonProd != null)
            {
                pagamentoCupomControl1.Visibility = Visibility.Collapsed;
                produtosItemControl1.Visibility = Visibility.Visible;
                produtosItemControl1.Margin = new Thickness(0);
                tabControl2.SelectedIndex = 0;
                produtosItemControl1.Focus();
            }
            treeMapListaPag.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Shows the payment panel, sets the default payment form, applies automatic discount or
        /// surcharge, adds any return credit and applies the bonus to the sale.
        /// </summary>
        private void radioButtonPag_Checked(object sender, RoutedEventArgs e)
        {
            treeMapListaPag.Visibility = Visibility.Collapsed;

            if (this.radioButtonPag != null)
            {
                // Payment entry needs at least one item that is not cancelled (situation other than 0,
                // the one given to removed items). Otherwise the screen goes back to products.
                if (CupomCurrent.ItensCupomFiscal.Count(p => p.idSituacoesItens != 0) == 0)
                {
                    this.radioButtonProd.IsChecked = true;
                    return;
                }

                produtosItemControl1.Visibility = Visibility.Collapsed;
                pagamentoCupomControl1.Visibility = Visibility.Visible;
                pagamentoCupomControl1.Margin = new Thickness(0);
                tabControl2.SelectedIndex = 1;
                pagamentoCupomControl1.NovoPagamento();
                pagamentoCupomControl1.AddButton.IsEnabled = true;

                try
                {
                    pdv = DicionariosCurrent.GetPontoVendaCurrent();
                    if (pdv != null && pdv.idFormaPagamento != null)
                    {
                        // When person search mode is 3 and a customer is chosen, the default is
                        // the first payment form flagged DesprezarPDV, or 0 when there is none.
                        // Otherwise the point of sale's default form is used.
                        // (DesprezarPDV não existe na forma de pagamento: no modo 3 a venda vai para a conta do
                        // cliente, então vale a primeira forma ativa que debita a conta cliente.)
                        if (parametrosCurrent != null && parametrosCurrent.buscaPessoaPadrao == 3 && buscaClienteAutoCompleteBox1.Current != null)
                        {
                            // In this path the default is the first active form whose
                            // idTipoContaCliente equals ContaCliente, or 0 when none exists.
                            int idPag = 0;
                            FormaPagamento pagGenerico = pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.ListaFormasPagamento.ListaTodasFormasPagamento
                                .FirstOrDefault(p => p.ativo && p.idTipoContaCliente == (int)ContaClienteTipo.ContaCliente);

                            if (pagGenerico != null)
                            {
                                idPag = pagGenerico.idFormaPagamento;
                            }

                            pagamentoCupomControl1.IdPagamentoPadrao = idPag;
                            pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.IdFormaPagamento = idPag;
                            // If the picker ends up on a different form than the one requested,
                            // the exception sends control to the catch. Example: requested 0, but
                            // the picker holds form 5. The catch clears the picker text and
                            // focuses it, so the operator chooses a form by hand.
                            if (pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.Current != null
                                && pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.Current.idFormaPagamento != idPag)
                            {
                                throw new ArgumentException();
                            }
                            pagamentoCupomControl1.textBoxValor.Focus();
                        }
                        else
                        {
                            pagamentoCupomControl1.IdPagamentoPadrao = pdv.idFormaPagamento.Value;
                            pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.IdFormaPagamento = pdv.idFormaPagamento.Value;
                            if (pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.Current != null
                                && pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.Current.idFormaPagamento != pdv.idFormaPagamento)
                            {
                                throw new ArgumentException();
                            }
                            pagamentoCupomControl1.textBoxValor.Focus();
                        }
                    }
                }
                catch
                {
                    pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.FormaPagamentoAutoComplete.Text = "";
                    pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.Focus();
                }

                // Runs after the default form is set, whether or not the catch ran.
                IncluirDescontoAcrescimoAutomatico();

                // For a return sale that carries customer credit, any earlier return-credit
                // payment is removed and a fresh one is built. That keeps one such payment per
                // coupon and makes the totals reflect its removal.
                if (CupomCurrent.idDevolucoes != null && CupomCurrent.creditoPessoa != null && CupomCurrent.creditoPessoa > 0)
                {
                    PagamentosCupomFiscal item = CupomCurrent.PagamentosCupomFiscal.FirstOrDefault(p => p.creditoDevolucao);
                    if (item != null)
                    {
                        CupomCurrent.PagamentosCupomFiscal.Remove(item);
                        pagamentoCupomControl1.AtualizaValores();
                    }

                    FormasPagamentoCadastradas formasDesb = new FormasPagamentoCadastradas();
                    FormaPagamento formDevCredito = formasDesb.ListaTodasFormasPagamento.FirstOrDefault(p => p.creditoDevolucao);
                    if (formDevCredito == null)
                    {
                        // Without a return-credit payment form, the method leaves here and
                        // SetaBonusNaVenda is not called.
                        return;
                    }

                    item = new PagamentosCupomFiscal();
                    item.indicadorEstorno = "N";
                    item.valorEstornado = 0;
                    item.meioPagamento = formDevCredito.descricaoPagECF;
                    item.idFormaPagamento = formDevCredito.idFormaPagamento;
                    // One installment when the form allows installments, otherwise zero.
                    item.parcelas = formDevCredito.permite_parcelamento ? (byte)1 : (byte)0;

                    // The credit is capped at what is left to pay. Example: a credit of 80 with 50
                    // remaining adds a payment of 50.
                    decimal value = CupomCurrent.creditoPessoa ?? 0;
                    if (value > pagamentoCupomControl1.Restante)
                    {
                        value = pagamentoCupomControl1.Restante;
                    }

                    item.valorPago = value;
                    item.idConfigTef = formDevCredito.idConfigTef;
                    item.creditoDevolucao = formDevCredito.creditoDevolucao;
                    item.creditoVenda = formDevCredito.creditoVenda;
                    item.gerarCupomFiscal = formDevCredito.gerarCupomFiscal;
                    item.idTipoContaPessoa = formDevCredito.idTipoContaCliente;
                    item.dataReferencia = null;

                    // The built payment is placed in the control and added through its normal
                    // AddPagamento path.
                    pagamentoCupomControl1.Paga = item;
                    pagamentoCupomControl1.AddPagamento();
                }

                pagamentoCupomControl1.SetaBonusNaVenda();
            }
        }
    }
}
