/*
 * Shows ScriptSuportes records in an incrementally loading list and lets the user search, sort,
 * add, edit, delete, undo and save them. The page takes its service from the collection, so
 * loading pages and tracking changes share one object. The selected item becomes Current, and its
 * property changes are passed to the service as modifications. When the service raises an
 * "atualizar" change, the page updates its Tag and item count on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DadosLib.Servicos;
using Windows.UI.Notifications;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Input;
using LantaRel.Helpers;
using System.Threading.Tasks;

namespace LantaRel.Controls.Core
{
    public sealed partial class ScriptSuportesPage : Page
    {
        /// <summary>
        /// This is the same instance as Lista.Servico, so every add, remove, modify, undo and save
        /// acts on the data the list loads.
        /// </summary>
        private ScriptSuportesService servico;
        private ModulosService modulosService;
        private TelasService telasService;

        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register("Current", typeof(DadosLib.VelbeVo.ApoioModels.ScriptSuportes), typeof(ScriptSuportesPage), new PropertyMetadata(null));
        public DadosLib.VelbeVo.ApoioModels.ScriptSuportes Current
        {
            get { return (DadosLib.VelbeVo.ApoioModels.ScriptSuportes)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value);
                if (Current != null)
                {
                    // Removing the handler before adding it keeps assignments of the same object
                    // from attaching it twice.
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is the item that changed, and it is passed to Modificar on every property
            // change.
            servico.Modificar((DadosLib.VelbeVo.ApoioModels.ScriptSuportes)sender);
        }

        #region Propriedade Lista Dependency

        public static readonly DependencyProperty ListaProperty =
            DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<ScriptSuportesService, DadosLib.VelbeVo.ApoioModels.ScriptSuportes>), typeof(ScriptSuportesPage), new PropertyMetadata(null));

        public IncrementalLoadingCollection<ScriptSuportesService, DadosLib.VelbeVo.ApoioModels.ScriptSuportes> Lista
        {
            get { return (IncrementalLoadingCollection<ScriptSuportesService, DadosLib.VelbeVo.ApoioModels.ScriptSuportes>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }

        #endregion

        public ScriptSuportesPage()
        {
            this.InitializeComponent();
            Lista = new IncrementalLoadingCollection<ScriptSuportesService, DadosLib.VelbeVo.ApoioModels.ScriptSuportes>(20);
            // The service has to come from the collection before anything reads servico.Paginacao
            // or subscribes to it.
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;

            Lista.Busy = busy;
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;

            // The sort controls start from the service's current paging state, and GetLista copies
            // them back before each query.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
            // Carrega Combos
            CarregaCombos();
        }

        public async void CarregaCombos()
        {
            modulosService = new ModulosService();
            // The combo is bound to the service's Lista before the load, so it shows the modules
            // once GetAsync fills that list.
            comboBoxModulos.ItemsSource = modulosService.Lista;
            await modulosService.GetAsync("");
            telasService = new TelasService();
            // The page size is raised before the query so the screens combo gets up to 200 rows in
            // one call.
            telasService.Paginacao.PageSize = 200;
            comboBoxTelas.ItemsSource = await telasService.GetAsync("");
        }

        async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the "atualizar" property triggers a refresh, and RunAsync runs AtualizarStatus
            // on the UI thread because it touches controls.
            if (e.PropertyName == "atualizar")
            {
                await this.Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, AtualizarStatus);
            }
        }

        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;
                // OrderBy is overwritten only when a sort option is selected, and an indeterminate
                // (null) checkbox counts as ascending.
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;
                await servico.GetAsync(texto);
            }
            catch (Exception ex)
            {
                UtilErros.TratarErroQuery(ex);
            }
            finally
            {
                // The busy indicator is cleared in finally, so it stops even when the query
                // throws.
                busy.IsActive = false;
            }
        }
        /// <summary>
        /// Search and the refresh button both go through Buscar.
        /// </summary>
        async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await Buscar(args.QueryText);
        }
        async Task Buscar(string texto)
        {
            // A list that was empty before clearing gets an explicit load of one page of PageSize
            // items; otherwise loading is left to the collection after MaisItens.
            bool bypass = false;
            // Verifica se esta carregaado lista antes de limpar
            if (Lista.Count == 0)
                bypass = true;
            // desfaz dados nao comitados e limpa dados
            servico.LimpaPagina();
            Lista.Clear();
            // Faz query com valor passado
            Lista.Valor = texto;
            Lista.MaisItens();

            if (bypass)
                await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
        }
        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listView.SelectedItem == null)
                return;
            // A cleared selection is ignored, so Current keeps the last selected item.
            Current = listView.SelectedItem as DadosLib.VelbeVo.ApoioModels.ScriptSuportes;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            MessageDialog messageDialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            messageDialog.Commands.Add(new UICommand("Sim"));
            // respostaNao is set only by the "Não" callback, and index 1 makes "Não" the default
            // on Enter.
            messageDialog.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
            messageDialog.DefaultCommandIndex = 1;
            await messageDialog.ShowAsync();
            if (respostaNao)
                return;
            // After undoing, the list is reloaded with the current search text so it shows the
            // restored data.
            servico.Desfazer();
            await Buscar(autoSuggestBox.Text);
        }
        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            MessageDialog messageDialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            messageDialog.Commands.Add(new UICommand("Sim"));
            messageDialog.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
            messageDialog.DefaultCommandIndex = 1;
            await messageDialog.ShowAsync();
            if (respostaNao)
                return;
            // ToList copies the selection, because removing items from Lista changes SelectedItems
            // during the loop.
            foreach (var item in listView.SelectedItems.ToList())
            {
                DadosLib.VelbeVo.ApoioModels.ScriptSuportes r = (DadosLib.VelbeVo.ApoioModels.ScriptSuportes)item;
                // The item is removed both from the service, which tracks the deletion, and from
                // the visible collection.
                servico.Remover(r);
                Lista.Remove(r);
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // The button stays disabled until finally, so Salvar cannot be started a second
                // time while a save is running.
                btnSalvar.IsEnabled = false;
                await servico.Salvar();
                // Atualiza lista
                listView.ItemsSource = null;
                listView.ItemsSource = Lista;
            }
            catch (Exception ex)
            {
                UtilErros.TratarErroSubmit(ex);
            }
            finally
            {
                busy.IsActive = false;
                btnSalvar.IsEnabled = true;
            }
        }

        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            DadosLib.VelbeVo.ApoioModels.ScriptSuportes r = new DadosLib.VelbeVo.ApoioModels.ScriptSuportes();
            // Adiciona Valores padrao ao Novo Item
            r.IdModulos = 1;
            r.IdTelas = 2;
            // The item is registered with the service before it is added to the collection and
            // selected.
            servico.Adicionar(r);
            Lista.Add(r);
            listView.SelectedItem = r;
            // Setting Current also attaches Current_PropertyChanged, so edits to the new item
            // reach Modificar.
            Current = r;
            Current.PropertyChanged += Current_PropertyChanged1;
        }

        void Current_PropertyChanged1(object sender, PropertyChangedEventArgs e)
        {
        }

        void AtualizarStatus()
        {
            // Tag is true while the service reports unsaved changes, and false otherwise.
            if (servico.GetAlterado())
            {
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }
            // The count comes from the service's paging data, so a Count of 45 shows "Itens 45".
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count.ToString();
        }
    }
}
