/*
 * Finishes a point-of-sale sale on the PDVPage screen. It handles the dialogs that close during
 * checkout (customer document, change display, CuponsAju discount), prints the non-fiscal receipt,
 * warranty, kitchen copy and romaneio report, and refreshes the on-screen sale summary from
 * CupomCurrent. It also routes events raised by the payment, installment and message controls and
 * maps the function keys. Several paths lead back to IniciaConclusaoVenda, and the pdv field is
 * reloaded from DicionariosCurrent before it is used. Once the change window is confirmed, the
 * ImpressaoNaoFiscal message leads through mensagemControl1 to ConcluiVendaPilha.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using SiComponentes.Controls.CuponsAju;
using System.ServiceModel.DomainServices.Client;

using System.Windows.Printing;
using System.Windows.Threading;
using JalveDor;

using SiComponentes.Controls;

using System.Windows.Printing;
using FentaNia.Helpers;
using Autenticacao;
using SiComponentes.Controls.Pessoa;
using System.Windows.Printing;

using System.ComponentModel.DataAnnotations;


using FenmeLix;
using JalveDor.Cupom;
using SiComponentes.Controls.Pessoa;
using SiComponentes.Controls.ImpressoraNaoFiscal;

using SiComponentes.Controls.ImpressaoPDF;
using FentaNia.Dicionarios;
using System.Windows;
using FentaNia.MyModels;
using DraleRio.Models;
using FentaNia.Helpers;

namespace CaldeVex.Views
{
    public partial class PDVPage : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// On confirmation, stores the document read by the dialog in docPessoa and calls
        /// IniciaConclusaoVenda again, so checkout resumes with that document. A cancelled or
        /// dismissed dialog only returns focus to item entry. The sender is expected to be an
        /// InformarDocPessoaWindow.
        /// </summary>
        void TelaInfoDocPessoa_Closed(object sender, EventArgs e)
        {
            var tela = sender as InformarDocPessoaWindow;
            
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                docPessoa = tela.docLong;
                IniciaConclusaoVenda();
            }
            else
            {
                FocarLancamento();
            }
        }
        /// <summary>
        /// Prints the warranty slip for the current sale, client and salesperson, but only when the
        /// imprimirGarantia flag is set.
        /// </summary>
        private void ImprimirGarantiaNaoFiscal()
        {
            var impNaoFiscal = ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
            if (this.imprimirGarantia)
            {
                ImpressoraNaoFiscal.ImprimirGarantiaVenda(CupomCurrent, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current);
            }
        }
        /// <summary>
        /// Delivery sales return at once, so they get no receipt copies and no kitchen copy.
        /// imprimiu records whether the first copy was printed, and the account-client branch below
        /// reads it to decide on one more copy.
        /// </summary>
        private void ImprimirComprovanteNaoFiscal()
        {
            if (CupomCurrent.delivery)
                return;
            var impNaoFiscal = ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
            var imprimiu = false;

            // The first copy prints when a non-fiscal printer has viasPDV above 0, or when the
            // pre-sale reference name contains "viagem" in any case, or when imprimirNaoFiscal is
            // set. Example: printer null and name "Viagem 3" gives (true && !true) = false,
            // negated to true, so the copy prints.
            if (!((impNaoFiscal == null || impNaoFiscal.viasPDV <= 0) && !((CupomCurrent.nomeReferenciaPreVenda ?? "").ToLower().Contains("viagem"))) || this.imprimirNaoFiscal)
            {
                imprimiu = true;
                ImpressoraNaoFiscal.ImprimirCupomFiscal(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
            }
            
            // Extra copies are considered only when GetUsaNaoFiscalHTML returns 0 and at least one
            // payment has viasImpressao other than 1, null included.
            if (FentaNia.Dicionarios.DicionariosCurrent.GetUsaNaoFiscalHTML() == 0)
            {
                if (CupomCurrent.PagamentosCupomFiscal.Any(it => it.viasImpressao != 1 || it.viasImpressao == null))
                {
                    // Because && binds tighter than ||, viasPDV above 1 is enough by itself, while
                    // viasViagem above 1 counts only for "viagem" sales. If neither holds, the
                    // account-client branch is tried.
                    if (impNaoFiscal != null && (impNaoFiscal.viasPDV > 1 || impNaoFiscal.viasViagem > 1 && (CupomCurrent.nomeReferenciaPreVenda ?? "").ToLower().Contains("viagem")))
                    {
                        ImpressoraNaoFiscal.ImprimirCupomFiscal(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
                    }
                    else if (impNaoFiscal != null && (impNaoFiscal.viasContaCliente > 1 || impNaoFiscal.imprimirContaClienteNota || impNaoFiscal.imprimirReciboNota))
                    {


                        // Prints only for a sale on the client's account, as judged by
                        // Util.GetCupomFiscalVendaContaCliente, or when imprimirReciboNota is set.
                        // imprimirSegundaViaResumida chooses the short credit/debit voucher over
                        // the full cupom.
                        if (Util.GetCupomFiscalVendaContaCliente(CupomCurrent) || impNaoFiscal.imprimirReciboNota)
                        {
                            
                            if (impNaoFiscal != null && impNaoFiscal.imprimirSegundaViaResumida)
                            {
                                ImpressoraNaoFiscal.ImprimirComprovanteCredDeb(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
                            }
                            else
                            {
                                ImpressoraNaoFiscal.ImprimirCupomFiscal(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
                            }
                            
                            // When no first copy was printed and viasContaCliente is above 1, a
                            // second copy follows. Example: viasPDV 0, not "viagem", flag off,
                            // viasContaCliente 2 gives two copies from this branch.
                            if (!imprimiu && impNaoFiscal.viasContaCliente > 1)
                            {
                                if (impNaoFiscal != null && impNaoFiscal.imprimirSegundaViaResumida)
                                {
                                    ImpressoraNaoFiscal.ImprimirComprovanteCredDeb(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
                                }
                                else
                                {
                                    ImpressoraNaoFiscal.ImprimirCupomFiscal(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null);
                                }                            
                            }
                        }
                    }
                }
            }

            // The kitchen copy is printed only for sales not created from a pre-sale (idPreVendas
            // null), and only when the company is marked barRestaurante with imprimirViaCozinha.
            if (!CupomCurrent.idPreVendas.HasValue && empresaCurrent != null && empresaCurrent.barRestaurante && empresaCurrent.imprimirViaCozinha)
            {
                ImpressoraNaoFiscal.ImprimirCupomFiscalVendaCozinha(CupomCurrent);
            }

        }

        /// <summary>
        /// Closing the change window with confirmation prints and reports the sale. Cancelling
        /// clears the concluding-sale mark and puts focus back on payment entry, so payments can
        /// still be edited.
        /// </summary>
        void exibeTrocoWindow_Closed(object sender, EventArgs e)
        {
            var tela = sender as ExibeTrocoWindow;

            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                pdv = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
                // The receipt prints only when the PDV has a default non-fiscal printer, the cupom
                // has no COO (0), there is no NFe key and the "naoImprimirNaoFiscal" resource is
                // absent.
                if (pdv != null && pdv.idImpNaoFiscaisPadrao.HasValue && CupomCurrent.COO == 0 && string.IsNullOrEmpty(CupomCurrent.chaveNFe) && !Application.Current.Resources.Contains("naoImprimirNaoFiscal"))
                {
                    ImprimirComprovanteNaoFiscal();
                }

                // The "naoImprimirNaoFiscal" resource acts as a one-shot marker. It is removed
                // here, so it suppresses printing for this sale only.
                if (Application.Current.Resources.Contains("naoImprimirNaoFiscal"))
                {
                    Application.Current.Resources.Remove("naoImprimirNaoFiscal");
                }

                // When GetRomaneioVenda is on, the romaneio report is printed from the cupom with
                // the on-screen client and salesperson.
                if (FentaNia.Dicionarios.DicionariosCurrent.GetRomaneioVenda())
                {
                    var cupom = CupomCurrent;
                    var cadastrados = new ProdutosCadastrados();
                    Pessoa vendedor = null;

                    if (cupom.Funcionarios != null)
                    {
                        vendedor = cupom.Funcionarios.Pessoa;
                    }

                    ImpressaoRelatPDF.ImprimirRelatVenda(cupom, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null, cadastrados, true, true, 1, null);
                }
                // Showing the ImpressaoNaoFiscal message makes mensagemControl1 raise
                // "mensagemExibida", which leads to ConcluiVendaPilha.
                mensagemControl1.Iniciar(TipoMensagem.ImpressaoNaoFiscal);
            }
            else
            {
                FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoVenda();
                pagamentoCupomControl1.Focus();
            }
        }
        /// <summary>
        /// Resets the screen after a completed sale. If the PDV forces choosing the salesperson
        /// first, the screen is deactivated instead of opening a new sale. The concluding-sale mark
        /// is removed last, after any local persistence has been started.
        /// </summary>
        private void TerminaConcluirVenda()
        {
            OnPropertyChanged("AtivaMenuFiscal");

            pdv = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();

            if (pdv != null && pdv.forcarEscolhaVendedorPrimeiro)
            {
                TelaAtiva = false;
            }
            else
            {
                NovaVenda(null);
            }
            if (pdv != null && pdv.persisteVendaCurrent)
            {
                var dic = new Dicionarios();
                // The handler is attached before PersisteVendasLocais so the "erro" or "sucesso"
                // notification raised by this Dicionarios instance reaches dic_PropertyChanged.
                dic.PropertyChanged += new PropertyChangedEventHandler(dic_PropertyChanged);
                dic.PersisteVendasLocais();
            }
            FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoVenda();
        }
        /// <summary>
        /// Shows the local-sales warning on "erro" and hides it on "sucesso". Other property names
        /// are ignored.
        /// </summary>
        void dic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "erro":
                    borderAvisoVendasLocais.Visibility = Visibility.Visible;
                    break;
                case "sucesso":
                    borderAvisoVendasLocais.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        /// <summary>
        /// Reacts to string-named notifications from the payment control. Names not listed,
        /// including "FocoAnterior", do nothing.
        /// </summary>
        private void pagamentoCupomControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {

                case "FocoAnterior":
                    break;
                // After a payment is added, the screen is refreshed, the cupom is stored as the
                // current sale in DicionariosCurrent and tab 1 is selected.
                case "AddPagamento":
                    AtualizaCupomTela();
                    FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

                    tabControl2.SelectedIndex = 1;

                    break;
                // Checkout starts by itself only in payment mode. BeginInvoke defers it until the
                // current event has finished.
                case "ValorAtingido":
                    if (radioButtonPag.IsChecked.HasValue && radioButtonPag.IsChecked.Value)
                    {
                        Dispatcher.BeginInvoke(IniciaConclusaoVenda);
                    }
                    break;
                case "ValoresAtualizados":
                    AtualizaCupomTela();
                    break;


                // Installments are shown on tab 2 with the current payment list.
                // "NaoPermiteParcelamento" hides them and returns to tab 1.
                case "PermiteParcelamento":

                    tabControl2.SelectedIndex = 2;

                    valoresParcelamentoControl1.ShowParcelas(pagamentoCupomControl1.GetLista());
                    break;
                case "NaoPermiteParcelamento":
                    valoresParcelamentoControl1.HideParcelas();

                    tabControl2.SelectedIndex = 1;
                    break;

                // Moves the item selection up or down, staying within the list bounds and keeping
                // the item in view. "MoveDown" also requires _cupomUtil.Cupom to be set.
                case "MoveUp":
                    if (listBox1.SelectedIndex > 0)
                    {
                        listBox1.SelectedIndex = listBox1.SelectedIndex - 1;
                        listBox1.ScrollIntoView(listBox1.SelectedItem);
                    }
                    break;

                case "MoveDown":
                    if (_cupomUtil.Cupom != null)
                        if (listBox1.SelectedIndex < listBox1.Items.Count - 1)
                        {
                            listBox1.SelectedIndex = listBox1.SelectedIndex + 1;
                            listBox1.ScrollIntoView(listBox1.SelectedItem);
                        }
                    break;

                case "ConcluirVenda":
                    IniciaConclusaoVenda();
                    break;
                case "mostraTreeMap":
                    treeMapListaPag.Visibility = Visibility.Visible;
                    break;

                case "escondeTreeMap":
                    treeMapListaPag.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the item list and the summary from CupomCurrent. incluindoItem is passed to
        /// _cupomUtil and then cleared, so it affects only one refresh.
        /// </summary>
        private void AtualizaCupomTela()
        {
            _cupomUtil.AtualizaCupom(CupomCurrent, listBox1.ActualWidth, incluindoItem);
            incluindoItem = false;

            // The blocked-client warning appears when the selected client's idSituacao differs
            // from SituacaoPessoaAtiva. The naoBloquearPessoas parameter then overrides it, hiding
            // the warning and clearing its tooltip.
            if (buscaClienteAutoCompleteBox1 != null && buscaClienteAutoCompleteBox1.Current != null && buscaClienteAutoCompleteBox1.Current.idSituacao != SituacaoPessoaAtiva)
            {
                borderAvisoClienteBlock.Visibility = Visibility.Visible;
            }
            else
            {
                borderAvisoClienteBlock.Visibility = Visibility.Collapsed;
            }

            if (parametrosCurrent != null && parametrosCurrent.naoBloquearPessoas)
            {
                ToolTipService.SetToolTip(borderAvisoClienteBlock, "");
                borderAvisoClienteBlock.Visibility = Visibility.Collapsed;
            }

            try
            {
                // Sums the quantities of items whose idSituacoesItens is not 0, rounded to three
                // places. Example: 1.5 + 2.25 is shown as 3.750 in culture format. Any exception
                // blanks both fields.
                decimal totalQuantidade = CupomCurrent.ItensCupomFiscal.Where(cp => cp.idSituacoesItens != 0).Sum(bm => bm.quantidade);
                totalQuantidade = decimal.Round(totalQuantidade, 3);
                txtQunatidadeItens.Text = totalQuantidade.ToString("n3");
                txtSubTotal.Text = CupomCurrent.subtotal.ToString("n2");
            }
            catch
            {
                txtQunatidadeItens.Text = "";
                txtSubTotal.Text = "";
            }

            var impressora = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            // With a printer other than the Sale brand and at least one item, the client search
            // box is swapped for a text block, so the client can no longer be changed. The detail
            // link shows only when a client is chosen.
            if (impressora != null && impressora.idMarcaECF != (int)DicionariosCurrent.MarcaECF.Sale && CupomCurrent.ItensCupomFiscal.Count > 0)
            {
                textBlockCliCupom.Visibility = Visibility.Visible;
                buscaClienteAutoCompleteBox1.Visibility = Visibility.Collapsed;

                if (buscaClienteAutoCompleteBox1.Current != null)
                {
                    hlDetaCliente.Visibility = Visibility.Visible;
                }
                else
                {
                    hlDetaCliente.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                textBlockCliCupom.Visibility = Visibility.Collapsed;
                buscaClienteAutoCompleteBox1.Visibility = Visibility.Visible;
            }

            // Discount and surcharge turn read-only as soon as any payment exists. Their KeyUp
            // handlers explain this to the user.
            descontoTextBox.IsReadOnly = acrescimoTextBox.IsReadOnly = CupomCurrent.PagamentosCupomFiscal.Count > 0;

            #region Pre Venda
            if (impressora != null)
            {
                // A Sale-brand printer with no NFe key shows black labels and both links.
                // Otherwise the labels turn blue, and Gravar is hidden when usarECFDefault is set;
                // without that flag its visibility is left as it was.
                if (impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale && string.IsNullOrEmpty(CupomCurrent.chaveNFe))
                {
                    labelDoc.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                    labelInfoDoc.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                    labelData.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                    labelInfoData.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                    hyperLinkLancaPend.Visibility = Visibility.Visible;
                    hyperlinkButtonGravar.Visibility = Visibility.Visible;
                }
                else
                {
                    labelDoc.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
                    labelInfoDoc.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
                    labelData.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
                    labelInfoData.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
                    hyperLinkLancaPend.Visibility = Visibility.Visible;
                    if (pdv != null && pdv.usarECFDefault )
                    {
                        hyperlinkButtonGravar.Visibility = Visibility.Collapsed;
                    }
                }
            }
            #endregion

            detalhesPagamentoControl1.AtualizaValores(pagamentoCupomControl1.TotalPago, pagamentoCupomControl1.Restante, pagamentoCupomControl1.Troco, CupomCurrent.obsVenda);

            // Deferred so the list has taken the rebuilt items before the last one is selected.
            Dispatcher.BeginInvoke(AtualizaVisaoListBox);
        }

        /// <summary>
        /// Selects the last entry of listBox1 and scrolls to the last element of _cupomUtil.Cupom,
        /// so the newest item stays visible.
        /// </summary>
        public void AtualizaVisaoListBox()
        {
            if (listBox1 != null && listBox1.Items.Count > 0)
            {
                listBox1.SelectedItem = listBox1.Items[listBox1.Items.Count - 1];
                listBox1.ScrollIntoView(_cupomUtil.Cupom[_cupomUtil.Cupom.Count - 1]);
            }
        }

        void hyperlinkButtonEfetuaPagamento_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            IniciaConclusaoVenda();
        }

        /// <summary>
        /// Function-key shortcuts: F6 and F7 switch between product and payment mode, and F9 starts
        /// checkout. F2, F11 and F12 focus their field only when it is visible or editable. F4
        /// toggles non-fiscal printing, End opens CuponsAju, and F10 does nothing.
        /// </summary>
        void LayoutRoot_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.F7:
                    radioButtonPag.IsChecked = true;
                    break;
                case Key.F9:
                    IniciaConclusaoVenda();
                    break;
                case Key.F6:
                    radioButtonProd.IsChecked = true;
                    break;
                case Key.F2:
                    if (buscaClienteAutoCompleteBox1.Visibility == Visibility.Visible) buscaClienteAutoCompleteBox1.Focus();
                    break;
                case Key.F11:
                    if (!acrescimoTextBox.IsReadOnly) acrescimoTextBox.Focus();
                    break;
                case Key.F12:
                    if (!descontoTextBox.IsReadOnly) descontoTextBox.Focus();
                    break;
                case Key.F8:
                    GerarPreVenda();
                    break;
                case Key.F5:
                    CancelaItem();
                    break;
                case Key.F1:
                    buscaVendedor.Focus();
                    break;
                case Key.F3:
                    LancaPendenciaECF(true);
                    break;
                case Key.F4:
                    chkImprimirNaoFiscal.IsChecked = !chkImprimirNaoFiscal.IsChecked.Value;
                    break;

                case Key.End:
                    AbrirCuponsAju();
                    break;

                case Key.F10:
                    break;
            }

        }

        /// <summary>
        /// CuponsAju discounts are refused once a payment exists, which matches the read-only
        /// discount rule. The window receives the cupom and its net total.
        /// </summary>
        private void AbrirCuponsAju()
        {
            if (CupomCurrent.PagamentosCupomFiscal.Any())
            {
                MessageBox.Show("JÁ FOI INFORMADO A FORMA DE PAGAMENTO NA VENDA, REMOVA AS FORMAS DE PAGAMENTO PARA PODER INCLUIR DESCONTOS DO CUPONSAJU");
            }
            else
            {
                var cuponsAjuWindow = new CuponsAjuWindow();
                cuponsAjuWindow.cupom = CupomCurrent;

                cuponsAjuWindow.Closed += TelaCuponsAju_Closed;

                cuponsAjuWindow.totalItem = CupomCurrent.valorTotalLiquido;

                cuponsAjuWindow.Show();
            }
        }

        /// <summary>
        /// On confirmation, the window's discount is added to the cupom. If the net total then
        /// reaches exactly zero, the discount is reduced by one cent, so a 50.00 discount on a
        /// 50.00 sale becomes 49.99. Focus returns to item entry in every case.
        /// </summary>
        void TelaCuponsAju_Closed(object sender, EventArgs e)
        {
            var aba = sender as CuponsAjuWindow;

            if (aba.DialogResult.HasValue && aba.DialogResult.Value)
            {
                CupomCurrent.desconto += aba.desconto;

                if (CupomCurrent.valorTotalLiquido == 0)
                {
                    CupomCurrent.desconto -= 0.01M;
                }
            }
            FocarLancamento();
        }

        /// <summary>
        /// Forwards navigation keys to the product control in product mode and to the payment
        /// control otherwise.
        /// </summary>
        void buscaClienteAutoCompleteBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (radioButtonProd.IsChecked.HasValue && radioButtonProd.IsChecked.Value)
            {
                ManipulaTabNav.Navegar(produtosItemControl1, produtosItemControl1, e);
            }

            else
            {
                ManipulaTabNav.Navegar(pagamentoCupomControl1, pagamentoCupomControl1, e);
            }
        }

        /// <summary>
        /// Any key other than Escape or Enter on a read-only or disabled field shows why a
        /// surcharge is blocked. Navigation then follows the current mode.
        /// </summary>
        void acrescimoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Escape && e.Key != Key.Enter)
            {
                if (acrescimoTextBox.IsReadOnly || !acrescimoTextBox.IsEnabled)
                {
                    MessageBox.Show("Remova as Formas de Pagamento para poder dar acréscimo");
                }
            }

            if (radioButtonProd.IsChecked.HasValue && radioButtonProd.IsChecked.Value)
            {
                ManipulaTabNav.Navegar(produtosItemControl1, produtosItemControl1, e);
            }

            else
            {
                ManipulaTabNav.Navegar(pagamentoCupomControl1, pagamentoCupomControl1, e);
            }
        }

        /// <summary>
        /// Same rule as the surcharge field, with the message about discounts.
        /// </summary>
        void descontoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Escape && e.Key != Key.Enter)
            {
                if (descontoTextBox.IsReadOnly || !descontoTextBox.IsEnabled)
                {
                    MessageBox.Show("Remova as Formas de Pagamento para poder dar desconto");
                }
            }

            if (radioButtonProd.IsChecked.HasValue && radioButtonProd.IsChecked.Value)
            {
                ManipulaTabNav.Navegar(produtosItemControl1, produtosItemControl1, e);
            }

            else
            {
                ManipulaTabNav.Navegar(pagamentoCupomControl1, pagamentoCupomControl1, e);
            }
        }

        /// <summary>
        /// Hides the payment tree map and selects the whole value, so typing replaces it.
        /// </summary>
        void acrescimoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            treeMapListaPag.Visibility = Visibility.Collapsed;
            acrescimoTextBox.SelectAll();
        }

        void descontoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            treeMapListaPag.Visibility = Visibility.Collapsed;
            descontoTextBox.SelectAll();
        }
        /// <summary>
        /// "AlteraParcela" forwards the chosen installment to the payment control. "TipoMaquininha"
        /// forwards the card machine type and then refocuses the control of the current mode.
        /// </summary>
        void valoresParcelamentoControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("AlteraParcela"))
            {
                pagamentoCupomControl1.AlteraParcelas(valoresParcelamentoControl1.ParcelaAtual);
            }
            else if (e.PropertyName.Equals("TipoMaquininha"))
            {
                pagamentoCupomControl1.AlteraTipoMaquininha(valoresParcelamentoControl1.tipoMaq);
                if (radioButtonProd.IsChecked.HasValue && radioButtonProd.IsChecked.Value)
                {
                    produtosItemControl1.Focus();
                }

                else
                {
                    pagamentoCupomControl1.Focus();
                }
            }
        }
        /// <summary>
        /// After a message is shown, version-change and fiscal-print messages continue with
        /// InicializaPontoVendaPilha. Capture-check and non-fiscal-print messages continue with
        /// ConcluiVendaPilha. Any other type does nothing.
        /// </summary>
        void mensagemControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "mensagemExibida":

                    switch (mensagemControl1.Tipo)
                    {
                        case TipoMensagem.AvisosAltercaoVersao:
                        case TipoMensagem.ImpressaoFiscal:
                            InicializaPontoVendaPilha();
                            break;
                        case TipoMensagem.MensagemChecarCaptura:
                        case TipoMensagem.ImpressaoNaoFiscal:
                            ConcluiVendaPilha();
                            break;
                        default:
                            break;
                    }

                    break;


            }
        }

        /// <summary>
        /// A "concluir" notification starts checkout. Other property names are ignored.
        /// </summary>
        void ger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "concluir")
            {
                IniciaConclusaoVenda();
            }
        }

    }
}
