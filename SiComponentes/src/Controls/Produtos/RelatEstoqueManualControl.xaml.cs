/*
 * Lists manual stock entries for a date range and a text filter. The range defaults to the first
 * day of the current month through today. Each search runs GetRelatEstoqueManualQuery on a fresh
 * DadosContext and binds the returned ListaDado rows to the grid. A selected row can then be
 * opened as a product history in a new tab, keyed by its Id2.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio;
using FentaNia.Abas;
using System.Windows.Input;

namespace SiComponentes.Controls.Produtos
{
    public partial class RelatEstoqueManualControl : UserControl
    {
        public RelatEstoqueManualControl()
        {
            InitializeComponent();

            //DEFINIR PADRAO DATA
            int d = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            
            // This builds a "year/month/01" string; month 3, for example, gives ".../03/01", the
            // first day of that month.
            cbInicio.SelectedDate = DateTime.Parse(
                DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01"); ;

            // The end date is rebuilt from year, month and day only, so it is today at midnight.
            cbFim.SelectedDate = DateTime.Parse(
                DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00")); ;

        }
                
        private void button_Click(object sender, RoutedEventArgs e)
        {
            BuscarAct();
        }

        private void BuscarAct()
        {
            if (cbInicio.SelectedDate.HasValue == false 
                || cbFim.SelectedDate.HasValue == false)
            {
                MessageBox.Show("DEFINA UM PERÍODO");
                return;
            }
            // Each search uses a new context, so results from an earlier search are not carried
            // into this one. The text box value is passed as it stands, including when it is
            // empty.
            var context = new ZenviRix.Services.DadosContext();
            var qry = context.GetRelatEstoqueManualQuery(cbInicio.SelectedDate.Value, 
                cbFim.SelectedDate.Value, textBox.Text);

            // The query is asynchronous; LoadOk clears the busy flag and fills the grid when it
            // completes.
            context.Load(qry, LoadOk, null);

            busy.IsBusy = true;
        }

        private void LoadOk(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            busy.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                // The server's error message is appended so the user sees why the report failed.
                MessageBox.Show("Dificuldade ao obter os dados" + "\n\nERRO: " + lo.Error.Message); 
                return;
            }

            dataGrid.ItemsSource = lo.Entities;
        }

        private void button_Copy_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null)
            {
                return; 
            }

            // The selected row's Id2 is what the history control receives as the product id.
            var l = dataGrid.SelectedItem as DraleRio.MyModels.ListaDado;
           
            HistoricoProdutosControl w = new HistoricoProdutosControl();
            w.IdProduto = l.Id2;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Histórico do Produto", w);
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                BuscarAct();
            }
        }
    }
}
