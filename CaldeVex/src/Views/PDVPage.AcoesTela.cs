/*
 * Screen actions for the point-of-sale page. These handlers work on the shared sale (CupomCurrent)
 * and store it back through DicionariosCurrent after they change it.
 * IncluirDescontoAcrescimoAutomatico applies the customer's and the company's automatic discount
 * or surcharge, and it runs before saving a pre-sale, before printing and after a reference name
 * is set. Saving a pre-sale is split across GerarPreVenda, GravaPreVendaWindow's PropertyChanged
 * ("Pronto"/"Erro") and its Closed event. A dictionary flag blocks a second save while one is in
 * progress. Most popups follow the same pattern: Show, then act in the Closed handler only when
 * DialogResult is true, then return focus to item or payment entry.
 */
using System;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using DraleRio.Models;
using SiComponentes.Controls.Pessoa;
using System.Linq;
using FentaNia.Abas;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using CaldeVex.Controls;
using System.Windows.Input;
using System.Windows.Documents;
using System.Net.NetworkInformation;
using Autenticacao.Permissao;
using System.ServiceModel.DomainServices.Client;
using System.IO;
using System.Windows.Media.Imaging;
using SiComponentes.Controls.Produtos;
using SiComponentes.Views.PreVenda;
using FentaNia.Enumerators;
using JalveDor.MyModels;
using JalveDor.Cupom;
using SiComponentes.Controls.Pessoa;
using CaldeVex.Views.Malote;
using FentaNia;
using SiComponentes.Controls.OrdemDeServico;
using SiComponentes.Controls.Vendas;


namespace CaldeVex.Views
{
    public partial class PDVPage : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Works out the automatic discount or surcharge as a percentage of the sale subtotal,
        /// first from the selected customer and then from the company. Each rule writes only one
        /// field: a discount writes desconto, a surcharge writes acrescimo. When both rules apply
        /// to the same field, the company's value overwrites the customer's because it runs second.
        /// Each value is rounded to 2 places with decimal.Round, which rounds halves to even.
        /// Example: subtotal 123.45 at 10% gives 12.345, which becomes 12.34.
        /// </summary>
        private void IncluirDescontoAcrescimoAutomatico()
        {
            // Empresa
            if (empresaCurrent == null)
            {
                // The company is loaded lazily and kept in the field, so later calls reuse it
                // without another lookup.
                empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
            }

            // Cliente
            if (buscaClienteAutoCompleteBox1.Current != null)
            {
                Pessoa pa = buscaClienteAutoCompleteBox1.Current;

                // A rate of zero or less means no customer rule, and the fields keep whatever
                // values they already had.
                if (pa.acreDescAutomatico > 0)
                {
                    // Define acrescimo ou desconto
                    if (!pa.tipoAcreDesc)
                    {
                        decimal value = decimal.Round(CupomCurrent.subtotal * pa.acreDescAutomatico / 100, 2);
                        this.descontoTextBox.Text = value.ToString("f2");
                        CupomCurrent.desconto = value;
                    }
                    else
                    {
                        decimal value = 0;

                        // verifica se tem serviço
                        if (CupomCurrent.ItensCupomFiscal.Any(f => f.idTipoProduto != 2))
                        {
                            // When the sale has any item whose idTipoProduto is not 2, the
                            // surcharge is charged only on the rest of the subtotal. Example:
                            // subtotal 200, those items sum to 150, rate 10%: (200 - 150) * 10 /
                            // 100 = 5.00.
                            decimal subtotalSomenteProduto = CupomCurrent.ItensCupomFiscal.Where(w => w.idTipoProduto != 2).Sum(s => s.quantidade * s.valorUnitario);
                            decimal subTotalAux = CupomCurrent.subtotal - subtotalSomenteProduto;
                            value = decimal.Round(subTotalAux * pa.acreDescAutomatico / 100, 2);

                            this.acrescimoTextBox.Text = value.ToString("f2"); 
                            CupomCurrent.acrescimo = value;
                        }
                        else
                        {
                            // Every item has idTipoProduto 2, or there are no items, so the whole
                            // subtotal is the base.
                            value = decimal.Round(CupomCurrent.subtotal * pa.acreDescAutomatico / 100, 2);

                            this.acrescimoTextBox.Text = value.ToString("f2");
                            CupomCurrent.acrescimo = value;
                        }
                    }
                }
            }

            // The company rule applies only when the reference name does not contain "viagem"; the
            // check is case-insensitive through ToLower, and a null name counts as empty.
            if (empresaCurrent != null && !(CupomCurrent.nomeReferenciaPreVenda ?? "").ToLower().Contains("viagem")) 
            {
                if (empresaCurrent.acreDescAutomatico > 0)
                {
                    // Define acrescimo ou desconto
                    if (!CupomCurrent.delivery) // somente para in loco
                    {
                        if (!empresaCurrent.tipoAcreDesc)
                        {
                            decimal value = decimal.Round(CupomCurrent.subtotal * empresaCurrent.acreDescAutomatico / 100, 2);
                            this.descontoTextBox.Text = value.ToString("f2");
                            CupomCurrent.desconto = value;
                        }
                        else
                        {
                            decimal value = 0;

                            if (CupomCurrent.ItensCupomFiscal.Any(f => f.idTipoProduto != 2))
                            {
                                // Same base as the customer surcharge: the subtotal minus the
                                // items whose idTipoProduto is not 2.
                                decimal subtotalSomenteProduto = CupomCurrent.ItensCupomFiscal.Where(w => w.idTipoProduto != 2).Sum(s => s.quantidade * s.valorUnitario);
                                decimal subTotalAux = CupomCurrent.subtotal - subtotalSomenteProduto;
                                value = decimal.Round(subTotalAux * empresaCurrent.acreDescAutomatico / 100, 2);

                                this.acrescimoTextBox.Text = value.ToString("f2");
                                CupomCurrent.acrescimo = value;
                            }
                            else
                            {
                                value = decimal.Round(CupomCurrent.subtotal * empresaCurrent.acreDescAutomatico / 100, 2);

                                this.acrescimoTextBox.Text = value.ToString("f2");
                                CupomCurrent.acrescimo = value;
                            }
                        }
                    }
                }
            }
            else if (empresaCurrent != null && empresaCurrent.acreDescAutomatico > 0 && (CupomCurrent.nomeReferenciaPreVenda ?? "").ToLower().Contains("viagem"))
            {
                // For a "viagem" reference with a company rate above zero, both discount and
                // surcharge are zeroed, including any value the customer rule set just before.
                this.descontoTextBox.Text = "0";
                CupomCurrent.desconto = 0;

                this.acrescimoTextBox.Text = "0";
                CupomCurrent.acrescimo = 0;
            }
            
        }

