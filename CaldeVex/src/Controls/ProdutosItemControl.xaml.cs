using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.Models;
using FentaNia.Dicionarios;
using JalveDor;
using SiComponentes.Controls.Produtos;

namespace CaldeVex.Controls
{
    /// <summary>
    /// Lançamento dos itens da venda no ponto de venda: busca o produto, pede quantidade e valor e inclui o item em
    /// CupomCurrent, recalculando o item e os totais da venda. Avisa "NovoItem" a cada inclusão, "AbreReferencia" no
    /// primeiro item de uma venda sem referência, "aplicaAutomatico" quando a empresa tem acréscimo/desconto automático
    /// e "MoveUp"/"MoveDown" com as setas (para andar na lista da venda).
    /// </summary>
    public partial class ProdutosItemControl : UserControl, INotifyPropertyChanged
    {
        public ProdutosItemControl()
        {
            InitializeComponent();
        }

        #region Propriedades
        public CupomFiscalVenda CupomCurrent { get; set; }

        public ParametrosGerais ParametrosCurrent { get; set; }

        /// <summary>Mensagens ao operador (aviso de 5 segundos).</summary>
        public MensagemControl MensagemConrol { get; set; }

        public BuscaProdutosAutoCompleteControl BuscaProd
        {
            get { return buscaProdutosAutoCompleteControl1; }
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        public new void Focus()
        {
            buscaProdutosAutoCompleteControl1.Focus();
        }

        #region Totais
        /// <summary>
        /// Total do item: quantidade x valor unitário + acréscimo - desconto, e o imposto aproximado (IBPT) sobre o
        /// valor bruto.
        /// </summary>
        public void AtualizarSubTotalItem(ItensCupomFiscal item)
        {
            // Rounded to 2 places. Example: 3 x 2.35 + 0.50 acréscimo - 1.00 desconto = 6.55.
            item.valorTotalLiquido = Decimal.Round((item.valorUnitario * item.quantidade) + item.acrescimo - item.desconto, 2);
            if (item.impostoIBPT != null)
            {
                // impostoIBPT is a percentage taken over the gross value, so acréscimo and
                // desconto do not change it. Example: 3 x 2.35 = 7.05 at 13.45% gives 0.948225,
                // rounded to 0.95.
                item.vTotTrib = Decimal.Round((item.valorUnitario * item.quantidade) * ((item.impostoIBPT ?? 0) / 100), 2);
            }
            else
            {
                item.vTotTrib = 0;
            }
        }

        /// <summary>
        /// Totais da venda pelos itens ativos (situação 1): subtotal bruto, imposto aproximado e total líquido com o
        /// acréscimo e o desconto da venda.
        /// </summary>
        public void AtualizaSubTotal()
        {
            if (CupomCurrent == null)
            {
                return;
            }
            // Only Ativo items count. Items in any other situation stay in the list but drop out
            // of every total.
            var ativos = CupomCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo).ToList();
            // The subtotal is gross (quantity x unit price) and leaves out item acréscimo and
            // desconto.
            CupomCurrent.subtotal = Decimal.Round(ativos.Sum(it => it.quantidade * it.valorUnitario), 2);
            CupomCurrent.vTotTrib = Decimal.Round(ativos.Sum(it => it.vTotTrib ?? 0), 2);
            // Item totals were already rounded by AtualizarSubTotalItem. The sale's own acréscimo
            // and desconto are applied on top of their sum.
            CupomCurrent.valorTotalLiquido = ativos.Sum(it => it.valorTotalLiquido) + CupomCurrent.acrescimo - CupomCurrent.desconto;
        }
        #endregion

        #region Lançamento
        private void buscaProdutosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of "Produtos" with a product selected starts a launch. Other
            // notifications from the search are ignored.
            if (e.PropertyName != "Produtos" || BuscaProd.Current == null)
            {
                return;
            }

            labelAviso.Visibility = Visibility.Collapsed;
            // Every new product starts at quantity 1 and the price of the current table, shown
            // with two decimals.
            textBoxQuantidade.Text = "1";
            textBoxValorUnitario.Text = BuscaProd.PrecoProduto.ToString("f2");

            // With direct launch the item goes in at once with these defaults, and the operator is
            // never asked.
            if (checkBoxLancarDireto.IsChecked == true)
            {
                IncluirItem();
            }
            else
            {
                textBoxQuantidade.Focus();
                textBoxQuantidade.SelectAll();
            }
        }

