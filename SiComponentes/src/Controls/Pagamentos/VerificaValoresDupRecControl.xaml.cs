/*
 * Loads rows from GetDiferencaContaPessoaDuplicataQuery into a grid and shows four column totals
 * beneath it. The first Loaded event starts the query and a button repeats it; LoadOk binds the
 * rows and rebuilds the totals on each result.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using DraleRio.Models;
using ZenviRix.Services;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class VerificaValoresDupRecControl : UserControl
    {
        /// <summary>
        /// Loaded can fire more than once, for example when the control is added to the visual tree
        /// again, so this flag limits automatic loading to the first time.
        /// </summary>
        bool carregado = false;

        public VerificaValoresDupRecControl()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!carregado)
            {
                carregado = true;
                CarregarValores();
            }
        }

        private void CarregarValores()
        {
            var context = new DadosContext();
            var load = context.GetDiferencaContaPessoaDuplicataQuery();
            context.Load(load, LoadOk, null);
        }

        private void LoadOk(LoadOperation<ListaDado> le)
        {
            if (le.HasError)
            {
                le.MarkErrorAsHandled();
                // The error is marked handled so it does not surface as an unhandled exception;
                // only its message is shown and the grid keeps its earlier rows.
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + le.Error.Message);
            }
            else
            {
                dataGrid.ItemsSource = le.Entities;
                // Each total sums one field over all rows: Valor, ValorTotal, Diferenca and
                // TotalCaixa feed the account, duplicate, paid and total labels; rows with Valor
                // 10.50 and 4.25 give 14.75, formatted as currency in the current culture.
                var totConta = 0.0m;
                var totDup = 0.0m;
                var totPago = 0.0m;
                var totTot = 0.0m;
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

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            CarregarValores();
        }
    }
}
