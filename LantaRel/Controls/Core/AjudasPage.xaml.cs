/*
 * The page lets a user browse, search, edit, add, remove and save help articles, each tied to a
 * module and a screen. The list is an incremental-loading collection whose own service the page
 * reuses, so edits seen through Current's change notifications, additions and removals all collect
 * in that one service until Salvar commits them or Desfazer discards them. Searches reset the
 * service's paging and clear the list before loading again. Service notifications named
 * "atualizar" are passed to the UI thread to refresh the modified flag and the item count.
 */
using DadosLib.MyModels;
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using LantaRel.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage.Pickers;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace LantaRel.Controls.Core
{
    public sealed partial class AjudasPage : Page
    {
        /// <summary>
        /// Same instance as Lista.Servico, assigned in the constructor; adding, removing,
        /// modifying, saving and undoing all go through it.
        /// </summary>
        AjudasService servico;

        public Ajudas Current
        {
            get { return (Ajudas)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value);
                if (Current != null)
                {
                    // Removing the handler before adding it keeps an article that is selected
                    // again at one subscription, so one edit gives one Modificar call. Articles
                    // selected earlier keep their handler, so later edits to them are still
                    // tracked.
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on an article marks that article as modified in the service,
            // which is what Salvar and Desfazer later act on.
            servico.Modificar((Ajudas)sender);
        }
        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register("Current", typeof(Ajudas), typeof(AjudasPage), new PropertyMetadata(null));


        private ModulosService modulosService;
        private TelasService telasService;

        /// <summary>
        /// async void called from the constructor without being awaited, so the page finishes
        /// building before either combo is filled.
        /// </summary>
        public async void CarregaCombos()
        {
            // CARREGA LISTA DE MODULOS
            modulosService = new ModulosService();
            // The modules combo is bound to the service's Lista, while the screens combo below is
            // bound to the value GetAsync returns.
            comboBoxModulos.ItemsSource = modulosService.Lista;
            await modulosService.GetAsync("");

            // CARREGA LISTA DE TELAS
            telasService = new TelasService();
            // Sets how many screens the single GetAsync call below asks for.
            telasService.Paginacao.PageSize = 200;
            ComboBox comboBoxTelas = this.comboBoxTelas;
            comboBoxTelas.ItemsSource = await telasService.GetAsync("");
        }

        public IncrementalLoadingCollection<AjudasService, Ajudas> Lista
        {
            get { return (IncrementalLoadingCollection<AjudasService, Ajudas>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }
        public static readonly DependencyProperty ListaProperty =
            DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<AjudasService, Ajudas>), typeof(AjudasPage), new PropertyMetadata(null));

        public AjudasPage()
        {
            this.InitializeComponent();

            // The collection creates the service the page then takes over, and it gets the busy
            // indicator so it can show loading.
            Lista = new IncrementalLoadingCollection<AjudasService, Ajudas>(20);
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;

            // The ordering list and descending checkbox start from the service's paging settings,
            // which GetLista later reads back into the service.
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;

            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;

            CarregaCombos();
        }

        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only "atualizar" is handled; hf touches controls, so it is queued on the Dispatcher
            // rather than run on whatever thread raised the event.
            if (e.PropertyName == "atualizar")
            {
                await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, hf);
            }
        }

        private void hf()
        {
            // Tag holds whether the service reports unsaved changes; the count line reads, for
            // example, "Itens 37".
            if (servico.GetAlterado())
            {
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count.ToString();
        }

        /// <summary>
        /// A null ordering selection keeps the previous OrderBy; an unchecked or indeterminate
        /// checkbox means ascending. Query errors go to TratarErroQuery, and the finally block
        /// turns the busy indicator off on every path.
        /// </summary>
        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;
                await servico.GetAsync(texto);
            }
            catch (Exception erro)
            {
                UtilErros.TratarErroQuery(erro);
            }
            finally
            { busy.IsActive = false; }
        }

        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await Buscar(args.QueryText);
        }

        private async Task Buscar(string texto)
        {
            // Captured before Clear, since after Clear the count is always zero. When the list was
            // already empty, one page is loaded explicitly below; when it had items, no explicit
            // load is made here.
            bool troca = false;
            if (Lista.Count == 0)
                troca = true;
            servico.LimpaPagina();
            Lista.Clear();

            Lista.Valor = texto;
            Lista.MaisItens();

            if (troca)
            {
                // Requests exactly one page, using the service's current page size.
                var s = await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
            }
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves Current as it was, so the editor keeps showing the last
            // article.
            if (listView.SelectedItem == null)
                return;
            Current = listView.SelectedItem as Ajudas;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            var respostaNao = false;

            // Only "Não" has a handler, so only choosing it cancels; DefaultCommandIndex 1 makes
            // "Não" the default choice.
            MessageDialog dialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand(
                "Sim"));

            dialog.Commands.Add(new UICommand(
                "Não", new UICommandInvokedHandler((uiCommandInvokedHandler) =>
                {
                    respostaNao = true;
                })));
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (respostaNao) return;

            // After discarding tracked changes the list is searched again with the current box
            // text.
            servico.Desfazer();
            await Buscar(autoSuggestBox.Text);
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            var respostaNao = false;

            MessageDialog dialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand(
                "Sim"));

            dialog.Commands.Add(new UICommand(
                "Não", new UICommandInvokedHandler((uiCommandInvokedHandler) =>
                {
                    respostaNao = true;
                })));
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (respostaNao) return;

            // The selection is copied first because removing items from Lista changes
            // SelectedItems during the loop. Each item is both marked removed in the service and
            // dropped from the visible list.
            foreach (Ajudas current in listView.SelectedItems.ToList())
            {
                servico.Remover(current);
                Lista.Remove(current);
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            // With no article selected the user is asked to select or create one. Zero in either
            // id means no module or no screen chosen.
            if (Current == null)
            {
                MessageDialog dialog = new MessageDialog("SELECIONE OU CRIE UMA AJUDA NOVA", "aviso");
                await dialog.ShowAsync();
            }
            else if (Current.IdModulos == 0)
            {
                MessageDialog dialog = new MessageDialog("INFORME UM MÓDULO", "aviso");
                await dialog.ShowAsync();
            }
            else if (Current.IdTelas == 0)
            {
                MessageDialog dialog = new MessageDialog("INFORME UMA TELA", "aviso");
                await dialog.ShowAsync();
            }
            else if (string.IsNullOrEmpty(Current.Titulo))
            {
                MessageDialog dialog = new MessageDialog("INFORME UMA TÍTULO", "aviso");
                await dialog.ShowAsync();
            }
            else if (string.IsNullOrEmpty(Current.Descricao))
            {
                MessageDialog dialog = new MessageDialog("INFORME UM CONTEÚDO", "aviso");
                await dialog.ShowAsync();
            }
            else
                try
                {
                    busy.IsActive = true;
                    // Disabling the button blocks a second save while the first is awaited.
                    // Clearing and resetting ItemsSource makes the ListView rebind to the
                    // collection after the save.
                    btnSalvar.IsEnabled = false;
                    await servico.Salvar();
                    listView.ItemsSource = null;
                    listView.ItemsSource = Lista;
                }
                catch (Exception erro)
                {
                    UtilErros.TratarErroSubmit(erro);
                }
                finally
                {
                    busy.IsActive = false;
                    btnSalvar.IsEnabled = true;
                }
        }

        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            // The new article starts with module 1 and is registered with the service before it is
            // shown, so the next Salvar includes it; assigning Current also subscribes to its
            // changes.
            var i = new Ajudas();
            i.IdModulos = 1;
            txtNovaTela.Text = string.Empty;
            servico.Adicionar(i);
            Lista.Add(i);
            listView.SelectedItem = i;
            Current = i;
        }

        /// <summary>
        /// Creates a screen named from txtNovaTela under module 1 and saves it at once through its
        /// own TelasService, separate from the article service. Only after that save succeeds does
        /// the article receive the new screen's id; on failure the error goes to TratarErroSubmit
        /// and IdTelas is left unchanged.
        /// </summary>
        private async void button_Click(object sender, RoutedEventArgs e)
        {
            if (Current == null)
            {
                MessageDialog dialog = new MessageDialog("SELECIONE OU CRIE UMA AJUDA NOVA", "aviso");
                 await dialog.ShowAsync();

            }
            else if (string.IsNullOrEmpty(txtNovaTela.Text))
            {
                MessageDialog dialog = new MessageDialog("INFORME UM NOME PARA A TELA", "aviso");
                await dialog.ShowAsync();
            }
            else
            {
                var serv = new TelasService();
                var tela = new Telas()
                {
                    Descricao = txtNovaTela.Text,
                    IdModulos = 1
                };
                
                serv.Adicionar(tela);
                try
                {
                    await serv.Salvar();
                    Current.IdTelas = tela.IdTelas;
                }
                catch (Exception erro)
                {
                    UtilErros.TratarErroSubmit(erro);
                }
            }

        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Fills an empty title from the screen name, so a title already typed is never
            // overwritten.
            if(string.IsNullOrEmpty(Current.Titulo))
            {
                Current.Titulo = txtNovaTela.Text ;
            }
        }

        private async void button1_Click(object sender, RoutedEventArgs e)
        {
            if (Current == null)
            {
                MessageDialog dialog = new MessageDialog("SELECIONE OU CRIE UMA AJUDA NOVA", "aviso");
                await dialog.ShowAsync();

            }
            else
            {
                // Only .txt, .html and .htm files are offered, starting in the Documents library.
                FileOpenPicker openPicker = new FileOpenPicker();
                openPicker.ViewMode = PickerViewMode.List;
                openPicker.SuggestedStartLocation = PickerLocationId.DocumentsLibrary;
                openPicker.FileTypeFilter.Add(".txt");
                openPicker.FileTypeFilter.Add(".html");
                openPicker.FileTypeFilter.Add(".htm");

                var file = await openPicker.PickSingleFileAsync();
                // A cancelled picker returns null, and nothing changes.
                if (file != null)
                {
                    // The whole file becomes the article content; DisplayName, the file name
                    // without extension, becomes the title and the screen name. The text boxes are
                    // also set directly, alongside the article's properties.
                    var txt = await Windows.Storage.FileIO.ReadTextAsync(file);
                    Current.Descricao = txt;
                    Current.Titulo = file.DisplayName;
                    txtDesc.Text = txt;
                    txtTitulo.Text = file.DisplayName;
                    txtNovaTela.Text = file.DisplayName;
                }
            }
        }
    }
}
