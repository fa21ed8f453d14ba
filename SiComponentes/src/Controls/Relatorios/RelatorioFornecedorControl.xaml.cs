using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Relatorios
{
    /// <summary>
    /// Relatório do fornecedor: produtos do fornecedor escolhido com os totais de estoque.
    /// </summary>
    public partial class RelatorioFornecedorControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public RelatorioFornecedorControl()
        {
            InitializeComponent();
            // Loads once on creation, before any supplier is chosen, so the supplier id is 0 then.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            busyIndicator1.IsBusy = true;
            // Without a chosen supplier, the id sent is 0.
            contexto.Load(contexto.GetTotalizaProdIdFornDadoQuery(0, buscaPessoa.Current != null ? buscaPessoa.Current.idPessoa : 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.TotalizaProdDado> lo)
        {
            busyIndicator1.IsBusy = false;
            // On error the grid keeps its previous rows.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
