/*
 * Shows home messages from one of two sources, chosen by the default local general parameters.
 * When verificarSinalizacao is set, a domain data source is loaded with the current employee's id.
 * Otherwise ApoioWelreRen fetches the home message list, and its "pronto" or "erro" notification
 * clears the busy indicator and fills or empties listBoxMensagem. Loading starts on control load
 * outside the designer and again from the refresh link.
 */
using System.Windows;
using System.Windows.Controls;
using FentaNia.ApoioWelreRen;
using FentaNia.Dicionarios;
using System.ComponentModel;

namespace FentaNia.FeedBack {
    /// <summary>
    /// Classe de interface de exibe mensagens
    /// </summary>
    public partial class MensagensControl : UserControl {
        ApoioWelreRen.ApoioWelreRen lib;
        /// <summary>
        /// Inicializa o controle de mensagens
        /// </summary>
        public MensagensControl() {
            InitializeComponent();
            this.lib = new ApoioWelreRen.ApoioWelreRen();
            // Subscribed once for the control's lifetime, so repeated CarregaMensagem calls reuse
            // the same handler.
            this.lib.PropertyChanged += this.lib_PropertyChanged;

        }



        public void CarregaMensagem() {
            DraleRio.Models.ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (pg != null && pg.verificarSinalizacao) {
                int idFuncionario = DicionariosCurrent.GetIdFuncionario();
                this.mensagensDomainDataSource.QueryParameters[0].Value = idFuncionario;

                this.mensagensDomainDataSource.Load();
            } else {
                this.lib.GetMensagemHome();
                // Only the "pronto" or "erro" notification clears this busy state again.
                this.busyIndicator1.IsBusy = true;
            }


        }


        private void lib_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "pronto") {
                this.busyIndicator1.IsBusy = false;
                this.listBoxMensagem.ItemsSource = this.lib.ListaMensagemHome;

            } else if (e.PropertyName == "erro") {
                this.busyIndicator1.IsBusy = false;
                this.listBoxMensagem.ItemsSource = null;
            }
        }

        private void mensagensDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (e.HasError) {
                // Load errors are marked handled so the data source doesn't throw them.
                e.MarkErrorAsHandled();
            }
        }


        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            this.mensagensDomainDataSource.Clear();
            this.CarregaMensagem();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            DraleRio.MyModels.Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
            if (usu != null) { 
                if(usu.tamanhoPaginas > 0){
                    // The chained assignment gives the pager and the data source the same positive
                    // page size, keeping pages and loaded batches aligned.
                    this.mensagensDomainDataSource.LoadSize = this.dataPager1.PageSize = usu.tamanhoPaginas;
                }
            }
            this.CarregaMensagem();
        }

    }

}
