/*
 * A UWP page for browsing and editing Suporte records, backed by the SuporteService that its
 * incrementally loading collection creates. Searches reset the service's paging, clear the list
 * and reload it. Selecting or adding an item makes it Current, and every property change on
 * Current is passed to the service's Modificar. Add, remove and undo go through the service first
 * and are then mirrored in Lista, while the service's "atualizar" notification refreshes the
 * page's Tag flag and item count on the UI thread.
 */
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using LantaRel.Helpers;
using DadosLib.MyModels;
using Windows.UI.Xaml.Data;

namespace LantaRel.Controls.Core
{
    public sealed partial class SuportePage : Page
    {
        /// <summary>
        /// Same instance as Lista.Servico, so edits and the displayed collection share one service.
        /// </summary>
        private SuporteService servico;

        public Suporte Current
        {
            get { return (Suporte)GetValue(CurrentProperty); }
            set { 
                SetValue(CurrentProperty, value);
                if (Current != null)
                {
                    // Unsubscribing before subscribing keeps a single handler when the same item
                    // is assigned to Current again.
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }
        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards every property change of the current item to the service.
            servico.Modificar((Suporte)sender);
        }

        public IncrementalLoadingCollection<SuporteService, Suporte> Lista
        {
            get { return (IncrementalLoadingCollection<SuporteService, Suporte>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }

        public SuportePage()
        {
            this.InitializeComponent();
            this.Lista = new IncrementalLoadingCollection<SuporteService, Suporte>(20);
            servico = this.Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            // The collection receives the page's busy indicator so it can show it while loading.
            this.Lista.Busy = busy;
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            // The sort list, selected sort field and direction checkbox start from the service's
            // paging state, so the control matches the first query.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
        }

        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only "atualizar" is handled. AtualizarEstado updates UI elements, so it is run
            // through the page's Dispatcher.
            if (e.PropertyName == "atualizar")
            {
                await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal,AtualizarEstado);
                
            }
        }

        public async Task GetLista(string texto)
        {
            try
            {
                this.busy.IsActive = true;
                // The sort choices are copied back into Paginacao before querying. Desc is true
                // only when the checkbox is checked, so an unchecked or null state both count as
                // false.
                if (this.organizarControl.ListViewOrganizar.SelectedValue != null)
                {
                    this.servico.Paginacao.OrderBy = Convert.ToInt32(this.organizarControl.ListViewOrganizar.SelectedValue);
                }
                this.servico.Paginacao.Desc = this.organizarControl.CheckBoxDesc.IsChecked == true;
                await this.servico.GetAsync(texto);
            }
            catch (Exception ex)
            {
                // Query errors go to UtilErros, and the finally block always hides the busy
                // indicator.
                UtilErros.TratarErroQuery(ex);
            }
            finally
            {
                this.busy.IsActive = false;
            }
        }

        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await this.Buscar(args.QueryText);

        }
        private async Task Buscar(string texto)
        {
            // The empty state is recorded before Clear, since afterwards the list is always empty.
            bool controle = false;
            if (this.Lista.Count == 0)
                controle = true;
            // Paging is reset and the list cleared before the new search text is stored and more
            // items are enabled.
            this.servico.LimpaPagina();
            this.Lista.Clear();
            this.Lista.Valor = texto;
            this.Lista.MaisItens();
            // Only a list that was already empty gets an explicit first load here, of
            // Paginacao.PageSize items.
            if (controle)
                await this.Lista.LoadMoreItemsAsync((uint)this.servico.Paginacao.PageSize);
        }

        private void AtualizarEstado()
        {
            // Tag mirrors whether the service reports unsaved changes.
            if (servico.GetAlterado())
            {
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }

            // For example, a paging count of 35 shows "Itens 35".
            this.organizarControl.TxtCount.Text = "Itens " + this.servico.Paginacao.Count.ToString();
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(this.autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection leaves Current pointing at the last selected item.
            if(this.listView.SelectedItem == null)
                return;

            this.Current = this.listView.SelectedItem as Suporte;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            var msg = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            msg.Commands.Add(new UICommand("Sim"));
            // respostaNao is set only by "Não", and DefaultCommandIndex 1 makes "Não" the default
            // choice.
            msg.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => respostaNao = true));
            msg.DefaultCommandIndex = 1;
            await msg.ShowAsync();
            if (respostaNao)
                return;
            // After undoing, the list is reloaded with the current search box text.
            servico.Desfazer();
            await Buscar(this.autoSuggestBox.Text);

        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            var msg = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            msg.Commands.Add(new UICommand("Sim"));
            msg.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => respostaNao = true));
            msg.DefaultCommandIndex = 1;
            await msg.ShowAsync();
            if (respostaNao)
            {
                return;
            }
            // ToList copies the selection first, because removing items from Lista changes
            // SelectedItems during the loop.
            var enumerable = this.listView.SelectedItems.ToList().GetEnumerator();
            while (enumerable.MoveNext())
            {
                var suporte = enumerable.Current as Suporte;
                this.servico.Remover(suporte);
                this.Lista.Remove(suporte);
                suporte = null;
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.busy.IsActive = true;
                // Disabling the button stops a second save from starting while one is running. The
                // finally block re-enables it.
                this.btnSalvar.IsEnabled = false;
                await this.servico.Salvar();

                //atualiza
                this.listView.ItemsSource = null;
                // Setting ItemsSource to null and back forces the list view to rebind to Lista.
                this.listView.ItemsSource = this.Lista;
            }
            catch (Exception ex)
            {
                UtilErros.TratarErroSubmit(ex);
            }
            finally
            {
                this.busy.IsActive = false;
                this.btnSalvar.IsEnabled = true;
            }
        }

        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            // New records start active. They are registered with the service before being shown,
            // then selected and made Current so their edits are tracked.
            Suporte model = new Suporte
            {
                Ativo = true               
            };
            this.servico.Adicionar(model);
            this.Lista.Add(model);
            this.listView.SelectedItem = model;
            this.Current = model;
        }


        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register("Current", typeof(Suporte), typeof(SuportePage), new PropertyMetadata(null));

        public static readonly DependencyProperty ListaProperty =
            DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<SuporteService, Suporte>), typeof(SuportePage), new PropertyMetadata(null));

       
    }
}
