/*
 * Two grid editors, one for PessoaPerfil and one for Perfil records, built the same way. Each owns
 * a DadosContext, hands it to its riaDominio data source and sizes paging from GetTamanhoPaginas.
 * Buttons save, discard and add rows through the data source; only PessoaPerfil also removes them.
 * Load and submit results pass through detalhesAvisoControl1.TrataErros before any success
 * message.
 */
namespace SiComponentes.Controls.Perfil {
    public partial class PessoaPerfilControl : System.Windows.Controls.UserControl {
        /// <summary>
        /// Created with the control so it already exists when the constructor assigns it to
        /// riaDominio.
        /// </summary>
        private ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();
        public PessoaPerfilControl() {

            InitializeComponent();
            this.riaDominio.DomainContext = this.contexto;
            this.dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize is copied from PageSize so each server load fills exactly one pager page;
            // with a page size of 20, rows arrive 20 at a time.
            this.riaDominio.LoadSize = dataPager1.PageSize;

        }
        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e) {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio)) {

            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {

                // Shown only when TrataErros returns true for the submit result.
                System.Windows.MessageBox.Show("DADOS SALVOS");
            }
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Skips the submit while the shared context is still loading or submitting, so a click
            // during an operation has no effect.
            if (!this.contexto.IsLoading && !this.contexto.IsSubmitting) {
                this.riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            this.riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, System.Windows.RoutedEventArgs e)
        {
            DraleRio.Models.PessoaPerfil novo = new DraleRio.Models.PessoaPerfil();
            // Adding to DataView only places the new entity in the view; it goes to the server on
            // the next SubmitChanges, and RejectChanges discards it.
            this.riaDominio.DataView.Add(novo);
        }

        private void Button_Click_3(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.riaDominio.DataView.CurrentItem != null) {
                var entidade = this.riaDominio.DataView.CurrentItem as DraleRio.Models.PessoaPerfil;
                this.riaDominio.DataView.Remove(entidade);
            }
        }
    }
    public partial class PerfilControl : System.Windows.Controls.UserControl {
        private ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();
        public PerfilControl() {

            InitializeComponent();
            this.riaDominio.DomainContext = this.contexto;
            this.dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            this.riaDominio.LoadSize = dataPager1.PageSize;

        }
        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e) {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio)) {

            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e) {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {

                System.Windows.MessageBox.Show("DADOS SALVOS");
            }
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (!this.contexto.IsLoading && !this.contexto.IsSubmitting) {
                this.riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e) {
            this.riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, System.Windows.RoutedEventArgs e) {
            DraleRio.Models.Perfil novo = new DraleRio.Models.Perfil();
            this.riaDominio.DataView.Add(novo);
        }
    }
}
