/*
 * Lets the user pick product classification values (department, category, size, colour,
 * manufacturer, brand, model and menu) from eight combo boxes. The constructor fills the combos
 * from lists cached in isolated storage settings, or else starts a server load through eight
 * dictionary objects. Each dictionary reports readiness through a "Pronto" property change, which
 * a shared counter tallies. Once the counter is high enough, all combos are rebound at once. Links
 * open an AddDicWindow whose Closed event inserts the new entry into the matching combo, and text
 * boxes pick the first combo item whose description contains the typed text.
 */
#region using directives

using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.IO.IsolatedStorage;

using Autenticacao;
using DraleRio;
using DraleRio.Models;
using SiComponentes.Controls;
using SiComponentes.Controls.Dic;

using FentaNia;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

#endregion using directives

namespace SiComponentes.Controls.Produtos {
    public partial class ProdSiteControl : UserControl {
        // Instancias dos dicionarios
        DepartamentosCadastrados deptCad;
        /// <summary>
        /// Together with deptCad above, these fields hold the dictionary instances built by
        /// AtualizarDicServer; each refresh replaces every one of them, and the readiness handler
        /// reads their ListaTodos* lists.
        /// </summary>
        CategoriasCadastradas categCad;
        TamanhosCadastrados tamCad;
        CoresCadastradas corCad;
        FabricantesCadastrados fabCad;
        MarcasCadastradas marcasCad;
        ModelosCadastrados modCad;
        MenusCadastrados menuCad;

        /// <summary>
        /// Counts "Pronto" notifications from the current batch of dictionaries; hlAtu1_Click
        /// resets it to zero before a reload so only the new batch is counted.
        /// </summary>
        private int dicionariosCarregados = 0;

        #region Construtores
        /// <summary>
        /// The cached path binds the stored collections directly and never touches the dictionary
        /// fields, which stay null until a manual refresh calls AtualizarDicServer.
        /// </summary>
        public ProdSiteControl() {
            InitializeComponent();
            // All eight keys must be present; if even one is missing, nothing is taken from the
            // cache and every list is fetched from the server instead.
            if(IsolatedStorageSettings.ApplicationSettings.Contains("listaTamanhos")
                && IsolatedStorageSettings.ApplicationSettings.Contains("listaCores")
                && IsolatedStorageSettings.ApplicationSettings.Contains("listaFabricantes")
                && IsolatedStorageSettings.ApplicationSettings.Contains("listaMarcas")
                && IsolatedStorageSettings.ApplicationSettings.Contains("listaModelos")
                && IsolatedStorageSettings.ApplicationSettings.Contains("listaDepartamentos")
                && IsolatedStorageSettings.ApplicationSettings.Contains("listaCategorias")
                && IsolatedStorageSettings.ApplicationSettings.Contains("listaMenu") == true) {
                // Each cast requires the stored value to be an ObservableCollection of the
                // matching model type; any other stored type makes the cast throw here. Binding
                // these same collection instances is what lets Tela_Closed add items to them
                // later.
                comboTam.ItemsSource = (ObservableCollection<Tamanhos>)IsolatedStorageSettings.ApplicationSettings["listaTamanhos"];
                comboCores.ItemsSource = (ObservableCollection<Cores>)IsolatedStorageSettings.ApplicationSettings["listaCores"];
                comboFab.ItemsSource = (ObservableCollection<Fabricantes>)IsolatedStorageSettings.ApplicationSettings["listaFabricantes"];
                comboMarca.ItemsSource = (ObservableCollection<Marcas>)IsolatedStorageSettings.ApplicationSettings["listaMarcas"];
                comboModelo.ItemsSource = (ObservableCollection<Modelos>)IsolatedStorageSettings.ApplicationSettings["listaModelos"];
                comboDept.ItemsSource = (ObservableCollection<Departamentos>)IsolatedStorageSettings.ApplicationSettings["listaDepartamentos"];
                comboCateg.ItemsSource = (ObservableCollection<Categorias>)IsolatedStorageSettings.ApplicationSettings["listaCategorias"];
                comboMenu.ItemsSource = (ObservableCollection<Menu>)IsolatedStorageSettings.ApplicationSettings["listaMenu"];
            } else {
                // With no complete cache, the combos stay unbound until the readiness handler
                // fires.
                AtualizarDicServer();
            }

        }
        #endregion Construtores

        #region listar dados dropdown

