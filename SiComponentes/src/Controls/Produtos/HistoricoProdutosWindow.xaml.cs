/*
 * Shows the change history of one product in a paged grid and opens a detail tab for the movement
 * behind a selected row. Assigning IdProduto feeds the domain data source's first query parameter
 * and reloads it, so the grid stays empty until a caller sets it. The detail button checks the
 * selected ProdutosHistMudanca's reference fields in a fixed order and hands a matching control to
 * the shared tab manager obtained from GerenciaAbas.
 */
using System.Windows;
using System.Windows.Controls;
using SiComponentes.Controls.Devolucoes;
using SiComponentes.Controls.EntradaSaida;
using SiComponentes.Controls.OrdemDeServico;
using SiComponentes.Controls.OrdemDeServicoGenerica;
using SiComponentes.Controls.Transferencias;
using SiComponentes.Controls.Vendas;
using DraleRio.Models;
using FenmeLix.NFe;
using FentaNia;
using FentaNia.Abas;

namespace SiComponentes.Controls.Produtos
{
    public partial class HistoricoProdutosWindow : ChildWindow
    {
        /// <summary>
        /// Backing field for IdProduto; the data source works from its own copy in the query
        /// parameter, not from this field.
        /// </summary>
        private int idProduto;

        public HistoricoProdutosWindow()
        {
            InitializeComponent();

            // Load size, page size and pager page size share one configured value, so each load
            // fetches exactly the page the pager shows.
            produtosHistDomainDataSource.LoadSize = produtosHistDomainDataSource.PageSize = 
                dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            
        }

        public int IdProduto
        {
            get { return idProduto; }
            set
            {
                idProduto = value;
                // Every assignment, even of the same id, overwrites the first query parameter and
                // starts a new load; the parameter collection must already hold an entry at index
                // 0.
                produtosHistDomainDataSource.QueryParameters[0].Value = idProduto;
                produtosHistDomainDataSource.Load();
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Without a selection nothing opens and the window stays as it is.
            if (dataGrid1.SelectedItem == null)
            {
                MessageBox.Show("Escolha um item");
                return;
            }

            var hist = dataGrid1.SelectedItem as ProdutosHistMudanca;

            // The first populated reference wins: a row carrying both a fiscal receipt id of 12
            // and an NF-e id opens only the sale details. Ids count as empty when null or not
            // positive, except the entry/exit and balance ids, which only need to be non-null.
            if (hist.idCupomFiscal != null && hist.idCupomFiscal > 0)
            {
                var nova = new DetalhesVendaControl {IdCupomFiscalVenda = hist.idCupomFiscal ?? 0};
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da Venda", nova);
            }
            else if (hist.idNFe != null && hist.idNFe > 0)
            {
                // If building the NF-e control throws, the user is pointed to the note manager
                // instead; this branch returns early either way, so DialogResult is never set and
                // the history window stays open.
                try
                {
                    var ctlNfe = new NFeControl(hist.idNFe.Value, NFeMediator.ModoNFe.NfeCompra);
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da NF-e", ctlNfe);
                }
                catch
                {
                    MessageBox.Show("Localize a nota no gerenciador de notas");
                }
                return;
            }
            else if (!string.IsNullOrEmpty(hist.iduOrdemServico))
            {
                var os = new OrdemServicoControl {IduOs = hist.iduOrdemServico};
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço", os);
            }
            else if (!string.IsNullOrEmpty(hist.iduOrdemServicoGenerica))
            {
                var os = new OrdemServicoGenericaControl {IduOs = hist.iduOrdemServicoGenerica};
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço Genérica", os);
            }
            else if (hist.idDevolucoes != null && hist.idDevolucoes > 0)
            {
                var nova = new DevolucaoProdutoControl {IdDevolucoes = hist.idDevolucoes.Value};
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Devolução", nova);
            }
            else if (!string.IsNullOrEmpty(hist.iduTransferencia))
            {
                var nova = new DetaTransfControl {IduTransferencia = hist.iduTransferencia};
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Transferência", nova);
            }
            else if (hist.idEntradaSaida != null)
            {
                var nova = new EntradaSaidaControl {IdEntradaSaida = hist.idEntradaSaida.Value};
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Entrada/Saída Manual", nova);
            }
            else if (hist.idBalancos != null)
            {
                var nova = new Balancos.BalancosControl {IdBalancos = hist.idBalancos.Value};
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Balanço", nova);
            }
            else
            {
                // Rows with no recognised reference also return before DialogResult is set.
                MessageBox.Show("Impossível detalhar item");
                return;
            }

            // Reached only after a tab was opened for a reference other than an NF-e.
            DialogResult = true;

        }
    }
}
