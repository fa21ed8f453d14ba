/*
 * Implements a page for browsing and editing DemandasSistema records through a
 * DemandasSistemaService that is shared with an incremental-loading list. Searches reset the
 * service's paging and reload the list, taking the search text, the pending filter and the sort
 * settings from the page's controls. Edits to the selected record, and additions and removals, are
 * passed to the service and kept there until Salvar persists them or Desfazer discards them. When
 * the service raises an "atualizar" notification, the page refreshes its changed flag and item
 * count on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage.Pickers;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using DadosLib.Servicos;
using System.ComponentModel;
using Windows.UI.Core;
using DadosLib.VelbeVo.ApoioModels;
using LantaRel.Helpers;

// O modelo de item de Página em Branco está documentado em https://go.microsoft.com/fwlink/?LinkId=402352&clcid=0x409

namespace LantaRel.Controls.Core
{
    public sealed partial class DemandasSistemaPage : Page
    {
        public DemandasSistema Current
        {
            get => (DemandasSistema)GetValue(CurrentProperty);
            // The handler is removed before it is added, so assigning the same object again does
            // not attach it twice.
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
        public static readonly DependencyProperty CurrentProperty = 
                            DependencyProperty.Register(nameof(Current), typeof(DemandasSistema), 
                            typeof(DemandasSistemaPage), new PropertyMetadata(null));

        /// <summary>
        /// Each property change on the current record is reported to the service as a modification
        /// of that record.
        /// </summary>
        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            servico.Modificar((DemandasSistema)sender);
        }

        DemandasSistemaService servico;
        ModulosService modulosService;
        public IncrementalLoadingCollection<DemandasSistemaService, DemandasSistema> Lista
        {
            get => (IncrementalLoadingCollection<DemandasSistemaService, DemandasSistema>)GetValue(ListaProperty); 
            set => SetValue(ListaProperty, value); 
        }

        public static readonly DependencyProperty ListaProperty = DependencyProperty.Register(nameof(Lista), typeof(IncrementalLoadingCollection<DemandasSistemaService, DemandasSistema>), typeof(DemandasSistemaPage), new PropertyMetadata(null));
        public DemandasSistemaPage()
        {
            InitializeComponent();

            // The page uses the service instance owned by the list, so paging, searches and edits
            // all act on the same state.
            Lista = new IncrementalLoadingCollection<DemandasSistemaService, DemandasSistema>(20);
            servico = Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;

            // The sort control starts with the service's available orderings, its current ordering
            // and its descending flag.
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;


            CarregaCombos();
            
        }

		/// <summary>
		/// The combo's ItemsSource is set to the service list before the fetch is awaited.
		/// </summary>
		public async void CarregaCombos()
        {
            modulosService = new ModulosService();
            comboBoxModulos.ItemsSource = modulosService.Lista;
            await modulosService.GetAsync("");

        }


        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications with any other property name are ignored.
            if (e.PropertyName == "atualizar")
            {
                // RunAsync runs hi on the page's dispatcher, because hi updates controls.
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, hi);
            }

        }

        private void hi()
        {
            // Tag reflects whether the service reports unsaved changes.
            if (servico.GetAlterado())
                Tag = true;
            else
                Tag = false;

            organizarControl.TxtCount.Text = "Itens " +
                                            servico.Paginacao.Count.ToString();
        }

        /// <summary>
        /// Sort settings are copied from the control into Paginacao before the query, and an
        /// unchecked or indeterminate box means ascending.
        /// </summary>
        public async Task GetLista(string texto)
        {
            busy.IsActive = true;
            try
            {
                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);

                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? false;
                await servico.GetAsync(texto);

            }
            catch (Exception ex)
            {
                // Query errors are handled here instead of being rethrown, and the finally block
                // always hides the busy indicator.
                UtilErros.TratarErroQuery(ex);
            }
            finally
            {
                busy.IsActive = false;
            }
            
        }

        private async void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, 
			AutoSuggestBoxQuerySubmittedEventArgs args)
{
    await Buscar(args.QueryText);
}

private async Task Buscar(string texto){

    // Whether the list was empty is recorded before it is cleared, because clearing hides that
    // state.
    bool vazio = false;
    if (Lista.Count == 0) vazio = true;

            // A null IsChecked value counts as unchecked, so pendentes is false.
            if (chkPend.IsChecked.HasValue && chkPend.IsChecked.Value) { 
                servico.pendentes = true;
            }
            else { 
                servico.pendentes = false;
            
            }

    // The paging state is reset before the list is cleared and given the new search value, so
    // loading starts again from the first page.
    servico.LimpaPagina();
    Lista.Clear();
    Lista.Valor = texto;
    Lista.MaisItens();
    // A page of PageSize items is requested explicitly only when the list was already empty before
    // the search.
    if (vazio) await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);

}

		private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
{
    await Buscar(autoSuggestBox.Text);
}

private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
{
			// A cleared selection leaves Current pointing at the previously selected record.
			if (listView.SelectedItem == null) return;
			Current = listView.SelectedItem as DemandasSistema;

}

private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
{
			var msgBox = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");

            bool respostaNao = false;
            msgBox.Commands.Add(new UICommand("Sim"));
            // Only choosing "Não" sets the flag, so any other outcome of the dialog goes on to
            // undo.
            msgBox.Commands.Add(new UICommand("Não", uiCommandInvokedHandler =>
            {
				respostaNao = true;

			}));

            // Index 1 is "Não", the second command added.
            msgBox.DefaultCommandIndex = 1; // Define o comando que será selecionado por padrão

            // Exibe a mensagem e espera que o user responda
            await msgBox.ShowAsync();

            if (respostaNao) return;

			// Changes are discarded in the service first, and then the list is reloaded with the
			// current search text.
			servico.Desfazer();
			await Buscar(autoSuggestBox.Text);
}

private async void appButtonDel_Click(object sender, RoutedEventArgs e)
{
			var msgBox = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");

			bool respostaNao = false;
			msgBox.Commands.Add(new UICommand("Sim"));
			msgBox.Commands.Add(new UICommand("Não", uiCommandInvokedHandler =>
			{
				respostaNao = true;

			}));

			msgBox.DefaultCommandIndex = 1; // Define o comando que será selecionado por padrão

			// Exibe a mensagem e espera que o user responda
			await msgBox.ShowAsync();

			if (respostaNao) return;

			// SelectedItems is copied with ToList because removing items from Lista changes the
			// selection during the loop.
			foreach (DemandasSistema item in listView.SelectedItems.ToList())
			{
				servico.Remover(item);
				Lista.Remove(item);

			}
		}

private async void btnSalvar_Click(object sender, RoutedEventArgs e)
{
    busy.IsActive = true;
    // The button is disabled while saving, so it cannot start a second save until the finally
    // block turns it back on.
    btnSalvar.IsEnabled = false;
    
    try
    {
        await servico.Salvar();
                // Refresh list
                listView.ItemsSource = null;
                listView.ItemsSource = this.Lista;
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
    // A new record gets both dates set to now and IdModulos set to 1.
    DemandasSistema novo = new DemandasSistema() {
		DataDemanda = DateTimeOffset.Now,
		DataSolucao = DateTimeOffset.Now,
		IdModulos = 1
	};
    servico.Adicionar(novo);
    Lista.Add(novo);
    listView.SelectedItem=novo;
    // Assigning Current attaches the change handler, so later edits to the new record are reported
    // to the service.
    Current = novo;
}
    }
}
