using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.BDE
{
    /// <summary>
    /// Gerenciador BDE: os e-mails (boletim) do período.
    /// </summary>
    public partial class BDEControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public BDEControl()
        {
            InitializeComponent();
            // The default period is the last 30 days up to today.
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-30);
            datePickerFim.SelectedDate = DateTime.Today;
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            // Extends the end to 23:59:59 of the chosen day; a null date falls back to today.
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetBDEQuery(dataI, dataF), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.EMailDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The grid gets a copy of the loaded e-mails, so a new search replaces it.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
