using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;

namespace SiComponentes.Controls.Vendas
{
    using DraleRio.Models;

    /// <summary>
    /// Detalhes de uma venda: cabeçalho, itens e pagamentos. A venda é carregada pelo id (IdCupomFiscalVenda) ou
    /// pela numeração (IduCupomFiscalVenda).
    /// </summary>
    public partial class DetalhesVendaControl : UserControl
    {
        /// <summary>
        /// One context serves both kinds of load.
        /// </summary>
        private DadosContext contexto = new DadosContext();
        private int idCupomFiscalVenda;
        private string iduCupomFiscalVenda;

        public CupomFiscalVenda VendaCurrent { get; private set; }

        public DetalhesVendaControl()
        {
            InitializeComponent();
        }

        public int IdCupomFiscalVenda
        {
            get { return idCupomFiscalVenda; }
            set
            {
                idCupomFiscalVenda = value;
                // The control stays busy until LoadVendaCompleto, which clears it on both success
                // and error.
                busyIndicator1.IsBusy = true;
                contexto.Load(contexto.GetCupomFiscalVendaByIdQuery(idCupomFiscalVenda), LoadVendaCompleto, null);
            }
        }

        public string IduCupomFiscalVenda
        {
            get { return iduCupomFiscalVenda; }
            set
            {
                iduCupomFiscalVenda = value;
                busyIndicator1.IsBusy = true;
                // Both loads use the same callback, so the last one to finish is what is shown.
                contexto.Load(contexto.GetCupomFiscalVendaByIDUQuery(iduCupomFiscalVenda), LoadVendaCompleto, null);
            }
        }

        private void LoadVendaCompleto(LoadOperation<CupomFiscalVenda> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter a venda\n\nERRO: " + lo.Error.Message);
                return;
            }
            VendaCurrent = lo.Entities.FirstOrDefault();
            // DataContext is set even when null, so an unknown sale clears the previous bindings.
            DataContext = VendaCurrent;
            if (VendaCurrent == null)
            {
                MessageBox.Show("Venda não encontrada");
                return;
            }
            textBlockIdu.Text = VendaCurrent.idu;
            textBlockData.Text = VendaCurrent.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm");
            textBlockCliente.Text = VendaCurrent.Pessoa != null ? VendaCurrent.Pessoa.nome : "";
            // c2 prints currency in the current culture with two decimals.
            textBlockTotal.Text = VendaCurrent.valorTotalLiquido.ToString("c2");
            dataGridItens.ItemsSource = VendaCurrent.ItensCupomFiscal;
            dataGridPagamentos.ItemsSource = VendaCurrent.PagamentosCupomFiscal;
        }
    }
}
