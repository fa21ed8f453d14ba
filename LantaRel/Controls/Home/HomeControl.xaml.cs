using DadosLib.Helpers;
using LantaRel.Classes;
using LantaRel.Helpers;
using LantaRel.MyModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.ApplicationModel.Core;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Hosting;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;

namespace LantaRel.Controls.Home
{
    /// <summary>
    /// Controle da Tela Home que é exibida após o login sistema.
    /// </summary>
    public sealed partial class HomeControl : UserControl
    {
        /// <summary>
        /// The registered name must stay "DefaultViewModel", because the XAML DataContext binds to
        /// it by that name.
        /// </summary>
        public static readonly DependencyProperty DefaultViewModelProperty = DependencyProperty.Register("DefaultViewModel", typeof(Windows.Foundation.Collections.IObservableMap<String, Object>), typeof(HomeControl), null);
        ObservableCollection<AbaDado> listaAbas
        {
            get;
            set;
        }

        private Windows.Foundation.Collections.IObservableMap<String, Object> DefaultViewModel
        {
            get
            {
                return this.GetValue(DefaultViewModelProperty) as Windows.Foundation.Collections.IObservableMap<String, Object>;
            }
            set
            {
                this.SetValue(DefaultViewModelProperty, value);
            }
        }

        public HomeControl()
        {
            this.DefaultViewModel = new ObservableDictionary<String, Object>();
            // The collection instance is never replaced. Tab bindings keep pointing to this one
            // object, so only Add, Remove and Clear are used on it.
            listaAbas = new ObservableCollection<AbaDado>();

            InitializeComponent();

            // The key name must match the CollectionViewSource binding in the XAML. Setting it
            // after InitializeComponent still works because ObservableDictionary raises change
            // notifications.
            DefaultViewModel["NavigationItemList"] = listaAbas;

            CarregaDadosIniciais();
        }

        /// <summary>
        /// Carrega dados iniciais com o objetivo de configurar algumas informações pertinentes ao aplicativo
        /// e depois chama a carga de dados da tela. Essa carga de dados da tela será utilizado sempre que
        /// necessário que o usuário não espere, já que este método será chamado em segundo plano sem que o 
        /// usuário perceba.
        /// </summary>
        private async void CarregaDadosIniciais()
        {
            //Endereço do web service
            UtilConfig.EnderecoServico = "http://apoio.example";
            // Page size used for paged service queries, here 50 records per page.
            UtilConfig.TamanhoPagina = 50;

            // Carregado is set only after the address and page size are assigned, so anything that
            // checks it sees a complete configuration.
            UtilConfig.Carregado = true;


            await CarregaDadosTela();
        }


        /// <summary>
        /// Que realiza obtenção de informações necessárias para exibição da tela. Este método será executado
        /// inicialmente por tarefa e depois invocado quando necessário, mas sem o uso de tarefa para que possa ser
        /// executado em segundo plano sem que o usuário aguarde. Ou seja, aguardará somente após o processamento
        /// da tela para tratar alguma invocação do usuário no processamento assíncrono que se previa ser executado
        /// em segundo plano. O objetivo é atualizar os dados que podem sofrer alteração por outra origem que não
        /// seja do usuário e que o usuário tem o direito de conhecer a atualização.
        /// </summary>
        /// <returns></returns>
        public async Task CarregaDadosTela()
        {
            busy.IsActive = true;

            txtNomeEmpresa.Text = "SISTEMA APOIO WELREREN";

            busy.IsActive = false;
        }

        /// <summary>
        /// Cria uma Página na área principal da tela
        /// </summary>
        /// <param name="page">Elemento Página xaml do SI</param>
        /// <param name="titulo">Título que será exibido na aba</param>
        public async void CriarAbaAsync(Page page, string titulo)
        {
            try
            {
                progressRing.IsActive = true;

                CriarObjeto(titulo, page);

                progressRing.IsActive = false;
            }
            catch (Exception erro)
            {
                var messageDialog =
                   new MessageDialog("Dificuldade ao criar aba\n\nERRO:" + erro.Message, "Dificuldade");
                await messageDialog.ShowAsync();
            }
        }

