using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Vendas
{
    /// <summary>
    /// Dados de uma venda pelo identificador (idu).
    /// </summary>
    public partial class ObterVendasInfoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public ObterVendasInfoControl()
        {
            InitializeComponent();
            // A search runs once on open with the box's text.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        private void Buscar()
        {
            busyIndicator1.IsBusy = true;
            // A null box text is searched as an empty idu.
            contexto.Load(contexto.GetCupomFiscalVendaByIDUQuery(textBoxBusca.Text ?? ""), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.CupomFiscalVenda> lo)
        {
            busyIndicator1.IsBusy = false;
            // The grid is filled only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The entities are copied to a list so the grid holds this search's rows.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
