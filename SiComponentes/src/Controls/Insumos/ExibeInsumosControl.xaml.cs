using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Insumos
{
    /// <summary>
    /// Estoque de insumos das ordens de serviço: movimentos de insumos das pessoas.
    /// </summary>
    public partial class ExibeInsumosControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public ExibeInsumosControl()
        {
            InitializeComponent();
            // Loads once on construction, so the grid is filled without pressing Buscar.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetMovimentoInsumosPessoaQuery(), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.MovimentoInsumosPessoa> lo)
        {
            // Cleared before the error check so the indicator never stays on after a failed load.
            busyIndicator1.IsBusy = false;
            // The grid is replaced only when TrataErros accepts the operation. On an error the
            // previous rows stay visible.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
