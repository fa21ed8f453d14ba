/*
 * Maintains StatusDuplicata rows, each with an id plus corFundo and codFonte colour strings, in a
 * paged DomainDataSource grid. New rows get a locally computed id and default colours before
 * entering the view. Removals, edits and additions stay pending until a confirmed save submits
 * them, which is skipped if a submit is already running, while undo rejects them.
 * detalhesAvisoControl1.TrataErros receives load and submit results, and a true result after a
 * submit shows a confirmation.
 */
namespace SiComponentes.Controls.Parametrizacao {
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class StatusDuplicataControl : UserControl {
        public StatusDuplicataControl() {
            InitializeComponent();
            // The page size comes from the shared dictionary and also sets the load size, so each
            // request fetches one page.
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            statusDuplicataDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
            DraleRio.Models.StatusDuplicata s = new DraleRio.Models.StatusDuplicata();
            // The id is the highest loaded id plus one, e.g. loaded ids 1, 2 and 7 give id 8. Only
            // loaded rows are checked and the byte cast wraps past 255, so ids can repeat.
            s.idStatusDuplicata = (byte)(statusDuplicataDomainDataSource.DataView.Cast<DraleRio.Models.StatusDuplicata>().Select(x => (int)x.idStatusDuplicata).DefaultIfEmpty(0).Max() + 1);
            // New rows start with corFundo set to White and codFonte set to Black, both stored as
            // plain strings.
            s.corFundo = "White";
            s.codFonte = "Black";
            statusDuplicataDomainDataSource.DataView.Add(s);
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja remover os itens selecionados ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            System.Collections.Generic.List<DraleRio.Models.StatusDuplicata> l = new System.Collections.Generic.List<DraleRio.Models.StatusDuplicata>();
            // Selected rows are collected before removal because removing from the view changes
            // SelectedItems mid-loop.
            foreach (DraleRio.Models.StatusDuplicata Linha in statusDuplicataDataGrid.SelectedItems) { l.Add(Linha); }
            foreach (DraleRio.Models.StatusDuplicata Linha in l) { statusDuplicataDomainDataSource.DataView.Remove(Linha); }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            if (!statusDuplicataDomainDataSource.IsSubmittingChanges) statusDuplicataDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Undo also discards rows added with a computed id, because rejecting changes drops
            // unsaved additions.
            statusDuplicataDomainDataSource.RejectChanges();
        }

        private void statusDuplicataDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, statusDuplicataDomainDataSource)) { }
        }

        private void statusDuplicataDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, statusDuplicataDomainDataSource)) { MessageBox.Show("Dados Salvos"); }
        }
    }
}
