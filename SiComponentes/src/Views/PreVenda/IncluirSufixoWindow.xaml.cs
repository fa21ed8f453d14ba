/*
 * Asks for a text value and sends it to the server through the GetPreVendasIncluirPrefixoQuery
 * load, then reports whether the table names were changed. OKButton_Click rejects empty input,
 * starts the asynchronous load and disables OK; LoadOk re-enables it and closes the window with
 * DialogResult true only on success.
 */
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;


namespace SiComponentes.Views.PreVenda
{
    public partial class IncluirSufixoWindow : ChildWindow
    {
        public IncluirSufixoWindow() {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(textBox.Text))
            {
                MessageBox.Show("informe um prefixo");
                return;
            }


            var cD = new DadosContext();
            var dc_query = cD.GetPreVendasIncluirPrefixoQuery(textBox.Text);
            cD.Load(dc_query, LoadOk, null);
            // OK stays disabled until LoadOk runs, so another click cannot start a second load
            // while one is pending.
            OKButton.IsEnabled = false;       
        }

        private void LoadOk(LoadOperation<PreVendas> lo)
        {
            OKButton.IsEnabled = true;       
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao alterar nomes das mesas");
            }
            else
            {
                MessageBox.Show("Nomes das mesas alterados");
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }
    }
}
