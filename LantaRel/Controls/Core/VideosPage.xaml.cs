/*
 * Lets the user browse, search and edit a paged list of video records. The constructor creates an
 * incremental-loading collection and takes its service, so the page and the collection share one
 * service and one paging state. Every add, edit, removal, undo and save goes through that service.
 * Searching resets the paging and refills the list. Selecting an item sets Current, and each
 * property change on Current is sent to the service as a modification. When the service raises
 * "atualizar", the UI thread updates the page's Tag and the item count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DadosLib.Servicos;
using DadosLib.VelbeVo.NormeVan;
using LantaRel.Helpers;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LantaRel.Controls.Core
{
    public sealed partial class VideosPage : Page
    {

        /// <summary>
        /// Removing the handler before adding it means that assigning the same record again still
        /// leaves only one subscription on it.
        /// </summary>
        public DadosLib.VelbeVo.NormeVan.Videos Current
        {
            get { return (DadosLib.VelbeVo.NormeVan.Videos)GetValue(CurrentProperty); }
            set
            {
                SetValue(CurrentProperty, value); if (Current != null)
                {
                    Current.PropertyChanged -= Current_PropertyChanged;
                    Current.PropertyChanged += Current_PropertyChanged;
                }
            }
        }
        public static readonly DependencyProperty CurrentProperty =
           DependencyProperty.Register("Current", typeof(DadosLib.VelbeVo.NormeVan.Videos), typeof(VideosPage), new PropertyMetadata(null));

        /// <summary>
        /// The sender is the edited record itself, so the service receives the object whose
        /// property changed.
        /// </summary>
        private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            servico.Modificar((DadosLib.VelbeVo.NormeVan.Videos)sender);
        }

        public IncrementalLoadingCollection<VideosService, DadosLib.VelbeVo.NormeVan.Videos> Lista
        {
            get { return (IncrementalLoadingCollection<VideosService, DadosLib.VelbeVo.NormeVan.Videos>)GetValue(ListaProperty); }
            set { SetValue(ListaProperty, value); }
        }
        public static readonly DependencyProperty ListaProperty =
           DependencyProperty.Register("Lista", typeof(IncrementalLoadingCollection<VideosService, DadosLib.VelbeVo.NormeVan.Videos>), typeof(VideosPage), new PropertyMetadata(null));

        private VideosService servico;

        public VideosPage()
        {
            this.InitializeComponent();
            Lista = new IncrementalLoadingCollection<VideosService, DadosLib.VelbeVo.NormeVan.Videos>(20);
            // Taking the service from the collection makes the page's queries and the collection's
            // loading use the same paging settings and search state.
            servico = Lista.Servico;
            this.servico.PropertyChanged += Servico_PropertyChanged;
            Lista.Busy = busy;
            organizarControl.ListView = listView;
            organizarControl.PivotPrinc = pivotPrinc;
            organizarControl.ListViewOrganizar.ItemsSource = servico.Paginacao.OrdenarLista;
            organizarControl.ListViewOrganizar.SelectedValue = servico.Paginacao.OrderBy;
            organizarControl.CheckBoxDesc.IsChecked = servico.Paginacao.Desc;
        }

        /// <summary>
        /// Only the "atualizar" notification is handled. The update is marshalled through the
        /// Dispatcher because it touches page controls.
        /// </summary>
        private async void Servico_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "atualizar")
            {
                await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, AtualizarAlterado);
            }

        }

        /// <summary>
        /// Copies the sort choices into the paging settings before querying. A null SelectedValue
        /// keeps the previous OrderBy, and an unset checkbox counts as false. Errors go to the
        /// query error handler, and the busy indicator is turned off on success and on failure.
        /// </summary>
        public async Task GetLista(string texto)
        {
            try
            {
                busy.IsActive = true;

                if (organizarControl.ListViewOrganizar.SelectedValue != null)
                {
                    servico.Paginacao.OrderBy = Convert.ToInt32(organizarControl.ListViewOrganizar.SelectedValue);
                }
                servico.Paginacao.Desc = organizarControl.CheckBoxDesc.IsChecked ?? default(bool);
                await servico.GetAsync(texto);

            }
            catch (Exception e)
            {
                LantaRel.Helpers.UtilErros.TratarErroQuery(e);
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
        /// limpar records whether the list was empty before the reset. Only in that case is the
        /// first page loaded explicitly, with PageSize items.
        /// </summary>
        private async Task Buscar(string texto)
        {
            bool limpar = false;
            if (Lista.Count == 0)
                limpar = true;
            // The error filter is on only for a checked box; unchecked and indeterminate both turn
            // it off.
            if (chkComErro.IsChecked.HasValue && chkComErro.IsChecked.Value)
            {
                servico.comErro = true;
            }
            else servico.comErro = false;
            // Paging is reset and the list emptied before the new search text is set, so results
            // from the earlier query are not mixed in.
            servico.LimpaPagina();
            Lista.Clear();
            Lista.Valor = texto;
            Lista.MaisItens();
            if (limpar)
                await Lista.LoadMoreItemsAsync((uint)servico.Paginacao.PageSize);
        }

        private async void appButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            await Buscar(autoSuggestBox.Text);
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection leaves Current on the last selected record.
            if (listView.SelectedItem == null)
            {

            }
            else
                Current = listView.SelectedItem as DadosLib.VelbeVo.NormeVan.Videos;
        }

        private async void appButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;

            MessageDialog m = new MessageDialog("DESFAZER ALTERAÇÕES AGORA ?", "Confirmação");
            m.Commands.Add(new UICommand("Sim"));
            m.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
            // "Não" is the default, and respostaNao is set only when it is chosen. Any other
            // outcome goes on to undo the changes and rerun the current search to reload the list.
            m.DefaultCommandIndex = 1;
            await m.ShowAsync();
            if (!respostaNao)
            {
                servico.Desfazer();
                await Buscar(autoSuggestBox.Text);
            }
        }

        private async void appButtonDel_Click(object sender, RoutedEventArgs e)
        {
            bool respostaNao = false;

            MessageDialog m = new MessageDialog("REMOVER ITEM(NS) AGORA ?", "Confirmação");
            m.Commands.Add(new UICommand("Sim"));
            m.Commands.Add(new UICommand("Não", uiCommandInvokedHandler => { respostaNao = true; }));
            m.DefaultCommandIndex = 1;
            await m.ShowAsync();
            if (!respostaNao)
            {

                // ToList takes a copy of the selection first, because removing from Lista changes
                // SelectedItems during the loop. Each record is removed both from the service and
                // from the displayed list.
                foreach (DadosLib.VelbeVo.NormeVan.Videos str in listView.SelectedItems.ToList())
                {
                    servico.Remover(str);
                    Lista.Remove(str);
                }
            }
        }

        private async void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                busy.IsActive = true;
                // The button is disabled while the save runs, so it cannot be clicked again in the
                // meantime; it is re-enabled in finally even if the save fails.
                btnSalvar.IsEnabled = false;
                await servico.Salvar();
                // Setting ItemsSource to null and back makes the list view rebind to Lista after
                // saving.
                listView.ItemsSource = null;
                listView.ItemsSource = Lista;
            }
            catch (Exception erro)
            {
                LantaRel.Helpers.UtilErros.TratarErroSubmit(erro);
            }
            finally
            {
                busy.IsActive = false;
                btnSalvar.IsEnabled = true;
            }
        }

        private void appButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            // The new record is registered with the service, appended, selected and made Current.
            // Assigning Current subscribes to it, so later edits reach Modificar.
            DadosLib.VelbeVo.NormeVan.Videos n = new DadosLib.VelbeVo.NormeVan.Videos();
            servico.Adicionar(n);
            Lista.Add(n);
            listView.SelectedItem = n;
            this.Current = n;
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            if (Current == null)
            {

            }
            else
            {
                // Index 1 treats Html as a video id. Any existing prefix and closing text are
                // stripped first, so pressing the button again on a wrapped value gives the same
                // text instead of nesting it. Example: "abc" becomes the iframe whose src ends in
                // embed/abc, followed by the closing text.
                if (comboBoxTipo.SelectedIndex == 1)
                {
                    string valor = Current.Html.Replace(@"<iframe width=""300"" height=""250"" frameborder=""0"" allowfullscreen src=""https://www.youtube.com/embed/", "")
                                  .Replace("\" > </ iframe > ", "");

                    Current.Html = @"<iframe width=""300"" height=""250"" frameborder=""0"" allowfullscreen src=""https://www.youtube.com/embed/" + valor + "\" > </ iframe > ";
                }
                else if (comboBoxTipo.SelectedIndex == 2)
                {
                    // Index 2 (Link) wraps a full URL in the same way, using the same closing text;
                    // a link saved with the older closing without ">" is unwrapped as well.
                    // Index 0 (Html) leaves the text unchanged.
                    string valor = Current.Html.Replace(@"<iframe width=""300"" height=""250"" frameborder=""0"" allowfullscreen src=""", "")
                       .Replace("\" > </ iframe > ", "").Replace("\"</ iframe > ", "");

                    Current.Html = @"<iframe width=""300"" height=""250"" frameborder=""0"" allowfullscreen src=""" + valor + "\" > </ iframe > ";
                }

                // The text box is refreshed for every choice, including index 0, where Html is
                // left unchanged.
                txtHTML.Text = Current.Html;
            }
        }
        /// <summary>
        /// Tag holds whether the service reports unsaved changes: true when GetAlterado returns
        /// true, and false otherwise.
        /// </summary>
        private void AtualizarAlterado()
        {

            if (servico.GetAlterado())
            {
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }
            // The count comes from the paging state, not from Lista, so it shows the service's
            // figure rather than the number of items loaded so far.
            organizarControl.TxtCount.Text = "Itens " + servico.Paginacao.Count.ToString();
        }
    }
}
