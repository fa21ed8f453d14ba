/*
 * Dialog that renews a licence through a challenge and response. It shows a random four-digit
 * code, and the user enters a release code that OK or Enter checks against the same date-based
 * rule as BloqueioModuloWindow. A match runs the local licence update query; when that succeeds,
 * it records the licence date and closes with true. The third mismatch closes the dialog with
 * false.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FentaNia.Update
{
    public partial class RenovarLicencaWindow : ChildWindow
    {
        public RenovarLicencaWindow()
        {
            InitializeComponent();

            GerarCodigo();
        }

        private void GerarCodigo()
        {
            Random rand = new Random();

            int codigo = rand.Next(1000, 9999);

            txtCodigo.Text = codigo.ToString();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOK();
        }

        /// <summary>
        /// Shared by the OK button and the Enter key, so both apply the same check and the same
        /// attempt count.
        /// </summary>
        private void AcaoOK()
        {
            int codigo = int.Parse(txtCodigo.Text) + 3251;

            // Same formula as BloqueioModuloWindow, so both windows accept the same release code
            // for a given challenge and day.
            string liberacao = (int.Parse(DateTime.Now.Month.ToString() + (DateTime.Now.Day * 3).ToString()) * codigo).ToString().Substring(0, 4);

            if (txtLiberacao.Text != liberacao)
            {
                MessageBox.Show("LIBERAÇÃO INVÁLIDA");
                tentativas++;

                // Unlike BloqueioModuloWindow, which issues a new challenge, here three misses end
                // the dialog.
                if ( tentativas == 3 )
                {
                    // FORÇA CANCELAMENTO
                    DialogResult = false;
                }
            }
            else
            {
                Liberado();
            }
        }

        private void Liberado()
        {
            ZenviRix.Services.DadosContext ctx = new ZenviRix.Services.DadosContext();

            var q = ctx.GetAtualizarLicencaLocalQuery();

            ctx.Load<DraleRio.Models.ParametrosGerais>(q, LoadCESTCompleto, null);
        }

        /// <summary>
        /// Counts failed entries for this window instance only; a new window starts again at 0.
        /// </summary>
        int tentativas = 0;

        private void LoadCESTCompleto(LoadOperation<DraleRio.Models.ParametrosGerais> lo)
        {
            if (lo.HasError)
            {
                // On failure the dialog stays open, so submitting again re-checks the code and
                // re-runs the query.
                lo.MarkErrorAsHandled();
                string m = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);
                MessageBox.Show("DIFICULDADE AO ATUALIZAR LICENÇA\n\nERRO: " + m);
            }
            else
            {
                // The licence date is recorded only after the update query succeeds.
                Dicionarios.DicionariosCurrent.SetLicenca(DateTime.Now);
                DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void txtLiberacao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AcaoOK();
            }
        }
    }
}