        private void EscondeDetalhesProd()
        {
            // Hides the product detail panel and clears its bindings, image and supplier name, so
            // no data from the previous product is left on screen.
            scrollViewerDetalhesProd.Visibility = System.Windows.Visibility.Collapsed;
            borderNovidade.Visibility = System.Windows.Visibility.Collapsed;
            textBlockDetaProd.DataContext = null;
            textBlockDetaItem.DataContext = null;
            imageImgProd.Source = null;
            textDetaForn.DataContext = null;
            runNomeForn.Text = "";
        }

        private void produtosImagensDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load errors are marked handled, so they raise nothing and the product image is just
            // left unchanged.
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
            }
            else if (!e.Cancelled)
            {
                foreach (Entity itemImagem in e.Entities)
                {
                    ProdutosImagens produtosImagens = (ProdutosImagens)itemImagem;

                    // Shows the first image in the loaded set that has small image bytes, then
                    // returns so later images cannot replace it.
                    if (produtosImagens.imagemPeq != null)
                    {
                        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(produtosImagens.imagemPeq);
                        BitmapImage bitmap = new BitmapImage();
                        bitmap.SetSource(memoryStream);
                        imageImgProd.Source = bitmap;
                        return;
                        // Sai da validação das imagens que têm o código desse item
                    }
                }
            }
        }

        private void hlNovoCliente_Click(object sender, RoutedEventArgs e)
        {
            DetalhesPessoaControl control = new DetalhesPessoaControl();
            // The new person control is put into registration mode and given a blank person before
            // it opens in its own tab.
            control.TipoTela = TipoTela.Cadastro;
            control.NovaPessoa();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Pessoa", "", control, 0);
        }

        private void hlDetaCliente_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when no customer is selected; otherwise opens the customer's details by
            // id in a new tab.
            if (buscaClienteAutoCompleteBox1.Current != null)
            {
                DetalhesPessoaControl control = new DetalhesPessoaControl();
                control.IdPessoa = buscaClienteAutoCompleteBox1.Current.idPessoa;
                control.TipoTela = TipoTela.PesquisaDetalhe;
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Cliente", "", control, 0);
            }
        }

        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e)
        {
            ConfigCupomWindow tela= new ConfigCupomWindow();
            // The screen is refreshed when the configuration window closes, whatever its dialog
            // result, because the window edits CupomCurrent directly.
            tela.Closed += new EventHandler(TelaConfig_Closed);
            tela.Venda = CupomCurrent;
            tela.Show();
        }

        private void TelaConfig_Closed(object sender, EventArgs e)
        {
            this.AtualizaCupomTela();
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // A Tag holding no product leaves the link inert; otherwise the Tag is converted to
            // the product id.
            if (detalhesProdutoHyper.Tag == null)
            {
                return;
            }

            int tag = Convert.ToInt32(detalhesProdutoHyper.Tag);

            ProdutoInfoControl control = new ProdutoInfoControl();

            control.IdProduto = tag;

            control.TipoTela = TipoTela.PesquisaDetalhe;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Produto", "", control, 0);
        }

        private void hyperLinkLancaPend_Click(object sender, RoutedEventArgs e)
        {
            LancaPendenciaECF(true);
        }

        public bool LancaPendenciaECF(bool gerarCupom)
        {

            // A chaveNFe of "0" is cleared and reported as success without calling CupomUtil.
            // GerarPreVenda also treats "0" as a key that blocks nothing.
            if(CupomCurrent.chaveNFe == "0")
            {
                CupomCurrent.chaveNFe = null;
                AtualizaCupomTela();
                return true;
            }

            bool retorno = false;
            // The result of CupomUtil is returned to the caller after the screen is refreshed.
            retorno = CupomUtil.LancaPendenciaECF(CupomCurrent, true, gerarCupom);

            AtualizaCupomTela();

            return retorno;
        }

        private void hyperlinkButtonGravar_Click(object sender, RoutedEventArgs e)
        {
            GerarPreVenda();
        }

        private void GerarPreVenda()
        {
            // The SalvaPreVenda flag in DicionariosCurrent stops a second save from starting while
            // one is still running. A value of 1 means a save is already underway.
            int resp = DicionariosCurrent.GetSalvaPreVenda();

            if (resp == 1)
            {
                return;
            }

            // The flag is set before validation. The rejection paths below release it with
            // RemoveSalvaPreVenda, and tela_Closed releases it once the dialog closes.
            DicionariosCurrent.SetSalvaPreVenda(1);

            if (CupomCurrent == null)
            {
                return;
            }

            if (parametrosCurrent != null)
            {
                // When the parameters forbid saving a modified sale, a sale that came from an
                // existing pre-sale or table (iduVendaModificada is set) is refused.
                if (parametrosCurrent.naoPermitirPreVendaVendaModificada)
                {
                    // Se o sistema não estiver permitindo salvar vendas modificadas em pré-vendas/mesas , e a venda atual tiver sido recuperada de uma pré-venda/mesa
                    if (!string.IsNullOrEmpty(CupomCurrent.iduVendaModificada))
                    {
                        MessageBox.Show("SISTEMA NÃO ESTÁ CONFIGURADO PARA PERMITIR SALVAR VENDAS MODIFICADAS NAS PRÉ-VENDAS/MESAS");
                        DicionariosCurrent.RemoveSalvaPreVenda();
                        return;
                    }
                }
            }

            // Verifica se essa venda é referente a uma NFe autorizada
            if (!string.IsNullOrEmpty(CupomCurrent.chaveNFe))
            {
                // A non-empty key other than "0" means the sale already has an authorized
                // electronic invoice, so it cannot go back to a pre-sale.
                if (CupomCurrent.chaveNFe != "0")
                {
                    MessageBox.Show("NÃO É POSSÍVEL SALVAR NA PRÉ-VENDA UMA VENDA QUE JÁ FOI AUTORIZADA A NOTA FISCAL ELETRÔNICA" + "\n\nCHAVE NOTA: " + CupomCurrent.chaveNFe);
                    DicionariosCurrent.RemoveSalvaPreVenda();
                    return;
                }
            }
            

            // A sale already tied to a fiscal receipt (COO > 0) can be saved only if the user
            // agrees to cancel that receipt. The cancellation itself happens in
            // tela_PropertyChanged after the save reports "Pronto".
            if (CupomCurrent.COO > 0)
            {
                if (MessageBox.Show("A VENDA ATUAL ESTÁ VINCULADA AO CUPOM " + CupomCurrent.COO.ToString("000000") + "\n\nDeseja gerar a Pré-Venda e CANCELAR O CUPOM ATUAL agora ?", "Atenção", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    DicionariosCurrent.RemoveSalvaPreVenda();
                    return;
                }
            }

            // An empty sale is refused, and the pre-sales list is opened.
            if (CupomCurrent.ItensCupomFiscal.Count == 0)
            {
                MessageBox.Show("Inclua ao menos um item na Venda");
                DicionariosCurrent.RemoveSalvaPreVenda();
                MainPage mainPage = Application.Current.RootVisual as MainPage;
                mainPage.AbrePreVendas();
                return;
            }

            // Refreshes the automatic discount or surcharge, so the saved pre-sale carries values
            // based on the current subtotal and reference name.
            IncluirDescontoAcrescimoAutomatico();

            // The button stays disabled and busy until tela_PropertyChanged or tela_Closed turns
            // it back on.
            hyperlinkButtonGravar.IsEnabled = false;
            busyPreVenda.IsBusy = true;

            GravaPreVendaWindow tela = new GravaPreVendaWindow();
            tela.PropertyChanged += new PropertyChangedEventHandler(tela_PropertyChanged);
            tela.CupomCurrent = CupomCurrent;

            // A sale that already has a pre-sale id returns here without showing or saving the
            // window.
            if (CupomCurrent.idPreVendas > 0)
            {
                return;
            }

            // With a reference name already set, the save runs without showing the window. The
            // result then arrives only through PropertyChanged, because no Closed handler is
            // attached on this path.
            if (!string.IsNullOrEmpty(CupomCurrent.nomeReferenciaPreVenda))
            {
                tela.Gravar();
            }
            else
            {
                // Guarda o foco para recuperar depois, pois o popup tira o foco
                objFocus = FocusManager.GetFocusedElement();

                // With no reference name, the window is shown to ask for one. The focused element
                // was stored beforehand so tela_Closed can return focus to it.
                tela.Closed += new EventHandler(tela_Closed);
                tela.Show();
            }
        }

        void tela_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                hyperlinkButtonGravar.IsEnabled = true;
                busyPreVenda.IsBusy = false;

                // After a save succeeds, a sale tied to a receipt goes to cancellation. Any other
                // sale is removed from the dictionary and replaced by a new sale.
                if (CupomCurrent.COO > 0)
                {
                    CancelaCupom();
                }
                else
                {
                    // seqSeg is read before the sale is removed so that the new sale can continue
                    // with the same value.
                    long? seqSeg = CupomCurrent.seqSeg;
                    DicionariosCurrent.RemoveCupomFiscalVendaCurrent(CupomCurrent);
                    NovaVenda(seqSeg);
                }
            }
            else if (e.PropertyName == "Erro")
            {
                // On "Erro" the button is re-enabled so the user can try again. Other property
                // names change nothing here except the focus call below.
                hyperlinkButtonGravar.IsEnabled = true;
                busyPreVenda.IsBusy = false;
            }

            FocarLancamento();
        }

        private void tela_Closed(object sender, EventArgs e)
        {
            // Releases the reentrancy flag set in GerarPreVenda.
            DicionariosCurrent.RemoveSalvaPreVenda();

            // Recupara o foco anterior
            if (objFocus != null)
            {
                (objFocus as Control).Focus();
            }

            GravaPreVendaWindow tela = sender as GravaPreVendaWindow;

            // A true DialogResult means the save path went ahead, so the button and busy indicator
            // are left for the "Pronto"/"Erro" notification to reset.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                return;
            }

            hyperlinkButtonGravar.IsEnabled = true;
            busyPreVenda.IsBusy = false;
        }

        private void hyperlinkButtonRecuperPreVenda_Click(object sender, RoutedEventArgs e)
        {

        }

        private void checkBoxPorCentoAcre_Checked(object sender, RoutedEventArgs e)
        {
            acrescimoTextBox.Focus();
        }

        private void checkBoxPorCentoAcre_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        private void checkBoxPorCentoDesc_Checked(object sender, RoutedEventArgs e)
        {
            descontoTextBox.Focus();
        }

        private void checkBoxPorCentoDesc_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            AlteraParceiroCupomWindow tela = new AlteraParceiroCupomWindow();
            tela.Closed += new EventHandler(apcw_Closed);
            tela.Show();
        }

        void apcw_Closed(object sender, EventArgs e)
        {
            AlteraParceiroCupomWindow tela = sender as AlteraParceiroCupomWindow;

            // Only a confirmed dialog changes the partner. An empty person search clears
            // idParceiro instead of keeping the old value.
            if (tela.DialogResult == true)
            {
                if (tela.buscaPessoa.Current == null)
                {
                    CupomCurrent.idParceiro = null;
                }
                else
                {
                    CupomCurrent.idParceiro = tela.buscaPessoa.Current.idPessoa;
                }

                this.AtualizaCupomTela();
                DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
            }
        }

        private void hyperNomeReferencia_Click(object sender, RoutedEventArgs e)
        {
            DefineReferenciaVenda();
        }

        private void DefineReferenciaVenda()
        {
            // The reference name cannot be changed once a fiscal receipt number exists.
            if (CupomCurrent.COO > 0) // Já foi emitido o cupom
            {
                return;
            }

            NomeReferenciaVendaWindow tela = new NomeReferenciaVendaWindow();
            tela.CupomCurrent = CupomCurrent;
            tela.Closed += new EventHandler(telaNomeRef_Closed);
            tela.Show();
        }

        void telaNomeRef_Closed(object sender, EventArgs e)
        {
            NomeReferenciaVendaWindow tela = sender as NomeReferenciaVendaWindow;

            // On confirmation, the customer and seller boxes are set from the window. An IdPessoa
            // of 0 clears a box when the window returned no id.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                // Cliente
                if (tela.IdCliente.HasValue)
                {
                    buscaClienteAutoCompleteBox1.IdPessoa = tela.IdCliente.Value;
                }
                else
                {
                    buscaClienteAutoCompleteBox1.IdPessoa = 0;
                }

                // Vendedor
                if (tela.IdVendedor.HasValue)
                {
                    buscaVendedor.IdPessoa = tela.IdVendedor.Value;
                }
                else
                {
                    buscaVendedor.IdPessoa = 0;
                }

                // The emission start time is stamped only when the sale gets its first non-empty
                // reference name. Renaming a sale that already has one keeps the original time.
                if (String.IsNullOrEmpty(CupomCurrent.nomeReferenciaPreVenda) && !String.IsNullOrEmpty(tela.TxtNomePreVenda.Text))
                {
                    CupomCurrent.dataInicioEmissao = DateTime.Now;
                }
                CupomCurrent.nomeReferenciaPreVenda = tela.TxtNomePreVenda.Text;

                // Recalculated because the new customer or a name containing "viagem" can change
                // which automatic rule applies.
                IncluirDescontoAcrescimoAutomatico();
                DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
            }

            FocarLancamento();
        }

        private void hyperlinkButtonPrintNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            ImprimirVenda();
        }

        private void ImprimirVenda()
        {
            if (parametrosCurrent != null)
            {
                // Printing is skipped when the clienteConecte parameter is on.
                if (parametrosCurrent.clienteConecte)
                {
                    return;
                }
            }

            // Discount and surcharge are refreshed so the printed receipt shows the current
            // automatic values.
            IncluirDescontoAcrescimoAutomatico();

            ImpressoraNaoFiscal.ImprimirCupomFiscal(CupomCurrent, 1, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, null, false);
        }

        private void buscaVendedor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaVendedor.Current != null)
                {
                    CupomCurrent.idVendedor = buscaVendedor.Current.idPessoa;

                    // A seller's sale counts as an employee sale only when the seller has an
                    // employee record that is flagged for it; otherwise vendaFunc is false.
                    if (buscaVendedor.Current.Funcionarios != null)
                    {
                        CupomCurrent.vendaFunc = buscaVendedor.Current.Funcionarios.contabilizarComoFuncionario;
                    }
                    else
                    {
                        CupomCurrent.vendaFunc = false;
                    }
                }
                else
                {
                    CupomCurrent.idVendedor = null;
                    CupomCurrent.vendaFunc = false;
                }

                // Each change of the selected seller is stored back to the dictionary.
                DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
            }
        }

        private void buscaVendedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Escape)
            {
                FocarLancamento();
            }
        }

        private void border1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape || e.Key == Key.Enter)
            {
                FocarLancamento();
            }
        }

        private void hlBonus_Click(object sender, RoutedEventArgs e)
        {
            // A bonus person can be chosen only before any payment is added; the user must remove
            // payments first.
            if (CupomCurrent.PagamentosCupomFiscal.Count > 0)
            {
                MessageBox.Show("JÁ FORAM DEFINIDOS PAGAMENTOS NESTA VENDA" + "\n\n" + "Remova os pagamentos para poder definir pessoa do bonus");
            }
            else
            {
                BonusPessoaWindow tela = new BonusPessoaWindow();
                // A null bonus document is passed to the window as 0.
                tela.DocumentoPessoa = CupomCurrent.bonusDocumento != null ? (long)CupomCurrent.bonusDocumento : 0;
                tela.Closed += new EventHandler(telaBonus_Closed);
                tela.Show();
            }          
        }

        void telaBonus_Closed(object sender, EventArgs e)
        {
            BonusPessoaWindow tela = sender as BonusPessoaWindow;

            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                CupomCurrent.bonusDocumento = tela.DocumentoPessoa;
                CupomCurrent.bonusDesconto = tela.Bonus;
                // Choosing a new bonus person resets bonusAdquirido to 0. SetaBonusNaVenda then
                // applies the new bonusDesconto to the payment control.
                CupomCurrent.bonusAdquirido = 0;
                DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                AtualizaCupomTela();
                pagamentoCupomControl1.SetaBonusNaVenda();
            }

            FocarLancamento();
        }

        private void FocarLancamento()
        {
            // Focus goes to product entry only when the product radio button is checked. A null or
            // false IsChecked sends it to payment entry.
            if (radioButtonProd.IsChecked.HasValue && radioButtonProd.IsChecked.Value)
            {
                produtosItemControl1.Focus();
            }
            else
            {
                pagamentoCupomControl1.Focus();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button but = sender as Button;
            if (but != null)
            {
                // The button's Tag holds a payment form id, which is looked up in the full list of
                // payment forms. An unknown id does nothing.
                int id = Convert.ToInt32(but.Tag);

                FormaPagamento fp = pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.ListaFormasPagamento.ListaTodasFormasPagamento.FirstOrDefault(w => w.idFormaPagamento == id);
                if (fp != null)
                {
                    // The text and Current are set before SelecionaFormaPagamento so the control
                    // works on this payment form. Focus then moves to the amount box.
                    pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.FormaPagamentoAutoComplete.Text = fp.descricao;
                    pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.Current = fp;

                    pagamentoCupomControl1.SelecionaFormaPagamento();
                    pagamentoCupomControl1.textBoxValor.Focus();
                }
            }
        }

        private void listBox1_GotFocus(object sender, RoutedEventArgs e)
        {
            // The payment tree map is hidden whenever focus enters the item list, the sale border,
            // the customer search or the account status.
            this.treeMapListaPag.Visibility = Visibility.Collapsed;
        }

        private void border1_GotFocus(object sender, RoutedEventArgs e)
        {
            this.treeMapListaPag.Visibility = Visibility.Collapsed;
        }

        private void buscaClienteAutoCompleteBox1_GotFocus(object sender, RoutedEventArgs e)
        {
            this.treeMapListaPag.Visibility = Visibility.Collapsed;
        }

        private void statusPessoaConta1_GotFocus(object sender, RoutedEventArgs e)
        {
            this.treeMapListaPag.Visibility = Visibility.Collapsed;
        }

        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            CadPessoaSimplificadoWindow tela = new CadPessoaSimplificadoWindow();
            tela.Closed += new EventHandler(pTelaNovaPessoa_Closed);
            tela.Show();
        }

        private void pTelaNovaPessoa_Closed(object sender, EventArgs e)
        {
            CadPessoaSimplificadoWindow tela = sender as CadPessoaSimplificadoWindow;

            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                if (tela.Pessoa != null)
                {
                    buscaClienteAutoCompleteBox1.IdPessoa = tela.Pessoa.idPessoa;
                }
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            imprimirNaoFiscal = true;
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            imprimirNaoFiscal = false;
        }

        private void CheckBox2_Checked(object sender, RoutedEventArgs e)
        {
            imprimirGarantia = true;
        }

        private void CheckBox2_Unchecked(object sender, RoutedEventArgs e)
        {
            imprimirGarantia = false;
        }

        private void hlCuponsAjuÊ_Click(object sender, RoutedEventArgs e)
        {
            AbrirCuponsAju();       
        }

        private void hyperlinkButtonOS_Click(object sender, RoutedEventArgs e)
        {
            List<ItensCupomFiscal> itens = new List<ItensCupomFiscal>();

            // Obtem os itens do Cupom selecionados
            foreach (ItemCupom value in listBox1.SelectedItems)
            {
                // Only product item rows are collected; other row types in the selection are
                // ignored.
                if (value.Tipo == ItemCupom.TipoItemCupom.ItemProduto)
                {
                    itens.Add(value.Objeto as ItensCupomFiscal);
                }
            }

            if (itens.Count == 0)
            {
                MessageBox.Show("Selecione ao menos um item");
                return;
            }

            // The user needs the include permission on the service order module; without it the
            // handler stops here.
            if (!Permissao.VerificarPermissao(PermissoesModulos.ordemServico, PermissoesFuncoes.incluir))
            {
                return;
            }

            // Abre tela de ordem de serviço passando os item de venda
            OrdemServicoControl control = new OrdemServicoControl();

            // When GerarOSCupom returns false, no tab is opened.
            if (control.GerarOSCupom(CupomCurrent, itens) == false)
            {
                control = null;
                return;
            }

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Ordem Serviço da VENDA", "", control, 0);
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox tb = sender as TextBox;

            // When the box this handler is attached to reaches two characters, focus moves to the
            // phone box.
            if (tb.Text.Length >= 2)
            {
                txtTel.Focus();
            }
        }

        private void txtTel_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape goes back to the area code box and Enter moves to product entry.
            if (e.Key == Key.Escape)
            {
                txtDDD.Focus();
            }
            else if (e.Key == Key.Enter)
            {
                produtosItemControl1.Focus();
            }
        }

        private void txtDDD_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape skips to product entry and Enter moves on to the phone number.
            if (e.Key == Key.Escape)
            {
                produtosItemControl1.Focus();
            }
            else if (e.Key == Key.Enter)
            {
                txtTel.Focus();
            }
        }

        private void txtDDD_GotFocus(object sender, RoutedEventArgs e)
        {
            // All text is selected on focus so that typing replaces the old value.
            this.txtDDD.SelectAll();
        }

        private void txtTel_GotFocus(object sender, RoutedEventArgs e)
        {
            this.txtTel.SelectAll();
        }

        private void hyperlinkButtonTabelaPreco_Click(object sender, RoutedEventArgs e)
        {
            // The price table can be changed only when the prodAvistaCredDeb parameter is on.
            if (parametrosCurrent == null || parametrosCurrent.prodAvistaCredDeb == false)
            {
                MessageBox.Show("RECURSO DE MUDAR TABELA DE PREÇO DE ITENS DA VENDA DESATIVADO");
                return;
            }

            // Returns silently when no item has idTipoProduto other than 2, which includes a sale
            // with no items.
            if (!CupomCurrent.ItensCupomFiscal.Any(a => a.idTipoProduto != 2))
            {
                return; // Sai, se somente tiverem serviços
            }

            MudaTabPrecoVendaWindow tela = new MudaTabPrecoVendaWindow();
            tela.Closed += new EventHandler(TelaMudaPreco_Closed);
            tela.Show(); 
        }
    }
}