        /// <summary>
        /// Builds a fresh set of dictionaries on every call, so notifications from a previous
        /// batch's objects do not reach this batch's handler unless those old objects still raise
        /// events.
        /// </summary>
        private void AtualizarDicServer() {
            deptCad = new DepartamentosCadastrados(false);
            categCad = new CategoriasCadastradas(false);
            tamCad = new TamanhosCadastrados(false);
            corCad = new CoresCadastradas(false);
            fabCad = new FabricantesCadastrados(false);
            marcasCad = new MarcasCadastradas(false);
            modCad = new ModelosCadastrados(false);
            menuCad = new MenusCadastrados(false);


            // All eight objects share one handler, because it only counts "Pronto" notifications
            // and does not care which dictionary sent them.
            deptCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            categCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            tamCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            corCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            fabCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            marcasCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            modCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            menuCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);

            // Subscriptions are made before any of these requests, so a "Pronto" notification
            // raised while a request is running is still heard.
            deptCad.GetTodosDepartamentos();
            categCad.GetTodosCategorias();
            tamCad.GetTodosTamanhos();
            corCad.GetTodosCores();
            fabCad.GetTodosFabricantes();
            marcasCad.GetTodosMarcas();
            modCad.GetTodosModelos();
            menuCad.GetTodosMenu();
        }

