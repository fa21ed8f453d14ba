using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.MultiEmpresas
{
    /// <summary>
    /// Últimas multi-transferências feitas.
    /// </summary>
    public partial class VisuUltimasMultiTransfControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public VisuUltimasMultiTransfControl()
        {
            InitializeComponent();
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetUltimasMultiTransfQuery(), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.MultiTransf> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
