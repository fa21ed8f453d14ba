/*
 * Finds the local server and stores its address. On load it first tries the stored address plus
 * "/siadm.aspx". If none is stored or that request fails, Procurar sends one asynchronous request
 * per position from 2 to 252, built from the localizarServLocal template. Each reply updates the
 * ped and resp counters. A successful reply writes its address to textBox, saves it through
 * SetEndServLocal without the "/siadm.aspx" suffix, and closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Net;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace FentaNia.AchaServ
{
    public partial class AchaServWindow : ChildWindow
    {
        /// <summary>
        /// Counts the requests sent by Procurar; it is compared with resp to tell when every scan
        /// reply has arrived.
        /// </summary>
        int ped = 0;
        int resp = 0;

        string endereco = "";
        public AchaServWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var server = DicionariosCurrent.GetEndServLocal();
            if (!string.IsNullOrEmpty(server))
            {
                var endereco = server + "/siadm.aspx";
                WebClient wb = new WebClient();
                wb.BaseAddress = endereco;
                // Success here closes the window without scanning; an error falls back to the full
                // scan in Wb_DownloadStringCompleted2.
                wb.DownloadStringCompleted += Wb_DownloadStringCompleted2;
                wb.DownloadStringAsync(new Uri(endereco));
                txtInfo.Text = "Testando conexão com servidor...\n";
            }
            else
            {
                // Positions 2 through 252 give 251 requests, each handled by
                // Wb_DownloadStringCompleted.
                for (int i = 2; i < 253; i++)
                {
                    Procurar(i);
                }
            }
        }

        private void Wb_DownloadStringCompleted2(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                for (int i = 2; i < 253; i++)
                {
                    Procurar(i);
                }
            }
            else
            {
                txtInfo.Text = "OK!";
                this.Close();
            }
        }

        public void Procurar(int posicao)
        {
            try
            {
                var parametros = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                if (!string.IsNullOrEmpty(parametros.localizarServLocal))
                {
                    int posServ = posicao;
                    // Every "#" in the template becomes the position, so the template "a#b" at
                    // position 7 gives "a7b".
                    endereco = parametros.localizarServLocal.Replace("#", posServ.ToString());

                    WebClient wb = new WebClient();
                    // BaseAddress is kept on the client so the completion handler can read from
                    // the sender which address answered.
                    wb.BaseAddress = endereco;
                    wb.DownloadStringCompleted += Wb_DownloadStringCompleted;
                    wb.DownloadStringAsync(new Uri(endereco));

                    ped++;
                    txtPed.Text = ped.ToString("000");
                    txtInfo.Text += "Procurando servidor em " + endereco + "\n";
                }
                else
                {
                    // With no template nothing is sent and ped stays unchanged, so no reply and no
                    // not-found alert follow.
                    txtInfo.Text = "Recurso de procurar servidor não esta configurado, configure em parametros gerais.";
                }
            }
            catch (Exception)
            {
                txtInfo.Text = "Dificuldade ao procurar servidor. verifique parametros gerais.";

            }
        }

        private void Wb_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            resp++;
            txtResp.Text = resp.ToString("000");
            if (e.Error != null)
            {
                txtInfo.Text += "Servidor não encontrado.\n";
                // The alert waits until replies match requests and no earlier success has filled
                // textBox.
                if (resp >= ped && string.IsNullOrEmpty(textBox.Text))
                {
                    MessageBox.Show("Servidor não localizado na rede local. Alertar suporte do sistema.");
                }

            }
            else
            {
                WebClient wb = sender as WebClient;
                txtInfo.Text += "Servidor encotrado em " + wb.BaseAddress + "\n";

                textBox.Text = wb.BaseAddress;
                string result = wb.BaseAddress;
                // Cuts the address before "/siadm.aspx", matched ignoring case; when it is absent,
                // corte is -1 and the whole address is saved.
                int corte = result.IndexOf("/siadm.aspx", StringComparison.OrdinalIgnoreCase);
                if (corte >= 0)
                    result = result.Substring(0, corte);
                DicionariosCurrent.SetEndServLocal(result);
                this.Close();
            }
        }
    }
}
