using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;

namespace SiComponentes.Controls.Pessoa
{
    using DraleRio.Models;

    /// <summary>
    /// Histórico de uma pessoa (IdPessoa): as vendas feitas para ela, com os itens da venda escolhida.
    /// </summary>
    public partial class HistoricoPessoasControl : UserControl
    {
        private DadosContext contexto = new DadosContext();
        private int idPessoa;

        public HistoricoPessoasControl()
        {
            InitializeComponent();
        }

        public int IdPessoa
        {
            get { return idPessoa; }
            set
            {
                idPessoa = value;
                busyIndicator1.IsBusy = true;
                // The grid is filled from this load's entities only, so it shows just this
                // person's sales even though the context is reused.
                contexto.Load(contexto.GetCupomFiscalVendaByClienteQuery(idPessoa), LoadVendasCompleto, null);
            }
        }

        private void LoadVendasCompleto(LoadOperation<CupomFiscalVenda> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter o histórico\n\nERRO: " + lo.Error.Message);
                return;
            }
            // Most recent sales first.
            var vendas = lo.Entities.OrderByDescending(it => it.dataInicioEmissao).ToList();
            dataGridVendas.ItemsSource = vendas;
            // "c2" formats in the current culture's currency. With no sales, this shows "0
            // venda(s)" and a zero total.
            textBlockTotal.Text = vendas.Count + " venda(s), " + vendas.Sum(it => it.valorTotalLiquido).ToString("c2");
        }

        private void dataGridVendas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CupomFiscalVenda venda = dataGridVendas.SelectedItem as CupomFiscalVenda;
            // Without a selection, the items grid is cleared.
            dataGridItens.ItemsSource = venda != null ? venda.ItensCupomFiscal : null;
        }
    }
}
