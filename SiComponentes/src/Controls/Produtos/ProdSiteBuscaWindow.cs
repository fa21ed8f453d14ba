/*
 * A dialog that fills four combo boxes (manufacturers, brands, models and menus) and lets the user
 * pick or clear a value in each. On construction it binds the combos to lists cached in isolated
 * storage application settings when all four keys are present; otherwise it starts a server load
 * through four dictionary objects. Each dictionary reports completion with a "Pronto"
 * PropertyChanged notification. A shared counter tallies these, and after the fourth the handler
 * rebinds all combos while keeping their selected indexes. A button forces a fresh server load,
 * and hyperlinks clear single selections.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using System.ComponentModel;

namespace SiComponentes.Controls.Produtos
{
    public partial class ProdSiteBuscaWindow : ChildWindow
    {
        #region Atributos

        private FabricantesCadastrados fabCad;

        private MarcasCadastradas marcasCad;

        private ModelosCadastrados modCad;

        private MenusCadastrados menuCad;

        /// <summary>
        /// Number of "Pronto" notifications received in the current load. AtualizarDicServer resets
        /// it to 0, and the shared handler acts once it reaches 4.
        /// </summary>
        private int dicionariosCarregados = 0;

        #endregion

        #region Construtores 

        public ProdSiteBuscaWindow()
        {
            InitializeComponent();

            // The cache is used only as a whole: if any one of the four keys is missing, all four
            // lists come from the server instead. Each cast expects the stored value to be exactly
            // that collection type.
            if(System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Contains("listaFabricantes")
               && System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Contains("listaMarcas")
               && System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Contains("listaModelos")
               && System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Contains("listaMenu"))
            {
                comboFab.ItemsSource = (System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.Fabricantes>)System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings["listaFabricantes"];
                comboMarca.ItemsSource = (System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.Marcas>)System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings["listaMarcas"];
                comboModelo.ItemsSource = (System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.Modelos>)System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings["listaModelos"];
                comboMenu.ItemsSource = (System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.Menu>)System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings["listaMenu"];
            }
            else
                AtualizarDicServer();
                
        }


        /// <summary>
        /// Builds new dictionary objects on every call. It resets the counter before starting, so
        /// only notifications from this load are counted.
        /// </summary>
        private void AtualizarDicServer()
        {
            dicionariosCarregados = 0;
            fabCad = new FabricantesCadastrados(false);
            marcasCad = new MarcasCadastradas(false);
            modCad = new ModelosCadastrados(false);
            menuCad = new MenusCadastrados(false);

            // All four objects share one handler, which tells them apart only by count.
            // Subscribing before the Get calls means a "Pronto" raised during a call is still
            // counted.
            fabCad.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            marcasCad.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            modCad.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            menuCad.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);

            // The four requests may finish in any order, because each completion only increments
            // the counter.
            fabCad.GetTodosFabricantes();
            marcasCad.GetTodosMarcas();
            modCad.GetTodosModelos();
            menuCad.GetTodosMenu();
        }
        

        #endregion

        private void origemICMSCadastradas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                dicionariosCarregados++;

                // The counter is reset when a new load starts, so the four lists are rebound only
                // once four "Pronto" notifications of that load have arrived.
                if (dicionariosCarregados >= 4)
                {
                    // Replacing ItemsSource can drop the selection, so the indexes are saved
                    // first. For example, if index 2 was selected, index 2 is selected again
                    // afterwards, which may be a different item if the new list differs. An index
                    // of -1 stays cleared.
                    var selFab = comboFab.SelectedIndex;
                    var selMarca = comboMarca.SelectedIndex;
                    var selMod = comboModelo.SelectedIndex;
                    var selMenu = comboMenu.SelectedIndex;

                    comboFab.ItemsSource = fabCad.ListaTodosFabricantes;
                    comboMarca.ItemsSource = marcasCad.ListaTodosMarcas;
                    comboModelo.ItemsSource = modCad.ListaTodosModelos;
                    comboMenu.ItemsSource = menuCad.ListaTodosMenu;

                    comboFab.SelectedIndex = selFab;
                    comboMarca.SelectedIndex = selMarca;
                    comboModelo.SelectedIndex = selMod;
                    comboMenu.SelectedIndex = selMenu;
                }

            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to true closes the child window and reports the choice as
            // accepted.
            this.DialogResult = true;
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // Reloads from the server even when the cache exists. Nothing here writes the new
            // lists back to isolated storage.
            AtualizarDicServer();
        }
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting SelectedIndex to -1 clears the menu filter. The three handlers below do the
            // same for manufacturer, brand and model.
            comboMenu.SelectedIndex = -1;
        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            comboFab.SelectedIndex = -1;
        }

        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            comboMarca.SelectedIndex = -1;
        }

        private void HyperlinkButton_Click_3(object sender, RoutedEventArgs e)
        {
            comboModelo.SelectedIndex = -1;
        }
    }
}
