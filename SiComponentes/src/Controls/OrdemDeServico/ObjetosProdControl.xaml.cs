/*
 * Edits a paged list of ObjetosProd entities through a domain data source bound to a data grid.
 * The constructor gives the pager and the data source the same page size. The add, remove and undo
 * buttons change only the data source's pending changes, and the save button submits them. Load
 * and submit results both pass through detalhesAvisoControl1.TrataErros.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class ObjetosProdControl : UserControl
    {
        public ObjetosProdControl()
        {
            InitializeComponent();

           // Returns early in the designer so the page-size lookup below does not run there.
           if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                {
                    // Code to run in Blend
                    return;
                }
           dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
           // LoadSize follows PageSize so each load fetches one page of rows.
           formaPagamentoDomainDataSource.LoadSize = dataPager1.PageSize;
        }
        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Adds only when the view allows adding, so a blank entity row is never forced in
            // otherwise.
            if (formaPagamentoDomainDataSource.DataView.CanAdd)
            {
                var objeto = new ObjetosProd();

                formaPagamentoDomainDataSource.DataView.Add(objeto);
            }

        }
        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) iten(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;


            // Copies the selection first, since removing items from the view can change
            // SelectedItems while it is being enumerated.
            List<ObjetosProd> listaTeste = new List<ObjetosProd>();

            foreach (ObjetosProd item in formaPagamentoDataGrid.SelectedItems)
            {
                listaTeste.Add(item);
            }

            foreach (var item in listaTeste)
            {
                formaPagamentoDomainDataSource.DataView.Remove(item);
            }

        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;



            // Sends the pending changes; the outcome arrives later in the SubmittedChanges
            // handler.
            formaPagamentoDomainDataSource.SubmitChanges();
            

        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Discards every pending change since the last load or submit.
            formaPagamentoDomainDataSource.RejectChanges();
        }
        private void formaPagamentoDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, formaPagamentoDomainDataSource))
            {

            }
            

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void formaPagamentoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, formaPagamentoDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
