/*
 * Lists Telas records through an incrementally loading collection whose TelasService holds all
 * changes, and lets the user search, add, remove, edit, undo and save them. The constructor builds
 * the collection, takes its service and connects the ordering control to the list view and to the
 * service's pagination settings. Searches reset the service page and the collection and then
 * trigger a load. Edits to the current item reach the service through PropertyChanged. An
 * "atualizar" notification from the service refreshes the changed flag and the item count on the
 * UI thread.
 */
using DadosLib.MyModels;
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using System.Collections.Generic;
using System.ComponentModel;
using LantaRel.Helpers;

namespace LantaRel.Controls.Core
{
    public sealed partial class TelasPage : Page
    {
        /// <summary>
        /// Taken from Lista in the constructor and shared by every handler, so it must not be
        /// replaced without also replacing Lista.
        /// </summary>
        private TelasService servico;
        public Telas Current
        {
            get { return (Telas)GetValue(CurrentProperty); }
            // XAML bindings call SetValue directly and skip this setter, so the subscription below
            // only happens when Current is assigned from code, as in selection and add.
            set
            {
                SetValue(CurrentProperty, value);

                if (Current != null)
                {
                    // Unsubscribing first keeps the handler attached once when the same item is
                    // selected again. The previously current item keeps its subscription, so its
                    // later edits still call Modificar with that item.
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }

        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each property change on any subscribed item is reported to the service with that
            // item, which assumes only Telas instances are subscribed.
            servico.Modificar((Telas)sender);
        }

        public static readonly DependencyProperty CurrentProperty = DependencyProperty.Register("Current", typeof(Telas), typeof(TelasPage), new PropertyMetadata(null));
        
        public IncrementalLoadingCollection<TelasService, Telas> Lista
        {
            get { return (IncrementalLoadingCollection<TelasService, Telas>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }

        public static readonly DependencyProperty ListaProperty = DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<TelasService, Telas>), typeof(TelasPage), new PropertyMetadata(null));

        public TelasPage()
        {
            this.InitializeComponent();

            this.Lista = new IncrementalLoadingCollection<TelasService, Telas>(20);

            // Read after Lista exists because the collection owns the service instance; the
            // handler is attached before any load so no "atualizar" notice is missed.
            servico = this.Lista.Servico;
            servico.PropertyChanged += Servico_PropertyChanged;
            this.Lista.Busy = this.busy;
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            
            //Definindo fonte dos itens de ordenação e itens marcados do pagindado
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            // The control starts from the service's current ordering, and GetLista copies the
            // control's state back into the service.
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
        }

        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the "atualizar" name is handled; the update is queued on the page dispatcher so
            // the controls are touched on the UI thread whatever thread raised the event.
            if (e.PropertyName == "atualizar")
            {
                await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, AtualizarStatus);
            }
        }

        private void AtualizarStatus()
        {
            //Definir se esta alterado
            if (servico.GetAlterado())
            {
                // Tag carries the changed flag, true while the service reports unsaved changes.
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }
            // For example a pagination count of 35 shows "Itens 35".
            organizarControl.TxtCount.Text = ("Itens " + servico.Paginacao.Count.ToString());
        }

        public async Task GetLista(string texto)
        {
            busy.IsActive = true;

            //Definindo o OrderBy e Desc do pagindado
            if (organizarControl.ListViewOrganizar.SelectedValue != null)
            {
                // With no selection the previous OrderBy is kept.
                servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
            }
            // IsChecked is a nullable bool, so an indeterminate box counts as ascending.
            servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked == true;

            // Query errors go to the error helper instead of escaping, and finally hides the ring
            // in both cases.
            try
            {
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
            //Se estiver vazia devemos usar o register para acionar o bind novamente
            bool novo = false;
            // Checked before Clear, because after Clear the count is always zero.
            if (Lista.Count == 0)
            {
                novo = true;
            }

            // Order matters: reset the service page, empty the view, set the search text, then
            // mark that more items exist.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens(); //Forçar o primeiro elemento load

            if (novo == true)
            {
                // An empty list would not ask for items again by itself, so the first page is
                // requested explicitly.
                await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
            }
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as after Clear, leaves the last item as Current.
            if (listView.SelectedItem == null)
                return;

            Current = (listView.SelectedItem as Telas);
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            // Only the Não command sets this flag, so any other way the dialog ends proceeds with
            // the undo.
            bool respostaNao = false;

            //USO DA CLASSE Windows.UI.Popups.MessageDialog;
            var messageDialog = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");

            //AÇÃO DO BOTÃO SIM
            messageDialog.Commands.Add(new UICommand("Sim"));

            //AÇÃO DO BOTÃO NÃO
            messageDialog.Commands.Add(new UICommand("Não", new UICommandInvokedHandler((uiCommandInvokedHandler) =>
            {
                respostaNao = true;
            })));

            //QUANDO APARECE A CAIXA MSG O BOTÃO NÃO ESTÁ COM FOCO
            messageDialog.DefaultCommandIndex = 1;

            //EXIBINDO MENSAGEM
            await messageDialog.ShowAsync();

            if (respostaNao == false)
            {
                // Undo in the service, then reload the list so the view matches the restored data.
                servico.Desfazer();
                await Buscar(autoSuggestBox.Text);
            }
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;

            //USO DA CLASSE Windows.UI.Popups.MessageDialog;
            var messageDialog = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");

            //AÇÃO DO BOTÃO SIM
            messageDialog.Commands.Add(new UICommand("Sim"));

            //AÇÃO DO BOTÃO NÃO
            messageDialog.Commands.Add(new UICommand("Não", new UICommandInvokedHandler((uiCommandInvokedHandler) =>
            {
                respostaNao = true;
            })));

            //QUANDO APARECE A CAIXA MSG O BOTÃO NÃO ESTÁ COM FOCO
            messageDialog.DefaultCommandIndex = 1;

            //EXIBINDO MENSAGEM
            await messageDialog.ShowAsync();

            if (respostaNao == false)
            {
                // ToList copies the selection first, because removing from Lista changes
                // SelectedItems while it would be enumerated.
                foreach (Telas item in listView.SelectedItems.ToList())
                {
                    // Each item leaves the service before the collection, so the service records
                    // the deletion.
                    servico.Remover(item);
                    Lista.Remove(item);
                }
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // Disabling the button blocks a second save while one is running; finally
                // re-enables it even when saving fails.
                btnSalvar.IsEnabled = false;

                //Salvar no Servico
                await servico.Salvar();
                
                //Atualizar grid
                //Recarregando o DataTemplate
                //Recarregando os bindings
                listView.ItemsSource = null;
                // Reassigning the source after clearing it makes the list view rebuild its items
                // and bindings.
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
            //Adicionar no Entity
            var item = new Telas();
            // Registered with the service before it appears in the list, so later edits are
            // tracked.
            servico.Adicionar(item);

            //Adicionar no Listview
            this.Lista.Add(item);
            this.listView.SelectedItem = item;
            // Selecting the item already sets Current through SelectionChanged; setting it again
            // here keeps a single subscription because the setter unsubscribes before subscribing.
            this.Current = item;
            
        }
    }
}
