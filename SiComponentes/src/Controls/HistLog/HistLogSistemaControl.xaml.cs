/*
 * Lets the user pick a date range and four category flags, then fetches system movement records
 * through a domain context and shows them in a grid. The button starts the query, the load runs
 * asynchronously, and its callback clears the busy indicator and then either reports a failure or
 * binds the results.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.HistLog
{
    public partial class HistLogSistemaControl : UserControl
    {
        public HistLogSistemaControl()
        {
            InitializeComponent();

            // The range defaults to the current month so far: on the 17th it runs from day 1 to
            // day 17.
            comboDtI.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            comboDtF.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            CarregarMov();
        }

        private void CarregarMov()
        {
            if (comboDtI.SelectedDate == null || comboDtF.SelectedDate == null)
            {
                MessageBox.Show("Informe um periodo");
                return;
            }
            DadosContext c = new DadosContext();
            EntityQuery<DraleRio.MyModels.ListaDado> consulta = c.GetMovimentacoesSistemaQuery(comboDtI.SelectedDate.Value, comboDtF.SelectedDate.Value, chkLog.IsChecked.Value, chkPessoa.IsChecked.Value, chkProd.IsChecked.Value, chkVenda.IsChecked.Value);
            c.Load(consulta, LoadMovOk, null);
            // Load returns at once, so the busy flag is raised here and LoadMovOk lowers it later.
            busy.IsBusy = true;
        }

        void LoadMovOk(LoadOperation<DraleRio.MyModels.ListaDado> res)
        {
            busy.IsBusy = false;
            if (res.HasError)
            {
                // Marking the error handled keeps the failed load from surfacing as an unhandled
                // exception.
                res.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS");
            }
            else
            {
                movDataGrid.ItemsSource = res.Entities;
            }
        }
    }
}
