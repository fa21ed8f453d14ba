/*
 * A page that lists Atividades records in an incrementally loading list and lets the user search,
 * sort, add, remove, edit, undo and save them through the single AtividadesService owned by that
 * list. Edits to the selected item reach the service through its PropertyChanged event, and the
 * service's "atualizar" notification is sent back to the UI thread to refresh Tag and the item
 * count. The constructor must run first, since it creates Lista, takes servico from it and loads
 * the sort control with the service's current paging settings.
 */
using DadosLib.Helpers;
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using LantaRel.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;

namespace LantaRel.Controls.Core
{
    public sealed partial class AtividadesPage : Page
    {
        /// <summary>
        /// Always the service taken from Lista.Servico, so items the list loads and changes
        /// registered here share one service state.
        /// </summary>
        AtividadesService servico;
        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register(
                "Current",
                typeof(Atividades),
                typeof(AtividadesPage),
                new PropertyMetadata(null));
        public Atividades Current
        {
            get => (Atividades)GetValue(CurrentProperty);
            set
            {
                SetValue(CurrentProperty, value);
                if (Current != null)
                {
                    // Removing before adding keeps a single subscription when the same item
                    // becomes Current again. An item that stops being Current keeps its
                    // subscription, so later edits to it still reach Modificar.
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Every property change on a subscribed item is passed to the service as a modification of
        /// that item.
        /// </summary>
        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            servico.Modificar((Atividades)sender);
        }

        public static readonly DependencyProperty ListaProperty =
            DependencyProperty.Register(
                "Lista",
                typeof(IncrementalLoadingCollection<AtividadesService, Atividades>),
                typeof(AtividadesPage),
                new PropertyMetadata(null));
        public IncrementalLoadingCollection<AtividadesService, Atividades>
            Lista
        {
            get => (IncrementalLoadingCollection<AtividadesService, Atividades>)GetValue(ListaProperty);
            set => SetValue(ListaProperty, value);
        }

        public AtividadesPage()
        {
            InitializeComponent();
            Lista = new IncrementalLoadingCollection<AtividadesService, Atividades>(20);
            // Must follow the creation of Lista, because the service is read from it.
            servico = Lista.Servico;

            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;
            // The sort control starts from the service's own OrderBy and Desc values, so it shows
            // the order the service is already using.
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
        }

        /// <summary>
        /// Only "atualizar" is handled. The update is queued on the page's dispatcher so that
        /// AtualizarEstado touches controls on the UI thread.
        /// </summary>
        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "atualizar")
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, AtualizarEstado);
            }
        }

        void AtualizarEstado()
        {
            // Tag holds the result of GetAlterado as a boolean.
            if (servico.GetAlterado())
            {
                Tag = true;
            }
            else
            {
                Tag = false;
            }
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count;
        }

        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;
                // A null selection keeps the previous OrderBy. An unchecked or indeterminate
                // checkbox sets Desc to false. The busy indicator is cleared in finally, even when
                // the query throws.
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
                busy.IsActive = false;
            }
        }

        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await Buscar(args.QueryText);
        }

        private async Task Buscar(string texto)
        {
            // Paging is reset and the list cleared before the new text is set. A page of PageSize
            // items is loaded explicitly only when the list was already empty before this search.
            bool novo = false;
            if (Lista.Count == 0)
                novo = true;
            servico.LimpaPagina();
            Lista.Clear();

            Lista.Valor = texto;
            Lista.MaisItens();
            if (novo)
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
            Current = listView.SelectedItem as Atividades;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            // Only the "Não" callback sets this flag, so choosing "Sim" continues.
            // DefaultCommandIndex 1 makes "Não" the default choice.
            bool respostaNao = false;
            MessageDialog dialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => respostaNao = true));
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (respostaNao)
                return;

            servico.Desfazer();
            // Re-running the current search reloads the list after the service undoes its changes.
            await Buscar(autoSuggestBox.Text);
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            MessageDialog dialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => respostaNao = true));
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (respostaNao)
                return;

            // The ToList snapshot is needed because removing an item from Lista also drops it from
            // SelectedItems, and changing a collection while enumerating it throws.
            foreach (Atividades v in listView.SelectedItems.ToList())
            {
                servico.Remover(v);
                Lista.Remove(v);
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // Disabling the button prevents a second save from starting while one is running.
                // Setting ItemsSource to null and then back to Lista makes the ListView rebuild
                // its items after the save.
                btnSalvar.IsEnabled = false;
                await servico.Salvar();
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
            Atividades ent = new Atividades();
            // The new item is registered with the service before it is shown. Selecting it also
            // runs listView_SelectionChanged, and setting Current again does not add a second
            // subscription.
            servico.Adicionar(ent);
            Lista.Add(ent);
            listView.SelectedItem = ent;
            Current = ent;
        }
    }
}
