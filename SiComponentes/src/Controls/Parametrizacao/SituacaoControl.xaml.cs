/*
 * Maintains Situacao records in a paged grid bound to a DomainDataSource. New and removed rows
 * stay pending in the local DataView until the save button submits them in one SubmitChanges call,
 * and undo drops them all. OK/Cancel prompts guard every removing, saving or undoing action.
 * Errors from loading or saving are handed to detalhesAvisoControl1.TrataErros.
 */
namespace SiComponentes.Controls.Parametrizacao {
    using System.Windows;
    using System.Windows.Controls;

    public partial class SituacaoControl : UserControl {
        public SituacaoControl() {
            InitializeComponent();
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) return;
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // The load size tracks the pager, so one server request fills one page.
            situacaoDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void situacaoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, situacaoDomainDataSource)) { }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
            situacaoDomainDataSource.DataView.Add(new DraleRio.Models.Situacao());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            // Only an explicit Cancel aborts; OK goes on to remove every selected row.
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Situação(ões) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            System.Collections.Generic.List<DraleRio.Models.Situacao> l = new System.Collections.Generic.List<DraleRio.Models.Situacao>();
            // The copy isolates the loop from SelectedItems, which shrinks as rows leave the view.
            foreach (DraleRio.Models.Situacao Linha in situacaoDataGrid.SelectedItems) { l.Add(Linha); }
            foreach (DraleRio.Models.Situacao Linha in l) { situacaoDomainDataSource.DataView.Remove(Linha); }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            situacaoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            situacaoDomainDataSource.RejectChanges();
        }

        /// <summary>
        /// Success is announced only when TrataErros returns true for the submit result.
        /// </summary>
        private void situacaoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, situacaoDomainDataSource)) { MessageBox.Show("Salvo com Sucesso"); }
        }
    }
}
