/*
 * Drives a product maintenance screen: a search grid bound to a domain data source, a detail
 * control for the selected product and a thumbnail image. Buscar copies the text box, combo boxes,
 * autocomplete controls and the optional advanced-search window into positional query parameters,
 * clears the shared context and reloads. Selecting a row defers to ExibirProd, which hands the
 * product to produtoInfoControl2 and loads its images; each image comes either from stored bytes
 * or from a remote download via GetRemoteImageMin. Edits and removal marks stay pending in
 * contextoPrinc until Salvar submits them or Desfazer rejects them, and searching is refused while
 * they are pending.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using Autenticacao.Permissao;
using MessageBox = System.Windows.MessageBox;
using SiComponentes.Controls.Entrada.Etiquetas;
using SiComponentes.Controls.Integracao;
using SiComponentes.Controls.Produtos;
using SiComponentes.Helpers;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using System.Net;



namespace SiComponentes.Views.Produtos
{
    public partial class ManutencaoProdutosPage : Page
    {
        public ManutencaoProdutosPage()
        {
            InitializeComponent();

            // The data source and Buscar share this one context, so the entity sets Buscar clears
            // before each load are the ones behind the grid.
            produtosDomainDataSource.DomainContext = contextoPrinc;

            if (!carregamentoFeito)
            {
                carregamentoFeito = true;

                // If any of the three cached lists is missing, all three are rebuilt through
                // AtualizarDicionarios; only when all are present are the cached objects bound
                // directly, and each cast requires the stored value to be that exact collection
                // type or it throws.
                if (!IsolatedStorageSettings.ApplicationSettings.Contains("listaDepartamentos") ||
                    !IsolatedStorageSettings.ApplicationSettings.Contains("listaCategorias") ||
                    !IsolatedStorageSettings.ApplicationSettings.Contains("listaSituacoesProdutos"))
                {
                    AtualizarDicionarios();
                }
                else
                {
                    comboBoxSitu.ItemsSource = (ObservableCollection<SituacoesProdutos>)IsolatedStorageSettings.ApplicationSettings["listaSituacoesProdutos"];

                    comboBoxDept.ItemsSource = (ObservableCollection<Departamentos>) IsolatedStorageSettings.ApplicationSettings["listaDepartamentos"];
                    comboBoxCategoria.ItemsSource = (ObservableCollection<Categorias>)IsolatedStorageSettings.ApplicationSettings["listaCategorias"];

                }

                // Selecionando Seleção
                if (comboBoxSitu.Items.Count > 0)
                {
                    comboBoxSitu.SelectedIndex = 0;
                }


                //Permite deixar na tela as duas opções de busca
                produtoInfoControl2.DomainDataSourceCurrent = produtosDomainDataSource;

                // The chained assignment gives page size, pager size and load size one value, so a
                // page never asks for more rows than are loaded; writing the text box afterwards
                // raises its TextChanged handler, which applies the same value again.
                produtosDomainDataSource.PageSize = dataPager1.PageSize = produtosDomainDataSource.LoadSize = DicionariosCurrent.GetTamanhoPaginas();
                textBoxTamPagina.Text = dataPager1.PageSize.ToString();

            } // do if para ver se ja passou na var carregamentoFeito

            var tmpEmpresa = DicionariosCurrent.GetEmpresaCurrent();
            // The company default wins when it exists and is zero or more; otherwise the saved
            // index, if any, is used, and without either the combo keeps its initial selection.
            if (tmpEmpresa == null || tmpEmpresa.buscaProdPadrao < 0)
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("tipoBuscaProdSel"))
                {
                    comboBox2.SelectedIndex = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["tipoBuscaProdSel"]);
                }
            }
            else
            {

                comboBox2.SelectedIndex = tmpEmpresa.buscaProdPadrao;
            }

            var tmpUsuario = DicionariosCurrent.GetUsuarioCurrent();
            comboBox2.IsEnabled = true;
            // The role check lowercases each role, so "Administrador" in any casing counts.
            // Example: company default 2, admin default -1, saved index 4; a non-admin gets 2,
            // while an admin first gets 2 and is then switched to 4 by the branch below.
            if (tmpUsuario.Roles == null || tmpUsuario.Roles.Count(it => it.ToLower() == "administrador") == 0)
            {
                // Only non-admin users can be locked out of changing the search type, and only
                // when the company flag asks for it.
                if (tmpEmpresa != null && tmpEmpresa.blockTipoBuscaProd)
                {
                    comboBox2.IsEnabled = false;
                }
            }
            else
            {
                comboBox2.IsEnabled = true;
                if (tmpEmpresa == null || tmpEmpresa.buscaProdPadraoAdm < 0)
                {
                    if (IsolatedStorageSettings.ApplicationSettings.Contains("tipoBuscaProdSel"))
                    {
                        comboBox2.SelectedIndex = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["tipoBuscaProdSel"]);
                    }
                }
                else
                {

                    comboBox2.SelectedIndex = tmpEmpresa.buscaProdPadraoAdm;
                }
            }
        }

        /// <summary>
        /// Creates fresh dictionary holders on every call and rebinds the three combo boxes to
        /// their lists; it runs from the constructor when the cache is incomplete and from the
        /// hlAtu1 refresh link.
        /// </summary>
        private void AtualizarDicionarios()
        {
            departamentosCadastrados = new DepartamentosCadastrados();
            categoriasCadastradas = new CategoriasCadastradas();
            situacoesProdutoCadastrados = new SituacoesProdutoCadastrados();

            // Iniciando Componentes           
            comboBoxSitu.ItemsSource = situacoesProdutoCadastrados.ListaTodosSituacoesProdutos;
    
            comboBoxDept.ItemsSource = departamentosCadastrados.ListaTodosDepartamentos;
            comboBoxCategoria.ItemsSource = categoriasCadastradas.ListaTodosCategorias;

        }


        #region Propriedades



        /// <summary>
        /// Set from produtoInfoControl2's PropertyChanged handler so the page mirrors the control's
        /// screen mode; every case of the switch is empty, so setting it only stores the value.
        /// </summary>
        public FentaNia.Enumerators.TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                switch (tipoTela)
                {
                    case FentaNia.Enumerators.TipoTela.Novo:

                        break;
                    case FentaNia.Enumerators.TipoTela.Alterar:

                        break;
                    case FentaNia.Enumerators.TipoTela.Consultar:
                        break;
                    case FentaNia.Enumerators.TipoTela.Outro:

                        break;

                }
            }
        }


        /// <summary>
        /// The setter forwards to the detail control, setting its mode to Outro before giving it
        /// the product; ReadCompletedMin also compares downloads against this value to drop stale
        /// images.
        /// </summary>
        public DraleRio.Models.Produtos ProdutoCurrent
        {
            get { return produtoCurrent; }
            set
            {
                produtoCurrent = value;
                produtoInfoControl2.TipoTela = FentaNia.Enumerators.TipoTela.Outro;
                produtoInfoControl2.ProdutoCurrent = ProdutoCurrent;
            }
        }
        #endregion

        #region Metodos

        #region Variaveis
        /// <summary>
        /// Set to true before the one-time setup block in the constructor runs.
        /// </summary>
        private bool carregamentoFeito = false;
        private DadosContext contextoPrinc = new DadosContext();


        private FentaNia.Enumerators.TipoTela tipoTela;
        private DepartamentosCadastrados departamentosCadastrados;
        private SituacoesProdutoCadastrados situacoesProdutoCadastrados;
        private CategoriasCadastradas categoriasCadastradas;
        private DraleRio.Models.Produtos produtoCurrent;
        /// <summary>
        /// Created on first use of the advanced-search button and kept afterwards; while it is
        /// non-null, Buscar reads its combos and check boxes into query parameters 8 to 17.
        /// </summary>
        private SiComponentes.Controls.Produtos.ProdSiteBuscaWindow telaBuscaSite = null;

        #endregion


        /// <summary>
        /// Obtem imagem no bucket do s3
        /// </summary>
        public void GetRemoteImageMin(string path, bool s3 = true)
        {
            // Empty paths produce no request, leaving the image as it was (ExibirProd has already
            // cleared it).
            if (String.IsNullOrEmpty(path))
            {
                return;
            }
            
            var defaultS3Url = "";

            var tmpParGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // The bucket prefix is built only when the general parameters enable it with a bucket
            // name, as bucket name then the company CNPJ, each followed by a slash; without it the
            // path must itself be an absolute URI, because it is passed to the Uri constructor
            // unchanged.
            if (tmpParGerais != null && tmpParGerais.usarBucketS3 && !String.IsNullOrEmpty(tmpParGerais.bucketS3))
            {
                defaultS3Url = "https://s3.amazonaws.com/" + tmpParGerais.bucketS3 + "/";
                defaultS3Url += DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString() + "/";
            }




            var webClient = new WebClient();
            webClient.OpenReadCompleted += ReadCompletedMin;
            // The product current at request time travels as the user state, so the completion
            // handler can tell whether the user has moved to another row meanwhile.
            webClient.OpenReadAsync(new Uri(defaultS3Url + path), ProdutoCurrent);
        }

        private void ReadCompletedMin(object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                var webClient = (WebClient)sender;
                // Unsubscribing first means this client instance delivers one completion only,
                // even if it were reused.
                webClient.OpenReadCompleted -= ReadCompletedMin;
                // Drops a download finished after the selection changed, so a slow image never
                // shows under another product; this return comes before e.Result, so no exception
                // clears the current image.
                if (e.UserState != ProdutoCurrent) return;
                // Reading e.Result throws when the download failed or was cancelled, and the catch
                // then leaves the image empty.
                var streamResult = e.Result;
                var bi = new BitmapImage();
                bi.SetSource(streamResult);
                imageLogo.Source = bi;
            }
            catch (Exception)
            {
                imageLogo.Source = null;
            }
        }

        #endregion

        #region Eventos

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void hyperlinkButtonDeta_Click(object sender, RoutedEventArgs e)
        {
        }

        private void hyperlinkButtonChange_Click(object sender, RoutedEventArgs e)
        {
        }


        private void produtoInfoControl2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the page's TipoTela in step with the detail control whenever the control
            // reports that property changed.
            if (e.PropertyName == "TipoTela") TipoTela = produtoInfoControl2.TipoTela;
        }


        private void produtosDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // TrataErros decides whether the submit counts as successful; when it returns false,
            // the success message and refocus are skipped.
            if (!detalhesAvisoControl1.TrataErros(e, produtosDomainDataSource))
                return;

            // Salvando 
            MessageBox.Show("Salvo com Sucesso");
            // Focus returns to the search box so the user can type the next search straight away.
            textBoxBusca.Focus();
        }

        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
        }

        private void hyperlinkButtonRemove_Click(object sender, RoutedEventArgs e)
        {
            if (
                MessageBox.Show(
                    "Tem Certeza que deseja excluir " + produtosDataGrid.SelectedItems.Count + " Produto(s) ?",
                    "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Each selected product only gets its situation id changed to 500; nothing is sent to
            // the server until Salvar submits, and Desfazer reverts these marks with the other
            // edits.
            foreach (DraleRio.Models.Produtos tmp in produtosDataGrid.SelectedItems)
                tmp.idSituacoesProduto = 500;

            MessageBox.Show("Produtos marcados para serem removidos\n\n" +
                            "Para efetivar  clique salvar");
        }

        private void produtosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load errors go through the shared warning control; nothing else runs after it.
            if (detalhesAvisoControl1.TrataErros(e, produtosDomainDataSource))
            {
                
            }
        }

    

        private void ExibirProd()
        {
            if (produtosDataGrid.SelectedItem != null)
            {
                // The product is taken from the data view's current item rather than from
                // SelectedItem, and only when the grid has a selection.
                ProdutoCurrent = produtosDomainDataSource.DataView.CurrentItem as DraleRio.Models.Produtos;

                // Cancelling an unfinished image query keeps the previous product's images from
                // arriving after the new query starts.
                if (produtosImagensDomainDataSource.IsLoadingData)
                {
                    produtosImagensDomainDataSource.CancelLoad();
                }

                imageLogo.Source = null;
                // A product without a base id queries with 0.
                produtosImagensDomainDataSource.QueryParameters[0].Value = ProdutoCurrent.idProdutosBase ?? 0;
                produtosImagensDomainDataSource.Load();

                // Caso esteja marcado pode alterar os dados do fornecedor
                if (chkPermiteMudaDadosForn.IsChecked != null && chkPermiteMudaDadosForn.IsChecked.Value)
                {
                    // Called after ProdutoCurrent has been handed to the detail control, so the
                    // supplier fields are unlocked for the product now shown.
                    produtoInfoControl2.PermitirAlterarFornecedor();
                }
            }
        }
        private void produtosDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Deferred through the dispatcher, so ExibirProd reads the grid selection and the
            // view's current item after this selection event has finished.
            Dispatcher.BeginInvoke(ExibirProd);
        }

        private void produtosImagensDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // A failed image query is marked handled so it raises no error, and the image stays
            // empty as ExibirProd left it.
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
            }
            else if (!e.Cancelled)
            {
                try
                {
                    // A remote path starts an asynchronous download and the loop goes on; the
                    // first image with stored bytes is shown at once and ends the loop. Example:
                    // entities A with a remote path and B with bytes show B immediately, then A's
                    // download may replace B when it completes.
                    foreach (Entity entity in e.Entities)
                    {
                        ProdutosImagens tmp = (ProdutosImagens)entity;

                        //Obtem via caminho do s3
                        if (!String.IsNullOrEmpty(tmp.pathMinS3))
                        {
                            GetRemoteImageMin(tmp.pathMinS3);
                        }
                        else
                        {
                            //Obtem do campo da tabela
                            if (tmp.imagemPeq != null)
                            {
                                // convert image bytes to an image
                                Stream stream = new MemoryStream(tmp.imagemPeq);
                                BitmapImage im = new BitmapImage();
                                im.SetSource(stream);
                                imageLogo.Source = im;
                                // Returning here means later entities neither start downloads nor
                                // replace this image.
                                return;
                            }
                        }
                    }
                }
                catch (Exception )
                {
                }
            }

        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Salvar dados agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // A second submit is not started while one is still running, even after the user
            // confirmed.
            if (produtosDomainDataSource.IsSubmittingChanges) return;

            produtosDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Desfazer alterações agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Discards every pending edit in the source, including removal marks and values
            // applied through AplicarValorWindow.
            produtosDomainDataSource.RejectChanges();
        }

        private void hyperlinkButtonAplicarAlteracao_Click(object sender, RoutedEventArgs e)
        {
            // At least one selected row is required, because the closing handler applies the
            // window's values to the grid's selection.
            if (produtosDataGrid.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selecione ao menos um produto da lista de produtos" +
                               "\n\nDICA: Segure Shift/Control para selecionar mais de um item");

                return;
            }

            var telaAlteracao = new AplicarValorWindow();
            // The window is shown without blocking this method, so the values are applied only
            // when it closes, through this handler.
            telaAlteracao.Closed += telaAlteracao_Closed;
            telaAlteracao.Show();
        }

        void telaAlteracao_Closed(object sender, EventArgs e)
        {

            // Gets both the closed window and the grid, so it can read the entered values and the
            // rows to update.
            Util.AtualizaValoresProd(sender, produtosDataGrid);
        }

        private void textBoxBusca_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                Buscar();
            }
        }


        private void nCMAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Stores the chosen NCM code in query parameter 5 without loading; nothing is stored
            // while edits are pending, and Buscar reads the control again anyway.
            if (e.PropertyName == "NCM")
            {
                if (produtosDomainDataSource.HasChanges)
                {
                    return;
                }

                if (nCMAutoCompleteControl1.Current == null)
                {
                    produtosDomainDataSource.QueryParameters[5].Value = null;
                }
                else
                {
                    produtosDomainDataSource.QueryParameters[5].Value = nCMAutoCompleteControl1.Current.codigoNCM;
                }
            }
        }

        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same as for NCM, with the selected person's id in query parameter 6.
            if (e.PropertyName == "Current")
            {
                if (produtosDomainDataSource.HasChanges)
                {
                    return;
                }

                if (buscaPessoaAutoCompleteControl1.Current == null)
                {
                    produtosDomainDataSource.QueryParameters[6].Value = null;
                }
                else
                {
                    produtosDomainDataSource.QueryParameters[6].Value = buscaPessoaAutoCompleteControl1.Current.idPessoa;
                }
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the selection leaves SelectedValue null, so the next Buscar sends a null
            // category; the two links below do the same for department and situation.
            comboBoxCategoria.SelectedIndex = -1;
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            comboBoxDept.SelectedIndex = -1;
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            comboBoxSitu.SelectedIndex = -1;
        }


        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        public void Buscar()
        {

            // CanLoad is false while there are pending edits. They are discarded so the search can
            // run only when the user confirms, as with Desfazer; otherwise they stay and the else
            // branch below asks to save or undo them first.
            if (!produtosDomainDataSource.CanLoad && MessageBox.Show("Desfazer alterações agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                produtosDomainDataSource.RejectChanges();
            }

            if (produtosDomainDataSource.CanLoad)
            {
                // For search type 10 the clipboard text replaces the typed search: it is split on
                // carriage returns and each trimmed piece is joined with ";". Example:
                // "A1\r\nB2\r\n" splits into "A1", "\nB2" and "\n", giving "A1;B2;;".
                if(comboBox2.SelectedIndex == 10)
                {
                    //Verifica se existe algo na area de transferencia para auto colar
                    string texto = Clipboard.GetText();
                    if (!String.IsNullOrEmpty(texto))
                    {
                        //Separando por linhas
                        var tmpLinhas = texto.Split('\r');

                        //Separando por colunas     
                        string tmpNovoTexto = "";
                        foreach (var tmpC in tmpLinhas)
                        {
                            tmpNovoTexto += tmpC.Trim() + ";";
                        }

                        //Copiando para textbox de busca
                        textBoxBusca.Text = tmpNovoTexto;
                    }
                }
                // Parameters are matched by position, so these indexes must follow the parameter
                // order declared for the data source.
                produtosDomainDataSource.QueryParameters[0].Value = textBoxBusca.Text;
                produtosDomainDataSource.QueryParameters[1].Value = comboBox2.SelectedIndex;
                produtosDomainDataSource.QueryParameters[2].Value = comboBoxDept.SelectedValue;
                produtosDomainDataSource.QueryParameters[3].Value = comboBoxCategoria.SelectedValue;
                produtosDomainDataSource.QueryParameters[4].Value = comboBoxOutros.SelectedIndex;

                if (nCMAutoCompleteControl1.Current == null)
                {
                    produtosDomainDataSource.QueryParameters[5].Value = null;
                }
                else
                {
                    produtosDomainDataSource.QueryParameters[5].Value = nCMAutoCompleteControl1.Current.codigoNCM;
                }

                if (buscaPessoaAutoCompleteControl1.Current == null)
                {
                    produtosDomainDataSource.QueryParameters[6].Value = null;
                }
                else
                {
                    produtosDomainDataSource.QueryParameters[6].Value = buscaPessoaAutoCompleteControl1.Current.idPessoa;
                }

                produtosDomainDataSource.QueryParameters[7].Value = comboBoxSitu.SelectedValue;

                #region Busca avançada

                //Caso esta exibindo a tela de busca limpa valores em branco
                if (telaBuscaSite != null)
                {
                    // The four ids are reset to 0 first, so a combo left empty sends 0 rather than
                    // the previous search's value; this happens whenever the window has been
                    // opened once, whatever its dialog result was.
                    produtosDomainDataSource.QueryParameters[8].Value = 0;
                    produtosDomainDataSource.QueryParameters[9].Value = 0;
                    produtosDomainDataSource.QueryParameters[10].Value = 0;
                    produtosDomainDataSource.QueryParameters[11].Value = 0;

                    //Exibe parametrosda tela de busca na busca
                    if (telaBuscaSite.comboFab.SelectedItem != null) produtosDomainDataSource.QueryParameters[8].Value = (telaBuscaSite.comboFab.SelectedItem as DraleRio.Models.Fabricantes).idFabricantes;
                    if (telaBuscaSite.comboMarca.SelectedItem != null) produtosDomainDataSource.QueryParameters[9].Value = (telaBuscaSite.comboMarca.SelectedItem as DraleRio.Models.Marcas).idMarcas;
                    if (telaBuscaSite.comboMenu.SelectedItem != null) produtosDomainDataSource.QueryParameters[10].Value = (telaBuscaSite.comboMenu.SelectedItem as DraleRio.Models.Menu).idMenu;
                    if (telaBuscaSite.comboModelo.SelectedItem != null) produtosDomainDataSource.QueryParameters[11].Value = (telaBuscaSite.comboModelo.SelectedItem as DraleRio.Models.Modelos).idModelos;
                    
                    // An unset check box state is sent as false.
                    produtosDomainDataSource.QueryParameters[12].Value = telaBuscaSite.checkBox891_Copy.IsChecked ?? false;
                    produtosDomainDataSource.QueryParameters[13].Value = telaBuscaSite.checkBox.IsChecked ?? false;
                    produtosDomainDataSource.QueryParameters[14].Value = telaBuscaSite.checkBox_Copy.IsChecked ?? false;
                    produtosDomainDataSource.QueryParameters[15].Value = telaBuscaSite.checkBox_Copy1.IsChecked ?? false;
                    produtosDomainDataSource.QueryParameters[16].Value = telaBuscaSite.checkBox_Copy2.IsChecked ?? false;
                    produtosDomainDataSource.QueryParameters[17].Value = telaBuscaSite.checkBox_Copy3.IsChecked ?? false;                    
                }

                #endregion

                // Clearing the context's entity sets and the source before loading keeps results
                // from the previous search out of the new grid.
                contextoPrinc.Produtos.Clear();
                contextoPrinc.ProdutosBases.Clear();
                contextoPrinc.ProdutosEstoques.Clear();
                produtosDomainDataSource.Clear();
                produtosDomainDataSource.Load();
                // Selecting the search text lets the next typing replace it.
                textBoxBusca.SelectAll();
            }
            else
            {
                MessageBox.Show("SALVE ou DESFAÇA as alterações antes de realizar novas buscas");
            }
        }

        private void hyperlinkButtonExportarExcel_Click(object sender, RoutedEventArgs e)
        {
            var telaExportar = new ExportarExcelWindow();
            // The export window gets the grid itself, so it works with the grid and its rows as
            // currently shown.
            telaExportar.DataGridTabela = produtosDataGrid;
            

            telaExportar.Show();
        }

        private void hyperlinkButtonEtiquetas_Click(object sender, RoutedEventArgs e)
        {
            if (produtosDataGrid.SelectedItems.Count == 0)
            {
                return;
            }

            var tmpListaValidados = new List<DraleRio.Models.Produtos>();

            foreach (DraleRio.Models.Produtos tmp in produtosDataGrid.SelectedItems)
            {
                // Only products with stock above zero are kept; if none remain, the user is told
                // and no tab opens.
                if (tmp.ProdutosEstoque.estoque <= 0) continue;
                tmpListaValidados.Add(tmp);
            }

            if (tmpListaValidados.Count == 0)
            {
                MessageBox.Show("Nenhum produto com estoque positivo para poder gerar etiquetas");
                return;
            }
            try
            {
                var tmpPreVisualizaEtiquetasNFe = new PreVisualizaEtiquetasNFe();
                tmpPreVisualizaEtiquetasNFe.ListaProdutos = tmpListaValidados;
                // Opens the label preview as a new tab; any exception while building it is shown
                // to the user as its message.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", tmpPreVisualizaEtiquetasNFe);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            var tmpTamVal = 50;

            // Text that does not parse, or a load blocked by pending edits, leaves all three sizes
            // unchanged.
            if (Int32.TryParse(textBoxTamPagina.Text, out tmpTamVal) && produtosDomainDataSource.CanLoad)
            {
                produtosDomainDataSource.PageSize = dataPager1.PageSize = produtosDomainDataSource.LoadSize = tmpTamVal;
            }

        }

        private void hyperlinkButtonAplicaConversaoUnidade_Click(object sender, RoutedEventArgs e)
        {
            if (produtosDataGrid.SelectedItems.Count == 0)
            {
                return;
            }

            // Nothing opens when the user lacks the checked permission.
            if (!Permissao.VerificarPermissao(2, 6))
            {
                return;
            }

            var tmpListaValidados = new List<DraleRio.Models.Produtos>();

            // Every selected product is passed on, with no stock filter as used for labels.
            foreach (DraleRio.Models.Produtos tmp in produtosDataGrid.SelectedItems)
            {               
                tmpListaValidados.Add(tmp);
            }
            try
            {
                var tmpAtuEstoque = new SiComponentes.Controls.Produtos.AtuEstoqueConversaoWindow();
                tmpAtuEstoque.ListaProdutos = tmpListaValidados;

                tmpAtuEstoque.Show();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        private void hyperlinkButtonHistMov_Click(object sender, RoutedEventArgs e)
        {
            if (produtosDataGrid.SelectedItem == null)
            {
                return;
            }

          

            var tmpProduto = (DraleRio.Models.Produtos)produtosDataGrid.SelectedItem;
            if (tmpProduto != null)
            {
                // The permission is checked only after a product is selected, and a denied check
                // returns without opening the history tab.
                if (!Permissao.VerificarPermissao(2, 20))
                {
                    return;
                }

                var tmpHistProduto = new HistoricoProdutosControl();
                tmpHistProduto.IdProduto = tmpProduto.idProdutos;

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Histórico do Produto", tmpHistProduto);
            }
        }

        private void HyperlinkButtonGrade_Click(object sender, RoutedEventArgs e)
        {
            if (produtosDataGrid.SelectedItem == null)
            {
                return;
            }

            // Obtendo Produto
            var tmpProdCurrent = produtosDataGrid.SelectedItem as DraleRio.Models.Produtos;

            var tmpUCGrades = new GradeProdutosControl();
            // Both the product id and its base code go to the grade control before it opens in a
            // new tab.
            tmpUCGrades.IdProd = tmpProdCurrent.idProdutos;
            tmpUCGrades.Codigo = tmpProdCurrent.ProdutosBase.codigo;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Grade Produtos", tmpUCGrades);
        }

        private void hyperlinkButtonSelectAll_Click(object sender, RoutedEventArgs e)
        {
            produtosDataGrid.SelectedItems.Clear();
            // Selects only the rows in the data view, which holds the loaded page and not every
            // product matching the search.
            foreach (var item in produtosDomainDataSource.DataView)
            {
                produtosDataGrid.SelectedItems.Add(item);
            }
            
        }

        /// <summary>
        /// Abre interface para mostrar seriais do produto selecionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hyperlinkButtonSeriais_Click(object sender, RoutedEventArgs e)
        {
            if (produtosDataGrid.SelectedItem == null)
            {
                return;
            }

            // Obtendo Produto
            var tmpProdCurrent = produtosDataGrid.SelectedItem as DraleRio.Models.Produtos;

            var tmpPSeriaisControl = new ProdutosSeriaisControl();
            // The control gets the whole selected product entity before the tab is opened.
            tmpPSeriaisControl.CarregarProduto(tmpProdCurrent);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Seriais Produtos", tmpPSeriaisControl);
        }

        private void chkPermiteMudaDadosForn_Checked(object sender, RoutedEventArgs e)
        {
            // The warning appears every time the box is checked, before the supplier code and
            // supplier search are unlocked; unchecking locks both again.
            MessageBox.Show("A ALTERAÇÃO DOS CÓDIGOS DE FORNECEDORES EM ITENS QUE JÁ TEM HISTÓRICO DE MOVIMENTAÇÃO PODE GERAR INCONSISTÊNCIA NO CADASTRO" + 
                "\n\nALTERE ESTE ITEM APENAS SE O PRODUTO FOI CADASTRADO RECENTEMENTE");
            produtoInfoControl2.textBoxCodForn.IsReadOnly = false;
            produtoInfoControl2.buscaFornecedor.IsEnabled = true;
        }

        private void chkPermiteMudaDadosForn_Unchecked(object sender, RoutedEventArgs e)
        {
            produtoInfoControl2.buscaFornecedor.IsEnabled = false;
            produtoInfoControl2.textBoxCodForn.IsReadOnly = true;
        }

        private void hlAtu1_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the three dictionary lists on demand.
            AtualizarDicionarios();
        }

        private void buttonBuscaAvancada_Click(object sender, RoutedEventArgs e)
        {
            // One window instance is kept, so reopening it shows the previous advanced-search
            // choices, and Closed is subscribed to only once.
            if (telaBuscaSite == null)
            {
                telaBuscaSite = new ProdSiteBuscaWindow();
                telaBuscaSite.Closed += TelaBuscaSite_Closed;
            }

            telaBuscaSite.Show();
        }

        void TelaBuscaSite_Closed(object sender, EventArgs e)
        {
            var telaTmp = sender as ProdSiteBuscaWindow;
            // Confirming the window does nothing here; its values take effect only when Buscar
            // next runs.
            if (telaTmp.DialogResult.HasValue && telaTmp.DialogResult.Value)
            { 
                

            }
        }
      
        #endregion
    }
}
