/*
 * Shows a title bar made of a text block and an optional logo image. Each property keeps its value
 * in a private field and pushes it to the matching element immediately, so the getters return the
 * last value set, not the element's current state. The logo is hidden until a non-null Imagem is
 * assigned.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace SiUtilVisual {
    public partial class TituloControl : UserControl {
        /// <summary>
        /// These backing fields start at their defaults, null or 0, so a getter returns 0 or null
        /// until its setter is called, even when XAML gave the element another value.
        /// </summary>
        private string titulo;
        private System.Windows.Media.Brush corTitulo;
        private double fonteTitulo;

        private ImageSource imagem;
        private double alturaImagem;
        private double larguraImagem;

        [CategoryAttribute("Titulo"), DescriptionAttribute("Titulo do controle")]
        public string Titulo {
            get {
                return titulo;
            }
            set {
                titulo = value;
                this.textBlockTitulo.Text = titulo;
            }
        }

        [CategoryAttribute("Titulo"), DescriptionAttribute("Cor do Titulo")]
        public System.Windows.Media.Brush CorTitulo {
            get {
                return corTitulo;
            }
            set {
                corTitulo = value;
                this.textBlockTitulo.Foreground = corTitulo;
            }
        }

        [CategoryAttribute("Titulo"), DescriptionAttribute("Fonte do Titulo")]
        public double FonteTitulo {
            get {
                return fonteTitulo;
            }
            set {
                fonteTitulo = value;
                this.textBlockTitulo.FontSize = fonteTitulo;
            }
        }

        [CategoryAttribute("Imagem Titulo"), DescriptionAttribute("Caminho Titulo")]
        public System.Windows.Media.ImageSource Imagem {
            get {
                return imagem;
            }
            // A null image collapses the logo so it takes no layout space; any other value shows
            // it.
            set {
                imagem = value;
                this.imageLogo.Source = imagem;
                if (imagem == null) {
                    this.imageLogo.Visibility = System.Windows.Visibility.Collapsed;
                } else {
                    this.imageLogo.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        [CategoryAttribute("Imagem Titulo"), DescriptionAttribute("Altura Titulo")]
        public double AlturaImagem {
            get {
                return alturaImagem;
            }
            set {
                // Height and width go straight to the image element; no aspect ratio is kept
                // between them.
                alturaImagem = value;
                this.imageLogo.Height = alturaImagem;
            }
        }

        [CategoryAttribute("Imagem Titulo"), DescriptionAttribute("Largura Titulo")]
        public double LarguraImagem {
            get {
                return larguraImagem;
            }
            set {
                larguraImagem = value;
                this.imageLogo.Width = larguraImagem;
            }
        }

        /// <summary>
        /// The logo starts collapsed, matching an Imagem that is still null.
        /// </summary>
        public TituloControl() {
            // Required to initialize variables
            InitializeComponent();
            this.imageLogo.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
