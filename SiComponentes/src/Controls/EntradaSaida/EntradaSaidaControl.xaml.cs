using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using ZenviRix.Services;

namespace SiComponentes.Controls.EntradaSaida
{
    using DraleRio.Models;

    /// <summary>
    /// Entrada ou saída manual de mercadorias: mostra uma (IdEntradaSaida) ou começa uma nova (NovaEntradaSaida),
    /// com a pessoa, os itens e os totais de custo e de venda.
    /// </summary>
    public partial class EntradaSaidaControl : UserControl
    {
        /// <summary>
        /// One context per control holds the loaded or new EntradaSaida and its items, so a single
        /// SubmitChanges sends the record and every item change together.
        /// </summary>
        private DadosContext contexto = new DadosContext();
        private int idEntradaSaida;

        public DraleRio.Models.EntradaSaida EntradaSaidaCurrent { get; private set; }

        public EntradaSaidaControl()
        {
            InitializeComponent();
        }

        public int IdEntradaSaida
        {
            get { return idEntradaSaida; }
            // Setting the id only starts an asynchronous load. EntradaSaidaCurrent keeps its
            // previous value until LoadEntradaSaidaCompleto runs.
            set
            {
                idEntradaSaida = value;
                busyIndicator1.IsBusy = true;
                contexto.Load(contexto.GetEntradaSaidaByIdQuery(idEntradaSaida), LoadEntradaSaidaCompleto, null);
            }
        }

        public void NovaEntradaSaida()
        {
            // Adding to contexto.EntradaSaidas marks the new record for insertion. It starts with
            // idSituacoesItens 1, atualizarProdutos set and the opening time taken from this
            // computer's clock.
            EntradaSaidaCurrent = new DraleRio.Models.EntradaSaida();
            EntradaSaidaCurrent.dataAbertura = DateTime.Now;
            EntradaSaidaCurrent.idSituacoesItens = 1;
            EntradaSaidaCurrent.atualizarProdutos = true;
            DraleRio.MyModels.Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            // Without a current user, operador stays unset.
            if (usuario != null)
                EntradaSaidaCurrent.operador = usuario.Nome;
            contexto.EntradaSaidas.Add(EntradaSaidaCurrent);
            Mostra();
        }

        private void LoadEntradaSaidaCompleto(LoadOperation<DraleRio.Models.EntradaSaida> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from being raised again as an
                // unhandled exception. Only the message box remains.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter a entrada/saída\n\nERRO: " + lo.Error.Message);
                return;
            }
            // If no record has the id, EntradaSaidaCurrent becomes null and Mostra clears the
            // screen.
            EntradaSaidaCurrent = lo.Entities.FirstOrDefault();
            Mostra();
        }

        private void Mostra()
        {
            // DataContext is set before the null check so that a missing record also clears the
            // bound fields.
            DataContext = EntradaSaidaCurrent;
            if (EntradaSaidaCurrent == null)
                return;
            radioButtonEntrada.IsChecked = EntradaSaidaCurrent.entrada;
            radioButtonSaida.IsChecked = !EntradaSaidaCurrent.entrada;
            textBoxObservacao.Text = EntradaSaidaCurrent.observacao ?? "";
            // The person pickers are set only when an id exists. Otherwise they keep what they
            // showed before.
            if (EntradaSaidaCurrent.idEntidade != null)
                buscaPessoaAutoCompleteControl1.IdPessoa = EntradaSaidaCurrent.idEntidade.Value;
            if (EntradaSaidaCurrent.idFuncionario != null)
                buscaPessoaAutoCompleteControl2.IdPessoa = EntradaSaidaCurrent.idFuncionario.Value;
            dataGridItens.ItemsSource = EntradaSaidaCurrent.itensEntradaSaida;
            AtualizaSubTotal();
        }

