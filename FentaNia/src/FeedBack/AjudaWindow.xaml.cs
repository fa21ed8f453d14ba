using System.Windows;
using System.Windows.Controls;

namespace FentaNia.FeedBack {
    /// <summary>
    /// Janela com integracao do Ajudacontrol
    /// </summary>
    public partial class AjudaWindow : ChildWindow {
        private int idTelas = 0;
        /// <summary>
        /// Inicializa a janela de ajuda
        /// </summary>
        public AjudaWindow() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Obtem ou define o id da tela cuja ajuda é exibida
        /// </summary>
        public int IdTelas {
            get {
                return idTelas;
            }
            set {
                idTelas = value;
                // Passing the id on starts the help load in the embedded control.
                this.ajudaControl.IdTelas = this.IdTelas;
            }
        }
        private void OKButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        private void OKButton_Copy_Click(object sender, RoutedEventArgs e) {
            // A separate control with the same id is opened in a new tab, then this window closes.
            AjudaControl a = new AjudaControl();
            a.IdTelas = this.IdTelas;
            FentaNia.Abas.GerenciaAbas g = Abas.GerenciaAbas.ObtemGerenciaAbas();
            g.NovaAba("Ajuda", a,0);
            this.DialogResult = true;
        }
    }
}
