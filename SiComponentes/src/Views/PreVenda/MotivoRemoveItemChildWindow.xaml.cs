/*
 * Modal prompt asking for the reason an item is being removed. Focus goes to txtMotivo once the
 * dispatcher runs the queued call; OK or Enter stores non-empty text in Motivo and closes with
 * DialogResult true, and Cancel closes with false without touching Motivo.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace SiComponentes.Views.PreVenda
{
    public partial class MotivoRemoveItemChildWindow : ChildWindow
    {
        private string motivo;
        public string Motivo
        {
            get { return motivo; }
            set { motivo = value; }
        }

        public MotivoRemoveItemChildWindow()
        {
            InitializeComponent();

            // Queued on the dispatcher so focus is requested after the constructor has finished.
            this.Dispatcher.BeginInvoke(SelCampo);
        }

        public void SelCampo()
        {
            txtMotivo.Focus();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOK();
        }

        private void AcaoOK()
        {
            // Empty text keeps the dialog open; text made only of spaces is accepted.
            if (String.IsNullOrEmpty(txtMotivo.Text))
            {
                MessageBox.Show("INFORME O MOTIVO POR FAVOR");

                return;
            }

            Motivo = txtMotivo.Text;

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void txtMotivo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AcaoOK();
            }
        }
    }
}
