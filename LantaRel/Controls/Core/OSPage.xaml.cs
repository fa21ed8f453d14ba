/*
 * Drives a page for browsing, searching, editing, adding, removing and saving OS records through
 * one OSService instance, which the page takes from its incremental-loading list so that the list
 * and the page share it. Selecting a row makes it Current, and every property change on Current is
 * passed to the service as a modification. The service raises an "atualizar" change that is
 * marshalled to the UI thread to refresh the Tag flag and the item count. Searches reset the
 * service paging and the list before loading again, and add, remove, undo and save buttons act on
 * the service and the list together.
 */
#pragma warning disable 1591

namespace LantaRel.Controls.Core
{
    using System;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;
    using Windows.System.Threading;
    using Windows.UI.Core;
    using Windows.UI.Popups;
    using Windows.Storage;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Media;
    using DadosLib.VelbeVo.ApoioModels;
    using DadosLib.Servicos;
    using LantaRel.Helpers;
    using DadosLib.Helpers;

    public sealed partial class OSPage : Page
    {
        /// <summary>
        /// Taken from Lista in the constructor rather than created here, so paging, pending changes
        /// and saves all go through the list's own service.
        /// </summary>
        OSService servico;
        /// <summary>
        /// These four services exist only to fill the combo boxes; CarregaCombos creates them.
        /// </summary>
        ModulosService modulosService;
        TelasService telasService;
        ScriptSuportesService scriptSuportesService;
        LicencasService licencasService;

        public static readonly DependencyProperty CurrentProperty =
         DependencyProperty.Register("Current", typeof(OS), typeof(OSPage), new PropertyMetadata(null));
        public OS Current
        {
            get { return (OS)GetValue(CurrentProperty); }
            // SetValue runs first, so Current here is the new value; removing the handler before
            // adding it keeps a single subscription when the same object is selected again.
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
        /// Any property change on the selected record, whatever its name, is reported to the
        /// service as a modification of that record.
        /// </summary>
        private void Current_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            servico.Modificar((OS)sender);
        }

        public static readonly DependencyProperty ListaProperty =
         DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<OSService, OS>), typeof(OSPage), new PropertyMetadata(null));
        public IncrementalLoadingCollection<OSService, OS> Lista
        {
            get { return (IncrementalLoadingCollection<OSService, OS>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }


        public OSPage()
        {
            this.InitializeComponent();
            // The service is read from Lista on the next line, so Lista must be built before
            // servico is used anywhere.
            Lista = new IncrementalLoadingCollection<OSService, OS>(20);
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;

            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            // Seeds the ordering control from the service paging, so the first search uses the
            // ordering the service already holds.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
            // Called without await from the constructor, so the combo lists fill after the page is
            // built.
            CarregaCombos();
        }

        public async void CarregaCombos()
        {
            modulosService = new ModulosService();
            // ItemsSource is bound before each GetAsync call, so the combo shows whatever the
            // service list holds once the awaited loads finish.
            comboBoxModulos.ItemsSource = modulosService.Lista;
            telasService = new TelasService();
            comboBoxTelas.ItemsSource = telasService.Lista;
            scriptSuportesService = new ScriptSuportesService();
            comboBoxScript.ItemsSource = scriptSuportesService.Lista;
            licencasService = new LicencasService();
            comboBoxLicencas.ItemsSource = licencasService.Lista;

            // The four loads run one after another; a failure in one stops the ones after it.
            await modulosService.GetAsync("");
            await telasService.GetAsync("");
            await scriptSuportesService.GetScriptsAsync();
            await licencasService.GetLicencasAsync();
        }

        private async void Servico_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the "atualizar" notification is handled; the handler may be raised off the UI
            // thread, hence the dispatcher call.
            if (e.PropertyName == "atualizar")
            {
                await this.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, new DispatchedHandler(AtualizarEstado));
            }
        }

        private void AtualizarEstado()
        {
            // Tag carries whether the service reports unsaved changes.
            if (servico.GetAlterado())
            {
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count;
        }

        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;
                // Ordering and direction are copied from the control into the paging before the
                // query, so each search uses the current choice.
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked == true;
                await servico.GetAsync(texto);
            }
            catch (Exception ex)
            {
                // Errors are handed to UtilErros, and the finally block always clears the busy
                // indicator.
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
            // Only a list that was empty before the reset gets an explicit first load of PageSize
            // items here.
            bool carregaLista = false;
            if (Lista.Count == 0)
                carregaLista = true;
            // Paging is reset and the list cleared before the new search text is set, so results
            // from the old search are not mixed in.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();
            if (carregaLista)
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
            Current = listView.SelectedItem as OS;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            var msgBox = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            msgBox.Commands.Add(new UICommand("Sim"));
            // respostaNao only turns true through the "Não" command; any other way the dialog
            // closes lets the action run.
            msgBox.Commands.Add(new UICommand("Não", uiCommandInvokedHandler =>
            {
                respostaNao = true;
            }));
            //Showing the dialog
            msgBox.DefaultCommandIndex = 1;
            await msgBox.ShowAsync();

            if (!respostaNao)
            {
                // After undoing in the service, the current search is run again to reload the
                // list.
                servico.Desfazer();
                await Buscar(autoSuggestBox.Text);
            }
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            //Confirmação
            bool respostaNao = false;
            var msgBox = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            msgBox.Commands.Add(new UICommand("Sim"));
            msgBox.Commands.Add(new UICommand("Não", uiCommandInvokedHandler =>
            {
                respostaNao = true;
            }));
            //Showing the dialog
            msgBox.DefaultCommandIndex = 1;
            await msgBox.ShowAsync();

            if (!respostaNao)
            {
                //Remove itens selecionados
                foreach (OS x in listView.SelectedItems.ToList<object>())
                {
                    servico.Remover(x);
                    Lista.Remove(x);
                }
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //SISTEMA EXIGE USUARIOS LOGADO **************************
                if (UtilConfig.idUsuario <= 0)
                {
                    var msgBox = new MessageDialog("NENHUM USUÁRIO LOGADO", "Aviso");
                    msgBox.Commands.Add(new UICommand("OK"));
                    await msgBox.ShowAsync();
                    return;
                }

                // Only records not yet stored, with IdOS of zero or below, get the logged user
                // assigned.
                if(Current.IdOS <= 0)
                {
                    Current.IdUsuarios = UtilConfig.idUsuario;
                }
                busy.IsActive = true;
                // The button stays disabled until the finally block, so a second click cannot
                // start another save while one is running.
                btnSalvar.IsEnabled = false;

                await servico.Salvar();

                //Refresh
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
            // This local shadows the Current property; the property is only set at the end,
            // through this.Current.
            OS Current = new OS();
            Current.DataOS = DateTimeOffset.Now;
            Current.IdModulos = 1;
            Current.CorFonte = "Black";
            // The record is registered with the service before it enters the list and the
            // selection, so its later edits reach the service through the Current handler.
            servico.Adicionar(Current);
            Lista.Add(Current);
            listView.SelectedItem = Current;
            this.Current = Current;
        }
    }
}

#pragma warning restore 1591
