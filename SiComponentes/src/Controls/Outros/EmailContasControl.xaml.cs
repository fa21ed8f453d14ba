/*
 * Edits a paged grid of EmailContas rows held in a DomainDataSource. Adding and removing rows only
 * change the local view, and nothing reaches the server until the save button calls SubmitChanges.
 * The undo button discards every pending change with RejectChanges. Load and submit results both
 * pass through detalhesAvisoControl1.TrataErros, and the success message appears only when it
 * returns true after a submit.
 */
namespace SiComponentes.Controls.Outros {
    using System.Windows;
    using System.Windows.Controls;

    public partial class EmailContasControl : UserControl {
        public EmailContasControl() {
            InitializeComponent();
            // In the designer the constructor stops here, so the page size is never read there.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) return;
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // Each load fetches exactly one pager page; for example, a page size of 20 loads 20
            // rows.
            emailContasDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void emailContasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, emailContasDomainDataSource)) { }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
            emailContasDomainDataSource.DataView.Add(new DraleRio.Models.EmailContas());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Email(s) selecionado(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            System.Collections.Generic.List<DraleRio.Models.EmailContas> l = new System.Collections.Generic.List<DraleRio.Models.EmailContas>();
            // The selection is copied first because each removal changes SelectedItems, which
            // would break an enumeration over it.
            foreach (DraleRio.Models.EmailContas Linha in emailContasDataGrid.SelectedItems) { l.Add(Linha); }
            foreach (DraleRio.Models.EmailContas Linha in l) { emailContasDomainDataSource.DataView.Remove(Linha); }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            emailContasDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            emailContasDomainDataSource.RejectChanges();
        }

        private void emailContasDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, emailContasDomainDataSource)) MessageBox.Show("Salvo com Sucesso");
        }
    }
}
