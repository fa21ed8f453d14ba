/*
 * Lets the user manage transactions in a paged grid bound to a domain data source. New and removed
 * rows change only the local view; Save sends every pending change in one submit, and Undo
 * discards them all. Confirmation dialogs guard removal, saving and undo. Load and submit outcomes
 * pass through the warning-details control, which decides whether "Salvo com Sucesso" is shown.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using DraleRio.Models;
using FentaNia.Dicionarios;
namespace SiComponentes.Controls.Pagamentos
{
    public partial class TransacaoControl : UserControl
    {
        public TransacaoControl()
        {
            InitializeComponent();
            // Design-time instances skip the page-size lookup that needs runtime data.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // Setting the load size equal to the page size makes each server fetch fill exactly
            // one pager page.
            transacaoDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the movement-type control, this adds without checking CanAdd first.
            transacaoDomainDataSource.DataView.Add(new Transacao());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Transação(ões) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            List<Transacao> lst = new List<Transacao>();
            // The selection is copied first because removing rows from the view changes the grid's
            // selection during the loop.
            foreach (Transacao item in transacaoDataGrid.SelectedItems)
            {
                lst.Add(item);
            }
            foreach (Transacao item in lst)
            {
                transacaoDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Removals and additions reach the server only here; the result comes back through
            // SubmittedChanges.
            transacaoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            transacaoDomainDataSource.RejectChanges();
        }

        private void transacaoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e,transacaoDomainDataSource))
            {
                
            }
        }

        private void transacaoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The confirmation appears only when TrataErros returns true after the submit
            // completes.
            if (detalhesAvisoControl1.TrataErros(e, transacaoDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
