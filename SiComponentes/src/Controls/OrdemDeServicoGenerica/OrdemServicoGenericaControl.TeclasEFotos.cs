/*
 * Event handlers for a generic service order screen: keyboard focus chains between entry fields,
 * printing and e-mail actions, saving the customer satisfaction rating, and adding people,
 * products, services and photos to the order. Most handlers read or write the shared ordemCurrent
 * order, and several depend on parametrosCurrent flags. The print actions refuse to run while
 * ordemCurrent.idOrdemServicoGenerica is still 0, so the order has to be saved before it can be
 * printed. Photos go through a separate context, dbImagens, which is created on first use;
 * includes and removals pile up in it until the save button submits them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using FentaNia;
using FentaNia.Helpers;
using FenmeLix;
using JalveDor;
using System.Net.NetworkInformation;
using System.ComponentModel;
using ZenviRix.Services;
using SiComponentes.Controls.Recibo;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using FenmeLix.NFe;
using SiComponentes.Controls.Pessoa;
using Autenticacao;
using System.Windows.Browser;
using SiComponentes.Controls.Email;
using FentaNia;
using System.IO;
using SiComponentes.Controls.Produtos;


namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class OrdemServicoGenericaControl : UserControl
    {
        #region Funções

        /// <summary>
        /// Opens the receipt window for the current order. It is blocked while the order has no
        /// database id, which means it was never saved.
        /// </summary>
        private void hyperlinkButtonPrintRecibo_Click(object sender, RoutedEventArgs e)
        {
            if (ordemCurrent.idOrdemServicoGenerica == 0)
            {
                MessageBox.Show("Salve as alterações na Ordem de Serviço para poder imprimir");
                return;
            }

            var os = ordemCurrent;
            var recibo = new ReciboWindow() { OrdemServicoGenericaCurrent = os };
            recibo.Show();
        }

        #region satisfacao

        #region satisfacao Salvar
        /// <summary>
        /// Maps the checked radio button to a rating code: BOM 1, REGULAR 2, RUIM 3, or 0 when none
        /// is checked. The code is sent with the order id and obsSatisfacao as parameters of a
        /// server query run in a fresh DadosContext. Nothing is submitted; the result comes back
        /// through LoadSalvaSatisfacao.
        /// </summary>
        private void hyperlinkButtonSalvarSatisfacao_Click(object sender, RoutedEventArgs e)
        {
            // The permission check comes first, so without it the rating is neither read nor sent.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(1, 8)) return;
            var cont = 0;
            if (radioButtonBOM.IsChecked == true)
            {
                cont = 1;
            }
            else if (radioButtonREGULAR.IsChecked == true)
            {
                cont = 2;
            }
            else if (radioButtonRUIM.IsChecked == true)
            {
                cont = 3;
            }
            var dbOSC = new DadosContext();
            var query = dbOSC.GetOrdemServicoGenericaSatisfacaoQuery(ordemCurrent.idOrdemServicoGenerica, cont, ordemCurrent.obsSatisfacao);
            dbOSC.Load(query, LoadSalvaSatisfacao, null);
        }

        /// <summary>
        /// Callback for the satisfaction query. Marking the error as handled stops the failed load
        /// from being raised as an unhandled exception, and the user sees the message instead.
        /// </summary>
        void LoadSalvaSatisfacao(LoadOperation<DraleRio.Models.OrdemServicoGenerica> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Erro ao gravar satisfação:\n" + lo.Error.Message);
                return;
            }
            else
                MessageBox.Show("Satisfação Salva");
        } 
        #endregion
        #endregion

        #region Pessoa

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            CadPessoaSimplificadoWindow pTela = new CadPessoaSimplificadoWindow();
            pTela.Closed += pTela_Closed;
            pTela.Show();
        }

        /// <summary>
        /// Runs when the simplified person registration window closes. Only a confirmed dialog that
        /// carries a person updates the customer search, by setting its IdPessoa to the new
        /// person's id.
        /// </summary>
        private void pTela_Closed(object sender, EventArgs e)
        {
            var tela = (sender as CadPessoaSimplificadoWindow);

            if (tela.DialogResult == true)
            {
                if (tela.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl1_n_.IdPessoa = tela.Pessoa.idPessoa;
                }
            }
        } 
        #endregion

        #region Produto
        /// <summary>
        /// Reacts only to changes of the "Produtos" property. With no product selected, the unit
        /// price is cleared and becomes editable. When converteOSGenericaPreVenda is on, the price
        /// is filled from PrecoProduto with two decimals (for example 12.5 becomes "12.50"). It
        /// stays editable only if the product has permiteAlterarPreco or outraOSGenerica is set.
        /// With the flag off, the price is left as typed and stays editable.
        /// </summary>
        private void buscaProdutosAutoCompleteControl1_PropertyChanged_1(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Produtos")
            {
                if (buscaProdutosAutoCompleteControl1.Current == null)
                {
                    textBoxValUnit.Text = "";
                    textBoxValUnit.IsReadOnly = false;
                }
                else
                {
                    if (parametrosCurrent != null && parametrosCurrent.converteOSGenericaPreVenda)
                    {
                        textBoxValUnit.Text = buscaProdutosAutoCompleteControl1.PrecoProduto.ToString("f2");

                        if (buscaProdutosAutoCompleteControl1.Current.permiteAlterarPreco)
                            textBoxValUnit.IsReadOnly = false;
                        else
                            textBoxValUnit.IsReadOnly = true;

                        if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica)
                            textBoxValUnit.IsReadOnly = false;
                    }
                    else
                    {
                        textBoxValUnit.IsReadOnly = false;
                    }
                }
            }
        }

        private void buscaProdutosAutoCompleteControl1_KeyUp_1(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, textBoxQtd, e);
        }

        /// <summary>
        /// The Enter/Back chain skips the unit price when it is read-only. Enter goes quantity →
        /// price → observation when the price is editable, and quantity → observation when it is
        /// not. Back from quantity always returns to the product search.
        /// </summary>
        private void textBoxQtd_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (!textBoxValUnit.IsReadOnly)
            {
                if (e.Key == Key.Enter)
                    textBoxValUnit.Focus();
                else if (e.Key == Key.Back)
                    buscaProdutosAutoCompleteControl1.Focus();
            }
            else
            {
                if (e.Key == Key.Enter)
                    textBoxObs.Focus();
                else if (e.Key == Key.Back)
                    buscaProdutosAutoCompleteControl1.Focus();
            }
        }

        /// <summary>
        /// Back mirrors the same choice: from the observation it returns to the price if editable,
        /// otherwise straight to the quantity. Enter always moves to the add button.
        /// </summary>
        private void textBoxObs_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (!textBoxValUnit.IsReadOnly)
            {
                if (e.Key == Key.Enter)
                    button2.Focus();
                else if (e.Key == Key.Back)
                    textBoxValUnit.Focus();
            }
            else
            {
                if (e.Key == Key.Enter)
                    button2.Focus();
                else if (e.Key == Key.Back)
                    textBoxQtd.Focus();
            }
            
        }

        /// <summary>
        /// Enter on the add button adds the product line through AddProd. Back returns to the
        /// observation field.
        /// </summary>
        private void button2_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AddProd();
            }
            else if (e.Key == Key.Back)
            {
                textBoxObs.Focus();
            }
        }

        /// <summary>
        /// Places the unit price between quantity and textBoxMarca in the ManipulaTabNav chain.
        /// </summary>
        private void textBoxValUnit_KeyUp_1(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxQtd, textBoxMarca, e);
        }

        /// <summary>
        /// Selecting the whole text on focus lets a typed value replace the old one instead of
        /// being appended.
        /// </summary>
        private void textBoxQtd_GotFocus_1(object sender, RoutedEventArgs e)
        {
            textBoxQtd.SelectAll();
        }

        private void textBoxObs_GotFocus_1(object sender, RoutedEventArgs e)
        {
            textBoxObs.SelectAll();
        }

        private void textBoxValUnit_GotFocus_1(object sender, RoutedEventArgs e)
        {
            textBoxValUnit.SelectAll();
        }
        #endregion

        #region serviço
        /// <summary>
        /// The service search is the first control of its chain, so null is passed as its
        /// predecessor and textBoxQuantServ as its successor.
        /// </summary>
        private void buscaServicoOSAutoCompleteBoxControl1_KeyUp_1(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null , textBoxQuantServ, e);
        }

        /// <summary>
        /// Enter on the service add button calls AddServ. Back returns to the service value field.
        /// </summary>
        private void buttonAddServ_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AddServ();
            }
            else if (e.Key == Key.Back)
            {
                textBoxValorServ.Focus();
            }

        }

        private void textBoxQuantServ_KeyUp_1(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(buscaServicoOSAutoCompleteBoxControl1, textBoxValorServ, e);
        }

        private void textBoxObs2_KeyUp_1(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxValorServ, buttonAddServ, e);
        }

        /// <summary>
        /// The service value field sits between the quantity and the add button in the chain.
        /// </summary>
        private void textBoxValorServ_KeyUp_1(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxQuantServ, buttonAddServ, e);
        }

        private void textBoxValorServ_GotFocus_1(object sender, RoutedEventArgs e)
        {
            textBoxValorServ.SelectAll();
        }

        private void textBoxObs2_GotFocus_1(object sender, RoutedEventArgs e)
        {
            textBoxObs2.SelectAll();
        }

        private void textBoxQuantServ_GotFocus_1(object sender, RoutedEventArgs e)
        {
            textBoxQuantServ.SelectAll();
        } 
        #endregion

        #region vendedor
        /// <summary>
        /// Keeps the order's idVendedor in step with the seller search: a null selection clears the
        /// id, any other copies the person's idPessoa.
        /// </summary>
        private void buscaPessoaAutoCompleteControlVendedor_PropertyChanged_1(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaPessoaAutoCompleteControlVendedor.Current == null)
                {
                    ordemCurrent.idVendedor = null;
                }
                else
                    OrdemCurrent.idVendedor = buscaPessoaAutoCompleteControlVendedor.Current.idPessoa;
            }
        } 
        #endregion

        #region formas
        /// <summary>
        /// The boleto area is shown only when the selected payment form has addBoletoReceber set.
        /// An empty selection hides it.
        /// </summary>
        private void comboBoxFormasPagamento_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxFormasPagamento.SelectedItem == null)
            {
                gridBoleto.Visibility = Visibility.Collapsed;
            }
            else
            {
                var ff = comboBoxFormasPagamento.SelectedItem as FormasPagamentoOrdemServico;
                if (ff.addBoletoReceber)
                {
                    gridBoleto.Visibility = Visibility.Visible;
                }
                else
                {
                    gridBoleto.Visibility = Visibility.Collapsed;
                }
            }
        } 
        #endregion

        #region veiculos_autoComplete
        /// <summary>
        /// Keeps the order's idVeiculos in step with the vehicle search, clearing it when no
        /// vehicle is selected.
        /// </summary>
        private void buscaVeiculo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaVeiculo.Current == null)
                {
                    ordemCurrent.idVeiculos = null;
                }
                else
                    OrdemCurrent.idVeiculos = buscaVeiculo.Current.idVeiculos;
            }
        } 
        #endregion

        #region resolução
        /// <summary>
        /// Back on the solution person search does nothing, since it starts the resolution chain.
        /// Enter moves to the analysis text.
        /// </summary>
        private void buscaPessoaAutoCompleteControlSolucao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {

            }
            else
                if (e.Key == Key.Enter)
                {
                    textBoxAnaliseOS.Focus();
                }
        }

        private void textBoxAnaliseOS_GotFocus(object sender, RoutedEventArgs e)
        {
            textBoxAnaliseOS.SelectAll();
        }

        /// <summary>
        /// Resolution chain: person search ↔ analysis text ↔ solution date ↔ solution value ↔ add
        /// button.
        /// </summary>
        private void textBoxAnaliseOS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                buscaPessoaAutoCompleteControlSolucao.Focus();
            }
            else
                if (e.Key == Key.Enter)
                {
                    comboDataSolucao.Focus();
                }
        }

        private void txtValorSolu_GotFocus(object sender, RoutedEventArgs e)
        {
            txtValorSolu.SelectAll();
        }

        private void txtValorSolu_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                comboDataSolucao.Focus();
            }
            else
                if (e.Key == Key.Enter)
                {
                    button3.Focus();
                }
        }

        /// <summary>
        /// Enter on the solution add button calls AddSoluOS. Back returns to the value field.
        /// </summary>
        private void button3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                txtValorSolu.Focus();
            }
            else
                if (e.Key == Key.Enter)
                {
                    AddSoluOS();
                }
        } 
        #endregion

        #region descontoTeclas
        /// <summary>
        /// Text is selected only when the discount is editable, so a read-only discount is not
        /// highlighted as if it could be typed over.
        /// </summary>
        private void descontoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!descontoTextBox.IsReadOnly)
                descontoTextBox.SelectAll();
        } 
        #endregion

        #region imprimirOSMatricial

        /// <summary>
        /// Dot-matrix print. It refuses an unsaved order, then passes the order and the fixed
        /// argument 80 to UtilImpressaoMatricial.GetOrdemServicoGenerica.
        /// </summary>
        private void hyperlinkButton55S_Click(object sender, RoutedEventArgs e)
        {
            if (ordemCurrent.idOrdemServicoGenerica == 0)
            {
                MessageBox.Show("Salve as alterações na Ordem de Serviço para poder imprimir");
                return;
            }
            var os = ordemCurrent;
            UtilImpressaoMatricial.GetOrdemServicoGenerica(os, 80);
        }

        #endregion

        #region impressoraMatricial OS Generica

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            ImprimirNaoFiscal();
        }

        /// <summary>
        /// Non-fiscal printer output for a saved order. Besides the order and the fixed argument 1,
        /// it passes the current selections of the customer, the second person search and the
        /// "opened by" search. Any of these may be null if nothing is selected.
        /// </summary>
        private void ImprimirNaoFiscal()
        {
            if (ordemCurrent.idOrdemServicoGenerica == 0)
            {
                MessageBox.Show("Salve as alterações na Ordem de Serviço Genérica para poder imprimir");
                return;
            }
            var os = ordemCurrent;
            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirOSGenerica(os, 1, buscaPessoaAutoCompleteControl1_n_.Current, buscaPessoaAutoCompleteControl2.Current, buscaPessoaAutoCompleteControlAbertoPor.Current);
        }

        #endregion

        #region marca
        /// <summary>
        /// Marca sits between the unit price and the model field in the product chain.
        /// </summary>
        private void textBoxMarca_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxValUnit, textBoxModelo, e);
        }

        private void textBoxMarca_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// The model field leads on to textBoxObs_Copy1.
        /// </summary>
        private void textBoxModelo_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxMarca, textBoxObs_Copy1, e);
        }

        private void textBoxNSerie_KeyUp(object sender, KeyEventArgs e)
        {

        }
        #endregion

        #region comboDataSolucao
        /// <summary>
        /// The solution date sits between the analysis text and the solution value.
        /// </summary>
        private void comboDataSolucao_KeyUp(object sender, KeyEventArgs e)
        {

            ManipulaTabNav.Navegar(textBoxAnaliseOS, txtValorSolu, e);
        } 
        #endregion


        /// <summary>
        /// Copies the warranty and deadline of the chosen order type onto the order. It does
        /// nothing when there is no selection or no order yet, for example while the screen is
        /// still binding.
        /// </summary>
        private void comboBoxTipoOS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxTipoOS.SelectedItem == null || ordemCurrent == null)
                return;
            var tipo = comboBoxTipoOS.SelectedItem as TipoOS;
            ordemCurrent.garantia = tipo.garantia;
            ordemCurrent.prazo = tipo.prazo;
        }

        private void btnAddPessoa_Click(object sender, RoutedEventArgs e)
        {
            AddPessoaOS();
        }

        /// <summary>
        /// Adds the chosen person to the order's participant list. An empty selection is refused.
        /// So is a person whose idPessoa is already in the list, which means each person appears at
        /// most once.
        /// </summary>
        private void AddPessoaOS()
        {
            if (buscaPessoaAddPessoa.Current == null)
            {
                MessageBox.Show("Defina uma pessoa para incluir na O.S.");
                return;
            }
            if (ordemCurrent.PessoasOrdemServicoGenerica.Any(rf => rf.idPessoa == buscaPessoaAddPessoa.Current.idPessoa))
            {
                MessageBox.Show("Pessoa já foi adicionada na O.S.");
                return;
            }
            // The new entry records the note, the participation check box and the person's name
            // for display in the grid.
            PessoasOrdemServicoGenerica pOrdem = new PessoasOrdemServicoGenerica
            {
                idPessoa = buscaPessoaAddPessoa.Current.idPessoa,
                obs = txtObsPessoa.Text,
                naoParticipou = chkPessoaParticipou.IsChecked.Value,
                nome = buscaPessoaAddPessoa.Current.nome
            };
            // The logged-in user's name is stored on the entry only when a current user is
            // available.
            var usuario = DicionariosCurrent.GetUsuarioCurrent();
            if (usuario != null)
            {
                pOrdem.usuario = usuario.Nome;
            }

            #region Setor
            // For people linked to an employee with a sector, the sector is looked up among all
            // registered sectors by idSetores. Its description and percentage are copied onto the
            // entry. If no sector matches, both fields stay unset.
            if (buscaPessoaAddPessoa.Current != null && buscaPessoaAddPessoa.Current.Funcionarios != null && buscaPessoaAddPessoa.Current.Funcionarios.idSetores != null)
            {
                var setores = new SetoresCadastrados();
                var setorCurPesso = setores.ListaTodosSetores.FirstOrDefault(rg => rg.idSetores == buscaPessoaAddPessoa.Current.Funcionarios.idSetores);
                if (setorCurPesso != null)
                {
                    pOrdem.setor = setorCurPesso.descricao;
                    pOrdem.percentual = setorCurPesso.porcentagem;
                }
            }
            #endregion
            // After the add, the search is cleared and refocused so the next person can be entered
            // at once.
            ordemCurrent.PessoasOrdemServicoGenerica.Add(pOrdem);
            buscaPessoaAddPessoa.Clear();
            buscaPessoaAddPessoa.Focus();
        }

        /// <summary>
        /// Removes the selected participant from the order. An entry whose id is still 0 was never
        /// saved, so it is also detached from contexto if tracked there. The context then no longer
        /// holds it as a new entity to insert on the next submit.
        /// </summary>
        private void btnRemovePessoa_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridPessoasOS.SelectedItem != null)
            {
                var item = dataGridPessoasOS.SelectedItem as PessoasOrdemServicoGenerica;
                OrdemCurrent.PessoasOrdemServicoGenerica.Remove(item);
                if (item.idPessoasOrdemServicoGenerica == 0)
                {
                    if (contexto.PessoasOrdemServicoGenericas.Contains(item))
                    {
                        contexto.PessoasOrdemServicoGenericas.Detach(item);
                    }
                }
            }
        }

        private void buscaPessoaAddPessoa_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, txtObsPessoa, e);
        }
        private void txtObsPessoa_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(buscaPessoaAddPessoa, btnAddPessoa, e);
        }

        /// <summary>
        /// Opens the photo entry window. The photo is taken only when the window closes, in
        /// tela_Closed.
        /// </summary>
        private void btnIncluirFoto_Click(object sender, RoutedEventArgs e)
        {
            var pTela = new ImagemOSWindow();
            pTela.Closed += tela_Closed;
            pTela.Show();
        }

        /// <summary>
        /// On a confirmed dialog, builds an ImagensOS from the window's date, description, note and
        /// picture bytes and adds it to dbImagens. It is tied to the order by both
        /// idOrdemServicoGenerica and idu; the id is still 0 if the order is unsaved. The list is
        /// rebound to the context's entity set, and the last item is selected so the new photo is
        /// displayed. The photo reaches the server only when Salvar is used.
        /// </summary>
        private void tela_Closed(object sender, EventArgs e)
        {
            var janela = sender as ImagemOSWindow;
            if (janela.DialogResult == true)
            {
                VerificaDBImagens();
                dbImagens.ImagensOS.Add(new ImagensOS
                {
                    dataFoto = janela.comboDataFoto.SelectedDate,
                    descricao = janela.txtDescricaoFoto.Text,
                    observacao = janela.txtOBS.Text,
                    foto = janela.Foto,
                    idOSGenerica = ordemCurrent.idOrdemServicoGenerica,
                    iduOSGenerica = ordemCurrent.idu
                });
                listBoxImagemOS.ItemsSource = dbImagens.ImagensOS;
                listBoxImagemOS.SelectedIndex = listBoxImagemOS.Items.Count - 1;
            }
        }

        /// <summary>
        /// Lazily creates the single image context shared by every photo handler, so pending
        /// additions and removals collect in one place.
        /// </summary>
        private void VerificaDBImagens()
        {
            if (dbImagens == null)
            {
                dbImagens = new DadosContext();
            }
        }

        /// <summary>
        /// Removing an image takes it out of the entity set, so a saved image is deleted on the
        /// next submit. An image with id 0 is also detached, so it is not sent at all. Any
        /// exception from the removal is swallowed, and the selection is cleared either way.
        /// </summary>
        private void btnRemoverFoto_Click(object sender, RoutedEventArgs e)
        {
            VerificaDBImagens();
            if (listBoxImagemOS.SelectedItem == null)
                return;
            var img = listBoxImagemOS.SelectedItem as ImagensOS;
            try
            {
                dbImagens.ImagensOS.Remove(img);
                if (img.idImagensOS == 0)
                {
                    if (dbImagens.ImagensOS.Contains(img))
                        dbImagens.ImagensOS.Detach(img);
                }
                listBoxImagemOS.SelectedIndex = -1;
            }
            catch
            { }
        }

        /// <summary>
        /// Loading is skipped while the image context is submitting or loading, since the context
        /// cannot run both at once. The set is emptied before the query, so the list shows only
        /// images found for this order's idu.
        /// </summary>
        private void btnCarregarFotos_Click(object sender, RoutedEventArgs e)
        {
            VerificaDBImagens();
            if (dbImagens.IsSubmitting || dbImagens.IsLoading)
                return;
            dbImagens.ImagensOS.Clear();
            var query = dbImagens.GetImagensOSByIDUQuery(ordemCurrent.idu);
            dbImagens.Load(query, LoadImgOS, null);
        }

        /// <summary>
        /// Binds the list to the loaded entities on success. On failure, the error is marked
        /// handled so it is not raised again, and its full text is shown.
        /// </summary>
        void LoadImgOS(LoadOperation<ImagensOS> obj)
        {
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao carregar imagens\n\nERRO: " + obj.Error.ToString());
            }
            else
                listBoxImagemOS.ItemsSource = obj.Entities;
        }

        private void btnSalvarFotos_Click(object sender, RoutedEventArgs e)
        {
            // Same guard as on loading: a save is ignored while the image context is busy. The
            // context is created here when no include, remove or load has created it yet.
            VerificaDBImagens();
            if (dbImagens.IsSubmitting || dbImagens.IsLoading)
                return;
            // The submit sends every pending addition and removal of dbImagens in one operation,
            // and its result arrives in ResultadoPostImagens.
            dbImagens.SubmitChanges(ResultadoPostImagens, null);
        }

        void ResultadoPostImagens(SubmitOperation obj)
        {
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao salvar imagens\n\nERRO: " + obj.Error.ToString());
            }
            else
                MessageBox.Show("imagens Salvas na O.S.");
        }

        /// <summary>
        /// Writes the selected image's bytes to a file the user picks. The dialog filter comes from
        /// the text after the first dot of the description: "foto.jpg" gives "jpg|*.jpg". A
        /// description with no dot, or a null one, throws inside the try, and the dialog then opens
        /// with no filter.
        /// </summary>
        private void btnSalvarComoFoto_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxImagemOS.SelectedItem == null)
                return;
            Byte[] b = ((ImagensOS)listBoxImagemOS.SelectedItem).foto;
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                var str = ((ImagensOS)listBoxImagemOS.SelectedItem).descricao.Split('.')[1];
                sfd.Filter = str + "|*." + str;
            }
            catch (Exception e1)
            {
            }

            // The stream is closed in finally, so the file handle is released even when the write
            // fails. Write errors are swallowed without a message.
            if (sfd.ShowDialog() == true)
            {
                Stream stream = null;
                try
                {
                    stream = sfd.OpenFile();
                    stream.Write(b, 0, b.Length);
                }
                catch (Exception e1)
                {
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the selected image and binds the detail grid to it. When foto is null, the image
        /// control keeps whatever source it already had.
        /// </summary>
        private void listBoxImagemOS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listBoxImagemOS.SelectedItem == null)
                return;
            ImagensOS io = listBoxImagemOS.SelectedItem as ImagensOS;
            if (io.foto != null)
            {
                imagemOS.Source = Util.GetImagem(io.foto);
            }
            gridImgOS.DataContext = io;

        }

        /// <summary>
        /// Opens the selected picture in a viewer window. The source is passed only if it is a
        /// BitmapImage; otherwise the viewer gets null.
        /// </summary>
        private void imagemOS_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var teste = new VisualizarImagemWindow();
            teste.Imagem = imagemOS.Source as BitmapImage;
            teste.Show();
        } 

        /// <summary>
        /// Opens an e-mail tab addressed to the selected customer, with subject "O.S. " plus the
        /// order id (for example "O.S. 152") and an empty body. Without a selected customer it
        /// stops with a message.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (buscaPessoaAutoCompleteControl1_n_.Current == null)
            {
                MessageBox.Show("defina o destinatário");
                return;
            }
            var email = new EmailClientesControl();

            email.EMailUnico(buscaPessoaAutoCompleteControl1_n_.Current.email, "O.S. " + ordemCurrent.idOrdemServicoGenerica, "");

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Enviar E-Mail", email, 0);
        }

        /// <summary>
        /// Keeps the order's idObjetosProd in step with the object search, clearing it on a null
        /// selection.
        /// </summary>
        private void buscaObjetoOS_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaObjetoOS.Current == null)
                {
                    ordemCurrent.idObjetosProd = null;
                }
                else
                {
                    OrdemCurrent.idObjetosProd = buscaObjetoOS.Current.idObjetosProd;
                }
            }
        }

        /// <summary>
        /// Object chain: object search → brand → model → serial number → textBox1 → observation.
        /// Each handler names its neighbours.
        /// </summary>
        private void buscaObjetoOS_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, txtMarcaOS, e);
        }

        private void txtMarcaOS_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(buscaObjetoOS, txtModeloOS, e);
        }
        
        private void txtModeloOS_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtMarcaOS, txtNSerieOS, e);
        }

        private void txtNSerieOS_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtModeloOS, textBox1, e);
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtNSerieOS, observacaoTextBox, e);
        }

        /// <summary>
        /// Printing requires a saved order. With outraOSGenerica on, a receipt title window opens.
        /// Otherwise a print preview opens in a new tab.
        /// </summary>
        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            if (ordemCurrent.idOrdemServicoGenerica == 0)
            {
                MessageBox.Show("Salve as alterações na Ordem de Serviço para poder imprimir");
                return;
            }
            var os = ordemCurrent;

            if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica)
            {
                var tela = new TituloReciboOSChildWindow() { OsCurrent = os };
                tela.Show();
            }
            else
            {
                var nTela = new PreViewPrintGenericaControl { OSCurrent = os };
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir OS", "", nTela, 0);
            }
        }

        /// <summary>
        /// The brand suggestion list appears only while the brand field is editable and focused.
        /// LostFocus always hides it again.
        /// </summary>
        private void txtMarcaOS_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!txtMarcaOS.IsReadOnly)
            {
                listBoxMarcaObj.Visibility = Visibility.Visible;
            }
        }

        private void txtMarcaOS_LostFocus(object sender, RoutedEventArgs e)
        {
            listBoxMarcaObj.Visibility = Visibility.Collapsed;
        }

        #endregion
    }
}
