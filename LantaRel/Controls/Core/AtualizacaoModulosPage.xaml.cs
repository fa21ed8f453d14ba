/*
 * Shows AtualizacaoModulos entries in an incrementally loaded list and lets the user search, sort,
 * add, remove, undo and save them through one AtualizacaoModulosService. The constructor builds
 * Lista and takes its service as servico, so the page and the collection share one service.
 * Selecting or adding an entry makes it Current, and edits to Current are passed to the service
 * through Modificar. When the service raises an "atualizar" notification, the page sets its Tag to
 * whether unsaved changes exist and refreshes the item count.
 */
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;

namespace LantaRel.Controls.Core
{
    public sealed partial class AtualizacaoModulosPage : Page
    {
        /// <summary>
        /// Dependency property for the entry being edited, so XAML can bind to it.
        /// </summary>
        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register("Current", typeof(AtualizacaoModulos), typeof(AtualizacaoModulosPage), new PropertyMetadata(null));

        public AtualizacaoModulos Current
        {
            get { return (AtualizacaoModulos)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value);
                // Removing the handler before adding it keeps it attached only once when the same
                // entry is assigned again.
                if (Current != null)
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        private void Current_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any edit to a field of an entry is reported to the service as a
            // modification of that entry.
            servico.Modificar((AtualizacaoModulos)sender);
        }

        public static readonly DependencyProperty ListaProperty =
           DependencyProperty.Register("Lista", typeof(LantaRel.Helpers.IncrementalLoadingCollection<AtualizacaoModulosService, AtualizacaoModulos>), typeof(AtualizacaoModulosPage), new PropertyMetadata(null));

        public LantaRel.Helpers.IncrementalLoadingCollection<AtualizacaoModulosService, AtualizacaoModulos> Lista
        {
            get { return (LantaRel.Helpers.IncrementalLoadingCollection<AtualizacaoModulosService, AtualizacaoModulos>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }

        #region Scanner

        /// <summary>
        /// Same instance as Lista.Servico, so adds, removals and paging changes made here affect
        /// what Lista loads.
        /// </summary>
        private AtualizacaoModulosService servico;
        private ModulosService modulosService;

        public AtualizacaoModulosPage()
        {  
            this.InitializeComponent();
            Lista = new LantaRel.Helpers.IncrementalLoadingCollection<AtualizacaoModulosService, AtualizacaoModulos>(20);
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            // The page's busy indicator is handed to the collection so both can show loading
            // activity.
            Lista.Busy = busy;

            // The sort control starts from the service's current OrderBy and Desc, so it reflects
            // the paging state before any search.
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
            CarregaCombos();
        }

        public async void CarregaCombos()
        {
            // The combo box is bound to the service's list before the fetch starts, so it shows
            // whatever that list holds once loading ends.
            modulosService = new ModulosService();
            comboBoxModulos.ItemsSource = modulosService.Lista;
                await modulosService.GetAsync("");
        }

        private async void Servico_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only "atualizar" notifications matter. AtualizarEstado changes controls, so it is
            // queued on the page's dispatcher rather than run on the notifying thread.
            if (e.PropertyName == "atualizar")
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, new DispatchedHandler(AtualizarEstado));
            }
        }

        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;

                // With no sort option selected, the previous OrderBy is kept. An indeterminate
                // checkbox (null) counts as ascending.
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);

                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;

                await servico.GetAsync(texto);
            }
            catch (Exception e)
            {
                LantaRel.Helpers.UtilErros.TratarErroQuery(e);
            }
            finally
            {
                // Runs in finally, so the indicator is cleared even when the query fails and the
                // error handler has run.
                busy.IsActive = false;
            }
        }

        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await Buscar(args.QueryText);
        }

        #region Metodos Privados

        private async Task Buscar(string texto)
        {
            // Emptiness is checked before Clear. If the list was empty, one page of PageSize items
            // is requested explicitly. Otherwise reloading is left to MaisItens and the
            // collection's incremental loading.
            var noItems = false;

            if (Lista.Count == 0)
                noItems = true;

            // The service's paging is reset before the collection is cleared and given the new
            // search text, so the next load uses the new query.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();

            if (noItems == true)
            {
                await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
            }
        }
        #endregion

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        #region Codigo Listview

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listView.SelectedItem == null)
            {
                return;
            }

            Current = listView.SelectedItem as AtualizacaoModulos;
        }

        #endregion

        #region Botões da Barra

        #region Botão Desfazer
        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            var respostaNao = false;

            MessageDialog Dialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");

            Dialog.Commands.Add(new UICommand("Sim"));

            Dialog.Commands.Add(new UICommand("Não", delegate (IUICommand uiCommandInvokedHandler) { respostaNao = true; }));

            // Index 1 is "Não", so the default choice cancels. Only "Não" sets the flag, and
            // choosing "Sim" continues to the undo.
            Dialog.DefaultCommandIndex = 1;

            await Dialog.ShowAsync();

            if (respostaNao == true) return;

            servico.Desfazer();
            // After the undo, the list is reloaded with the current search text so it matches the
            // service again.
            await Buscar(autoSuggestBox.Text);
        }
        #endregion

        #region Botão Remove
        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            var respostaNao = false;

            MessageDialog Dialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            Dialog.Commands.Add(new UICommand("Sim"));
            Dialog.Commands.Add(new UICommand("Não", delegate (IUICommand uiCommandInvokedHandler) { respostaNao = true; }));
            Dialog.DefaultCommandIndex = 1;

            await Dialog.ShowAsync();

            if (respostaNao == true) return;

            // The selection is copied first because removing items from Lista changes
            // SelectedItems while the loop runs.
            var toRemove = listView.SelectedItems.ToList();

            foreach (AtualizacaoModulos item in toRemove)
            {
                // Each entry is removed from the service and from the visible collection, so the
                // two stay in step until the save.
                servico.Remover(item);
                Lista.Remove(item);
            }
        }
        #endregion

        #region Botão Salvar
        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // The button is disabled while the save runs, so a second click cannot start a
                // second save.
                btnSalvar.IsEnabled = false;

                await servico.Salvar();

                // Setting ItemsSource to null and back to Lista makes the list view rebind and
                // redraw every item after the save.
                listView.ItemsSource = null;
                listView.ItemsSource = Lista;
            }
            catch (Exception ex)
            {
                LantaRel.Helpers.UtilErros.TratarErroSubmit(ex);
            }
            finally
            {
                busy.IsActive = false;
                btnSalvar.IsEnabled = true;
            }
        }
        #endregion

        #region Botão Adiciona
        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            // New entries start with module id 1, the current time and version "1.5" and are then
            // edited by the user.
            var item = new AtualizacaoModulos();

            item.IdModulos = 1;
            item.DataAtualizacao = DateTime.Now;
            item.Versao = "1.5";

            // The entry is registered with the service before it is shown. Making it Current
            // attaches the handler, so later edits are reported.
            servico.Adicionar(item);
            Lista.Add(item);

            listView.SelectedItem = item;
            Current = item;
        }
        #endregion

        #endregion

        #endregion

        #region Helpers

        private void AtualizarEstado()
        {
            // Tag carries the page's unsaved-changes state: true when the service reports pending
            // changes, false otherwise.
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

        #endregion
    }
}
