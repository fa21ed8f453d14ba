/*
 * Grid editor for SituacoesItens records, paged through a DomainDataSource whose load size follows
 * the configured page size. Added or removed rows stay pending locally. The save button commits
 * them with SubmitChanges unless a submit is already running, and the undo button discards them.
 * Load and submit outcomes go to detalhesAvisoControl1.TrataErros, and a true result after a
 * submit triggers the success message.
 */
namespace SiComponentes.Controls.Parametrizacao {
    using System.Windows;
    using System.Windows.Controls;

    public partial class SituacaoItensControl : UserControl {
        public SituacaoItensControl() {
            InitializeComponent();
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) return;
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            situacoesItensDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void situacoesItensDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            // The TrataErros return value is ignored here, so a load only passes its errors to
            // that control.
            detalhesAvisoControl1.TrataErros(e, situacoesItensDomainDataSource);
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
            // A blank row appears in the current view and is sent to the server on the next save.
            situacoesItensDomainDataSource.DataView.Add(new DraleRio.Models.SituacoesItens());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Situação(ões) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            System.Collections.Generic.List<DraleRio.Models.SituacoesItens> l = new System.Collections.Generic.List<DraleRio.Models.SituacoesItens>();
            foreach (DraleRio.Models.SituacoesItens Linha in situacoesItensDataGrid.SelectedItems) { l.Add(Linha); }
            foreach (DraleRio.Models.SituacoesItens Linha in l) { situacoesItensDomainDataSource.DataView.Remove(Linha); }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // A save clicked while an earlier submit is still in progress is skipped instead of
            // starting a second one.
            if (!situacoesItensDomainDataSource.IsSubmittingChanges) situacoesItensDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            situacoesItensDomainDataSource.RejectChanges();
        }

        private void situacoesItensDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, situacoesItensDomainDataSource)) { MessageBox.Show("Salvo com Sucesso"); }
        }
    }
}
