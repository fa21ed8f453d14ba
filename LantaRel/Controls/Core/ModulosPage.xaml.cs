/*
 * Edits a paged list of Modulos records through the service owned by an incremental-loading
 * collection. Selecting or adding an item makes it Current, and its property edits are reported to
 * the service as modifications; delete, undo and save go through the same service instance. When
 * the service raises its "atualizar" notification, the page's Tag flag and item count are
 * refreshed on the UI thread. Each search resets the service page and the list before loading
 * again, and the query uses the sort field and direction read from the organizing control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LantaRel.Controls.Core
{
    public sealed partial class ModulosPage
    {
        public DadosLib.VelbeVo.ApoioModels.Modulos Current
        {
            get { return (DadosLib.VelbeVo.ApoioModels.Modulos)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value);
                // Only the incoming value gets the handler; the previous Current keeps its
                // subscription, so edits to it still reach servico.Modificar for that same
                // object. Removing before adding keeps one handler when the same object is
                // assigned twice.
                if (Current != null) //  add evento PropertyChanged
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }
        void Current_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every property edit reports the object that raised it to the service as modified.
            servico.Modificar((DadosLib.VelbeVo.ApoioModels.Modulos)sender);
        }

        /// <summary>
        /// Only the "atualizar" property name matters. hm writes to controls, so it is queued on
        /// the page's dispatcher instead of running inside the event handler.
        /// </summary>
        async void Servico_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "atualizar")
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
         hm);
            }
        }

        /// <summary>
        /// This is the same instance as Lista.Servico, so the page and the collection share one
        /// pagination and change-tracking state.
        /// </summary>
        private DadosLib.Servicos.ModulosService servico;
        public static readonly DependencyProperty CurrentProperty = DependencyProperty.Register(
          nameof(Current), typeof(DadosLib.VelbeVo.ApoioModels.Modulos), typeof(ModulosPage),
          new PropertyMetadata(null));
       
        public LantaRel.Helpers.IncrementalLoadingCollection<DadosLib.Servicos.ModulosService,
            DadosLib.VelbeVo.ApoioModels.Modulos> Lista
        {
            get { return (LantaRel.Helpers.IncrementalLoadingCollection
                <DadosLib.Servicos.ModulosService, DadosLib.VelbeVo.ApoioModels.Modulos>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }
        public static readonly DependencyProperty ListaProperty = DependencyProperty.Register(
          nameof(Lista), typeof(LantaRel.Helpers.IncrementalLoadingCollection
            <DadosLib.Servicos.ModulosService, DadosLib.VelbeVo.ApoioModels.Modulos>), typeof(ModulosPage),
          new PropertyMetadata(null));
        //========================================================================================================
        public ModulosPage()
        {
            InitializeComponent();
            Lista = new LantaRel.Helpers.IncrementalLoadingCollection<
                DadosLib.Servicos.ModulosService, DadosLib.VelbeVo.ApoioModels.Modulos>(20);
            // Must follow the construction of Lista, because the service comes from the collection
            // and the subscription below depends on it.
            servico = Lista.Servico;
            servico.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Servico_PropertyChanged);
            Lista.Busy = busy; //Anel de progresso
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;

            // The organizing control starts out mirroring the service's sort list, order and
            // direction; GetLista later copies the user's choices back into Paginacao.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;

        }
        void hm()
        {
            // Tag is true while GetAlterado reports pending changes and false otherwise, so
            // whatever reads the page's Tag can tell unsaved edits apart.
            if (servico.GetAlterado())
            {
                Tag = true;
            }
            else { Tag = false; }
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count;
        }
        /// <summary>
        /// With no sort item selected, the previous OrderBy is kept. An unchecked or indeterminate
        /// (null) checkbox counts as ascending. Query errors go to TratarErroQuery, and the finally
        /// block turns the busy ring off whether or not the query succeeds.
        /// </summary>
        public async System.Threading.Tasks.Task GetLista(string texto)
        { 
                if (busy != null) { busy.IsActive = true; }
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                {
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                }
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;
                try
                {
                    await servico.GetAsync(texto);
                }
                catch (System.Exception s) { LantaRel.Helpers.UtilErros.TratarErroQuery(s); }
                finally
                { if (busy != null) { busy.IsActive = false; } }
        }
        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await Buscar(args.QueryText);
        }
        async System.Threading.Tasks.Task Buscar(string texto)
        {
            // Whether the list was empty is recorded before clearing. An explicit
            // LoadMoreItemsAsync of one PageSize is issued only in that case; otherwise loading is
            // left to MaisItens and the collection.
            var limpar = false;
            if (Lista.Count == 0) { limpar = true; }
            // The order is: reset the service page, empty the list, store the search text in
            // Valor, then call MaisItens. This lets the next load start from a cleared state using
            // the new text.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();
            if (limpar) { await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize); }
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }
        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the selection is cleared, Current is left pointing at the last selected item.
            if (listView.SelectedItem == null)
            {
                return;
            }
            Current = listView.SelectedItem as DadosLib.VelbeVo.ApoioModels.Modulos;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            MessageDialog dialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não", (uiCommandInvokedHandler) => { respostaNao = true; }));
            // This makes "Não" the default button, and only that command sets respostaNao, so
            // choosing "Sim" goes on to discard.
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (respostaNao) { return; }
            servico.Desfazer();
            // After Desfazer, the list is reloaded with the current search text so it reflects the
            // reverted state.
            await Buscar(autoSuggestBox.Text);
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            MessageDialog dialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não", (uiCommandInvokedHandler) => { respostaNao = true; }));
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (respostaNao) { return; }

            // The selection is copied first, because Lista.Remove changes SelectedItems during the
            // loop. Each item is dropped from both the service and the displayed list.
            foreach (DadosLib.VelbeVo.ApoioModels.Modulos item in listView.SelectedItems.ToList())
            {
                servico.Remover(item);
                Lista.Remove(item);
            }
        }
        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (busy != null) { busy.IsActive = true; }
            // The button is disabled while saving so a second Salvar cannot overlap, and the
            // finally block enables it again even if the save throws.
            btnSalvar.IsEnabled = false;
            try
            {
                await servico.Salvar();
                // Setting ItemsSource to null and then back to Lista makes the ListView rebuild
                // its items from the list after the save.
                listView.ItemsSource = null;
                listView.ItemsSource = Lista;
            }
            catch (System.Exception q) { LantaRel.Helpers.UtilErros.TratarErroSubmit(q); }
            finally
            {
                if (busy != null) { busy.IsActive = false; }
                 btnSalvar.IsEnabled = true;
            }
        }
        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            DadosLib.VelbeVo.ApoioModels.Modulos a = new DadosLib.VelbeVo.ApoioModels.Modulos();
             // The new record is registered with the service before it is shown and selected.
             // Setting Current again after selecting it is harmless, because the setter removes
             // the handler before adding it.
             servico.Adicionar(a);
            Lista.Add(a);
            listView.SelectedItem = a;
            Current = a;
        }
    }
}
