/*
 * Child window that loads a summary list for the period in dataI and dataF and shows it in
 * listaDadoDataGrid. The caller sets both dates and then calls CarregarDados; the query runs
 * asynchronously, and LoadOk either fills the grid or shows the error. OK and Cancel close the
 * window through DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.NFe
{
    public partial class DetaPagTotVendaWindow : ChildWindow
    {
        public DateTime dataI;
        public DateTime dataF;
        public DetaPagTotVendaWindow()
        {
            InitializeComponent();
        }
        public void CarregarDados()
        {
            ZenviRix.Services.DadosContext dadosContext = new ZenviRix.Services.DadosContext();
            var dadoResumo = dadosContext.GetResumoRapidoQuery(this.dataI, this.dataF, 0, (int)TpListaDados.Auxiliar_DetaPagamentoTotalVendaPeriodo);
            dadosContext.Load(dadoResumo, LoadOk, null);
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void LoadOk(LoadOperation<ListaDado> lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled stops the failed load from being rethrown as an
                // unhandled exception, and the grid keeps whatever it showed before.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            this.listaDadoDataGrid.ItemsSource = lo.Entities;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
