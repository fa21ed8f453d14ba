using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using DraleRio.MyModels;
using ZenviRix.Services;

namespace SiComponentes.Controls.Funcionarios
{
    /// <summary>
    /// Total vendido no período por vendedor, cliente ou parceiro (consulta GetTotalVendedorDado; o "tipo" é a
    /// posição na lista abaixo, como o servidor a lê). Sem datas, o servidor usa o mês corrente.
    /// </summary>
    public partial class TotalVendedoresControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        static readonly string[] tipos = { "Vendedores", "Clientes", "Parceiros", "Parceiros e clientes", "Parceiros e vendedores" };

        public TotalVendedoresControl()
        {
            InitializeComponent();
            comboBoxTipo.ItemsSource = tipos;
            comboBoxTipo.SelectedIndex = 0;
            datePickerInicio.SelectedDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            datePickerFim.SelectedDate = DateTime.Today;
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetTotalVendedorDadoQuery(Math.Max(comboBoxTipo.SelectedIndex, 0),
                datePickerInicio.SelectedDate, datePickerFim.SelectedDate), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<TotalVendedorDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
                dataGrid1.ItemsSource = lo.Entities.OrderByDescending(it => it.totalVendido).ToList();
        }
    }
}