        /// <summary>
        /// Cria uma Página (UserControl) na área principal da tela
        /// </summary>
        /// <param name="page">UserControl xaml do SI</param>
        /// <param name="titulo">Título que será exibido na aba</param>
        /// <param name="exclusiva">Define se a aba deverá ser exclusiva não permitindo mais de uma aba com as mesmas características</param>
        public async void CriarAbaAsync(Windows.UI.Xaml.Controls.UserControl page, string titulo, bool confirmarFechar = false, bool exclusiva = false)
        {
            try
            {
                progressRing.IsActive = true;

                CriarObjeto(titulo, page, confirmarFechar, exclusiva);

                progressRing.IsActive = false;
            }
            catch (Exception erro)
            {
                var messageDialog =
                   new MessageDialog("Dificuldade ao criar aba\n\nERRO:" + erro.Message, "Dificuldade");
                await messageDialog.ShowAsync();
            }
        }

        /// <summary>
        /// Cria uma Página (UserControl) na área principal da tela
        /// </summary>
        /// <param name="tipo">Tipo do UserControl xaml do SI</param>
        /// <param name="titulo">Título que será exibido na aba</param>
        /// <param name="exclusiva">Define se a aba deverá ser exclusiva não permitindo mais de uma aba com as mesmas características</param>
        public async Task<object> CriarAbaAsync(Type tipo, string titulo, bool confirmarFechar = false, bool exclusiva = false)
        {
            object page = null;
            try
            {
                progressRing.IsActive = true;

                // The type needs a public parameterless constructor. If creation fails, the error
                // dialog is shown and null is returned.
                page = Activator.CreateInstance(tipo);

                CriarObjeto(titulo, page, confirmarFechar, exclusiva);

                progressRing.IsActive = false;
            }
            catch (Exception erro)
            {
                var messageDialog =
                   new MessageDialog("Dificuldade ao criar aba\n\nERRO:" + erro.Message, "Dificuldade");
                await messageDialog.ShowAsync();
            }
            // Callers get null when the instance could not be created, or the new page object
            // otherwise.
            return page;
        }

        /// <summary>
        /// Cria uma aba (tipo Item) na lista de abas
        /// </summary>
        /// <param name="titulo">Título da aba</param>
        /// <param name="obj">Objeto da página que corresponderá a aba</param>
        /// <param name="exclusiva">Define se a aba deverá ser exclusiva não permitindo mais de uma aba com as mesmas características</param>
        private void CriarObjeto(string titulo, object obj, bool confirmarFechar = false, bool exclusiva = false)
        {
            // Each call adds a new tab. The exclusiva value is stored on the tab but not checked
            // against existing tabs here.
            var aba = new AbaDado() { titulo = titulo, pagina = obj, confirmarFechar = confirmarFechar, exclusiva = exclusiva };
            listaAbas.Add(aba);
            // Setting SelectedItem raises SelectionChanged, and SelecionarAba then puts the page
            // into the frame. The frame content is never set directly here.
            abasListView.SelectedItem = aba;
            // Both titles are set so the narrow and wide headers show the same text.
            txtTituloNormal.Text = txtTituloPeq.Text = titulo;


            // The pane closes after a tab opens so the new page is visible at once.
            FecharMenu();
        }

