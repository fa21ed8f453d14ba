/*
 * Lets the user browse, add, remove and edit card types in a paged grid backed by a domain data
 * source. Edits stay local until Save submits them all together, or Undo discards them. The
 * constructor sets the page size from a shared setting, and the buttons change the data view after
 * an OK/Cancel confirmation. The load and submit events pass errors to the warning-details
 * control, whose result decides whether success is announced.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using DraleRio.Models;
using FentaNia.Dicionarios;
namespace SiComponentes.Controls.Pagamentos
{
    public partial class TipoCartaoControl : UserControl
    {
        public TipoCartaoControl()
        {
            InitializeComponent();
            // In the designer, stop here so the runtime page-size lookup is skipped.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // The fetch size matches the pager so each request loads exactly one page; with a page
            // size of 20, each load brings 20 rows.
            tipoCartaoDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The new row is only added to the local view; it reaches the server when Save submits
            // changes.
            tipoCartaoDomainDataSource.DataView.Add(new TipoCartao());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Tipo(s) de Cartão(ões) selecionado(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            List<TipoCartao> lst = new List<TipoCartao>();
            // Removing from the view also drops rows from the grid's selection, so the selection
            // is copied first instead of being enumerated while it changes.
            foreach (TipoCartao item in tipoCartaoDataGrid.SelectedItems)
            {
                lst.Add(item);
            }
            foreach (TipoCartao item in lst)
            {
                tipoCartaoDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Sends pending additions, edits and removals; the outcome is reported through the
            // SubmittedChanges handler.
            tipoCartaoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;            
            // Discards every change made since the last successful submit, including removals made
            // with the remove button.
            tipoCartaoDomainDataSource.RejectChanges();
        }

        private void tipoDANFEDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                // Marking the error handled stops the data source from raising it again once the
                // message has been shown.
                e.MarkErrorAsHandled();
            }
        }

        private void tipoCartaoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e,tipoCartaoDomainDataSource))
            {
                
            }
        }

        private void tipoCartaoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, tipoCartaoDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
