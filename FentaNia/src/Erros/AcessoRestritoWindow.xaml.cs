/*
 * Shows a message in a child window that can be locked open. Mensagem pushes its text straight
 * into textBlockMsg. Setting PermiteFechar to false disables the OK button and makes the Closing
 * handler cancel every close attempt, including those started by setting DialogResult from either
 * button.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Erros {
    /// <summary>
    /// Exibe janela se o acesso o Usuario não tem acesso ao programa
    /// </summary>
    public partial class AcessoRestritoWindow : ChildWindow {
        string mensagem;
        /// <summary>
        /// Starts true, so a new window closes normally until PermiteFechar is set to false.
        /// </summary>
        private bool permiteFechar = true;
        /// <summary>
        /// Inicializa a janela de acesso restrito
        /// </summary>
        public AcessoRestritoWindow() {
            InitializeComponent();

        }
        public string Mensagem {
            get {
                return mensagem;
            }
            set {
                mensagem = value;
                this.textBlockMsg.Text = mensagem;
            } 
        
        }
        public bool PermiteFechar {
            get {
                return permiteFechar;
            }
            set {
                this.permiteFechar = value;
                if (!this.permiteFechar) {
                    this.OKButton.IsEnabled = false;
                }
            }
        }
    
        private void OKButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        private void ChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!this.permiteFechar) {
                // Cancelling here is what holds the window open, because disabling OK alone leaves
                // the Cancel button able to close it.
                e.Cancel = true;
            }
            
        }
    }
}