        /// <summary>
        /// Remove uma aba
        /// </summary>
        public async void RemoverAba(AbaDado aba = null)
        {
            // With no tab passed in, the tab selected in the list is closed; if nothing is
            // selected either, the call does nothing.
            if (aba == null) if (abasListView.SelectedItem != null) aba = abasListView.SelectedItem as AbaDado;
            if (aba != null)
            {
                bool abaLida = false;
                if (aba.pagina is Page)
                {
                    var pagina = aba.pagina as Page;
                    // A page reports unsaved data by putting the boolean true in its Tag. Any
                    // other Tag value, including null, counts as saved.
                    if (pagina.Tag != null && pagina.Tag is bool) abaLida = Convert.ToBoolean(pagina.Tag);
                    pagina = null;
                }
                else if (aba.pagina is UserControl)
                {
                    var pagina = aba.pagina as UserControl;
                    if (pagina.Tag != null && pagina.Tag is bool) abaLida = Convert.ToBoolean(pagina.Tag);
                    pagina = null;
                }

                if (abaLida)
                {
                    var respostaNao = false;
                    var messageDialog = new MessageDialog("EXISTEM DADOS NÃO SALVOS NA ABA ATUAL\nFECHAR ABA MESMO ASSIM ?", "Confirmação");
                    messageDialog.Commands.Add(new UICommand("Sim"));
                    // respostaNao is set only by the "Não" handler, so closing the dialog any
                    // other way counts as "Sim". DefaultCommandIndex 1 makes Enter choose "Não".
                    messageDialog.Commands.Add(new UICommand("Não", (uiCommandInvokedHandler) => respostaNao = true));
                    messageDialog.DefaultCommandIndex = 1;
                    await messageDialog.ShowAsync();
                    if (respostaNao) return;
                }

                if (aba.confirmarFechar)
                {
                    // The generic confirmation is shown only when the tab has no msgFechar text. A
                    // tab with msgFechar set and confirmarFechar true closes here without a
                    // prompt.
                    if (String.IsNullOrEmpty(aba.msgFechar))
                    {
                        var respostaNao = false;
                        var messageDialog = new MessageDialog("FECHAR ABA ATUAL AGORA ?", "Confirmação");
                        messageDialog.Commands.Add(new UICommand("Sim"));
                        messageDialog.Commands.Add(new UICommand("Não", (uiCommandInvokedHandler) => respostaNao = true));
                        messageDialog.DefaultCommandIndex = 1;
                        await messageDialog.ShowAsync();
                        if (respostaNao) return;
                    }
                }

                listaAbas.Remove(aba);
                // Once the last tab is gone, the frame is emptied. Checking the toggle raises its
                // Checked handler, which opens the menu pane.
                if (listaAbas.Count < 1)
                {
                    princFrame.Content = null;
                    menuTogglePaneButton.IsChecked = true;
                    txtTituloNormal.Text = txtTituloPeq.Text = "";
                }
                else
                {
                    // After a close, the most recently added remaining tab is shown, not the tab
                    // next to the one that was closed.
                    SelecionarAba(listaAbas[listaAbas.Count - 1]);
                }
            }
        }

        private async void SelecionarAba(AbaDado aba)
        {
            try
            {
                // The same page instance is reused each time its tab is selected, so its state is
                // kept between switches.
                princFrame.Content = aba.pagina;
                abasListView.SelectedItem = aba;
                princFrame.Focus(FocusState.Programmatic);
                txtTituloPeq.Text = txtTituloNormal.Text = aba.titulo;
                FecharMenu();
            }
            catch (Exception erro)
            {
                var messageDialog =
                   new MessageDialog("Dificuldade ao exibir aba\n\nERRO:" + erro.Message, "Dificuldade");
                await messageDialog.ShowAsync();
            }
        }

        private void RemoverTodas()
        {
            // Clearing the list triggers SelectionChanged with a null item, which is ignored. The
            // frame is emptied explicitly on the next line.
            listaAbas.Clear();
            princFrame.Content = null;
            txtTituloNormal.Text = txtTituloPeq.Text = "";
            menuTogglePaneButton.IsChecked = true;
            menu2TogglePaneButton.IsChecked = true;
            AbrirMenu();
        }

        private void abasListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem becomes null while tabs are removed or the list is cleared. Those
            // changes are ignored so the frame keeps its content.
            if (abasListView.SelectedItem == null) return;
            SelecionarAba(abasListView.SelectedItem as AbaDado);
        }

        private async void btnUser_Click(object sender, RoutedEventArgs e)
        {
            // The user button closes the currently selected tab through the same confirmation flow
            // as the close button.
            RemoverAba();
        }

        public static Rect GetElementRect(FrameworkElement element)
        {
            // A null target transforms to coordinates relative to the window's root visual. The
            // result is the element's on-screen bounds.
            GeneralTransform buttonTransform = element.TransformToVisual(null);
            Point point = buttonTransform.TransformPoint(new Point());
            return new Rect(point, new Size(element.ActualWidth, element.ActualHeight));
        }