        /// <summary>
        /// Totais de custo e de venda pela soma dos itens.
        /// </summary>
        public void AtualizaSubTotal()
        {
            if (EntradaSaidaCurrent == null)
                return;
            // The gross sums feed the subtotals and the net sums feed the totals, but only the net
            // totals are shown. An empty item list gives zero for all four.
            EntradaSaidaCurrent.subtotalCusto = EntradaSaidaCurrent.itensEntradaSaida.Sum(it => it.custoTotalBruto);
            EntradaSaidaCurrent.totalLiquidoCusto = EntradaSaidaCurrent.itensEntradaSaida.Sum(it => it.custoTotal);
            EntradaSaidaCurrent.subtotalVenda = EntradaSaidaCurrent.itensEntradaSaida.Sum(it => it.valorTotalBruto);
            EntradaSaidaCurrent.totalLiquidoVenda = EntradaSaidaCurrent.itensEntradaSaida.Sum(it => it.valorTotal);
            textBlockTotalCusto.Text = EntradaSaidaCurrent.totalLiquidoCusto.ToString("c2");
            textBlockTotalVenda.Text = EntradaSaidaCurrent.totalLiquidoVenda.ToString("c2");
        }

        private void buttonAddItem_Click(object sender, RoutedEventArgs e)
        {
            if (EntradaSaidaCurrent == null || buscaProduto.Current == null)
                return;
            decimal quantidade;
            // Quantity is parsed in the current culture. Zero, negative values and text are
            // rejected before any item is built.
            if (!decimal.TryParse(textBoxQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Defina uma quantidade maior que zero");
                return;
            }
            Produtos p = buscaProduto.Current;
            itensEntradaSaida item = new itensEntradaSaida();
            item.idProdutos = p.idProdutos;
            // Without ProdutosBase the item keeps only the product id, the quantity and the
            // prices.
            if (p.ProdutosBase != null)
            {
                item.codigoProduto = p.ProdutosBase.codigo;
                item.codigoEAN = p.ProdutosBase.codigoEAN;
                item.codigoFornecedor = p.ProdutosBase.codigoFornecedor;
                item.descricaoProduto = p.ProdutosBase.descricao;
                item.unidadeProduto = p.ProdutosBase.codigoUnidade;
            }
            item.quantidade = quantidade;
            item.valorUnitario = p.valorVenda;
            // Each line is rounded to cents before it is summed. For example, 3 × 1.333 gives
            // 3.999, which is stored as 4.00. The net value starts equal to the gross because no
            // discount is applied here.
            item.valorTotalBruto = decimal.Round(p.valorVenda * quantidade, 2);
            item.valorTotal = item.valorTotalBruto;
            item.custoUnitario = p.valorCusto;
            item.custoTotalBruto = decimal.Round(p.valorCusto * quantidade, 2);
            item.custoTotal = item.custoTotalBruto;
            EntradaSaidaCurrent.itensEntradaSaida.Add(item);
            AtualizaSubTotal();
            buscaProduto.Clear();
        }

        private void buttonRemoverItem_Click(object sender, RoutedEventArgs e)
        {
            itensEntradaSaida item = dataGridItens.SelectedItem as itensEntradaSaida;
            if (EntradaSaidaCurrent == null || item == null)
                return;
            EntradaSaidaCurrent.itensEntradaSaida.Remove(item);
            AtualizaSubTotal();
        }

        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (EntradaSaidaCurrent == null)
                return;
            // Screen values reach the entity only on save. Totals are recalculated here so they
            // match the items that are sent.
            EntradaSaidaCurrent.entrada = radioButtonEntrada.IsChecked == true;
            EntradaSaidaCurrent.observacao = textBoxObservacao.Text;
            if (buscaPessoaAutoCompleteControl1.Current != null)
                EntradaSaidaCurrent.idEntidade = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            if (buscaPessoaAutoCompleteControl2.Current != null)
                EntradaSaidaCurrent.idFuncionario = buscaPessoaAutoCompleteControl2.Current.idPessoa;
            AtualizaSubTotal();
            busyIndicator1.IsBusy = true;
            contexto.SubmitChanges(SalvoCompleto, null);
        }

        private void SalvoCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao salvar a entrada/saída\n\nERRO: " + so.Error.Message);
                return;
            }
            // Redisplays from the entity after the submit so the screen matches what was saved.
            Mostra();
        }
    }
}