        private void textBoxQuantidade_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    textBoxValorUnitario.Focus();
                    textBoxValorUnitario.SelectAll();
                    break;
                case Key.Escape:
                    // Focus() is the override above, so Escape returns to the product search.
                    Focus();
                    break;
                case Key.Up:
                    // Arrow keys do not move inside this control. They ask the parent to move
                    // through the sale's list.
                    OnPropertyChanged("MoveUp");
                    break;
                case Key.Down:
                    OnPropertyChanged("MoveDown");
                    break;
            }
        }

        private void textBoxValorUnitario_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    IncluirItem();
                    break;
                case Key.Escape:
                    textBoxQuantidade.Focus();
                    break;
                case Key.Up:
                    OnPropertyChanged("MoveUp");
                    break;
                case Key.Down:
                    OnPropertyChanged("MoveDown");
                    break;
            }
        }

        private void buttonIncluir_Click(object sender, RoutedEventArgs e)
        {
            IncluirItem();
        }

        private void Avisa(string texto)
        {
            labelAviso.Content = texto;
            labelAviso.Visibility = Visibility.Visible;
            // The label always shows the warning. The 5-second message only appears when a
            // MensagemControl was assigned.
            if (MensagemConrol != null)
            {
                MensagemConrol.Mensagem5Segundos = texto;
            }
        }

        /// <summary>
        /// Inclui na venda o produto escolhido com a quantidade e o valor digitados (o item recebe os dados fiscais
        /// do produto, como nos outros lançamentos de item de venda).
        /// </summary>
        public void IncluirItem()
        {
            Produtos p = BuscaProd.Current;
            // Without a sale or a chosen product nothing is included, and the operator goes back
            // to the search.
            if (CupomCurrent == null || p == null)
            {
                Focus();
                return;
            }
            // ProdutosBase supplies the description, unit, code and decimal places of the item, so
            // the item cannot be built without it.
            if (p.ProdutosBase == null)
            {
                Avisa("Produto com dados incompletos. Alertar suporte");
                return;
            }

            decimal quantidade, valorUnitario;
            // Unparsable text and values of zero or less get the same message. The text is parsed
            // with the current culture.
            if (!Decimal.TryParse(textBoxQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                Avisa("Quantidade não pode ser menor ou igual a zero");
                textBoxQuantidade.Focus();
                return;
            }
            if (!Decimal.TryParse(textBoxValorUnitario.Text, out valorUnitario) || valorUnitario <= 0)
            {
                Avisa("Valor unitário não pode ser menor ou igual a zero");
                textBoxValorUnitario.Focus();
                return;
            }

            // precoCad keeps the table price next to the typed valorUnitario, so both values
            // travel with the item.
            var item = new ItensCupomFiscal
            {
                idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo,
                tabelaProdutos = BuscaProd.GetTabelaProdutoAtual(),
                valorUnitario = valorUnitario,
                precoCad = BuscaProd.PrecoProduto,
                quantidade = quantidade,
                descricao = p.ProdutosBase.descricao,
                idProdutos = p.idProdutos,
                Produtos = p,
                codigoUnidade = p.ProdutosBase.unidadeEstoque,
                codigoProduto = p.ProdutosBase.codigo,
                IAT = p.ProdutosBase.iat,
                IPPT = p.ProdutosBase.ippt,
                casasDecimaisQuantidade = p.ProdutosBase.casasDecimaisQuantidade,
                casasDecimaisValorUnitario = p.ProdutosBase.casasDecimaisValor,
                idCategoriaPagamento = p.idCategoriasPagamento,
                impostoIBPT = p.impostoIBPT,
                valorCusto = p.valorCusto,
                comissao = p.comissao,
                descontoMaximoProd = p.descontoMaximo,
                idTipoProduto = p.idTipoProduto,
                aliquotaSTR = p.codigoSituacaoTributariaECF,
                idTamanhos = p.idTamanhos,
                idCores = p.idCores,
                naoContabilizarNoAcrescimo = p.naoContabilizarNoAcrescimo,
                naoImprimirCupom = p.naoImprimirCupom,
                prodComNota = p.comNota,
                padraoComposicao = p.padraoComposicao,
                impNaoFiscal = p.impNaoFiscal,
                dataInclusao = DateTime.Now,
                idDevices = DicionariosCurrent.GetDispositivoId()
            };

            // A alíquota do ISSQN vale sobre a do ICMS.
            if (p.ProdutosISSQN != null && p.ProdutosISSQN.aliquota != null)
            {
                item.aliquota = p.ProdutosISSQN.aliquota ?? 0;
            }
            else if (p.ProdutosICMS != null && p.ProdutosICMS.aliquota != null)
            {
                // With neither ISSQN nor ICMS aliquota present, item.aliquota keeps its initial
                // value.
                item.aliquota = p.ProdutosICMS.aliquota ?? 0;
            }

            // This must be computed before the Add below, or the new item would count as an
            // existing active one.
            bool primeiro = !CupomCurrent.ItensCupomFiscal.Any(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo);

            // The number comes from all items, including non-active ones, so numbers are not
            // reused. Example: items 1, 2, 3 with 3 cancelled gives 4. An empty sale gives 1.
            item.numeroItem = CupomCurrent.ItensCupomFiscal.Any() ? CupomCurrent.ItensCupomFiscal.Max(it => it.numeroItem) + 1 : 1;
            // The item total is computed before the Add and the sale totals after it, so the new
            // item is included exactly once.
            AtualizarSubTotalItem(item);
            CupomCurrent.ItensCupomFiscal.Add(item);
            AtualizaSubTotal();
            DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

            labelAviso.Visibility = Visibility.Collapsed;
            BuscaProd.Clear();
            textBoxQuantidade.Text = "";
            textBoxValorUnitario.Text = "";

            // The reference is asked for only on the first active item of a sale that has no
            // nomeReferenciaPreVenda yet.
            if (primeiro && String.IsNullOrEmpty(CupomCurrent.nomeReferenciaPreVenda))
            {
                OnPropertyChanged("AbreReferencia");
            }

            // "NovoItem" is raised after "AbreReferencia", so listeners see the reference request
            // first.
            OnPropertyChanged("NovoItem");

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null && empresa.acreDescAutomatico != 0)
            {
                OnPropertyChanged("aplicaAutomatico");
            }

            // Focus returns to the search, ready for the next product.
            Focus();
        }
        #endregion
    }
}
