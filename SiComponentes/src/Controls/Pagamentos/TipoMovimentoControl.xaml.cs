/*
 * Lets the user manage movement types in a paged grid backed by a domain data source, with a combo
 * box filled with client account types. Additions and removals change only the local view until
 * Save submits the whole batch, and Undo discards it. Each destructive action first asks for
 * confirmation. Load and submit results go to the warning-details control, which decides whether a
 * success message follows. The constructor must run its setup after InitializeComponent, because
 * it writes to controls created there.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class TipoMovimentoControl : UserControl
    {
        public TipoMovimentoControl()
        {
            InitializeComponent();
            // At design time, return early so that dictionary lookups and the combo-box fill do
            // not run.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // Fetching one page per load keeps the pager and the data source in step.
            tipoMovimentoDomainDataSource.LoadSize = dataPager1.PageSize;
            // The account-type list is loaded once, when the control is built.
            comboBoxContaCliente.ItemsSource = DicionariosMem.GetTipoContaCliente();
        }
        private void tipoMovimentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                // Marking the error handled stops the data source from raising the load error
                // again once it has been shown.
                e.MarkErrorAsHandled();
            }
        }

        private void tipoMovimentoDomainDataSource_LoadedData_1(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, tipoMovimentoDomainDataSource))
            {
                
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Adding is attempted only when the view allows it, so clicking does nothing while
            // additions are not allowed.
            if (tipoMovimentoDomainDataSource.DataView.CanAdd)
                tipoMovimentoDomainDataSource.DataView.Add(new TipoMovimento());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Tipo(s) de Movimento(s) selecionado(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            List<TipoMovimento> lst = new List<TipoMovimento>();
            // The selection is copied before removal because each Remove also takes the row out of
            // the grid's selected items.
            foreach (TipoMovimento item in tipoMovimentoDataGrid.SelectedItems)
            {
                lst.Add(item);
            }
            foreach (TipoMovimento item in lst)
            {
                tipoMovimentoDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // All pending changes go to the server in one submit, and the result arrives in the
            // SubmittedChanges handler.
            tipoMovimentoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Rejecting restores the state from the last load or submit and drops any unsaved new
            // rows.
            tipoMovimentoDomainDataSource.RejectChanges();
        }

        private void tipoMovimentoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // Success is announced only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, tipoMovimentoDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
