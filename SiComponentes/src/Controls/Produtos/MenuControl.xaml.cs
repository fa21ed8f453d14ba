/*
 * Edits a list of menu entries held by MenuDomainDataSource and shown in MenuDataGrid, where the
 * user can add, remove, save or undo entries, attach an uploaded image, and pick an action with a
 * value for each entry. The action is stored on the entry as the selected index of comboAcao,
 * written as a string. The value is also text, and its form depends on the action: a two-decimal
 * number, the id of a department, category, manufacturer, brand or product, or a list-type index.
 * The four lookup combos are filled from isolated storage settings or from the server, and a
 * server load rebinds them once four "Pronto" notifications have arrived. Selecting a grid row
 * sets the shared field current, loads its image and pushes its action and value into the editors,
 * whose change handlers then write edits back into current.
 */
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using SiUtilVisual;
using DraleRio.Models;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System;
using System.Windows.Media.Imaging;
using System.Net;
using System.IO;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;
    public partial class MenuControl : UserControl
    {
        /// <summary>
        /// Lookup loaders, created anew on each server refresh and read only once the ready count
        /// reaches four.
        /// </summary>
        DepartamentosCadastrados deptCad;
        CategoriasCadastradas categCad;
        FabricantesCadastrados fabCad;
        MarcasCadastradas marcasCad;
        /// <summary>
        /// Counts "Pronto" notifications since the last refresh; it is set back to 0 before a
        /// refresh so the rebind waits for four new ones.
        /// </summary>
        int dicionariosCarregados = 0;

        public MenuControl()
        {
            InitializeComponent();
            // If any one of the four lists is missing from the application settings, all four are
            // fetched from the server. Otherwise the cached values are bound directly, and each
            // cast expects the setting to hold an ObservableCollection of the matching type.
            if (!IsolatedStorageSettings.ApplicationSettings.Contains("listaFabricantes") ||
                !IsolatedStorageSettings.ApplicationSettings.Contains("listaMarcas") ||
                !IsolatedStorageSettings.ApplicationSettings.Contains("listaDepartamentos") ||
                !IsolatedStorageSettings.ApplicationSettings.Contains("listaCategorias"))
            {
                AtualizarDicServer();
            }
            else
            {
                comboFab.ItemsSource = (ObservableCollection<Fabricantes>)IsolatedStorageSettings.ApplicationSettings["listaFabricantes"];
                comboMarca.ItemsSource = (ObservableCollection<Marcas>)IsolatedStorageSettings.ApplicationSettings["listaMarcas"];
                comboDept.ItemsSource = (ObservableCollection<Departamentos>)IsolatedStorageSettings.ApplicationSettings["listaDepartamentos"];
                comboCateg.ItemsSource = (ObservableCollection<Categorias>)IsolatedStorageSettings.ApplicationSettings["listaCategorias"];
            }

            // Every value editor starts hidden; comboBox_SelectionChanged shows the one that
            // matches the chosen action.
            txtValor.Visibility = System.Windows.Visibility.Collapsed;
            comboValor.Visibility = System.Windows.Visibility.Collapsed;
            buscaProd.Visibility = System.Windows.Visibility.Collapsed;
            comboDept.Visibility = System.Windows.Visibility.Collapsed;
            comboCateg.Visibility = System.Windows.Visibility.Collapsed;
            comboFab.Visibility = System.Windows.Visibility.Collapsed;
            comboMarca.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Handlers are attached before the four loads start, so a loader that reports at once is
        /// still counted. Results come back through origemICMSCadastradas_PropertyChanged.
        /// </summary>
        private void AtualizarDicServer()
        {
            deptCad = new DepartamentosCadastrados(false);
            categCad = new CategoriasCadastradas(false);
            fabCad = new FabricantesCadastrados(false);
            marcasCad = new MarcasCadastradas(false);

            deptCad.PropertyChanged += origemICMSCadastradas_PropertyChanged;
            categCad.PropertyChanged += origemICMSCadastradas_PropertyChanged;
            fabCad.PropertyChanged += origemICMSCadastradas_PropertyChanged;
            marcasCad.PropertyChanged += origemICMSCadastradas_PropertyChanged;

            deptCad.GetTodosDepartamentos();
            categCad.GetTodosCategorias();
            fabCad.GetTodosFabricantes();
            marcasCad.GetTodosMarcas();
        }

        /// <summary>
        /// Shared by all four loaders; only the "Pronto" property name counts, and any other name
        /// is ignored.
        /// </summary>
        private void origemICMSCadastradas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                dicionariosCarregados++;
                // The sender is not checked, so the fourth "Pronto" of a refresh rebinds the
                // combos whichever loaders sent it. Counts 1 to 3 do nothing, and with >= any
                // later notification rebinds again.
                if (dicionariosCarregados >= 4)
                {
                    hl.IsEnabled = true;

                    // Indexes are saved before ItemsSource is replaced, because replacing the
                    // source drops the selection. Restoring by index picks the item at the same
                    // position in the new list, so index 2 selects the third new item.
                    int indexDept = comboDept.SelectedIndex;
                    int indexCateg = comboCateg.SelectedIndex;
                    int indexFab = comboFab.SelectedIndex;
                    int indexMarca = comboMarca.SelectedIndex;

                    comboDept.ItemsSource = deptCad.ListaTodosDepartamentos;
                    comboCateg.ItemsSource = categCad.ListaTodosCategorias;
                    comboFab.ItemsSource = fabCad.ListaTodosFabricantes;
                    comboMarca.ItemsSource = marcasCad.ListaTodosMarcas;

                    comboDept.SelectedIndex = indexDept;
                    comboCateg.SelectedIndex = indexCateg;
                    comboFab.SelectedIndex = indexFab;
                    comboMarca.SelectedIndex = indexMarca;
                }
            }
        }

        private void MenuDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Load results are handed to the warning control together with the data source, and
            // nothing else happens after a load.
            if (detalhesAvisoControl1.TrataErros(e, MenuDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The new entry gets default colours, is shown on the site, and gets the description
            // "Menu" plus an 8-digit number from Next(10000000, 99999999), for example
            // "Menu12345678". It also becomes current, and it exists only locally until
            // SubmitChanges.
            Random r = new Random();
            current = new Menu()
            {
                corFonte = "Black",
                corFundo = "White",
                exibirSite = true,
                descricao = "Menu"+r.Next(10000000,99999999).ToString()
            };
            MenuDomainDataSource.DataView.Add(current);

        }

        /// <summary>
        /// The menu being edited. It is set by the new-entry button and by grid selection, and the
        /// value editors' handlers write into it.
        /// </summary>
        Menu current = null;
        private void MenuDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, MenuDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Departamento(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Selected items are copied into a separate list first, because removing them from the
            // data view can change SelectedItems while it is being enumerated.
            List<Menu> remover = new List<Menu>();
            foreach (var item in MenuDataGrid.SelectedItems)
            {
                remover.Add(item as Menu);
            }
            foreach (Menu remove in remover)
            {
                MenuDomainDataSource.DataView.Remove(remove);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Sends every pending add, edit and removal; the outcome is reported in
            // MenuDomainDataSource_SubmittedChanges.
            MenuDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Discards every pending change in the data source.
            MenuDomainDataSource.RejectChanges();
        }

        private async void button_Click(object sender, RoutedEventArgs e)
        {
            // A description is required because the image file name is built from it.
            if (descricaoTextBox.Text == "")
            {
                MessageBox.Show("Informe uma descrição primeiro");
                return;
            }
            System.Windows.Controls.OpenFileDialog t = new System.Windows.Controls.OpenFileDialog();
            try
            {
                // The filter holds two label|pattern pairs separated by "|", and each pattern list
                // is separated by ";".
                t.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // ShowDialog returns a nullable bool, and only true goes on to the upload.
            bool? b = t.ShowDialog();
            if (b == true)
            {
                string path = "Menu";
                Random r = new Random();
                // The name is the description in lower case with spaces turned into underscores,
                // plus Next(1000, 9999), which gives 1000 to 9998. For example, "Menu Bebidas"
                // gives "menu_bebidas4821", so the key becomes "Menu/menu_bebidas4821.png".
                string nome = descricaoTextBox.Text.ToLower().Replace(' ', '_') + r.Next(1000, 9999);
                try
                {
                    // The busy indicator stays on across the await and is switched off in finally,
                    // whether the resize or the upload throws or not.
                    busyConvert.IsBusy = true;
                    // The chosen file is read into a byte array and resized with the numbers
                    // passed as shown, and the resulting bytes are what gets uploaded.
                    byte[] img= await DimencionaImgApiUtil.ResizeImg(t.File.Name, FentaNia.Helpers.Util.ObtemImagemArray(t.File), 512, 512, 75);
                    DimencionaImgApiUtil.UploadS3(img, string.Format("{0}/{1}.png", path, nome));
                    // s3TextBox receives the same key string that was passed to the upload: folder
                    // and name joined by "/", with ".png" appended.
                    s3TextBox.Text = string.Format("{0}/{1}.png", path, nome);
                    img = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Dificuldade ao salvar imagem\n\nERRO: " + ex.Message);
                }
                finally
                {
                    busyConvert.IsBusy = false;
                }
            }
        }

        private void MenuDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves current and the editors as they were.
            if (MenuDataGrid.SelectedItem == null) return;
            // The image is cleared first, so the previous entry's picture does not stay on screen
            // while a download runs or when the entry has no path.
            image.Source = null;
            current = MenuDataGrid.SelectedItem as Menu;
            if (!string.IsNullOrEmpty(current.pathS3))
            {
                GetRemoteImageNormal(current.pathS3);
            }

            // Without an action no value is loaded, and the action combo is emptied.
            if (current.acao == null)
            {
                comboAcao.SelectedIndex = -1;
                return;
            }
            // The stored action is parsed back into the combo index; a string that is not a number
            // makes int.Parse throw.
            comboAcao.SelectedIndex = int.Parse(current.acao);
            if (comboAcao.SelectedIndex == 0 || comboAcao.SelectedIndex == 1)
            {
                txtValor.Text = current.valor;
            }
            else if (comboAcao.SelectedIndex == 2) //Departamento
            {
                int itemInt = 0;
                // A value that does not parse leaves the id at 0. An id not found in the bound
                // list clears the combo, while "15" selects the department whose idDepartamentos
                // is 15.
                int.TryParse(current.valor, out itemInt);
                // If ItemsSource is not a department collection, for example still null before any
                // load, an empty collection is searched and item comes out null.
                Departamentos item = (comboDept.ItemsSource as ObservableCollection<Departamentos> ?? new ObservableCollection<Departamentos>()).FirstOrDefault(it => it.idDepartamentos == itemInt);
                if (item != null)
                {
                    comboDept.SelectedItem = item;
                }
                else
                {
                    comboDept.SelectedIndex = -1;
                }
            }
            else if (comboAcao.SelectedIndex == 3) //Categoria
            {
                int itemInt = 0;
                int.TryParse(current.valor, out itemInt);
                // Same lookup as for departments, matched on idCategorias.
                Categorias item = (comboCateg.ItemsSource as ObservableCollection<Categorias> ?? new ObservableCollection<Categorias>()).FirstOrDefault(it => it.idCategorias == itemInt);
                if (item != null)
                {
                    comboCateg.SelectedItem = item;
                }
                else
                {
                    comboCateg.SelectedIndex = -1;
                }
            }
            else if (comboAcao.SelectedIndex == 4) //Fabricante
            {
                int itemInt = 0;
                int.TryParse(current.valor, out itemInt);
                // Same lookup, matched on idFabricantes.
                Fabricantes item = (comboFab.ItemsSource as ObservableCollection<Fabricantes> ?? new ObservableCollection<Fabricantes>()).FirstOrDefault(it => it.idFabricantes == itemInt);
                if (item != null)
                {
                    comboFab.SelectedItem = item;
                }
                else
                {
                    comboFab.SelectedIndex = -1;
                }
            }
            else if (comboAcao.SelectedIndex == 5) //Marca
            {
                int itemInt = 0;
                int.TryParse(current.valor, out itemInt);
                // Same lookup, matched on idMarcas.
                Marcas item = (comboMarca.ItemsSource as ObservableCollection<Marcas> ?? new ObservableCollection<Marcas>()).FirstOrDefault(it => it.idMarcas == itemInt);
                if (item != null)
                {
                    comboMarca.SelectedItem = item;
                }
                else
                {
                    comboMarca.SelectedIndex = -1;
                }
            }
            else if (comboAcao.SelectedIndex == 6) //IDPRODUTO
            {
                int itemInt = 0;
                int.TryParse(current.valor, out itemInt);
                // The product id is handed to the search control, which then resolves it on its
                // own side.
                buscaProd.IdProdutos = itemInt;
            }
            else if (comboAcao.SelectedIndex == 7) //TIPO DE LISTA
            {
                int itemInt = 0;
                int.TryParse(current.valor, out itemInt);
                // For the list-type action the stored value is the combo index itself.
                comboValor.SelectedIndex = itemInt;
            }
        }

        public void GetRemoteImageNormal(string path,bool s3 = true)
        {
            // Nothing is requested for an empty path.
            if (string.IsNullOrEmpty(path)) return;
            string url = "";
            // With the bucket option on, the URL is built as the bucket root plus the company's
            // CNPJ folder plus the stored path. Otherwise the stored path is used as the whole
            // URI, and a path that is no whole URI loads no image.
            var p = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (p!=null && p.usarBucketS3 && !string.IsNullOrEmpty(p.bucketS3))
            {
                url = "https://s3.amazonaws.com/" + p.bucketS3 + "/";
                url += DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString()+"/";
            }
            Uri uri;
            // A URL that TryCreate rejects as absolute ends the call with no request.
            if (!Uri.TryCreate(url + path, UriKind.Absolute, out uri)) return;
            // Each call uses its own WebClient, and the download finishes in ReadCompletedNormal.
            WebClient currentPictureWebClient = new WebClient();
            currentPictureWebClient.OpenReadCompleted += new OpenReadCompletedEventHandler(ReadCompletedNormal);
            currentPictureWebClient.OpenReadAsync(uri);
        }

        void ReadCompletedNormal(object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                WebClient webClient = (WebClient)sender;
                // The handler is detached from the client that raised the event.
                webClient.OpenReadCompleted -= new OpenReadCompletedEventHandler(ReadCompletedNormal);

                // Reading e.Result throws if the download failed or was cancelled. Any exception,
                // including a stream BitmapImage cannot decode, leaves the image empty.
                Stream responseStream = e.Result;
                BitmapImage bitmap = new BitmapImage();
                bitmap.SetSource(responseStream);
                image.Source = bitmap;
            }
            catch (System.Exception)
            {
                image.Source = null;
            }

        }

        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returns while comboAcao is still null, so the handler can run before that field is
            // set.
            if (comboAcao == null) return;
            // The action is written as the index string, which is "-1" when nothing is selected.
            if (current != null) current.acao = comboAcao.SelectedIndex.ToString();
            // The text box is cleared only when current has no value; otherwise the shown text
            // stays.
            if (current != null && string.IsNullOrEmpty(current.valor))
            {
                txtValor.Text = "";
            }
            // Exactly one editor is shown per action: 0 and 1 the text box, 2 departments, 3
            // categories, 4 manufacturers, 5 brands, 6 the product search, and 7 comboValor. Any
            // other index hides them all.
            if (comboAcao.SelectedIndex == 0 || comboAcao.SelectedIndex == 1)
            {
                txtValor.Visibility = System.Windows.Visibility.Visible;
                comboValor.Visibility = System.Windows.Visibility.Collapsed;
                buscaProd.Visibility = System.Windows.Visibility.Collapsed;
                comboDept.Visibility = System.Windows.Visibility.Collapsed;
                comboCateg.Visibility = System.Windows.Visibility.Collapsed;
                comboFab.Visibility = System.Windows.Visibility.Collapsed;
                comboMarca.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if(comboAcao.SelectedIndex == 2)//Departamento
            {
                txtValor.Visibility = System.Windows.Visibility.Collapsed;
                comboValor.Visibility = System.Windows.Visibility.Collapsed;
                buscaProd.Visibility = System.Windows.Visibility.Collapsed;
                comboDept.Visibility = System.Windows.Visibility.Visible;
                comboCateg.Visibility = System.Windows.Visibility.Collapsed;
                comboFab.Visibility = System.Windows.Visibility.Collapsed;
                comboMarca.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (comboAcao.SelectedIndex == 3)//Categoria
            {
                txtValor.Visibility = System.Windows.Visibility.Collapsed;
                comboValor.Visibility = System.Windows.Visibility.Collapsed;
                buscaProd.Visibility = System.Windows.Visibility.Collapsed;
                comboDept.Visibility = System.Windows.Visibility.Collapsed;
                comboCateg.Visibility = System.Windows.Visibility.Visible;
                comboFab.Visibility = System.Windows.Visibility.Collapsed;
                comboMarca.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (comboAcao.SelectedIndex == 4)//Fabricante
            {
                txtValor.Visibility = System.Windows.Visibility.Collapsed;
                comboValor.Visibility = System.Windows.Visibility.Collapsed;
                buscaProd.Visibility = System.Windows.Visibility.Collapsed;
                comboDept.Visibility = System.Windows.Visibility.Collapsed;
                comboCateg.Visibility = System.Windows.Visibility.Collapsed;
                comboFab.Visibility = System.Windows.Visibility.Visible;
                comboMarca.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (comboAcao.SelectedIndex == 5)//Marca
            {
                txtValor.Visibility = System.Windows.Visibility.Collapsed;
                comboValor.Visibility = System.Windows.Visibility.Collapsed;
                buscaProd.Visibility = System.Windows.Visibility.Collapsed;
                comboDept.Visibility = System.Windows.Visibility.Collapsed;
                comboCateg.Visibility = System.Windows.Visibility.Collapsed;
                comboFab.Visibility = System.Windows.Visibility.Collapsed;
                comboMarca.Visibility = System.Windows.Visibility.Visible;
            }
            else if (comboAcao.SelectedIndex == 6)//IdProduto
            {
                txtValor.Visibility = System.Windows.Visibility.Collapsed;
                comboValor.Visibility = System.Windows.Visibility.Collapsed;
                buscaProd.Visibility = System.Windows.Visibility.Visible;
                comboDept.Visibility = System.Windows.Visibility.Collapsed;
                comboCateg.Visibility = System.Windows.Visibility.Collapsed;
                comboFab.Visibility = System.Windows.Visibility.Collapsed;
                comboMarca.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (comboAcao.SelectedIndex == 7)//TipoLista
            {
                txtValor.Visibility = System.Windows.Visibility.Collapsed;
                comboValor.Visibility = System.Windows.Visibility.Visible;
                buscaProd.Visibility = System.Windows.Visibility.Collapsed;
                comboDept.Visibility = System.Windows.Visibility.Collapsed;
                comboCateg.Visibility = System.Windows.Visibility.Collapsed;
                comboFab.Visibility = System.Windows.Visibility.Collapsed;
                comboMarca.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                txtValor.Visibility = System.Windows.Visibility.Collapsed;
                comboValor.Visibility = System.Windows.Visibility.Collapsed;
                buscaProd.Visibility = System.Windows.Visibility.Collapsed;
                comboDept.Visibility = System.Windows.Visibility.Collapsed;
                comboCateg.Visibility = System.Windows.Visibility.Collapsed;
                comboFab.Visibility = System.Windows.Visibility.Collapsed;
                comboMarca.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        private void comboMarca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, as when the source is replaced or the combo is cleared, leaves
            // current unchanged. Otherwise the brand id becomes the value, with the current action
            // index.
            if (comboMarca.SelectedItem == null) return;
            current.acao = comboAcao.SelectedIndex.ToString();
            current.valor = (comboMarca.SelectedItem as Marcas).idMarcas.ToString();
        }

        private void comboFab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same as for brands, storing idFabricantes.
            if (comboFab.SelectedItem == null) return;
            current.acao = comboAcao.SelectedIndex.ToString();
            current.valor = (comboFab.SelectedItem as Fabricantes).idFabricantes.ToString();
        }

        private void comboCateg_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same as for brands, storing idCategorias.
            if (comboCateg.SelectedItem == null) return;
            current.acao = comboAcao.SelectedIndex.ToString();
            current.valor = (comboCateg.SelectedItem as Categorias).idCategorias.ToString();
        }

        private void comboDept_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same as for brands, storing idDepartamentos.
            if (comboDept.SelectedItem == null) return;
            current.acao = comboAcao.SelectedIndex.ToString();
            current.valor = (comboDept.SelectedItem as Departamentos).idDepartamentos.ToString();
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Clears the action on the combo and on current, leaving the entry with neither an
            // action nor a value.
            comboAcao.SelectedIndex = -1;
            current.acao = null;
            current.valor = null;
        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            var r = sender as HyperlinkButton;
            // The count is reset before the loads start, so the rebind waits for four fresh
            // notifications. The clicked link is disabled, and
            // origemICMSCadastradas_PropertyChanged enables hl after the fourth one.
            dicionariosCarregados = 0;
            AtualizarDicServer();
            r.IsEnabled = false;
        }

        private void txtValor_TextChanged(object sender, TextChangedEventArgs e)
        {

            decimal item;
            // Text that parses as a decimal is stored with two decimal places, so 7 is stored as 7
            // with two zero decimals. Parsing and formatting both use the current culture, and
            // empty or invalid text clears both the action and the value.
            if (decimal.TryParse(txtValor.Text,out item))
            {
                current.acao = comboAcao.SelectedIndex.ToString();
                current.valor = item.ToString("f2");
            }
            else
            {
                current.acao = null;
                current.valor = null;
            }
        }

        private void comboValor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            current.acao = comboAcao.SelectedIndex.ToString();
            // Stores the list-type index as the value; it is "-1" when nothing is selected.
            current.valor = comboValor.SelectedIndex.ToString();
        }

        private void buscaProd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to Current or Produtos changes. A found product stores its id, and no
            // product clears both the action and the value.
            if (e.PropertyName == "Current" || e.PropertyName == "Produtos")
            {
                if (buscaProd.Current != null)
                {
                    current.acao = comboAcao.SelectedIndex.ToString();
                    current.valor = buscaProd.Current.idProdutos.ToString();
                }
                else
                {
                    current.acao = null;
                    current.valor = null;
                }
            }
        }

    }
}
