/*
 * A page for browsing and editing Mensagens records through one MensagensService, which comes from
 * an IncrementalLoadingCollection that loads 20 items per page. Selecting a list item makes it
 * Current, and every later property change on it is reported to the service as a modification.
 * Add, delete and undo update the service and the displayed list together, and the save button
 * persists the pending changes. A search resets paging and reloads the list using the sort
 * settings from organizarControl. The service's "atualizar" notification is marshalled to the UI
 * thread to refresh Tag and the item count.
 */
using DadosLib.MyModels;
using DadosLib.Servicos;
using LantaRel.Helpers;
using System;
using System.ComponentModel;
using System.Linq;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Media.Imaging;
using DadosLib.VelbeVo.ApoioModels;

namespace LantaRel.Controls.Core
{
    public sealed partial class MensagensPage : Page
    {
        private MensagensService servico;

        public static readonly DependencyProperty CurrentProperty =
                DependencyProperty.Register(nameof(Current), typeof(Mensagens), typeof(MensagensPage), new PropertyMetadata(null));
        public Mensagens Current
        {
            get { return (Mensagens)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value);
                // The handler is removed before it is added so that selecting the same item again
                // does not subscribe it twice.
                if (Current != null)
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }
        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the current item, whatever its name, marks that item as
            // modified in the service.
            servico.Modificar((Mensagens)sender);
        }

        public static readonly DependencyProperty ListaProperty =
                DependencyProperty.Register(nameof(Lista), typeof(IncrementalLoadingCollection<MensagensService, Mensagens>), typeof(MensagensPage),
                                            new PropertyMetadata(null));

        public IncrementalLoadingCollection<MensagensService, Mensagens> Lista
        {
            get { return (IncrementalLoadingCollection<MensagensService, Mensagens>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }

        public async void CarregaCombos()
        {
            // The combo is bound to the service's Lista before GetAsync fills it with an empty
            // filter; this async void call is not awaited by the constructor.
            modulosService = new ModulosService();
            comboBoxModulos.ItemsSource = modulosService.Lista;
            await modulosService.GetAsync("");
        }
        private ModulosService modulosService;
        public MensagensPage()
        {
            InitializeComponent();
            // servico is taken from the collection so that the list and the page share one service
            // instance and its paging state.
            Lista = new IncrementalLoadingCollection<MensagensService, Mensagens>(pageSize: 20);
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;

            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            // The sort options, the selected sort key and the descending flag all start from the
            // service's current paging settings.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
            CarregaCombos();
        }

        async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the "atualizar" property name triggers a refresh; other notifications are
            // ignored.
            if (e.PropertyName == "atualizar")
            {
                // The service may raise the event off the UI thread, so the UI update is
                // dispatched.
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, new DispatchedHandler(AtualizaEstado));
            }
        }

        private void AtualizaEstado()
        {
            // Tag holds true while the service reports unsaved changes and false otherwise.
            if (servico.GetAlterado())
            {
                Tag = true;
            }
            else
            {
                Tag = false;
            }
            organizarControl.TxtCount.Text = $"Itens {servico.Paginacao.Count.ToString()}";
        }

        public async System.Threading.Tasks.Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;
                // OrderBy is overwritten only when a sort option is selected, and an indeterminate
                // checkbox counts as ascending.
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;
                await servico.GetAsync(texto);
            }
            catch (Exception ex)
            {
                // Query errors go to UtilErros; the finally block hides the busy indicator on both
                // success and failure.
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
        private async System.Threading.Tasks.Task Buscar(string texto)
        {
            var semItens = false;
            // The emptiness of the list is checked before it is cleared.
            if (Lista.Count == 0)
            {
                semItens = true;
            }
            // Paging is reset and the list emptied before the new filter text is stored on the
            // collection.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();
            if (semItens)
            {
                // When the list was already empty, the first page is requested explicitly, using
                // the service's page size.
                await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
            }
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listView.SelectedItem == null) return;
            Current = listView.SelectedItem as Mensagens;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {

            bool respostaNao = false;
            var dialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não", (uiCommandInvokedHandler) =>
            {
                respostaNao = true;
            }));
            // Index 1 makes "Não" the default, and respostaNao is set only by that command's
            // handler.
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (!respostaNao)
            {
                // After the service discards its pending changes, the search is repeated to reload
                // the list.
                servico.Desfazer();
                await Buscar(autoSuggestBox.Text);
            }
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            var dialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não", (uiCommandInvokedHandler) =>
            {
                respostaNao = true;
            }));
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();
            if (!respostaNao)
            {
                // SelectedItems is copied first because removing items from Lista changes the
                // selection while the loop runs.
                foreach (var item in listView.SelectedItems.ToList())
                {
                    var obj = (Mensagens)item;
                    servico.Remover(obj);
                    Lista.Remove(obj);
                }
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // Disabling the button prevents a second save from starting while one is in
                // progress; the finally block re-enables it.
                btnSalvar.IsEnabled = false;
                await servico.Salvar();
                // Setting ItemsSource to null and then back to Lista forces the ListView to rebind
                // after the save.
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
            // New items start with both dates set to now, the colour "black" and Ativo set to
            // true.
            var item = new Mensagens() {DataInicio = DateTimeOffset.Now,  DataFim = DateTimeOffset.Now };
            item.CorMensagem = "black";
            item.Ativo =true;
            servico.Adicionar(item);
            Lista.Add(item);
            listView.SelectedItem = item;
            // Current is set directly so that its change handler is attached even if the selection
            // event does not assign it.
            Current = item;
        }
    }
}
