using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using ZenviRix.Services;

namespace SiComponentes.Controls.Devolucoes
{
    using DraleRio.Models;

    /// <summary>
    /// Devolução de produtos: mostra uma devolução (IdDevolucoes) ou começa uma nova (NovaDevolucao) com os produtos
    /// devolvidos, o tipo (crédito, dinheiro, crédito no PDV, mercadoria) e o motivo. Salva avisa "salvo"; a
    /// devolução feita a partir do PDV com crédito para a venda avisa "chamaPDV" para o caixa voltar à venda.
    /// </summary>
    public partial class DevolucaoProdutoControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private DadosContext contexto = new DadosContext();
        private int idDevolucoes;

        public DraleRio.Models.Devolucoes DevolucaoCurrent { get; private set; }

        /// <summary>
        /// Aberta pelo PDV: a devolução com crédito para venda no PDV (tipo 3) devolve o caixa à venda ao salvar.
        /// </summary>
        public bool ChamadoDoPDV { get; set; }

        public DevolucaoProdutoControl()
        {
            InitializeComponent();
        }

        public int IdDevolucoes
        {
            get { return idDevolucoes; }
            set
            {
                idDevolucoes = value;
                busyIndicator1.IsBusy = true;
                contexto.Load(contexto.GetDevolucoesByIdQuery(idDevolucoes), LoadDevolucaoCompleto, null);
            }
        }

        public void NovaDevolucao()
        {
            DevolucaoCurrent = new DraleRio.Models.Devolucoes();
            DevolucaoCurrent.data = DateTime.Now;
            DevolucaoCurrent.dataCompra = DateTime.Now;
            DevolucaoCurrent.idSituacoesItens = 1;
            DevolucaoCurrent.idTipoDevolucoes = ChamadoDoPDV ? 3 : 1;
            DraleRio.MyModels.Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            if (usuario != null)
                DevolucaoCurrent.operador = usuario.Nome;
            contexto.Devolucoes.Add(DevolucaoCurrent);
            Mostra();
        }

        private void LoadDevolucaoCompleto(LoadOperation<DraleRio.Models.Devolucoes> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter a devolução\n\nERRO: " + lo.Error.Message);
                return;
            }
            DevolucaoCurrent = lo.Entities.FirstOrDefault();
            Mostra();
        }

        private void Mostra()
        {
            DataContext = DevolucaoCurrent;
            if (DevolucaoCurrent == null)
                return;
            textBlockIdu.Text = DevolucaoCurrent.idu;
            textBoxObservacao.Text = DevolucaoCurrent.observacao ?? "";
            if (DevolucaoCurrent.idCliente != null)
                buscaCliente.IdPessoa = DevolucaoCurrent.idCliente.Value;
            dataGridProdutos.ItemsSource = DevolucaoCurrent.DevolucoesProdutos;
            textBlockTotal.Text = DevolucaoCurrent.totalLiquido.ToString("c2");
        }

        /// <summary>
        /// Inclui o produto escolhido com a quantidade informada, pelo preço de venda.
        /// </summary>
        private void buttonAddProduto_Click(object sender, RoutedEventArgs e)
        {
            if (DevolucaoCurrent == null || buscaProduto.Current == null)
                return;
            decimal quantidade;
            if (!decimal.TryParse(textBoxQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Defina uma quantidade maior que zero");
                return;
            }
            Produtos p = buscaProduto.Current;
            DevolucoesProdutos item = new DevolucoesProdutos();
            item.idProdutos = p.idProdutos;
            item.codigoProduto = p.ProdutosBase != null ? p.ProdutosBase.codigo : "";
            item.descricaoProduto = p.ProdutosBase != null ? p.ProdutosBase.descricao : "";
            item.quantidade = quantidade;
            item.valorUnit = p.valorVenda;
            item.valorBruto = decimal.Round(p.valorVenda * quantidade, 2);
            item.valor = item.valorBruto;
            item.custoUnitario = p.valorCusto;
            item.valorCusto = decimal.Round(p.valorCusto * quantidade, 2);
            DevolucaoCurrent.DevolucoesProdutos.Add(item);
            AtualizaTotais();
            buscaProduto.Clear();
        }

        private void buttonRemoverProduto_Click(object sender, RoutedEventArgs e)
        {
            DevolucoesProdutos item = dataGridProdutos.SelectedItem as DevolucoesProdutos;
            if (DevolucaoCurrent == null || item == null)
                return;
            DevolucaoCurrent.DevolucoesProdutos.Remove(item);
            AtualizaTotais();
        }

        private void AtualizaTotais()
        {
            DevolucaoCurrent.subtotal = DevolucaoCurrent.DevolucoesProdutos.Sum(it => it.valorBruto);
            DevolucaoCurrent.totalLiquido = DevolucaoCurrent.DevolucoesProdutos.Sum(it => it.valor);
            DevolucaoCurrent.totalCusto = DevolucaoCurrent.DevolucoesProdutos.Sum(it => it.valorCusto);
            textBlockTotal.Text = DevolucaoCurrent.totalLiquido.ToString("c2");
        }

        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (DevolucaoCurrent == null)
                return;
            if (!DevolucaoCurrent.DevolucoesProdutos.Any())
            {
                MessageBox.Show("Inclua os produtos devolvidos");
                return;
            }
            DevolucaoCurrent.observacao = textBoxObservacao.Text;
            if (buscaCliente.Current != null)
                DevolucaoCurrent.idCliente = buscaCliente.Current.idPessoa;
            busyIndicator1.IsBusy = true;
            contexto.SubmitChanges(SalvoCompleto, null);
        }

        private void SalvoCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao salvar a devolução\n\nERRO: " + so.Error.Message);
                return;
            }
            Mostra();
            OnPropertyChanged("salvo");
            if (ChamadoDoPDV && DevolucaoCurrent.idTipoDevolucoes == 3)
            {
                OnPropertyChanged("chamaPDV");
            }
        }
    }
}
