/*
 * A dialog that splits a total quantity (quantidade) across several products, one grid row per
 * product id. Each add takes the product picked in buscaProd and a positive amount from txtQuant,
 * refuses it if the running sum would pass the total, and merges it into the row for that id.
 * AtualizarTotal recomputes qtdFim from the rows after every add or delete. OK closes with true
 * only when qtdFim equals quantidade exactly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SiComponentes.Controls.Produtos;
using DraleRio.Models;

namespace FenmeLix.Produtos
{
    public partial class DivQtdProdWindow : ChildWindow
    {
        /// <summary>
        /// One grid row: the product id, its code and description copied at add time, and the
        /// quantity assigned to it so far.
        /// </summary>
        public class DivQtdProdDado
        { 
            public int idProduto {get;set;}
            public string codigo {get;set;}
            public string descricao {get;set;}
            public decimal quant { get; set; }
        }
        /// <summary>
        /// The collection is created in the constructor and bound to dataGrid there; assigning
        /// another one through the setter does not rebind the grid.
        /// </summary>
        private ObservableCollection<DivQtdProdDado> _lista=null;
        public ObservableCollection<DivQtdProdDado> lista
        {
            get { return _lista; }
            set { _lista = value; }
        }
        private decimal _quantidade = 0;
        public decimal quantidade
        {
            get { return _quantidade; }
            set 
            { 
                _quantidade = value;
                // Shows only the total here; AtualizarTotal later rewrites the same label as "sum
                // / total".
                txtInfo.Text = "QUANT. DISTRIBUIR: " + quantidade.ToString("n3");
            }
        }
        /// <summary>
        /// Holds the sum of all row quantities, kept in step by AtualizarTotal.
        /// </summary>
        public decimal qtdFim { get; set; }
        private DraleRio.Models.Produtos _produto=null;

        public DraleRio.Models.Produtos produto
        {
            get { return _produto; }
            set { 
                _produto = value;
                // Reads ProdutosBase of the assigned product to show it as "code => description".
                txtProd.Text = produto.ProdutosBase.codigo + " => " + produto.ProdutosBase.descricao;
            }
        }
        public DivQtdProdWindow()
        {
            InitializeComponent();
            lista = new ObservableCollection<DivQtdProdDado>();
            dataGrid.ItemsSource = lista;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Adds can never push the sum past the total, so this passes only once the rows add up
            // to it exactly.
            if (quantidade != qtdFim)
            {
                MessageBox.Show("INFORME PRODUTOS ATÉ ATINGIR " + quantidade.ToString("n3"));
                return;
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            //Gambiarra para pesquisar o produto
            var p = new { idProduto = buscaProd.Current != null ? buscaProd.Current.idProdutos : 0, codigo = "", descricao = "", quant = (decimal)0 };
            if (buscaProd.Current == null)
            {
                MessageBox.Show("INFORME O PRODUTO");
                return;
            }
            p = new { idProduto = buscaProd.Current.idProdutos, codigo = "", descricao = "", quant = (decimal)0 };
            decimal qtd = 0;
            // Parsing uses the current culture; text that fails to parse, zero and negatives are
            // all rejected here.
            if (!decimal.TryParse(txtQuant.Text, out qtd) || qtd<=0)
            {
                MessageBox.Show("INFORME UMA QUANTIDADE VÁLIDA MAIOR QUE ZERO");
            }
            else
            {
                // With quantidade 10 and qtdFim 7, adding 4 gives 11 and is refused, while adding
                // 3 reaches exactly 10 and is accepted.
                if (qtdFim + qtd > quantidade)
                {
                    MessageBox.Show("A QUANTIDADE FINAL NÃO PODE SER MAIOR QUE " + quantidade.ToString("n3") + "\n"
                        + "\nANTES: " + qtdFim + "\nDEPOIS: "+(qtdFim+qtd));
                    return;
                }
                //procura produto na lista
                DivQtdProdDado pr = lista.FirstOrDefault(it => it.idProduto == p.idProduto);
                if (pr == null)
                {
                    pr = new DivQtdProdDado()
                    {
                        idProduto = p.idProduto,
                        codigo = buscaProd.Current.ProdutosBase.codigo,
                        descricao = buscaProd.Current.ProdutosBase.descricao,
                        quant = qtd
                    };
                    lista.Add(pr);
                }
                else
                {
                    // The existing row is replaced by one holding the summed quant, so the
                    // collection notifies the grid and the cell shows the new value.
                    lista[lista.IndexOf(pr)] = new DivQtdProdDado()
                    {
                        idProduto = pr.idProduto,
                        codigo = pr.codigo,
                        descricao = pr.descricao,
                        quant = pr.quant + qtd
                    };
                }

                // Recomputes the total from every row rather than adding qtd, so a merged row is
                // counted once.
                AtualizarTotal();
                 
            }            
           
        }

        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null)
            {
                return;
            }
            // The cast gives null if the selected item is not a row, and Remove then changes
            // nothing.
            DivQtdProdDado p = dataGrid.SelectedItem as DivQtdProdDado;
            lista.Remove(p);
            AtualizarTotal();
        }

        private void AtualizarTotal()
        {
            // An empty list sums to 0.
            qtdFim = lista.Sum(it => it.quant);
            txtInfo.Text = "QUANT. DISTRIBUIR: " + qtdFim.ToString("n3") + " / " + quantidade.ToString("n3");
        }
    }
}
