using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.OrdemDeServico
{
    /// <summary>
    /// Demonstrativo das ordens de serviço em aberto das pessoas (ids separados por vírgula) ou da identificação manual.
    /// </summary>
    public partial class AbrirOSControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public AbrirOSControl()
        {
            InitializeComponent();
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
            DraleRio.Models.PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetAbrirOSQuery(textBoxPessoas.Text ?? "", textBoxIdent.Text ?? "", FentaNia.Dicionarios.DicionariosCurrent.GetIdFuncionario(), pontoVenda != null ? pontoVenda.idECF : 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.OrdemServico> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
