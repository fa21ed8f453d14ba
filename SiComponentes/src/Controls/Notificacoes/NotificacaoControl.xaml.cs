/*
 * Sends a notification with the typed title and message through
 * DimencionaImgApiUtil.EnviarNotificacao. It passes the checkbox state and the selected person's
 * id, or 0 when no person is picked. Both texts are required, and they are cleared after sending.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using FentaNia.Helpers;

namespace SiComponentes.Controls.Notificacoes {
    public partial class NotificacaoControl : UserControl {
        public NotificacaoControl() {
            InitializeComponent();
        }

        private void button_Click(object sender, RoutedEventArgs e) {
            if (String.IsNullOrEmpty(txtTitulo.Text) || String.IsNullOrEmpty(txtMsg.Text)) {
                MessageBox.Show("Informe o titulo e a mensagem para enviar a notificacao");
                return;
            }

            int idPessoa = 0;
            if( this.buscaPessoa.Current != null ) { 
                idPessoa = this.buscaPessoa.Current.idPessoa;
            }

            btnSend.IsEnabled = false;
            DimencionaImgApiUtil.EnviarNotificacao(txtTitulo.Text, txtMsg.Text, checkBox.IsChecked.Value, idPessoa);
            btnSend.IsEnabled = true;

            MessageBox.Show("Notificacao disparada com sucesso");

            txtTitulo.Text = "";
            txtMsg.Text = "";
        }
    }
}
