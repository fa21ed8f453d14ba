/*
 * Lists Licencas records in a UWP page through an incrementally loading collection, and lets the
 * user search, sort, add, edit, remove, undo and save them. The constructor takes the
 * LicencasService from that collection, so the page and the list share one service, and it seeds
 * the sort control from the service's pagination settings. Edits to the selected record are
 * forwarded to the service. The service's "atualizar" notification refreshes the page Tag and the
 * item count on the UI thread.
 */
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using LantaRel.Helpers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media.Animation;


namespace LantaRel.Controls.Core
{
#pragma warning disable CS1591, CS1573, CS0419, CS0169, CS0414

    public sealed partial class LicencasPage : Page
    {
        /// <summary>
        /// Both values are dependency properties so that XAML bindings are notified when they are
        /// replaced.
        /// </summary>
        public static readonly DependencyProperty CurrentProperty = DependencyProperty.Register("Current", typeof(Licencas), typeof(LicencasPage), new PropertyMetadata(null));
        public static readonly DependencyProperty ListaProperty = DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<LicencasService, Licencas>), typeof(LicencasPage), new PropertyMetadata(null));

        /// <summary>
        /// Set once in the constructor from Lista.Servico, so every add, remove, change and save
        /// goes through the same service the list loads from.
        /// </summary>
        private LicencasService servico;

        /// <summary>
        /// Recupera ou Atualiza Objeto que está em tela.
        /// </summary>
        public Licencas Current
        {
            get => (Licencas)GetValue(CurrentProperty);
            set
            {
                this.SetValue(CurrentProperty, value);
                // Removing the handler before adding it stops a record that is assigned twice from
                // being subscribed twice. This happens in appButtonAdd_Click, where selecting the
                // item also sets Current through listView_SelectionChanged.
                if (Current != null)
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Every property change on the current record is reported to the service as a
        /// modification. The sender is cast directly, so only Licencas objects may raise this.
        /// </summary>
        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            servico.Modificar((Licencas)sender);
        }

        public IncrementalLoadingCollection<LicencasService, Licencas> Lista
        {
            get => (IncrementalLoadingCollection<LicencasService, Licencas>)GetValue(ListaProperty);
            set => SetValue(ListaProperty, value);
        }

        public LicencasPage()
        {
            InitializeComponent();
            Lista = new IncrementalLoadingCollection<LicencasService, Licencas>(20);
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            // These three lines show the current OrderBy and Desc values in the sort control, and
            // GetLista later copies the user's choice back.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
        }

        /// <summary>
        /// The service may raise this event off the UI thread, so the UI work is queued on the page
        /// dispatcher. Any other property name is ignored.
        /// </summary>
        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "atualizar")
            {
                await this.Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, AtualizarStatus);
            }
        }


        private void AtualizarStatus()
        {
            // Tag is true while the service reports unsaved changes and false otherwise.
            if (servico.GetAlterado())
            {
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }
            // With a pagination count of 45, for example, the text reads "Itens 45".
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count.ToString();
        }

        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;
                // A null selection keeps the previous OrderBy. An unchecked or indeterminate
                // checkbox means ascending order.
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
                // Runs even after an error, so the busy indicator never stays on.
                busy.IsActive = false;
            }
        }

        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await Buscar(args.QueryText);
        }

        private async Task Buscar(string texto)
        {
            // If the list was already empty, the page requests one page of PageSize items itself.
            // Otherwise loading after MaisItens is left to the collection.
            var modoLimpo = false;
            if (Lista.Count == 0)
            {
                modoLimpo = true;
            }
            // Paging is reset before the list is cleared so that the next load starts from the
            // first page with the new search text.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();
            if (modoLimpo)
            {
                await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
            }
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listView.SelectedItem == null)
                return;
            Current = listView.SelectedItem as Licencas;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool respostaNao = false;
                var dialog = new Windows.UI.Popups.MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
                dialog.Commands.Add(new Windows.UI.Popups.UICommand("Sim"));
                // Only the "Não" command sets the flag, and DefaultCommandIndex 1 makes it the
                // default choice. Closing the dialog any other way counts as yes.
                dialog.Commands.Add(new Windows.UI.Popups.UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
                dialog.DefaultCommandIndex = 1;
                await dialog.ShowAsync();
                if (respostaNao)
                    return;
                servico.Desfazer();
                // The search is rerun so the list shows the service's state after the undo.
                await Buscar(autoSuggestBox.Text);
            }
            catch (Exception ex)
            {
                LantaRel.Helpers.UtilErros.TratarErroSubmit(ex);
            }
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool respostaNao = false;
                var dialog = new Windows.UI.Popups.MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
                dialog.Commands.Add(new Windows.UI.Popups.UICommand("Sim"));
                dialog.Commands.Add(new Windows.UI.Popups.UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
                dialog.DefaultCommandIndex = 1;
                await dialog.ShowAsync();
                if (respostaNao)
                    return;
                // ToList takes a snapshot because removing items from Lista changes SelectedItems
                // during the loop. Each item is removed from the service first and then from the
                // list.
                foreach (var item in listView.SelectedItems.ToList())
                {
                    var m = (Licencas)item;
                    servico.Remover(m);
                    Lista.Remove(m);
                    m = null;
                }
            }
            catch (Exception ex)
            {
                LantaRel.Helpers.UtilErros.TratarErroSubmit(ex);
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // The button is disabled so a second save cannot start while this one is awaited,
                // and finally enables it again.
                btnSalvar.IsEnabled = false;
                await servico.Salvar();
                // Clearing ItemsSource and then setting it back makes the ListView rebuild its
                // items after the save.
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
                this.btnSalvar.IsEnabled = true;
            }
        }

        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            var m = new Licencas();
            // The new record is registered with the service before it is shown. Setting Current
            // attaches the change handler, so later edits reach Modificar.
            servico.Adicionar(m);
            Lista.Add(m);
            listView.SelectedItem = m;
            Current = m;
        }
    }
}
