/*
 * Builds a dialog that asynchronously loads the current user's latest cash summary and fills its
 * text boxes when the load completes, while OK and Cancel only set the dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.Linq;
using ZenviRix.Services;

namespace CaldeVex.Controls.Malote
{
    public partial class InfoMaloteWindow : ChildWindow
    {
        public InfoMaloteWindow()
        {
            InitializeComponent();

            var u = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            // With no current user no query is sent, so the fields stay empty.
            if (u == null)
                return;

            var d = new DadosContext();
            var vr = d.GetUltMaloteInfoQuery(u.Nome);
            // Load runs asynchronously, and LoadOk is called after the constructor has returned.
            d.Load(vr, LoadOk, null);
        }

        private void LoadOk(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled stops the failed load from being raised as an
                // exception.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }

            if (!lo.Entities.Any())
            {
                MessageBox.Show("RESUMO DO ULTIMO CAIXA INDISPONÍVEL");
                return;
            }

            // Each entity overwrites the same fields, so with several results only the last is
            // shown.
            foreach (var d in lo.Entities)
            {
                txtData.Text = d.data.ToString("dd/MM/yyyy");
                txtCX.Text = d.IdInfo ?? "";
                // The "c2" format gives currency with two decimals in the current culture.
                txtFundo.Text = d.Valor.ToString("c2");
                txtFica.Text = d.ValorTotal.ToString("c2");
                txtDin.Text = d.Info5.ToString("c2");
                txtTotVend.Text = d.Info6.ToString("c2");
                txtDev.Text = d.Info7.ToString("c2");
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
