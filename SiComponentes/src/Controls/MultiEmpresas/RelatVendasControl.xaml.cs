/*
 * Loads the list of synchronized companies, then on request queries sales data for the chosen
 * company, date range and grouping, and shows the rows in a grid with a total. Both loads run
 * asynchronously through one DadosContext: the constructor starts the company load, and the search
 * button starts the report load, whose callback clears the busy indicator. Errors from either load
 * go through TrataErros, and the combo, grid and total are updated only when it returns true.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using DraleRio.MyModels;
using ZenviRix.Services;

namespace SiComponentes.Controls.MultiEmpresas
{
    /// <summary>
    /// Relatório de vendas de uma das empresas sincronizadas (a base da empresa escolhida, pela consulta
    /// GetRelatVendaDadoMulti): vendas, devoluções e entradas do período, sem agrupar ou agrupadas por vendedor, COO,
    /// data, cliente, modelo da ECF, produto ou parceiro.
    /// </summary>
    public partial class RelatVendasControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        // Os valores de "agrupar" que o servidor conhece (0 = linha a linha).
        static readonly string[] agrupamentos = { "Nenhum", "Vendedor", "COO", "Data", "Cliente", "Modelo ECF", "Produto", "Parceiro" };

        public RelatVendasControl()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today;
            datePickerFim.SelectedDate = DateTime.Today;
            comboBoxAgrupar.ItemsSource = agrupamentos;
            comboBoxAgrupar.SelectedIndex = 0;
            contexto.Load(contexto.GetEmpresaSincQuery(), LoadEmpresas, null);
        }

        private void LoadEmpresas(LoadOperation<EmpresaSinc> lo)
        {
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                comboBoxEmpresa.ItemsSource = lo.Entities.ToList();
                // The first company is preselected only when the list is not empty.
                if (comboBoxEmpresa.Items.Count > 0)
                    comboBoxEmpresa.SelectedIndex = 0;
            }
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            EmpresaSinc empresa = comboBoxEmpresa.SelectedItem as EmpresaSinc;
            if (empresa == null)
            {
                MessageBox.Show("Escolha a empresa.");
                return;
            }
            // An empty date picker falls back to today, so an untouched form queries only the
            // current day.
            DateTime inicio = datePickerInicio.SelectedDate ?? DateTime.Today;
            DateTime fim = datePickerFim.SelectedDate ?? DateTime.Today;
            // The grouping is sent as its index, so the order of agrupamentos must match the
            // values the query expects; with no selection it falls back to 0.
            int agrupar = comboBoxAgrupar.SelectedIndex < 0 ? 0 : comboBoxAgrupar.SelectedIndex;
            busyIndicator1.IsBusy = true;
            // The discount checkbox is sent as 1 when checked and 0 otherwise.
            contexto.Load(contexto.GetRelatVendaDadoMultiQuery(inicio, fim, "", "", agrupar, empresa.idEmpresaSinc, "",
                checkBoxDescontos.IsChecked == true ? 1 : 0), LoadRelatorio, null);
        }

        private void LoadRelatorio(LoadOperation<RelatVendaDado> lo)
        {
            // The indicator is cleared before the error check, so it does not stay on after a
            // failed load.
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                var linhas = lo.Entities.ToList();
                dataGrid1.ItemsSource = linhas;
                // Rows with Tipo 2 are left out of the total but still appear in the grid.
                textBlockTotal.Text = linhas.Where(it => it.Tipo != 2).Sum(it => it.Valor).ToString("c2");
            }
        }
    }
}
