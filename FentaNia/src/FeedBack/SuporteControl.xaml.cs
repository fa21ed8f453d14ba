/*
 * Lists support contacts. On load it asks ApoioWelreRen for them and shows a busy indicator until
 * the "pronto" notification binds ListaSuporte to listBox1 or "erro" clears it. The link opens
 * SuporteWhatsAppWindow to send a message.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace FentaNia.FeedBack {
    /// <summary>
    /// Classe de interface de exibe os contatos de suporte
    /// </summary>
    public partial class SuporteControl : UserControl {
        FentaNia.ApoioWelreRen.ApoioWelreRen lib;
        /// <summary>
        /// Inicializa o controle de suporte
        /// </summary>
        public SuporteControl() {
            InitializeComponent();
            this.lib = new FentaNia.ApoioWelreRen.ApoioWelreRen();
            // Subscribed in the constructor, before UserControl_Loaded issues the request, so the
            // handler is in place when its notifications arrive.
            this.lib.PropertyChanged += this.lib_PropertyChanged;
        }

        private void suporteDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (e.HasError) {
                e.MarkErrorAsHandled();
            }
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            SuporteWhatsAppWindow x = new SuporteWhatsAppWindow();
            // Show opens the window without waiting, and its result is not read here.
            x.Show();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            lib.GetSuporte();
            this.busyIndicator1.IsBusy = true;
        }
        private void lib_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "pronto") {
                this.busyIndicator1.IsBusy = false;
                this.listBox1.ItemsSource = this.lib.ListaSuporte;

            } else if (e.PropertyName == "erro") {
                this.busyIndicator1.IsBusy = false;
                this.listBox1.ItemsSource = null;
            }
        }
    }
}
