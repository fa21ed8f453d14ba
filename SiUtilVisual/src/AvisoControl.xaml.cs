/*
 * Shows a notice box with a message whose colour and icon follow the message type, and starts the
 * ExibeStoryboard animation to display it. Each ExibeAviso overload sets Mensagem and
 * TipoMensagem, shows or hides the details link, then calls ExibirCaixa. The exception overload
 * also keeps a DetalhesAvisoControl, which the details link click later uses to show the same
 * message and type. FecharAviso and the first link both collapse the box without animation.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Windows;
using System.Windows.Media.Imaging;
using System.ComponentModel;

namespace SiUtilVisual {
    public partial class AvisoControl : UserControl {

        public AvisoControl() {
            InitializeComponent();

            // Collapsed only at run time; in the designer the panel stays visible for layout.
            if (!DesignerProperties.GetIsInDesignMode(this)) {
                // Assegura que se iniciarmos em outra página, os avisos estão invisíveis
                this.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Backing field for TipoMensagem. The look changes only in the property setter, so assign
        /// the property rather than this field.
        /// </summary>
        private TipoMensagen tipopMensagem;
        public TipoMensagen TipoMensagem {
            get {
                return tipopMensagem;
            }
            set {
                tipopMensagem = value;
                Uri uri = null;
                // Reset the icon and spinner on every assignment so the previous type's look does
                // not carry over.
                progressBarImage.Visibility = Visibility.Collapsed;
                image1.Visibility = System.Windows.Visibility.Visible;
                // Each type picks a foreground brush and an icon path in the SiAbas assembly.
                // Carregando swaps the icon for the spinner image instead.
                if (TipoMensagem == TipoMensagen.Aviso) {
                    this.Foreground = new SolidColorBrush(Colors.Blue);
                    uri = new System.Uri("/SiAbas;component/Imagens/Info2.png", UriKind.Relative);
                }
                else if (TipoMensagem == TipoMensagen.Alerta) {
                    this.Foreground = new SolidColorBrush(Colors.Green);
                    uri = new System.Uri("/SiAbas;component/Imagens/Alert.png", UriKind.Relative);
                }
                else if (TipoMensagem == TipoMensagen.Carregando) {
                    this.Foreground = new SolidColorBrush(Colors.Gray);
                    progressBarImage.Visibility = Visibility.Visible;
                    image1.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (TipoMensagem == TipoMensagen.Erro) {
                    this.Foreground = new SolidColorBrush(Colors.Red);
                    uri = new System.Uri("/SiAbas;component/Imagens/Critical.png", UriKind.Relative);
                }

                // The bitmap is rebuilt from the uri chosen above each time the setter runs,
                // replacing the previous icon.
                ImageSource source = new BitmapImage(uri);
                this.image1.Source = source;
            }
        }

        /// <summary>
        /// Backing field that the details click reads, so it holds the last text shown.
        /// </summary>
        private String mensagem;
        public String Mensagem {
            get {
                return mensagem;
            }
            // Writes straight into textBlock1; the text has no binding, so only this setter keeps
            // the two in step.
            set {
                mensagem = value;
                this.textBlock1.Text = mensagem;
            }
        }

        /// <summary>
        /// Visibility is set before the storyboard begins, because a collapsed control is not
        /// rendered and the animation would not be seen.
        /// </summary>
        private void ExibirCaixa() {
            // Faz a página aparecer
            this.Visibility = System.Windows.Visibility.Visible;

            // Exibe a caixa
            Storyboard Exibestoryboard = (Storyboard)this.Resources["ExibeStoryboard"];
            Exibestoryboard.Begin();
        }

        /// <summary>
        /// Shows an Aviso notice. Text and type are assigned before the box appears, so it opens
        /// with its final look.
        /// </summary>
        public void ExibeAviso(string mensagem) {

            Mensagem = mensagem;
            TipoMensagem = TipoMensagen.Aviso;

            // The overloads without an exception hide the details link. The exception overload
            // shows it.
            hyperlinkButton2.Visibility = System.Windows.Visibility.Collapsed;
            ExibirCaixa();
        }

        /// <summary>
        /// Same as the overload above, but the caller picks the type. For example, Carregando shows
        /// the spinner.
        /// </summary>
        public void ExibeAviso(string mensagem, TipoMensagen tipoMensagem) {

            Mensagem = mensagem;
            TipoMensagem = tipoMensagem;

            hyperlinkButton2.Visibility = System.Windows.Visibility.Collapsed;
            ExibirCaixa();

        }

        private System.Exception erroOcorrido = null;

        /// <summary>
        /// Always uses the Erro type, whatever the message, and keeps the exception and the details
        /// control supplied by the caller.
        /// </summary>
        public void ExibeAviso(string mensagem, System.Exception ex, DetalhesAvisoControl telaDetalhes) {

            Mensagem = mensagem;
            erroOcorrido = ex;

            TipoMensagem = TipoMensagen.Erro;
            this.Visibility = System.Windows.Visibility.Visible;

            detalhesAvisoControl = telaDetalhes;

            hyperlinkButton2.Visibility = System.Windows.Visibility.Visible;
            ExibirCaixa();
        }

        /// <summary>
        /// Assigned only by the overload taking an exception. The details click reads it.
        /// </summary>
        private DetalhesAvisoControl detalhesAvisoControl;

        public void FecharAviso() {
            // Closing collapses at once, with no fade out.
            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// First link handler, with the same effect as FecharAviso.
        /// </summary>
        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Passes the current message and type to the details control's own ExibeAviso. After the
        /// exception overload, that type is Erro.
        /// </summary>
        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            detalhesAvisoControl.ExibeAviso(mensagem, tipopMensagem);
        }
    }
}
