/*
 * Lists ObjetosRemovidos records through a RIA DomainDataSource bound to its own DadosContext,
 * with paging and buttons to save, undo, add and reload. Selecting a row deserializes its
 * objSerializado text to show what was removed. It tries OrdemServico first, then
 * MaloteMovimentos, and otherwise treats the text as ItensPreVenda, making only the matching panel
 * visible. For a service order, objSerializado2 holds its product list, and the status description
 * comes from a status list built once in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;
using DraleRio.Models;
using DraleRio.MyModels;

using System.ServiceModel.DomainServices.Client;
using FenmeLix.Helpers;

namespace SiComponentes.Controls.ObjetosRemovidos
{
    public partial class ObjetosRemovidosControl : UserControl
    {        
        /// <summary>
        /// riaDominio and the busy check in Button_Click share this context, so the save guard sees
        /// the same load and submit state as the data source.
        /// </summary>
        private ZenviRix.Services.DadosContext contexto = new DadosContext();
        private FentaNia.Dicionarios.StatusOrdemServicoCadastradas listaStatusOS = null;

        public ObjetosRemovidosControl()
        {
            InitializeComponent();

            this.riaDominio.DomainContext = contexto;
            // The load size matches the page size, so each load fetches one page.
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            this.riaDominio.LoadSize = this.dataPager1.PageSize;

            listaStatusOS = new FentaNia.Dicionarios.StatusOrdemServicoCadastradas();
        }

        #region CONTROLE DE TRANSACOES DA RIA
        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // The load result goes to detalhesAvisoControl1, and this handler does nothing more
            // with its return value.
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {


            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                MessageBox.Show("DADOS SALVOS");
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Saving is skipped while the shared context is loading or submitting, so clicks
            // during a pending operation are ignored.
            if (!this.contexto.IsLoading && !this.contexto.IsSubmitting)
            {
                this.riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Discards unsaved edits, including rows added with the add button.
            this.riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Adds an empty ObjetosRemovidos row to the view; it reaches the server only on the
            // next save.
            this.riaDominio.DataView.Add(new DraleRio.Models.ObjetosRemovidos());
        }
        #endregion
        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no selection, the detail grids keep what they last showed.
            if (dataGrid.SelectedItem == null)
                return;

            // The service-order grids are cleared first, so a previous order's data isn't left
            // beside a different kind of record.
            ordemServicoDataGrid.ItemsSource = null;
            produtosOrdemServicoDataGrid.ItemsSource = null;

            DraleRio.Models.ObjetosRemovidos obj = dataGrid.SelectedItem as DraleRio.Models.ObjetosRemovidos;

            // With empty objSerializado, only the two service-order grids are cleared and the
            // panel visibility stays as it was.
            if (!string.IsNullOrEmpty(obj.objSerializado))
            {
                // Each attempt is tested with an as cast, which gives null when the result is not
                // of the requested type; a null order moves on to MaloteMovimentos.
                OrdemServico os = FenmeLix.Helpers.Util.Deserializar(obj.objSerializado, typeof(OrdemServico)) as OrdemServico;
                if (os == null)
                {
                    MaloteMovimentos movimentos = FenmeLix.Helpers.Util.Deserializar(obj.objSerializado, typeof(MaloteMovimentos)) as MaloteMovimentos;
                    if (movimentos != null)
                    {
                        gridMalote.Visibility = System.Windows.Visibility.Visible;
                        gridOS.Visibility = System.Windows.Visibility.Collapsed;
                        gridItemPreVenda.Visibility = System.Windows.Visibility.Collapsed;

                        List<MaloteMovimentos> lstMovi = new List<MaloteMovimentos>();
                        lstMovi.Add(movimentos);
                        maloteMovimentosDataGrid.ItemsSource = lstMovi;
                    }
                    else
                    {
                        // Any text that is neither a service order nor a malote movement is
                        // treated as a pre-sale item.
                        ItensPreVenda exc1 = FenmeLix.Helpers.Util.Deserializar(obj.objSerializado, typeof(ItensPreVenda)) as ItensPreVenda;
                        gridMalote.Visibility = System.Windows.Visibility.Collapsed;
                        gridOS.Visibility = System.Windows.Visibility.Collapsed;
                        gridItemPreVenda.Visibility = System.Windows.Visibility.Visible;
                        List<ItensPreVenda> lstItens= new List<ItensPreVenda>();
                        lstItens.Add(exc1);
                        itensPreDataGrid.ItemsSource = lstItens;
                    }
                }
                else
                {
                    gridMalote.Visibility = System.Windows.Visibility.Collapsed;
                    gridOS.Visibility = System.Windows.Visibility.Visible;
                    gridItemPreVenda.Visibility = System.Windows.Visibility.Collapsed;

                    // A missing destinatário id becomes 0 in buscaDestinatario.
                    this.buscaDestinatario.IdPessoa = os.idDestinatario ?? 0;


                    // If no status matches, txtStatus keeps the text of the last order shown.
                    StatusOrdemServico statusOs = this.listaStatusOS.ListaTodosStatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == os.idStatusOrdemServico);
                    if (statusOs != null)
                    {
                        this.txtStatus.Text = statusOs.descricao;
                    }
                    List<OrdemServico> lstOs = new List<OrdemServico>();
                    lstOs.Add(os);
                    ordemServicoDataGrid.ItemsSource = lstOs;

                    // Without objSerializado2, the products grid stays empty because it was
                    // cleared above.
                    if (!string.IsNullOrEmpty(obj.objSerializado2))
                    {
                        List<ProdutosOrdemServico> list = FenmeLix.Helpers.Util.Deserializar(obj.objSerializado2, typeof(List<ProdutosOrdemServico>)) as List<ProdutosOrdemServico>;
                        produtosOrdemServicoDataGrid.ItemsSource = list;
                    }
                }
            }
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            // The reload runs only when the data source allows a load; Clear drops the loaded rows
            // before loading them again.
            if (riaDominio.CanLoad)
            {
                riaDominio.Clear();
                riaDominio.Load();
            }
        }
    }
}
