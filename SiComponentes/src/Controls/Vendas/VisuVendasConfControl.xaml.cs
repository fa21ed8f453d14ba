using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using ZenviRix.Services;

namespace SiComponentes.Controls.Vendas
{
    using DraleRio.Models;

    /// <summary>
    /// Conferência das vendas de um período da empresa atual (consulta GetCupomFiscalVendaByConferencia).
    /// </summary>
    public partial class VisuVendasConfControl : UserControl
    {
        private DadosContext contexto = new DadosContext();

        public VisuVendasConfControl()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today;
            datePickerFim.SelectedDate = DateTime.Today;
        }

        private void buttonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            DateTime inicio = datePickerInicio.SelectedDate ?? DateTime.Today;
            // The end moves to the last second of the chosen day, so a day D at 00:00 becomes D
            // 23:59:59 and the whole day is included.
            DateTime fim = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            busyIndicator1.IsBusy = true;
            // Earlier results are dropped from the context before the new load.
            contexto.CupomFiscalVendas.Clear();
            // An idEmpresa of 0 is sent when no company is current.
            contexto.Load(contexto.GetCupomFiscalVendaByConferenciaQuery(null, null, null, inicio, fim, textBoxBusca.Text ?? "", "", 0, 1, "",
                empresa != null ? empresa.idEmpresa : 0), LoadVendasCompleto, null);
        }

        private void LoadVendasCompleto(LoadOperation<CupomFiscalVenda> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter as vendas\n\nERRO: " + lo.Error.Message);
                return;
            }
            dataGridVendas.ItemsSource = lo.Entities;
        }
    }
}
