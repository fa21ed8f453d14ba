/*
 * Paged editor for CFOP records bound to a domain data source. New, remove, save and undo buttons
 * change the data source's view locally, and nothing reaches the server until SubmitChanges runs.
 * Remove, save and undo each ask for OK/Cancel confirmation first. Load and submit results go
 * through detalhesAvisoControl1.TrataErros, and a successful save shows a message.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using AcessoDados;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class CFOPControl : UserControl
    {
        public CFOPControl()
        {
            InitializeComponent();

            // In the designer the dictionary lookup below is skipped, so the control renders
            // without runtime data.
            if (DesignerProperties.GetIsInDesignMode(this)) { return;}

            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // The load size matches the pager's page size, so each load fetches one page.
            cFOPDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The new CFOP is only pending in the view and is sent to the server only when the
            // user saves.
            cFOPDomainDataSource.DataView.Add(new DraleRio.Models.CFOP());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) CFOP(s) selecionado(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            List<DraleRio.Models.CFOP> lista = new List<DraleRio.Models.CFOP>(); // estrategia para evitar
            // que a lista em si fique alterada após a eliminação somente de um item

            foreach (DraleRio.Models.CFOP cfop in cFOPDataGrid.SelectedItems)
            {
                lista.Add(cfop);
            }

            foreach (DraleRio.Models.CFOP cfop in lista)
            {
                // Removal is also pending and can be undone with hyperlinkButton3 until changes
                // are submitted.
                cFOPDomainDataSource.DataView.Remove(cfop);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // The outcome arrives asynchronously in cFOPDomainDataSource_SubmittedChanges.
            cFOPDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Discards every pending add, remove and edit, not just the current row.
            cFOPDomainDataSource.RejectChanges();
        }

        private void cFOPDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Whatever TrataErros returns, nothing more is done here after a load.
            if (detalhesAvisoControl1.TrataErros(e, cFOPDomainDataSource))
            {
                
            }
        }

        private void cFOPDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message is shown only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, cFOPDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
                
            }
        }
    }
}
