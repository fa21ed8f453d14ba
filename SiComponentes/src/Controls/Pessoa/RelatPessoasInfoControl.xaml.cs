/*
 * Code-behind for a user control that lists people filtered by two date ranges, a combo-box choice
 * and free text, and opens a history tab for the chosen row. The search button validates the four
 * dates, copies them and the two filters into the data source's positional query parameters, and
 * starts an asynchronous load. While loading, a busy indicator shows and the button is disabled.
 * The LoadedData handler undoes both and reports any error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using System.Linq.Expressions;
using FentaNia.Abas;
using FentaNia;

namespace SiComponentes.Controls.Pessoa
{
    public partial class RelatPessoasInfoControl : UserControl
    {
        public RelatPessoasInfoControl()
        {
            InitializeComponent();

            // The reference range defaults to the first day of the current month two years back
            // through today, and the other range to the current month so far. Each string is built
            // in year/month/day order and parsed with DateTime.Parse.
            comboDataRefIni.SelectedDate = DateTime.Parse((DateTime.Now.Year - 2) + "/" + DateTime.Now.Month.ToString("00") + "/01");
            comboDataRefFim.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            comboDataIni.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/01");
            comboDataFim.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));

            // Binding to the source's Data collection lets every later Load refresh the grid
            // without rebinding.
            dataGrid.ItemsSource = listaDadoDomainDataSource.Data;
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            if (comboDataRefIni.SelectedDate == null || comboDataRefFim.SelectedDate == null ||
                comboDataIni.SelectedDate == null || comboDataFim.SelectedDate == null)
            {
                MessageBox.Show("Informe os períodos desejados");
                return;
            }

            DateTime dtRefIni = comboDataRefIni.SelectedDate.Value;
            DateTime dtRefFim = comboDataRefFim.SelectedDate.Value;
            DateTime dtIni = comboDataIni.SelectedDate.Value;
            DateTime dtFim = comboDataFim.SelectedDate.Value;

            // Parameters are set by index, so this order must match the order of the query
            // parameters the data source declares.
            listaDadoDomainDataSource.QueryParameters[0].Value = dtRefIni;
            listaDadoDomainDataSource.QueryParameters[1].Value = dtRefFim;
            listaDadoDomainDataSource.QueryParameters[2].Value = dtIni;
            listaDadoDomainDataSource.QueryParameters[3].Value = dtFim;
            // SelectedIndex is -1 when nothing is selected, and that value is passed as is.
            listaDadoDomainDataSource.QueryParameters[4].Value = comboBox.SelectedIndex;
            listaDadoDomainDataSource.QueryParameters[5].Value = textBox.Text;

            listaDadoDomainDataSource.Load();

            // Set after Load is called; only a completed load, successful or not, clears it and
            // re-enables the button.
            busy.IsBusy = true;
            button.IsEnabled = false;
        }

        private void listaDadoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            busy.IsBusy = false;
            button.IsEnabled = true;
            if (e.HasError)
            {
                // Marking the error handled keeps the load failure from being raised as an
                // unhandled exception; the user sees only the message.
                e.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter itens");
            }
        }
        /// <summary>
        /// Same cleanup as LoadedData, shaped as a callback for a LoadOperation of people.
        /// </summary>
        private void LoadOk(LoadOperation<DraleRio.Models.Pessoa> lo)
        {
            busy.IsBusy = false;
            button.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter itens");
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null) return;

            DraleRio.Models.Pessoa registro = dataGrid.SelectedItem as DraleRio.Models.Pessoa;

            HistoricoPessoasControl ca = new HistoricoPessoasControl();
            ca.IdPessoa = registro.idPessoa;

            // Opens a new tab titled "Histórico Pessoa" that hosts the history control for the
            // selected person's id.
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Histórico Pessoa", ca, 0);
        }
    }
}
