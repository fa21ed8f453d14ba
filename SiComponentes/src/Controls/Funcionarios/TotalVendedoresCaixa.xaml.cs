using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Funcionarios
{
    /// <summary>
    /// Total vendido por vendedor no último caixa do ponto de venda.
    /// </summary>
    public partial class TotalVendedoresCaixa : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public TotalVendedoresCaixa()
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
            DraleRio.Models.PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            busyIndicator1.IsBusy = true;
            // Without a current ponto de venda, the query is sent with idECF 0.
            contexto.Load(contexto.GetTotalVendedoresUltimoCaixaQuery(pontoVenda != null ? pontoVenda.idECF : 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The grid gets a list of only this load's entities.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