        /// <summary>
        /// Signing out closes every tab without the unsaved-data check, marks the session
        /// unauthenticated and reopens the access tab.
        /// </summary>
        private async void ConfigAction(IUICommand command)
        {
            RemoverTodas();

            UtilConfig.Autenticado = false;

            await HomeControl.AbrirAcessoSistema();
        }

        private void abasTogglePaneButton_Checked(object sender, RoutedEventArgs e)
        {
            // With no open tabs, the tabs button opens the menu instead of an empty tab list.
            if (listaAbas.Any())
            {
                menuControl.Visibility = Visibility.Collapsed;
                gridAbas.Visibility = Visibility.Visible;

                RootSplitView.IsPaneOpen = true;
            }
            else
            {
                AbrirMenu();
            }
        }

        private void abasTogglePaneButton_Unchecked(object sender, RoutedEventArgs e)
        {
            FecharMenu();
        }

        private void FecharMenu()
        {
            menuControl.Visibility = Visibility.Collapsed;
            gridAbas.Visibility = Visibility.Collapsed;
            // Unchecking these buttons can raise their Unchecked handlers, which call back into
            // the same pane-closing logic. That logic only sets values that are already false.
            abas2TogglePaneButton.IsChecked = false;
            menu2TogglePaneButton.IsChecked = false;
            RootSplitView.IsPaneOpen = false;
        }

        public void AbrirMenu()
        {
            menuControl.Visibility = Visibility.Visible;
            gridAbas.Visibility = Visibility.Collapsed;
            RootSplitView.IsPaneOpen = true;

            // Setting IsChecked to true raises Checked, which calls AbrirMenu again. This guard
            // stops the second call from repeating the step, because menu2 is already checked by
            // then.
            if (menu2TogglePaneButton.IsChecked == null || !menu2TogglePaneButton.IsChecked.Value)
            {
                menuTogglePaneButton.IsChecked = true;
                menu2TogglePaneButton.IsChecked = true;
            }
        }

        private void menuTogglePaneButton_Checked(object sender, RoutedEventArgs e)
        {
            AbrirMenu();
        }

        private void menuTogglePaneButton_Unchecked(object sender, RoutedEventArgs e)
        {
            // This clears both layouts' toggles so the narrow and wide headers stay in step when
            // the pane closes.
            menuControl.Visibility = Visibility.Collapsed;
            gridAbas.Visibility = Visibility.Collapsed;
            abas2TogglePaneButton.IsChecked = false;
            menu2TogglePaneButton.IsChecked = false;
            abasTogglePaneButton.IsChecked = false;
            menuTogglePaneButton.IsChecked = false;
            RootSplitView.IsPaneOpen = false;
        }

        private void fecharTogglePaneButton_Click(object sender, RoutedEventArgs e)
        {
            RemoverAba(abasListView.SelectedItem as AbaDado);
        }

        private async void fecharTodasTogglePaneButton_Click(object sender, RoutedEventArgs e)
        {
            var respostaNao = false;
            var messageDialog = new MessageDialog("FECHAR TODAS AS ABAS AGORA ?", "Confirmação");
            messageDialog.Commands.Add(new UICommand("Sim"));
            messageDialog.Commands.Add(new UICommand("Não", (uiCommandInvokedHandler) => respostaNao = true));
            messageDialog.DefaultCommandIndex = 1;
            await messageDialog.ShowAsync();
            if (respostaNao) return;

            RemoverTodas();
        }

        /// <summary>
        /// Invocado quando a UserControl é carregada. Utilizado para abrir a aba de acesso ao sistema.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The access screen opens as the first tab each time the control is loaded.
            await HomeControl.AbrirAcessoSistema();
        }

        private static async Task AbrirAcessoSistema()
        {
            // This depends on UtilHome.GetHomeControl returning the HomeControl instance on
            // screen. Both closing flags are off, so the access tab closes without a prompt.
            await UtilHome.GetHomeControl().CriarAbaAsync(typeof(AcessoControl), "ACESSO SISTEMA", false, false);
        }
    }
}
