/*
 * Dialog that loads the rows of GetDiferencaContaPessoaDuplicataQuery when shown, binds them to a
 * grid and displays four column totals; OK and Cancel only close it with DialogResult true or
 * false.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using DraleRio.Models;
using ZenviRix.Services;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class VerificarValoresDupRecWindow : ChildWindow
    {
        public VerificarValoresDupRecWindow()
        {
            InitializeComponent();
        }

        // Executes when the user clicks OK button.
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        // Executes when the user clicks Cancel button.
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // A new context and query are created each time Loaded fires; nothing is shown until
            // LoadOk receives the result.
            var context = new DadosContext();
            var load = context.GetDiferencaContaPessoaDuplicataQuery();
            context.Load(load, LoadOk, null);
        }

        private void LoadOk(LoadOperation<ListaDado> le)
        {
            if (le.HasError)
            {
                // Marking the error as handled stops it from surfacing as an unhandled exception;
                // only its message is shown and the grid keeps its earlier contents.
                le.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: "+le.Error.Message);
            }
            else
            {
                dataGrid.ItemsSource = le.Entities;
                var totConta = 0.0m;
                var totDup = 0.0m;
                var totPago = 0.0m;
                var totTot = 0.0m;
                // Totals start at zero and are rebuilt from all rows on each result, so an empty
                // result shows zero in all four labels; Diferenca feeds the label titled Pago.
                foreach (var dif in le.Entities)
                {
                    totConta += dif.Valor;
                    totDup += dif.ValorTotal;
                    totPago += dif.Diferenca;
                    totTot += dif.TotalCaixa;
                }
                txtTotConta.Text = "Conta Pessoa:\n" + totConta.ToString("c2");
                txtTotDup.Text = "Duplicatas:\n" + totDup.ToString("c2");
                txtPago.Text = "Pago:\n" + totPago.ToString("c2");
                txtTot.Text = "Total:\n" + totTot.ToString("c2");
            }
        }
    }
}
