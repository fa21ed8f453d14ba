/*
 * Code-behind for a page that lists Usuarios records in an incrementally loading collection and
 * lets the user search, sort, add, remove, undo and save them. The constructor builds the
 * collection, takes its Servico as the one service shared by every handler, and fills the sort
 * control from the service's Paginacao settings. GetLista copies the sort choices back into
 * Paginacao before fetching. Selecting or adding an item makes it Current, which forwards its
 * later edits to the service. When the service raises "atualizar", the item count and Tag are
 * refreshed on the UI thread.
 */
using DadosLib;
using DadosLib.MyModels;
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using LantaRel.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.Popups;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

namespace LantaRel.Controls.Home
{
    public sealed partial class UsuariosPage : Page
    {
        /// <summary>
        /// Same instance as Lista.Servico, assigned once in the constructor; every handler below
        /// assumes the constructor has already set it.
        /// </summary>
        private UsuariosService servico;
        public static readonly DependencyProperty CurrentProperty =
                DependencyProperty.Register("Current", typeof(Usuarios), typeof(UsuariosPage), new PropertyMetadata(null));

        public Usuarios Current
        {
            get { return (Usuarios)GetValue(CurrentProperty); }
            set
            {
                // The value is stored first, so Current below reads the new item. Removing before
                // adding keeps at most one subscription per item when it is selected again. Items
                // that were Current earlier stay subscribed, so their edits also keep reaching the
                // service. Setting null subscribes nothing.
                SetValue(CurrentProperty, value);
                if (Current != null)
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        private void Current_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every property change of a subscribed item goes to the service, whichever property
            // changed, for the item that raised it.
            servico.Modificar((Usuarios)sender);
        }

        public static readonly DependencyProperty ListaProperty =
                        DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<UsuariosService, Usuarios>), typeof(UsuariosPage), new PropertyMetadata(null));

        public IncrementalLoadingCollection<UsuariosService, Usuarios> Lista
        {
            get { return (IncrementalLoadingCollection<UsuariosService, Usuarios>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }
        public UsuariosPage()
        {
            this.InitializeComponent();
            Lista = new IncrementalLoadingCollection<UsuariosService, Usuarios>(20);
            // Page and collection work through this one service, so paging, edits and saves share
            // its state.
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;
            //---------------------------------------------------------
            this.organizarControl.ListView = this.listView;
            organizarControl.PivotPrinc = pivotPrinc;
            // The sort control starts from the service's current OrderBy and Desc, and GetLista
            // reads the control's values back into them.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
        }

        private async void Servico_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the "atualizar" notification matters here. AtualizarContagem touches controls,
            // so it is queued on the page's dispatcher instead of being run inline.
            if (e.PropertyName == "atualizar")
            {
                await this.Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, AtualizarContagem);
            }
        }
        //---------------------------------------------------------
        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;
                // With no sort option selected, the previous OrderBy is kept. An indeterminate
                // checkbox (null) counts as not descending.
                if (this.organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(this.organizarControl.ListViewOrganizar.SelectedValue);
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;
                //----------------------------------------------------------------------
                await servico.GetAsync(texto);
            }
            catch (Exception erro)
            {
                UtilErros.TratarErroQuery(erro);
            }
            finally
            {
                // Runs on success and on failure, so the busy indicator never stays on.
                busy.IsActive = false;
            }
        }

        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            await Buscar(args.QueryText);
        }

        private async Task Buscar(string texto)
        {
            // Emptiness is checked before the list is cleared. For example, the first search on an
            // empty page loads PageSize items right away. Searches on a filled list make no
            // explicit load here.
            bool lista_zerada = false;
            if (Lista.Count == 0)
                lista_zerada = true;
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();
            if (lista_zerada)//Para Carregar logo na primeira vez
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
            Current = listView.SelectedItem as Usuarios;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            MessageDialog showDialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            showDialog.Commands.Add(new UICommand("Sim"));
            showDialog.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
            // "Não" is the default command, and only its handler sets the flag. So choosing "Sim"
            // goes on to undo and then re-runs the search with the current box text.
            showDialog.DefaultCommandIndex = 1;
            await showDialog.ShowAsync();

            if (respostaNao)
                return;

            servico.Desfazer();
            await Buscar(autoSuggestBox.Text);
        }
        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;
            MessageDialog showDialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            showDialog.Commands.Add(new UICommand("Sim"));
            showDialog.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
            showDialog.DefaultCommandIndex = 1;
            await showDialog.ShowAsync();

            if (respostaNao)
                return;

            // The selection is copied first because Lista.Remove changes SelectedItems during the
            // loop. Each item is removed from both the service and the visible list.
            foreach (var obj in listView.SelectedItems.ToList())
            {
                var val = (Usuarios)obj;
                servico.Remover(val);
                Lista.Remove(val);
                val = null;
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // Disabling the button stops a second save from starting while one is awaited. The
                // finally block turns it back on.
                btnSalvar.IsEnabled = false;
                await servico.Salvar();
                // Clearing and reassigning ItemsSource makes the list view rebind to Lista after
                // the save.
                listView.ItemsSource = null;
                listView.ItemsSource = Lista;
            }
            catch (Exception erro)
            {
                UtilErros.TratarErroSubmit(erro);
            }
            finally
            {
                busy.IsActive = false;
                btnSalvar.IsEnabled = true;
            }
        }
        //---------------------------------------------------------

        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            var item = new Usuarios();
            // The new item is registered with the service before it is shown. Making it Current
            // subscribes it, so its edits are forwarded too.
            servico.Adicionar(item);
            Lista.Add(item);
            listView.SelectedItem = item;
            Current = item;
        }
        private void AtualizarContagem()
        {
            // Tag mirrors the service's alteration flag: true after changes, false otherwise.
            if (servico.GetAlterado())//Indica que foi adicionado algum item
                Tag = true;//Desa maneira ouvira mudanca
            else
                Tag = false;

            // The count comes from Paginacao.Count, not from the number of items in Lista.
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count.ToString();
        }
    }
}
