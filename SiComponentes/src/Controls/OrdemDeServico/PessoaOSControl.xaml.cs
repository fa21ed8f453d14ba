using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.OrdemDeServico
{
    /// <summary>
    /// Demonstrativo das ordens de serviço da pessoa escolhida; abre a ordem escolhida.
    /// </summary>
    public partial class PessoaOSControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public PessoaOSControl()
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
            // The sixth argument is 1, and the seventh is the person's id, only when a person is
            // chosen; otherwise both are 0.
            contexto.Load(contexto.GetOrdemServicoByBuscaQuery(0, null, null, 0, 0, buscaPessoa.Current != null ? 1 : 0, buscaPessoa.Current != null ? buscaPessoa.Current.idPessoa : 0, 0, 0, "", false), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.OrdemServico> lo)
        {
            busyIndicator1.IsBusy = false;
            // When TrataErros returns false, the grid keeps its previous rows.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }

        private void hyperlinkButtonAbrir_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.OrdemServico os = dataGrid1.SelectedItem as DraleRio.Models.OrdemServico;
            if (os == null)
            {
                MessageBox.Show("Selecione uma ordem de serviço");
                return;
            }
            // Opens the ordem by id in a new tab whose title carries the id.
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Ordem Serviço " + os.idOrdemServico, "", new OrdemServicoControl(os.idOrdemServico), 0);
        }
    }
}