        /// <summary>
        /// Ignores every property change except "Pronto", so other notifications from the
        /// dictionaries do not move the counter.
        /// </summary>
        private void origemICMSCadastradas_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if(e.PropertyName == "Pronto") {
                dicionariosCarregados++;
                // The comparison is >= rather than ==, so any "Pronto" notification after the
                // threshold runs the rebind block again and reads the current lists once more.
                if(dicionariosCarregados >= 7){ 
                    // Selections are saved by position before rebinding, because changing
                    // ItemsSource resets a combo's selection.
                    int departamentos = comboDept.SelectedIndex;
                    int categorias = comboCateg.SelectedIndex;
                    int tamanhos = comboTam.SelectedIndex;
                    int cores = comboCores.SelectedIndex;
                    int fabricantes = comboFab.SelectedIndex;
                    int marcas = comboMarca.SelectedIndex;
                    int modelos = comboModelo.SelectedIndex;
                    int menus = comboMenu.SelectedIndex;
                    // Rebinding all eight combos here reads each dictionary's list in one place,
                    // including lists from dictionaries whose own notification has not yet been
                    // counted.
                    comboDept.ItemsSource = deptCad.ListaTodosDepartamentos;
                    comboCateg.ItemsSource = categCad.ListaTodosCategorias;
                    comboTam.ItemsSource = tamCad.ListaTodosTamanhos;
                    comboCores.ItemsSource = corCad.ListaTodosCores;
                    comboFab.ItemsSource = fabCad.ListaTodosFabricantes;
                    comboMarca.ItemsSource = marcasCad.ListaTodosMarcas;
                    comboModelo.ItemsSource = modCad.ListaTodosModelos;
                    comboMenu.ItemsSource = menuCad.ListaTodosMenu;
                    // Restores each saved position on the new list. For example, if the size combo
                    // had index 3 before the reload, index 3 is selected again, which is the same
                    // entry only if the list kept its order; -1 (nothing selected) stays -1.
                    comboDept.SelectedIndex = departamentos;
                    comboCateg.SelectedIndex = categorias;
                    comboTam.SelectedIndex = tamanhos;
                    comboCores.SelectedIndex = cores;
                    comboFab.SelectedIndex = fabricantes;
                    comboMarca.SelectedIndex = marcas;
                    comboModelo.SelectedIndex = modelos;
                    comboMenu.SelectedIndex = menus;
                    // Re-enables the refresh link that hlAtu1_Click disabled, so a new reload can
                    // only start after this one has rebound the combos.
                    hlAtu1.IsEnabled = true;
                }

            }
        }

        /// <summary>
        /// Starts a manual reload from the server. Without the reset to zero, the counter would
        /// already be past the threshold and the first new notification would rebind lists that are
        /// still loading.
        /// </summary>
        private void hlAtu1_Click(object sender, RoutedEventArgs e) {
            dicionariosCarregados = 0;
            AtualizarDicServer();
            hlAtu1.IsEnabled = false;
        }

        #endregion listar dados dropdown

        #region Validações
        /// <summary>
        /// These KeyUp handlers chain the dimension and text fields in order Larg, Altura, Prof,
        /// Peso, Tag, Eesp, DescCurta, DescLong, passing each field's previous and next neighbour;
        /// null marks the two ends of the chain.
        /// </summary>
        private void txtLarg_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(null, txtAltura, e);
        }

        private void txtAltura_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtLarg, txtProf, e);
        }

        private void txtProf_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtAltura, txtPeso, e);
        }

        private void txtPeso_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtProf, txtTag, e);
        }

        private void txtTag_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtPeso, txtEesp, e);
        }

        private void txtEesp_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtTag, txtDescCurta, e);
        }

        private void txtDescCurta_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtEesp, txtDescLong, e);
        }

        private void txtDescLong_KeyUp(object sender, KeyEventArgs e) {
            // Last field of the chain, so it has no next neighbour.
            ManipulaTabNav.Navegar(txtDescCurta, null, e);
        }

        #endregion Validações

        #region Métodos Chamada de Tela
        /// <summary>
        /// Shared Closed handler for every AddDicWindow opened by the hl* link handlers below. The
        /// window's tipo value chooses which combo receives the new entry: 1 department, 2
        /// category, 3 size, 4 colour, 5 manufacturer, 6 brand, 7 model, 8 menu.
        /// </summary>
        private void Tela_Closed(object sender, System.EventArgs e) {
            AddDicWindow auxT = sender as AddDicWindow;
            // DialogResult is a nullable bool, so both false and null (window closed without a
            // result) skip the insertion.
            if((auxT.DialogResult) == true) {
                // An id of 0 or an empty description is treated as no new entry and nothing is
                // added.
                if(auxT.idObj == 0 || string.IsNullOrEmpty(auxT.descricaoObj))	return;
                if(auxT.tipo == 1) {
                    // Needs the combo to already be bound to an
                    // ObservableCollection<Departamentos>; adding to that same collection makes
                    // the new item appear in the combo without rebinding. The other tipo branches
                    // follow the same pattern with their own types.
                    ObservableCollection<Departamentos> auxOD = comboDept.ItemsSource as ObservableCollection<Departamentos>;
                    Departamentos auxD = new Departamentos();
                    auxD.idDepartamentos = auxT.idObj;
                    auxD.descricao = auxT.descricaoObj;
                    auxOD.Add(auxD);
                    // Selects the just-added object by reference, so the user sees the entry they
                    // created.
                    comboDept.SelectedItem = auxD;
                } else if(auxT.tipo == 2) {
                    ObservableCollection<Categorias> auxOC = comboCateg.ItemsSource as ObservableCollection<Categorias>;
                    Categorias auxC = new Categorias();
                    auxC.idCategorias = auxT.idObj;
                    auxC.descricao = auxT.descricaoObj;
                    auxOC.Add(auxC);
                    comboCateg.SelectedItem = auxC;
                } else if(auxT.tipo == 3) {
                    ObservableCollection<Tamanhos> auxOT = comboTam.ItemsSource as ObservableCollection<Tamanhos>;
                    Tamanhos auxT1 = new Tamanhos();
                    auxT1.idTamanhos = auxT.idObj;
                    auxT1.descricao = auxT.descricaoObj;
                    auxOT.Add(auxT1);
                    comboTam.SelectedItem = auxT1;
                } else if(auxT.tipo == 4) {
                    ObservableCollection<Cores> auxOC = comboCores.ItemsSource as ObservableCollection<Cores>;
                    Cores auxC1 = new Cores();
                    auxC1.idCores = auxT.idObj;
                    auxC1.descricao = auxT.descricaoObj;
                    auxOC.Add(auxC1);
                    comboCores.SelectedItem = auxC1;
                } else if(auxT.tipo == 5) {
                    ObservableCollection<Fabricantes> auxOF = comboFab.ItemsSource as ObservableCollection<Fabricantes>;
                    Fabricantes auxF = new Fabricantes();
                    auxF.idFabricantes = auxT.idObj;
                    auxF.descricao = auxT.descricaoObj;
                    auxOF.Add(auxF);
                    comboFab.SelectedItem = auxF;
                } else if(auxT.tipo == 6) {
                    ObservableCollection<Marcas> auxOM = comboMarca.ItemsSource as ObservableCollection<Marcas>;
                    Marcas auxM = new Marcas();
                    auxM.idMarcas = auxT.idObj;
                    auxM.descricao = auxT.descricaoObj;
                    auxOM.Add(auxM);
                    comboMarca.SelectedItem = auxM;
                } else if(auxT.tipo == 7) {
                    ObservableCollection<Modelos> auxOM = comboModelo.ItemsSource as ObservableCollection<Modelos>;
                    Modelos auxM = new Modelos();
                    auxM.idModelos = auxT.idObj;
                    auxM.descricao = auxT.descricaoObj;
                    auxOM.Add(auxM);
                    comboModelo.SelectedItem = auxM;
                } else if(auxT.tipo == 8) {
                    ObservableCollection<Menu> auxOM = comboMenu.ItemsSource as ObservableCollection<Menu>;
                    Menu auxM = new Menu();
                    auxM.idMenu = auxT.idObj;
                    auxM.descricao = auxT.descricaoObj;
                    auxOM.Add(auxM);
                    comboMenu.SelectedItem = auxM;
                }
            }
        }

        /// <summary>
        /// The Closed handler is attached before Show so the result is always delivered to
        /// Tela_Closed; tipo must be set here because Tela_Closed branches on it.
        /// </summary>
        private void hlDept_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 1;
            tela1.Show();
        }

        private void hlCateg_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 2;
            tela1.Show();
        }

        private void hlFab_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 5;
            tela1.Show();
        }

        private void hlMarca_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 6;
            tela1.Show();
        }

        private void hlModelo_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 7;
            tela1.Show();
        }

        private void hlTam_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 3;
            tela1.Show();
        }

        private void hlCor_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 4;
            tela1.Show();
        }

        private void hlMenu_Click(object sender, RoutedEventArgs e) {
            AddDicWindow tela1 = new AddDicWindow();
            tela1.Closed += new System.EventHandler(Tela_Closed);
            tela1.tipo = 8;
            tela1.Show();
        }

        /// <summary>
        /// Each of these handlers clears one combo's selection by setting SelectedIndex to -1. The
        /// combo cleared follows the code, not the handler name: Copy clears menu, Copy1
        /// department, Copy2 category, Copy3 manufacturer, Copy4 brand, Copy5 model, Copy6 size and
        /// Copy7 colour.
        /// </summary>
        private void hlMenu_Copy_Click(object sender, RoutedEventArgs e) {
            comboMenu.SelectedIndex = -1;
        }

        private void hlMenu_Copy1_Click(object sender, RoutedEventArgs e) {
            comboDept.SelectedIndex = -1;
        }

        private void hlMenu_Copy2_Click(object sender, RoutedEventArgs e) {
            comboCateg.SelectedIndex = -1;
        }

        private void hlMenu_Copy3_Click(object sender, RoutedEventArgs e) {
            comboFab.SelectedIndex = -1;
        }

        private void hlMenu_Copy4_Click(object sender, RoutedEventArgs e) {
            comboMarca.SelectedIndex = -1;
        }

        private void hlMenu_Copy5_Click(object sender, RoutedEventArgs e) {
            comboModelo.SelectedIndex = -1;
        }

        private void hlMenu_Copy6_Click(object sender, RoutedEventArgs e) {
            comboTam.SelectedIndex = -1;
        }

        private void hlMenu_Copy7_Click(object sender, RoutedEventArgs e) {
            comboCores.SelectedIndex = -1;
        }

        #endregion Métodos Chamada de Tela

        #region Validações Text Change
        /// <summary>
        /// Search is a case-insensitive substring match that returns the first item in list order.
        /// For example, with items "Camisa" then "Calça", typing "ca" selects "Camisa" and typing
        /// "cal" selects "Calça". An empty box matches the first item, because every string
        /// contains the empty string.
        /// </summary>
        private void textBox_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboMenu.ItemsSource as ObservableCollection<Menu>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            // When nothing matches, the current selection is left as it was rather than cleared.
            if(item != null) {
                comboMenu.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same search as the menu box, applied to the department combo.
        /// </summary>
        private void textBox_Copy_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboDept.ItemsSource as ObservableCollection<Departamentos>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            if(item != null) {
                comboDept.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same search applied to the category combo.
        /// </summary>
        private void textBox_Copy2_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboCateg.ItemsSource as ObservableCollection<Categorias>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            if(item != null) {
                comboCateg.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same search applied to the manufacturer combo.
        /// </summary>
        private void textBox_Copy1_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboFab.ItemsSource as ObservableCollection<Fabricantes>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            if(item != null) {
                comboFab.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same search applied to the brand combo.
        /// </summary>
        private void textBox_Copy3_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboMarca.ItemsSource as ObservableCollection<Marcas>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            if(item != null) {
                comboMarca.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same search applied to the model combo.
        /// </summary>
        private void textBox_Copy4_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboModelo.ItemsSource as ObservableCollection<Modelos>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            if(item != null) {
                comboModelo.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same search applied to the size combo.
        /// </summary>
        private void textBox_Copy5_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboTam.ItemsSource as ObservableCollection<Tamanhos>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            if(item != null) {
                comboTam.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same search applied to the colour combo; like the others, it runs on every keystroke, so
        /// the selection follows the text as it is typed.
        /// </summary>
        private void textBox_Copy6_TextChanged(object sender, TextChangedEventArgs e) {
            TextBox edit = sender as TextBox;
            // Teste para encontrar o texto digitado dentro da lista de opções
            var item = (comboCores.ItemsSource as ObservableCollection<Cores>).FirstOrDefault(it => it.descricao.ToLower().Contains(edit.Text.ToLower()));
            if(item != null) {
                comboCores.SelectedItem = item;
            }
        }

        #endregion Validações Text Change

    }
}
