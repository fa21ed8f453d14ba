/*
 * Event handlers for the service order editor control, all reading and writing the shared
 * ordemCurrent entity. They cover the brand and operator pickers, preset visit times, and the
 * collapsible form sections whose open or closed state is kept in listaVisiveis and stored through
 * DicionariosCurrent. Product row edits recompute line totals and call GetTotalOrdem. Other
 * handlers open child windows for invoice items, longer descriptions and document generation, and
 * act on their result when those windows close. Reference dates are chained from the opening date,
 * and the reference address comes from the selected client or from an asynchronous CEP lookup
 * through CepContext.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio;
using System.ComponentModel;
using SiComponentes.Controls.OrdemDeServico;
using FentaNia.Dicionarios;
using SiComponentes.Controls.RPS;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class OrdemServicoGenericaControl : UserControl
    {
        #region Marca
        private void listBoxMarcaObj_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Setting SelectedIndex to -1 below raises SelectionChanged again with no selected
            // item, and this guard ends that second call. Clearing the selection also lets the
            // same brand be picked again later.
            if (listBoxMarcaObj.SelectedItem == null) return;
            // The chosen brand is copied as text, and focus moves on to the model box so typing
            // can continue.
            txtMarcaOS.Text = listBoxMarcaObj.SelectedItem.ToString();
            listBoxMarcaObj.SelectedIndex = -1;
            txtModeloOS.Focus();
        }

        private void txtMarcaOS_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void txtModeloOS_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void HyperlinkButton_Click_3(object sender, RoutedEventArgs e)
        {
            // Builds text from today's date in day/month/year form plus the fixed time, then
            // parses it back, so the time picker gets today at 08:00. The next three handlers do
            // the same for 14:00, 10:00 and 16:00.
            timeUpDownHora.Value = DateTime.Parse(DateTime.Now.ToString("dd/MM/yyyy") + " 08:00:00");
        }

        private void HyperlinkButton_Click_4(object sender, RoutedEventArgs e)
        {
            timeUpDownHora.Value = DateTime.Parse(DateTime.Now.ToString("dd/MM/yyyy") + " 14:00:00");
        }

        private void HyperlinkButton_Click_5(object sender, RoutedEventArgs e)
        {
            timeUpDownHora.Value = DateTime.Parse(DateTime.Now.ToString("dd/MM/yyyy") + " 10:00:00");
        }

        private void HyperlinkButton_Click_6(object sender, RoutedEventArgs e)
        {
            timeUpDownHora.Value = DateTime.Parse(DateTime.Now.ToString("dd/MM/yyyy") + " 16:00:00");
        }

        private void buscaPessoaAutoCompleteControlAbertoPor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to changes of the Current person. When Current becomes null the label
            // keeps the previous operator.
            if (e.PropertyName == "Current")
            {
                if (buscaPessoaAutoCompleteControlAbertoPor.Current != null)
                {   
                    // The label shows the person's id and name joined by " - ", for example an id
                    // of 12 gives "12 - " followed by the name.
                    txtOperador.Content=buscaPessoaAutoCompleteControlAbertoPor.Current.idPessoa + " - " + buscaPessoaAutoCompleteControlAbertoPor.Current.nome ;
                }
            }
        }

        #endregion

        #region ListaPrincipal
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returns while the border field is still null, which happens if the combo raises this
            // event before the named element has been assigned.
            if (borderProd == null)
                return;

            //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            //Produtos
            if (cb.SelectedIndex == 0)
            {
                borderProd.Height = 360;
                buscaProdutosAutoCompleteControl1.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderProd.Height = 32;
            }
            else
            {
                borderProd.Height = 500;
                buscaProdutosAutoCompleteControl1.Focus();
            }
        }

        private void ComboBox_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            if (borderServ == null)
                return;
                        //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // Same three-way sizing as the products section: 0 gives 279 and focuses the service
            // search, 1 collapses to 32, and any other index gives 500.
            if (cb.SelectedIndex == 0)
            {
                borderServ.Height = 279;
                buscaServicoOSAutoCompleteBoxControl1.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderServ.Height = 32;
            }
            else
            {
                borderServ.Height = 500;
                buscaServicoOSAutoCompleteBoxControl1.Focus();
            }
        }

        private void ComboBox_SelectionChanged_2(object sender, SelectionChangedEventArgs e)
        {
            if (borderSolu == null)
                return;
                        //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // Index 0 opens the solution section at 316 and focuses its person search. Index 1
            // collapses it to 32, and any other index gives 500.
            if (cb.SelectedIndex == 0)
            {
                borderSolu.Height = 316;
                buscaPessoaAutoCompleteControlSolucao.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderSolu.Height = 32;
            }
            else
            {
                borderSolu.Height = 500;
                buscaPessoaAutoCompleteControlSolucao.Focus();
            }
        }

        private void ComboBox_SelectionChanged_3(object sender, SelectionChangedEventArgs e)
        {
            if (borderPessoa == null)
                return;
            //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // Index 0 opens the people section at 292 and focuses the person search. Index 1
            // collapses it to 32, and any other index gives 500.
            if (cb.SelectedIndex == 0)
            {
                borderPessoa.Height = 292;
                buscaPessoaAddPessoa.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderPessoa.Height = 32;
            }
            else
            {
                borderPessoa.Height = 500;
                buscaPessoaAddPessoa.Focus();
            }
        }

        private void ComboBox_SelectionChanged_4(object sender, SelectionChangedEventArgs e)
        {
            if (borderImagem == null)
                return;
            //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // Index 0 opens the image section at 351 and focuses the photo load button. Index 1
            // collapses it to 32, and any other index gives 500.
            if (cb.SelectedIndex == 0)
            {
                borderImagem.Height = 351;
                btnCarregarFotos.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderImagem.Height = 32;
            }
            else
            {
                borderImagem.Height = 500;
                btnCarregarFotos.Focus();
            }

        }

        private void ComboBox_SelectionChanged_5(object sender, SelectionChangedEventArgs e)
        {
            if (borderDadosGerais == null)
                return;
            //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // Only indexes 0 and 1 change a height here. Any other index leaves the current size
            // as it is.
            if (cb.SelectedIndex == 0)
            {
                borderImagem.Height = 423;
                textBox1.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderImagem.Height = 32;
            }
        }

        private void ComboBox_SelectionChanged_6(object sender, SelectionChangedEventArgs e)
        {
            if (borderDatasPrazos == null)
                return;
            //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // The dates and deadlines section has two states only: 200 when open, 32 when
            // collapsed. Any other index changes nothing.
            if (cb.SelectedIndex == 0)
            {
                borderDatasPrazos.Height = 200;
                textBox1.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderDatasPrazos.Height = 32;
            }

        }

        private void ComboBox_SelectionChanged_7(object sender, SelectionChangedEventArgs e)
        {
            if (border2 == null)
                return;
            //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // Index 0 opens border2 at 362 and index 1 collapses it to 32. No third size is
            // handled.
            if (cb.SelectedIndex == 0)
            {
                border2.Height = 362;
                textBox1.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                border2.Height = 32;
            }

        }

        private void ComboBox_SelectionChanged_8(object sender, SelectionChangedEventArgs e)
        {
            if (borderDadosGerais == null)
                return;
            //Obtém o objeto que disparou o evendo
            ComboBox cb = sender as ComboBox;

            // Index 0 opens the general data section at 423 and index 1 collapses it to 32.
            if (cb.SelectedIndex == 0)
            {
                borderDadosGerais.Height = 423;
                textBox1.Focus();
            }
            else if (cb.SelectedIndex == 1)
            {
                borderDadosGerais.Height = 32;
            }

        }

        #endregion

        

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The item import window receives the current order. Its Closed handler recomputes the
            // order total whatever the window's dialog result was.
            ObterItensNFEWindow telaAddItensNFE = new ObterItensNFEWindow();
            telaAddItensNFE.OsGenericaCurrent = ordemCurrent;
            telaAddItensNFE.Closed += new EventHandler(telaAddItensNFE_Closed);
            telaAddItensNFE.Show();
        }

        void telaAddItensNFE_Closed(object sender, EventArgs e)
        {
            GetTotalOrdem();
        }

        private void btnOpcaoGerar_Click(object sender, RoutedEventArgs e)
        {
            // Generation is refused while the order has unsaved changes or has no positive id yet,
            // so the generated documents always work from a saved order.
            if ((ordemCurrent.HasChanges) || (ordemCurrent.idOrdemServicoGenerica <= 0))
            {
                MessageBox.Show("SALVE A O.S. PRIMEIRO");
                return;
            }

            OpcaoGerarWindow telaOpcaoGerar = new OpcaoGerarWindow();
            telaOpcaoGerar.OrdemCurrent = ordemCurrent;
            telaOpcaoGerar.Closed += new EventHandler(telaOpcaoGerar_Closed);
            telaOpcaoGerar.Show();
        }

        void telaOpcaoGerar_Closed(object sender, EventArgs e)
        {
            OpcaoGerarWindow telaOpcaoGerar = sender as OpcaoGerarWindow;

            // Nothing happens unless the window closed with DialogResult true. After that, the
            // first checked radio button picks the action.
            if (telaOpcaoGerar.DialogResult == true)
            {
                if (telaOpcaoGerar.radio1.IsChecked == true)
                {
                    DadosContext contextPreVenda = new DadosContext();
                    // Radio 1 and radio 2 run the same server query on the order id as text. They
                    // differ only in the boolean argument, false here and true for radio 2, and
                    // both report the outcome through LoadOk.
                    var preVendas = contextPreVenda.GetGerarPreVendaOSGenericaQuery(ordemCurrent.idOrdemServicoGenerica.ToString(),false);
                    contextPreVenda.Load(preVendas, LoadOk, null);
                }
                else if (telaOpcaoGerar.radio2.IsChecked == true)
                {
                    DadosContext contextPreVenda = new DadosContext();
                    var preVendas = contextPreVenda.GetGerarPreVendaOSGenericaQuery(ordemCurrent.idOrdemServicoGenerica.ToString(), true);
                    contextPreVenda.Load(preVendas, LoadOk, null);
                }
                else if (telaOpcaoGerar.radio3.IsChecked == true)
                {
                    // Radio 3 opens a new service note tab. The note is prefilled with the
                    // client's id from the client search and with the order's valor.
                    RPSControl rpsControl = new RPSControl();
                    rpsControl.Novo();
                    rpsControl.SetarValores(buscaPessoaAutoCompleteControl1_n_.IdPessoa, ordemCurrent.valor);
                    FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Nota Serviço", rpsControl);
                }
            }
        }

        private void LoadOk(LoadOperation<OrdemServico> e)
        {
            if (e.HasError)
            {
                // Marking the error as handled stops RIA Services from rethrowing the failed load
                // as an unhandled exception, so the user sees only the message box.
                e.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO GERAR PRÉ-VENDA");
            }
            else
                MessageBox.Show("PRÉ-VENDA GERADA COM SUCESSO");

            
        }

        

        private void produtosOrdemServicoDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting an empty row, or clearing the selection, does nothing.
            if (produtosOrdemServicoDataGrid.SelectedItem == null)
                return;
            ProdutosOrdemServicoGenerica p = produtosOrdemServicoDataGrid.SelectedItem as ProdutosOrdemServicoGenerica;
            // Removing the handler before adding it keeps one subscription per row, even when the
            // same row is selected many times. Only rows that have been selected at least once get
            // their totals recomputed on edit.
            p.PropertyChanged -= new PropertyChangedEventHandler(p_PropertyChanged);
            p.PropertyChanged += new PropertyChangedEventHandler(p_PropertyChanged);
        }

        void p_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts to either unit price, either total, or the quantity. Both totals are then
            // recomputed from unit price times quantity, so a unit price of 2.50 with a quantity
            // of 4 gives 10.00, and the order total is refreshed.
            if (e.PropertyName == "valorUnitario" || e.PropertyName == "valorTotal" || e.PropertyName == "valorUnitario2" || e.PropertyName == "valorTotal2" || e.PropertyName == "quantidade")
            {
                ProdutosOrdemServicoGenerica p = sender as ProdutosOrdemServicoGenerica;
                p.valorTotal = p.valorUnitario * p.quantidade;
                p.valorTotal2 = p.valorUnitario2 * p.quantidade;
                GetTotalOrdem();
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The carregado flag makes the visibility load run only on the first Loaded event,
            // because Loaded can fire again whenever the control is put back into the visual tree.
            if (!carregado)
            {
                carregado = true;
                CarregaListaVisiveis();
            }
        }

        public void CarregaListaVisiveis()
        {
            // The list must hold at least eight entries, one per section combo, in the same order
            // as cbVisivel1 to cbVisivel8. Assigning SelectedIndex raises any SelectionChanged
            // handler attached to each combo when the value changes, and that applies the stored
            // section sizes.
            listaVisiveis = FentaNia.Dicionarios.DicionariosCurrent.GetListaVisiveisOSGenerica();
            cbVisivel1.SelectedIndex = listaVisiveis[0];
            cbVisivel2.SelectedIndex = listaVisiveis[1];
            cbVisivel3.SelectedIndex = listaVisiveis[2];
            cbVisivel4.SelectedIndex = listaVisiveis[3];
            cbVisivel5.SelectedIndex = listaVisiveis[4];
            cbVisivel6.SelectedIndex = listaVisiveis[5];
            cbVisivel7.SelectedIndex = listaVisiveis[6];
            cbVisivel8.SelectedIndex = listaVisiveis[7];
        }

        public void SalvaListaVisiveis()
        {
            // Writes into the list that CarregaListaVisiveis obtained and then hands the list back
            // to DicionariosCurrent. The combos' current choices therefore become the saved layout
            // for the next load.
            listaVisiveis[0] = cbVisivel1.SelectedIndex;
            listaVisiveis[1] = cbVisivel2.SelectedIndex;
            listaVisiveis[2] = cbVisivel3.SelectedIndex;
            listaVisiveis[3] = cbVisivel4.SelectedIndex;
            listaVisiveis[4] = cbVisivel5.SelectedIndex;
            listaVisiveis[5] = cbVisivel6.SelectedIndex;
            listaVisiveis[6] = cbVisivel7.SelectedIndex;
            listaVisiveis[7] = cbVisivel8.SelectedIndex;

            FentaNia.Dicionarios.DicionariosCurrent.SetListaVisiveisOSGenerica(listaVisiveis);
        }

        private void hlAtu1_Click(object sender, RoutedEventArgs e)
        {
            // The first reference date is the opening date plus prazoRef1 days. For example,
            // opening on day 10 with a deadline of 5 gives day 15. A missing value, or a deadline
            // of zero or less, leaves dataRef1 unchanged.
            if (ordemCurrent.dataAbertura.HasValue && ordemCurrent.prazoRef1.HasValue && ordemCurrent.prazoRef1.Value > 0)
            {
                ordemCurrent.dataRef1 = ordemCurrent.dataAbertura.Value.AddDays(ordemCurrent.prazoRef1.Value);
            }
        }

        private void hlAtu2_Click(object sender, RoutedEventArgs e)
        {
            // Chains from dataRef1, so day 15 with prazoRef2 of 3 gives day 18. This date is not
            // updated by itself when dataRef1 changes, so hlAtu2 must be clicked again after
            // hlAtu1.
            if (ordemCurrent.dataRef1.HasValue && ordemCurrent.prazoRef2.HasValue && ordemCurrent.prazoRef2.Value > 0)
            {
                ordemCurrent.dataRef2 = ordemCurrent.dataRef1.Value.AddDays(ordemCurrent.prazoRef2.Value);
            }
        }

        private void hlAtu3_Click(object sender, RoutedEventArgs e)
        {
            // Chains from dataRef2 in the same way, with the same rule that nothing changes when a
            // value is missing or the deadline is zero or less.
            if (ordemCurrent.dataRef2.HasValue && ordemCurrent.prazoRef3.HasValue && ordemCurrent.prazoRef3.Value > 0)
            {
                ordemCurrent.dataRef3 = ordemCurrent.dataRef2.Value.AddDays(ordemCurrent.prazoRef3.Value);
            }
        }

        private void hlMaisEspaco_Click(object sender, RoutedEventArgs e)
        {
            // The window receives the order so it can show the current texts. The order is changed
            // only in telaDescricao_Closed.
            DescricoesOSWindow tela = new DescricoesOSWindow();
            tela.OsGenerica = ordemCurrent;
            tela.Closed += new EventHandler(telaDescricao_Closed);
            tela.Show();
        }

        private void telaDescricao_Closed(object sender, EventArgs e)
        {
            DescricoesOSWindow tela = sender as DescricoesOSWindow;
            // The three texts are copied back only when the dialog was confirmed. Cancelling
            // leaves the order as it was.
            if (tela.DialogResult == true)
            {
                ordemCurrent.descricaoOcorrencia = tela.txtOcorrencia.Text;
                ordemCurrent.observacao = tela.txtObs.Text;
                ordemCurrent.obsInterna = tela.txtObsInterna.Text;
            }
        }

        private void hlEndIgual_Click(object sender, RoutedEventArgs e)
        {
            // Copies the selected client's address into the order's reference address one field at
            // a time. Only non-empty fields are copied, so empty fields on the client keep
            // whatever reference value the order already had. Without a selected client nothing
            // changes.
            if (buscaPessoaAutoCompleteControl1_n_.Current != null)
            {
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.cep))
                {
                    ordemCurrent.cepRef = buscaPessoaAutoCompleteControl1_n_.Current.cep;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.logradouro))
                {
                    ordemCurrent.logradouroRef = buscaPessoaAutoCompleteControl1_n_.Current.logradouro;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.complemento))
                {
                    ordemCurrent.complementoRef = buscaPessoaAutoCompleteControl1_n_.Current.complemento;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.pontoReferencia))
                {
                    ordemCurrent.pontoReferenciaRef = buscaPessoaAutoCompleteControl1_n_.Current.pontoReferencia;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.numero))
                {
                    ordemCurrent.numeroRef = buscaPessoaAutoCompleteControl1_n_.Current.numero;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.bairro))
                {
                    ordemCurrent.bairroRef = buscaPessoaAutoCompleteControl1_n_.Current.bairro;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.codigoUF))
                {
                    // The state here sets codigoUFRefComboBox and
                    // buscaMunicipiosRef, as the CEP lookup and
                    // codigoUFRefComboBox_SelectionChanged also do.
                    codigoUFRefComboBox.SelectedValue = buscaPessoaAutoCompleteControl1_n_.Current.codigoUF;
                    buscaMunicipiosRef.Uf = buscaPessoaAutoCompleteControl1_n_.Current.codigoUF;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.codigoMunicipio))
                {
                    // The municipality code is set after the state, since buscaMunicipiosRef uses
                    // Uf to scope its search.
                    buscaMunicipiosRef.CodigoMunicipio = buscaPessoaAutoCompleteControl1_n_.Current.codigoMunicipio;
                }
            }
        }

        private void codigoUFRefComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Passes the chosen state to the municipality search, so its choices follow the
            // selected state.
            if (codigoUFRefComboBox.SelectedItem != null)
            {
                buscaMunicipiosRef.Uf = codigoUFRefComboBox.SelectedValue.ToString();
            }
        }

        private void btnBuscaCepRef_Click(object sender, RoutedEventArgs e)
        {
            BuscarCEP();
        }

        /// <summary>
        /// Busca o CEP na base do ZenviRix
        /// </summary>
        private void BuscarCEP()
        {
            // An empty or null reference CEP skips the lookup. Otherwise the query runs
            // asynchronously and its result arrives in LoadCEPCompleto.
            if (!string.IsNullOrEmpty(ordemCurrent.cepRef))
            {
                CepContext cepContext = new CepContext();
                var cep = cepContext.GetCepQuery(ordemCurrent.cepRef);
                cepContext.Load<DraleRio.MyModels.Cep>(cep, LoadCEPCompleto, null);
            }
        }
        
        private void LoadCEPCompleto(LoadOperation<DraleRio.MyModels.Cep> e)
        {
            if (e.HasError)
            {
                // A failed load is marked handled so it is not rethrown. The result label is left
                // as it was.
                e.MarkErrorAsHandled();
            }
            else
            {
                try
                {
                    // Resposta codes: -1 means the service is unavailable and 0 means the CEP was
                    // not found, and both are thrown to reach the catch below. 1 means a full
                    // match and 2 means a partial one. The first thrown code ends the loop.
                    foreach (DraleRio.MyModels.Cep c in e.Entities)
                    {
                        DraleRio.MyModels.Cep cepRetorno = c;
                        if (cepRetorno.Resposta == -1)
                        {
                            throw new Exception("Serviço de CEP indisponível. Tente mais tarde.");
                        }
                        if (cepRetorno.Resposta == 0)
                        {
                            throw new Exception("CEP não localizado.");
                        }
                        if (cepRetorno.Resposta == 1)
                        {
                            // A full match fills the neighbourhood, state, municipality and
                            // street. The state goes both to the combo and to the municipality
                            // search.
                            CepRefResultLabel.Content = "Endereço encontrado.";
                            CepRefResultLabel.Foreground = new SolidColorBrush(Colors.Blue);
                            ordemCurrent.bairroRef = cepRetorno.Bairro;
                            codigoUFRefComboBox.SelectedValue = cepRetorno.Estado;
                            buscaMunicipiosRef.Uf = cepRetorno.Estado;
                            buscaMunicipiosRef.CodigoMunicipio = cepRetorno.CodigoMunicipio;

                            // When a street type is present it is put in front of the street name,
                            // so "Rua" and "das Flores" give "Rua das Flores". Without a type only
                            // the trimmed street name is used.
                            if (cepRetorno.Tipo_logradouro != null && cepRetorno.Tipo_logradouro.Trim() != string.Empty)
                            {
                                ordemCurrent.logradouroRef = cepRetorno.Tipo_logradouro.Trim();
                                ordemCurrent.logradouroRef += " " + cepRetorno.Logradouro.Trim();
                            }
                            else
                            {
                                ordemCurrent.logradouroRef = cepRetorno.Logradouro.Trim();
                            }
                        }
                        if (cepRetorno.Resposta == 2)
                        {
                            // A partial match sets only the state and municipality. The
                            // neighbourhood and street keep their current values.
                            CepRefResultLabel.Content = "Endereço encontrado parcialmente.";
                            CepRefResultLabel.Foreground = new SolidColorBrush(Colors.Green);
                            codigoUFRefComboBox.SelectedValue = cepRetorno.Estado;
                            buscaMunicipiosRef.Uf = cepRetorno.Estado;
                            buscaMunicipiosRef.CodigoMunicipio = cepRetorno.CodigoMunicipio;
                        }
                    }
                }
                catch (Exception et)
                {
                    // Shows the thrown message in red, using the exception only to carry the text
                    // for the unavailable and not-found codes.
                    CepRefResultLabel.Content = et.Message;
                    CepRefResultLabel.Foreground = new SolidColorBrush(Colors.Red);
                }
                finally
                {
                    // Shows the label when it holds text and collapses it when it is empty. If no
                    // entity came back, the label keeps the previous lookup's text and visibility.
                    if ((CepRefResultLabel.Content).ToString() != "")
                    {
                        CepRefResultLabel.Visibility = Visibility.Visible;
                    }
                    else 
                    {
                        CepRefResultLabel.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        

        
        
        
      

        private void btnCompletarContrato_n__Click(object sender, RoutedEventArgs e)
        {

        }

    }
}
