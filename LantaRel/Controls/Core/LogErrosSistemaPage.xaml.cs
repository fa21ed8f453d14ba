/*
 * Lets the user browse and edit error-log records. An incremental-loading collection pages them in
 * from the service it owns, and the page uses that same service instance for edits, adds,
 * removals, undo and save. Submitting search text or pressing refresh resets paging and reloads,
 * with the sort column and descending flag read from the organizing control before each fetch.
 * Property changes on the selected record are forwarded to the service as modifications. The
 * service's "atualizar" notification refreshes the page Tag (unsaved changes) and the item count
 * on the UI thread.
 */
using DadosLib.VelbeVo.ApoioModels;
using DadosLib.Servicos;
using LantaRel.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace LantaRel.Controls.Core
{
    public sealed partial class LogErrosSistemaPage : Page
    {

        public static readonly DependencyProperty CurrentProperty = DependencyProperty.Register("Current", typeof(LogErrosSistema), typeof(LogErrosSistemaPage), new PropertyMetadata(null));

        public LogErrosSistema Current
        {
            get { return (LogErrosSistema)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value);
                // Removing the handler before adding it means a record selected several times has
                // one handler, so each change is reported once; records selected earlier stay
                // subscribed and keep reporting their changes.
                if (Current != null)
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change on a subscribed record, whatever the property, is passed to
            // the service as a modification of that record.
            servico.Modificar((LogErrosSistema)sender);
        }

        private LogErrosSistemaService servico;

        private ModulosService modulosService;


        public static readonly DependencyProperty ListaProperty = DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<LogErrosSistemaService, LogErrosSistema>), typeof(LogErrosSistemaPage), new PropertyMetadata(null));

        public IncrementalLoadingCollection<LogErrosSistemaService, LogErrosSistema> Lista
        {
            get { return (IncrementalLoadingCollection<LogErrosSistemaService, LogErrosSistema>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }


        public LogErrosSistemaPage()
        {
            this.InitializeComponent();

            Lista = new IncrementalLoadingCollection<LogErrosSistemaService, LogErrosSistema>(20);
            // The service is taken from the collection instead of created here, so loading and
            // editing both act on one instance.
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;

            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;

            // The organizing control starts from the service's current sort options; GetLista
            // later reads them back from the control.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;

            CarregaCombos();
        }

        public async void CarregaCombos()
        {
            modulosService = new ModulosService();
            // The combo is bound to the service's list before the fetch is awaited.
            comboBoxModulos.ItemsSource = modulosService.Lista;
            await modulosService.GetAsync("");
        }

        private async void Servico_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "atualizar")
            {
                // The notification can arrive off the UI thread, and hk touches controls, so it is
                // run through the dispatcher.
                await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () =>
                {
                    hk();
                });
            }
        }

        public async Task GetLista(string texto)
        {
            busy.IsActive = true;
            try
            {
                // With no sort column selected, the existing OrderBy is kept; otherwise the
                // selected value is converted to an int.
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                // An unchecked or indeterminate box both mean ascending order.
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;

                await servico.GetAsync(texto);
            }
            catch (Exception ex)
            {
                // Failures are handed to UtilErros instead of propagating; the finally block hides
                // the busy indicator either way.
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

        async Task Buscar(String texto)
        {
            bool primeiravez = false;
            // Only when the list was empty beforehand is a page of PageSize items requested
            // explicitly below; otherwise no load is started here.
            if (Lista.Count == 0)
                primeiravez = true;
            // Paging state is reset and the list emptied before the new search text is stored on
            // the collection.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();

            if (primeiravez)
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
            Current = listView.SelectedItem as LogErrosSistema;
        }


        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            var respostaNao = false;
            var messageDialog = new Windows.UI.Popups.MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            messageDialog.Commands.Add(new Windows.UI.Popups.UICommand("Sim"));
            // Only "Não" sets respostaNao, so any other way the dialog returns leads to the
            // action; index 1 makes "Não" the default.
            messageDialog.Commands.Add(new Windows.UI.Popups.UICommand("Não", uiCommandInvokedHandler => respostaNao = true));

            // Set the command that will be invoked by default
            messageDialog.DefaultCommandIndex = 1;

            // message dialog
            await messageDialog.ShowAsync();

            if (!respostaNao)
            {
                // After undoing, the current search text is re-run so the list reflects the
                // restored data.
                servico.Desfazer();
                await Buscar(autoSuggestBox.Text);
            }
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            var respostaNao = false;
            var messageDialog = new Windows.UI.Popups.MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            messageDialog.Commands.Add(new Windows.UI.Popups.UICommand("Sim"));
            messageDialog.Commands.Add(new Windows.UI.Popups.UICommand("Não", uiCommandInvokedHandler => respostaNao = true));

            // Set the command that will be invoked by default
            messageDialog.DefaultCommandIndex = 1;

            // message dialog
            await messageDialog.ShowAsync();

            if (!respostaNao)
            {
                // The selection is copied first because removing items from Lista changes
                // listView.SelectedItems during the loop.
                foreach (LogErrosSistema logErro in listView.SelectedItems.ToList())
                {
                    servico.Remover(logErro);
                    Lista.Remove(logErro);
                }
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            busy.IsActive = true;
            btnSalvar.IsEnabled = false;
            try
            {
                await servico.Salvar();
                // Setting ItemsSource to null and back forces the list view to rebind to Lista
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

        void hk()
        {
            // Tag holds true while the service reports unsaved changes, false otherwise.
            if (servico.GetAlterado())
                Tag = true;
            else
                Tag = false;
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count.ToString();
        }

        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            // The new record is stamped with the current time and registered with the service
            // before it is shown in the list.
            LogErrosSistema logErro = new LogErrosSistema
            {
                DataErro = DateTimeOffset.Now
            };
            servico.Adicionar(logErro);

            Lista.Add(logErro);
            // Selecting it raises SelectionChanged, which already sets Current; assigning Current
            // again still leaves one handler because of the remove-then-add in the setter.
            listView.SelectedItem = logErro;
            Current = logErro;
        }
    }
}
