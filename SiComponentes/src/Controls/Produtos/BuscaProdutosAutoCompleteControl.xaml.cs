using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Produtos
{
    /// <summary>
    /// Busca de produtos pelo código, código EAN ou descrição no catálogo de ProdutosCadastrados. Current é o
    /// produto escolhido; cada escolha é avisada como "Produtos" (e, conforme a tabela de preço, como "valorVarejo",
    /// "valorAtacado", "valorPromocao" ou "valorCusto"), menos enquanto Carregando. A lista pode ser só a de um
    /// fornecedor (IdFornecedor) e mostra primeiro os produtos do cliente (PessoaAtual); PrecoProduto é o preço do
    /// produto na tabela escolhida (TipoPrecoProduto). "3*123" procura o código 123 e guarda 3 em ValorDigitado.
    /// </summary>
    public partial class BuscaProdutosAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Tabela de preço da busca: Nenhum segue a tabela padrão da empresa (tabelaProdutosPadrao "v", "a" ou "p").
        /// Os três primeiros números são os do tipo de preço do ponto de venda (PontoVenda.tipoPrecoProduto).
        /// </summary>
        public enum TipoPreco
        {
            Nenhum = 0,
            Atacado = 1,
            Prazo = 2,
            Varejo = 3,
            Promocao = 4,
            Custo = 5,
            Fornecedor = 6,
            PrecoCompra = 7
        }

        #region Atributos
        readonly ProdutosCadastrados listaProdutos;
        readonly ObservableCollection<DraleRio.Models.Produtos> itens = new ObservableCollection<DraleRio.Models.Produtos>();
        DraleRio.Models.Produtos current;
        TipoPreco tipoPrecoProduto = TipoPreco.Nenhum;
        int idFornecedor;
        DraleRio.Models.Pessoa pessoaAtual;
        DraleRio.Models.PontoVenda pontoVendaAtual;
        #endregion

        #region Construtor
        public BuscaProdutosAutoCompleteControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            listaProdutos = new ProdutosCadastrados();
            ProdutoAutoComplete.ItemsSource = itens;
        }
        #endregion

        #region Propriedades
        [CategoryAttribute("AutoCompleteBox")]
        public DraleRio.Models.Produtos Current
        {
            get { return current; }
            set
            {
                current = value;
                ProdutoAutoComplete.Text = current != null && current.ProdutosBase != null ? current.ProdutosBase.descricao : "";
                EstoqueReal.Text = current != null ? current.estoqueN.ToString("f3", CultureInfo.CurrentCulture) : "";
                if (!Carregando)
                {
                    OnPropertyChanged("Produtos");
                    if (current != null)
                    {
                        OnPropertyChanged(NomeValor());
                    }
                }
            }
        }

        /// <summary>
        /// Enquanto verdadeiro, mudar o produto ou a tabela de preço não avisa ninguém.
        /// </summary>
        public bool Carregando { get; set; }

        public TipoPreco TipoPrecoProduto
        {
            get { return tipoPrecoProduto; }
            set
            {
                tipoPrecoProduto = value;
                if (!Carregando && current != null)
                {
                    OnPropertyChanged(NomeValor());
                }
            }
        }

        /// <summary>
        /// O preço do produto atual na tabela escolhida. A tabela a prazo não tem campo próprio no produto: vale o
        /// preço de venda; a promoção só vale quando o produto tem preço promocional.
        /// </summary>
        public decimal PrecoProduto
        {
            get
            {
                if (current == null)
                {
                    return 0m;
                }
                switch (TabelaEfetiva())
                {
                    case TipoPreco.Atacado:
                        return current.valorAtacado > 0 ? current.valorAtacado : current.valorVenda;
                    case TipoPreco.Promocao:
                        return current.valorPromocional > 0 ? current.valorPromocional : current.valorVenda;
                    case TipoPreco.Custo:
                    case TipoPreco.Fornecedor:
                    case TipoPreco.PrecoCompra:
                        return current.valorCusto;
                    default:
                        return current.valorVenda;
                }
            }
        }

        /// <summary>
        /// Maior que zero: a lista mostra só os produtos desse fornecedor.
        /// </summary>
        public int IdFornecedor
        {
            get { return idFornecedor; }
            set
            {
                idFornecedor = value;
                AtualizaLista();
            }
        }

        /// <summary>
        /// O cliente da operação: os produtos ligados a ele (PessoaProdutos) vêm primeiro na lista.
        /// </summary>
        public DraleRio.Models.Pessoa PessoaAtual
        {
            get { return pessoaAtual; }
            set
            {
                pessoaAtual = value;
                AtualizaLista();
            }
        }

        /// <summary>
        /// O ponto de venda que usa a busca: a tabela de preço passa a ser a dele (tipoPrecoProduto).
        /// </summary>
        public DraleRio.Models.PontoVenda PontoVendaAtual
        {
            get { return pontoVendaAtual; }
            set
            {
                pontoVendaAtual = value;
                if (pontoVendaAtual != null && Enum.IsDefined(typeof(TipoPreco), pontoVendaAtual.tipoPrecoProduto))
                {
                    TipoPrecoProduto = (TipoPreco)pontoVendaAtual.tipoPrecoProduto;
                }
            }
        }

        /// <summary>
        /// A empresa dona do catálogo: a empresa atual.
        /// </summary>
        public DraleRio.Models.Empresas EmpresaCurrent
        {
            get { return DicionariosCurrent.GetEmpresaCurrent(); }
        }

        public Visibility EstoqueVisivel
        {
            get { return EstoqueReal.Visibility; }
            set { EstoqueReal.Visibility = value; }
        }

        /// <summary>
        /// Verdadeiro: o Enter escolhe na hora o primeiro produto achado, sem abrir a lista quando há vários.
        /// </summary>
        public bool LancaDireto { get; set; }

        public ProdutosCadastrados ListaProdutos
        {
            get { return listaProdutos; }
        }

        /// <summary>
        /// A quantidade digitada antes do código ("3*123"), ou 0.
        /// </summary>
        public decimal ValorDigitado { get; set; }

        /// <summary>
        /// Escolhe o produto pelo id no catálogo.
        /// </summary>
        public int IdProdutos
        {
            get { return current != null ? current.idProdutos : 0; }
            set { Current = listaProdutos.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == value); }
        }
        #endregion

        #region metodos
        /// <summary>
        /// Limpa a busca: texto vazio e nenhum produto escolhido.
        /// </summary>
        public void Clear()
        {
            ValorDigitado = 0;
            Current = null;
        }

        public new void Focus()
        {
            ProdutoAutoComplete.Focus();
        }

        public void FocaProduto()
        {
            ProdutoAutoComplete.Focus();
        }

        /// <summary>
        /// A tabela de preço usada, no código de tabelaProdutos das vendas ("v" varejo, "a" atacado, "p" prazo,
        /// "r" promoção, "c" custo).
        /// </summary>
        public string GetTabelaProdutoAtual()
        {
            switch (TabelaEfetiva())
            {
                case TipoPreco.Atacado: return "a";
                case TipoPreco.Prazo: return "p";
                case TipoPreco.Promocao: return "r";
                case TipoPreco.Custo:
                case TipoPreco.Fornecedor:
                case TipoPreco.PrecoCompra: return "c";
                default: return "v";
            }
        }

        TipoPreco TabelaEfetiva()
        {
            if (tipoPrecoProduto != TipoPreco.Nenhum)
            {
                return tipoPrecoProduto;
            }
            DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            string padrao = empresa == null ? "v" : (empresa.tabelaProdutosPadrao ?? "v").ToLower();
            return padrao == "a" ? TipoPreco.Atacado : padrao == "p" ? TipoPreco.Prazo : TipoPreco.Varejo;
        }

        string NomeValor()
        {
            switch (TabelaEfetiva())
            {
                case TipoPreco.Atacado: return "valorAtacado";
                case TipoPreco.Promocao: return "valorPromocao";
                case TipoPreco.Custo:
                case TipoPreco.Fornecedor:
                case TipoPreco.PrecoCompra: return "valorCusto";
                default: return "valorVarejo";
            }
        }

        /// <summary>
        /// Procura o texto (com "quantidade*código" separando a quantidade) e monta a lista com os filtros.
        /// </summary>
        void Procura(string texto)
        {
            texto = texto ?? "";
            ValorDigitado = 0;
            int estrela = texto.IndexOf('*');
            decimal quantidade;
            if (estrela > 0 && decimal.TryParse(texto.Substring(0, estrela), NumberStyles.Number, CultureInfo.CurrentCulture, out quantidade))
            {
                ValorDigitado = quantidade;
                texto = texto.Substring(estrela + 1);
            }
            listaProdutos.BuscaProduto(texto.Trim(), 0);
            AtualizaLista();
        }

        void AtualizaLista()
        {
            if (listaProdutos == null)
            {
                return;
            }
            var doCliente = pessoaAtual == null ? new int[0] : pessoaAtual.PessoaProdutos.Select(it => it.idProdutos).ToArray();
            var lista = listaProdutos.ListaProdutos
                .Where(it => idFornecedor <= 0 || (it.ProdutosBase != null && it.ProdutosBase.idFornecedores == idFornecedor))
                .OrderBy(it => doCliente.Contains(it.idProdutos) ? 0 : 1)
                .ToList();
            itens.Clear();
            foreach (var produto in lista)
            {
                itens.Add(produto);
            }
        }

        private void ProdutoAutoComplete_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.Produtos produto = ProdutoAutoComplete.SelectedItem as DraleRio.Models.Produtos;
            if (produto != null)
            {
                Current = produto;
            }
        }

        private void ProdutoAutoComplete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter procura o texto digitado. Sem escolha na lista: o produto de código exato, ou o único achado,
                // ou (com LancaDireto) o primeiro; com vários achados e sem LancaDireto, a lista abre para escolher.
                Procura(ProdutoAutoComplete.Text);
                if (ProdutoAutoComplete.SelectedItem == null && itens.Count > 0 && !String.IsNullOrEmpty(ProdutoAutoComplete.Text))
                {
                    string codigo = ProdutoAutoComplete.Text.Substring(ProdutoAutoComplete.Text.IndexOf('*') + 1).Trim().ToLower();
                    DraleRio.Models.Produtos exato = itens.FirstOrDefault(it => it.ProdutosBase != null && (it.ProdutosBase.codigo ?? "").ToLower() == codigo);
                    if (exato != null)
                    {
                        Current = exato;
                    }
                    else if (itens.Count == 1 || LancaDireto)
                    {
                        Current = itens[0];
                    }
                    else
                    {
                        ProdutoAutoComplete.IsDropDownOpen = true;
                    }
                }
            }
            else if (e.Key == Key.Escape)
            {
                Clear();
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Procura(ProdutoAutoComplete.Text);
            ProdutoAutoComplete.IsDropDownOpen = true;
            ProdutoAutoComplete.Focus();
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
