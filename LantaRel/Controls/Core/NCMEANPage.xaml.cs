/*
 * A page for browsing and editing NCMEAN records through an incrementally loaded list whose
 * NCMEANService, taken from the collection, holds the paging, sort and change state for the whole
 * page. Searches and refreshes reset that paging and reload the list. Selecting an item makes it
 * Current, and every property edit on it is forwarded to the service. Adding, removing, undoing
 * and saving all go through the same service, and its "atualizar" notifications update the page
 * Tag and the item count label.
 */
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using LantaRel.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace LantaRel.Controls.Core
{
    public sealed partial class NCMEANPage : Page
    {
        public static readonly DependencyProperty CurrentProperty = DependencyProperty.Register(
            "Current", typeof(NCMEAN), typeof(NCMEANPage), new PropertyMetadata(default(NCMEAN)));

        private NCMEANService servico;

        public NCMEAN Current
        {
            get { return (NCMEAN)GetValue(CurrentProperty); }
            // SetValue runs first, so Current below reads the new item. Removing the handler
            // before adding it keeps a single subscription if the same item is selected again. A
            // null value skips subscribing.
            set
            {
                SetValue(CurrentProperty, value);

                if (Current != null)
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;

                }
            }
        }

        /// <summary>
        /// The sender is the edited item itself, so each property change reaches the service as a
        /// modification of that record.
        /// </summary>
        private void Current_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            servico.Modificar((NCMEAN)sender);
        }

        public static readonly DependencyProperty ListaProperty = DependencyProperty.Register(
            "Lista", typeof(IncrementalLoadingCollection<NCMEANService, NCMEAN>), typeof(NCMEANPage), new PropertyMetadata(null));

        public IncrementalLoadingCollection<NCMEANService, NCMEAN> Lista
        {
            get { return (IncrementalLoadingCollection<NCMEANService, NCMEAN>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }

        public NCMEANPage()
        {
            InitializeComponent();

            // The service comes from the collection, so loads done by the list and searches done
            // here share one paging state.
            Lista = new IncrementalLoadingCollection<NCMEANService, NCMEAN>(20);
            servico = Lista.Servico;

            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;

            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;

            // These lines copy the service's sort options, current OrderBy and Desc flag into the
            // sort control, so the control starts out showing the service state.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;

            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
        }

        private async void Servico_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Only the "atualizar" notification is handled. The work is queued on the page
            // Dispatcher because it touches UI elements, and Tag simply mirrors the result of
            // GetAlterado.
            if (e.PropertyName == "atualizar")
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    if (servico.GetAlterado())
                    {
                        Tag = true;
                    }
                    else
                    {
                        Tag = false;
                    }

                    // For example, a Paginacao.Count of 45 shows "Itens 45".
                    organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count.ToString();
                });
        }

        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;

                // With no sort option selected, the previous OrderBy is kept. An unchecked or
                // indeterminate (null) checkbox yields ascending order.
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                {
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                }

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
            var maisItens = false;

            // The emptiness check happens before clearing. Only when the list was already empty
            // does this method request a page explicitly; otherwise it issues no load itself.
            if (Lista.Count == 0)
                maisItens = true;

            // The paging is reset before the list is cleared and given the new search text.
            servico.LimpaPagina();
            Lista.Clear();

            Lista.Valor = texto;
            Lista.MaisItens();

            if (maisItens)
                await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as after clearing, is ignored, so Current keeps the last
            // item.
            if (listView.SelectedItem == null)
                return;

            Current = listView.SelectedItem as NCMEAN;

        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;

            MessageDialog message = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            message.Commands.Add(new UICommand("Sim"));
            message.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => respostaNao = true));
            message.DefaultCommandIndex = 1; // Define which command is the default  
            await message.ShowAsync();

            // Only choosing "Não" sets the flag. Any other way the dialog ends goes on to undo and
            // reload with the current search text.
            if (respostaNao)
                return;

            servico.Desfazer();

            await Buscar(autoSuggestBox.Text);
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;

            MessageDialog message = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            message.Commands.Add(new UICommand("Sim"));
            message.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => respostaNao = true));
            message.DefaultCommandIndex = 1; // Define which command is the default  
            await message.ShowAsync();

            if (respostaNao)
                return;

            // ToList snapshots the selection, because removing an item from Lista also drops it
            // from SelectedItems while the loop runs. Each item is removed from the service first,
            // then from the list.
            foreach (var item in listView.SelectedItems.ToList())
            {
                var itemremover = (NCMEAN)item;
                servico.Remover(itemremover);

                Lista.Remove(itemremover);
                itemremover = null;
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;

                // Disabling the button while the save is awaited blocks a second submit. It is
                // re-enabled in finally, even after an error.
                btnSalvar.IsEnabled = false;

                await servico.Salvar();

                // Setting ItemsSource to null and back to Lista forces the list view to rebind
                // after saving.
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
            var add = new NCMEAN();
            // The new record starts active. It is registered with the service before it is shown
            // in the list, and is then selected and made Current so that its edits are forwarded
            // as modifications.
            add.Ativo = true;

            servico.Adicionar(add);
            Lista.Add(add);

            listView.SelectedItem = add;
            Current = add;
        }
    }
}
