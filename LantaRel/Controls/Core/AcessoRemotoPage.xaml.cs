/*
 * Shows remote-access records and the support entries (OS) recorded for each, and lets them be
 * edited. A search from the suggest box or the refresh button resets the service's paging, clears
 * the incrementally loading list and reloads it. Selecting a row makes it Current, which hooks
 * change tracking, lists its support entries and copies its computer ID to the clipboard.
 * Additions, edits and removals are recorded in the AcessoRemotoService that the list shares, and
 * they are persisted only by Salvar. Undo discards them and searches again, and the service's
 * "atualizar" notification refreshes Tag and the item count on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using LantaRel.Helpers;
using Windows.ApplicationModel.DataTransfer;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using System.Linq;
using System.ComponentModel;
using Windows.UI.Core;
using DadosLib.Helpers;

namespace LantaRel.Controls.Core
{
    public sealed partial class AcessoRemotoPage : Page
    {
        /// <summary>
        /// Taken from Lista in the constructor, so paging, loading and change tracking all go
        /// through one service object.
        /// </summary>
        AcessoRemotoService servico;
        #region DependencyProperty

        /// <summary>
        /// No change callback is registered, so the wiring in the Current setter runs only when
        /// code assigns through the property, not when SetValue is called directly, as bindings do.
        /// </summary>
        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register(
            "Current",
            typeof(AcessoRemoto),
            typeof(AcessoRemotoPage), new PropertyMetadata(null));

        public AcessoRemoto Current
        {
            get { return (AcessoRemoto)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value);
                if (Current != null)
                {
                    // Removing before adding keeps one subscription when the same record is
                    // assigned again.
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;

                    // Support entries are shown newest first. This is a query over Current.OS
                    // rather than the collection itself, so it is re-evaluated when Current
                    // is set again or a support entry is added or removed.
                    listViewSuporte.ItemsSource =
                        from it in Current.OS
                        orderby it.DataOS descending
                        select it;
                }
            }
        }

        /// <summary>
        /// Every property change on a record marks that record as modified in the service.
        /// Nothing is written until Salvar runs.
        /// </summary>
        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            servico.Modificar((AcessoRemoto)sender);
        }

        /// <summary>
        /// Backing property for the collection that listView shows; Salvar rebinds listView to it.
        /// </summary>
        public static readonly DependencyProperty ListaProperty =
            DependencyProperty.Register(
            "Lista",
                typeof(IncrementalLoadingCollection<AcessoRemotoService, AcessoRemoto>),
            typeof(AcessoRemotoPage), new PropertyMetadata(null));

        public IncrementalLoadingCollection<AcessoRemotoService, AcessoRemoto> Lista
        {
            get { return (IncrementalLoadingCollection<AcessoRemotoService, AcessoRemoto>)GetValue(ListaProperty); }
            set
            {
                SetValue(ListaProperty, value);
            }
        }
        #endregion
        public AcessoRemotoPage()
        {
            InitializeComponent();
            // The collection must exist before servico, because the next line takes the service
            // from it.
            Lista = new IncrementalLoadingCollection<AcessoRemotoService, AcessoRemoto>(20);
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;

            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;

            // Sort options, the current sort column and the direction are copied from the paging
            // state into the organizing control; GetLista reads them back before each query.
            organizarControl.ListViewOrganizar.ItemsSource =
                servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue =
                servico.Paginacao.OrderBy;

            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;

            // Shows the logged-in user as "(id - name)", e.g. id 7 and user "admin" give "(7 -
            // admin)".
            txtUsuario.Text = "(" + UtilConfig.idUsuario.ToString() +
                " - " + UtilConfig.usuario + ")";
        }

        public List<Data> CreateData()
        {
            List<Data> tempList = new List<Data>();
            tempList.Add(new Data() { Category = "Apples", Value = 10, LabelProperty = "First Point" });
            tempList.Add(new Data() { Category = "Oranges", Value = 8, LabelProperty = "Second Point" });
            tempList.Add(new Data() { Category = "Pineapples", Value = 21, LabelProperty = "Third Point" });

            return tempList;
        }

        public class Data
        {
            public String Category { get; set; }
            public Double Value { get; set; }
            public String LabelProperty { get; set; }
        }

        /// <summary>
        /// Tag holds, as a boxed bool, whether the service reports pending changes; the count shows
        /// Paginacao.Count, not the number of rows loaded into Lista.
        /// </summary>
        void AtualizarStatus()
        {
            if (servico.GetAlterado())
            {
                Tag = true;
            }
            else
            {
                Tag = false;
            }

            organizarControl.TxtCount.Text =
                "Itens " + servico.Paginacao.Count.ToString();
        }

        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "atualizar")
            {
                // Runs through the page's Dispatcher because AtualizarStatus writes to UI
                // elements; every other property name is ignored.
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, AtualizarStatus);
            }
        }


        /// <summary>
        /// Copies the sort column and direction from the organizing control into the paging state
        /// before querying, so a change in the control takes effect at the next query. A null
        /// (indeterminate) checkbox counts as not descending. Errors go to TratarErroQuery, and the
        /// busy ring is cleared in finally either way.
        /// </summary>
        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;

                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                {
                    // Convert.ToInt32 requires the selected value to be numeric or a numeric
                    // string.
                    servico.Paginacao.OrderBy =
                        Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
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
        /// <summary>
        /// Resets paging, clears the list, sets the search text and calls MaisItens. The first page
        /// is requested explicitly here only if the list was empty on entry. For example, an empty
        /// list leads to LoadMoreItemsAsync(PageSize), while a list holding 40 rows is cleared with
        /// no explicit load here.
        /// </summary>
        private async Task Buscar(string texto)
        {
            bool primeiro = false;

            if (Lista.Count == 0)
            {
                primeiro = true;
            }

            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();

            if (primeiro)
            {
                await Lista.LoadMoreItemsAsync(
                    (uint)servico.Paginacao.PageSize);
            }
        }
        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        /// <summary>
        /// Clearing the selection keeps the previous Current; a new selection also copies its
        /// computer ID.
        /// </summary>
        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listView.SelectedItem == null)
            {
                return;
            }

            // A non-AcessoRemoto item gives null, so the setter skips its wiring and CopiarAcao
            // returns early.
            Current = listView.SelectedItem as AcessoRemoto;
            CopiarAcao();
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            // Only the "Não" command sets the flag; any other way the dialog closes goes ahead
            // with the undo.
            bool respostaNao = false;

            MessageDialog dialog =
                new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?",
                "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não",
                uiCommandInvokedHandler => { respostaNao = true; }));

            // Index 1 makes "Não" the default button.
            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();

            if (!respostaNao)
            {
                servico.Desfazer();

                // Searching again with the current text reloads the list from the service after
                // the undo.
                await Buscar(autoSuggestBox.Text);
            }
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;

            MessageDialog dialog =
                new MessageDialog("REMOVER ITEM(NS) AGORA ?",
                "Confirmação");
            dialog.Commands.Add(new UICommand("Sim"));
            dialog.Commands.Add(new UICommand("Não",
                uiCommandInvokedHandler => { respostaNao = true; }));

            dialog.DefaultCommandIndex = 1;
            await dialog.ShowAsync();

            if (!respostaNao)
            {
                // SelectedItems is copied first because removing items from Lista changes the
                // selection during the loop. Each item is registered for removal in the service
                // and dropped from the view; nothing is persisted until Salvar.
                foreach (AcessoRemoto item in listView.SelectedItems.Cast<object>().ToList())
                {
                    servico.Remover(item);
                    Lista.Remove(item);
                }
            }

        }


        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (Current != null)
            {
                // Any change notification this raises marks the record modified through
                // Current_PropertyChanged, before the save runs.
                Current.Descricao = txtDesc.Text;
            }
            await Salvar();
        }
        private async Task Salvar()
        {
            try
            {
                busy.IsActive = true;
                // Disabled so a second save can't start while one runs; finally re-enables it and
                // clears the busy ring even when the save fails.
                btnSalvar.IsEnabled = false;

                await servico.Salvar();

                // Setting ItemsSource to null and back makes listView rebuild its rows from Lista.
                listView.ItemsSource = null;
                listView.ItemsSource = Lista;

                MessageDialog dialog = new MessageDialog("DADOS SALVOS", "Aviso");
                dialog.Commands.Add(new UICommand("OK"));
                dialog.DefaultCommandIndex = 1;
                await dialog.ShowAsync();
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

        /// <summary>
        /// Requires a selected record and all three text fields before it builds a support entry
        /// dated now. The entry goes into Current.OS and the service container, the service is
        /// flagged as changed, and the save runs at once. Salvar catches its own errors, so the
        /// fields are cleared even if the save fails.
        /// </summary>
        private async void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            if (Current == null)
            {
                MessageDialog dialog;
                dialog = new MessageDialog
                (
                    "SELECIONE UM ACESSO",
                    "Aviso"
                );
                dialog.Commands.Add(new UICommand("OK"));
                dialog.DefaultCommandIndex = 1;
                await dialog.ShowAsync();
                return;
            }

            if (string.IsNullOrEmpty(txtFuncionario.Text) ||
                string.IsNullOrEmpty(txtDificuldade.Text) ||
                string.IsNullOrEmpty(txtSolucao.Text))
            {
                MessageDialog dialog;
                dialog = new MessageDialog
                (
                    "INFORME O FUNCIONÁRIO, DIFICULDADE E A SOLUÇÃO",
                    "Aviso"
                );
                dialog.Commands.Add(new UICommand("OK"));
                dialog.DefaultCommandIndex = 1;
                await dialog.ShowAsync();
                return;
            }

            DateTimeOffset dataos = DateTimeOffset.Now;
            // The screen, module, license and script IDs are fixed; the user, date, access record
            // and texts come from the page.
            OS itemOS = new OS
            {
                Dificuldade = txtDificuldade.Text,
                Solucao = txtSolucao.Text,
                IdTelas = 2,
                IdModulos = 1,
                IdLicencas = 0,
                IdUsuarios = UtilConfig.idUsuario,
                IdScriptSuportes = 3,
                DataOS = dataos,
                IdAcessoRemoto = Current.IdAcessoRemoto,
                CorFonte = "Black",
                Funcionario = txtFuncionario.Text
            };

            Current.OS.Add(itemOS);
            // Reassigned so the newest-first query runs again and the new entry appears at the
            // top.
            listViewSuporte.ItemsSource =
                from o in Current.OS
                orderby o.DataOS descending
                select o;
            // Adding the entry to Current.OS alone is not enough; the container must also receive
            // it, and Alterado flags the pending change.
            servico.container.AddToOS(itemOS);
            servico.Alterado();
            await Salvar();

            txtFuncionario.Text = "";
            txtDificuldade.Text = "";
            txtSolucao.Text = "";
        }

        /// <summary>
        /// Creates a blank active record, registers it with the service, appends it to Lista and
        /// selects it as Current. The record is saved only by a later Salvar.
        /// </summary>
        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            AcessoRemoto item = new AcessoRemoto();
            item.IdComputador = "";
            item.SenhaAcesso = "";
            item.SenhaCertificado = "";
            item.Descricao = "";
            item.Ativo = true;

            servico.Adicionar(item);
            Lista.Add(item);

            listView.SelectedItem = item;
            Current = item;
        }

        private void btnCopiar_Click(object sender, RoutedEventArgs e)
        {
            CopiarAcao();
        }

        /// <summary>
        /// Puts Current.IdComputador on the clipboard as plain text; does nothing when no record is
        /// selected.
        /// </summary>
        private void CopiarAcao()
        {
            if (Current == null)
            {
                return;
            }

            var dataPackage = new DataPackage();
            dataPackage.RequestedOperation = DataPackageOperation.Copy;
            dataPackage.SetText(Current.IdComputador);
            Clipboard.SetContent(dataPackage);
        }

        /// <summary>
        /// Deletes the selected support entry from the container, flags the change, removes it from
        /// Current.OS and lists the entries again. Current is assumed to be set, since
        /// listViewSuporte only lists Current's entries. The deletion is persisted only by Salvar.
        /// </summary>
        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            if (listViewSuporte.SelectedItem == null)
            {
                return;
            }

            OS it = listViewSuporte.SelectedItem as OS;

            servico.container.DeleteObject(it);
            servico.Alterado();
            Current.OS.Remove(it);
            listViewSuporte.ItemsSource =
                from o in Current.OS
                orderby o.DataOS descending
                select o;
        }


    }
}
