using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    /// <summary>
    /// Ordens de serviço genéricas do dia escolhido.
    /// </summary>
    public partial class ExibeOrdensServicoGenerica : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public ExibeOrdensServicoGenerica()
        {
            InitializeComponent();
            // Starts on today.
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-0);
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            // Only this one date is read; with none chosen, today is used.
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetOrdemServicoGenericaPorDataQuery(dataI), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.OrdemServicoGenerica> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // When TrataErros returns false, the grid keeps its previous rows.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
