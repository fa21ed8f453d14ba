using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Views.Produtos
{
    using DraleRio.Models;

    /// <summary>
    /// Altera à mão o estoque fiscal do produto: a quantidade nova fica no produto (o valor de antes em estoqueFiscalAntes) e é gravada
    /// quando o produto for salvo; OK fecha com DialogResult true.
    /// </summary>
    public partial class AlteraEstoqueFiscalManualWindow : ChildWindow
    {
        private Produtos produtoCurrent;

        public Produtos ProdutoCurrent
        {
            get { return produtoCurrent; }
            // Both boxes are filled only when the product already has stock data; otherwise they
            // keep their current text. "n3" uses three decimals and the current culture, e.g.
            // 1234.5 shows as "1,234.500" under en-US.
            set
            {
                produtoCurrent = value;
                if (produtoCurrent != null && produtoCurrent.ProdutosEstoque != null)
                {
                    textBlockAtual.Text = produtoCurrent.ProdutosEstoque.estoqueFiscal.ToString("n3");
                    textBoxNovo.Text = produtoCurrent.ProdutosEstoque.estoqueFiscal.ToString("n3");
                }
            }
        }

        public AlteraEstoqueFiscalManualWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal novo;
            // Parses with the same current culture used for the "n3" text, so the group separators
            // shown are accepted back. Invalid text keeps the window open.
            if (!decimal.TryParse(textBoxNovo.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out novo))
            {
                MessageBox.Show("Informe uma quantidade válida");
                return;
            }
            // A product without stock data gets a new ProdutosEstoque, so the recorded "before"
            // value is that of a new object.
            if (produtoCurrent.ProdutosEstoque == null)
            {
                produtoCurrent.ProdutosEstoque = new ProdutosEstoque();
            }
            // Must run before the assignment below, or the previous fiscal stock is lost.
            produtoCurrent.ProdutosEstoque.estoqueFiscalAntes = produtoCurrent.ProdutosEstoque.estoqueFiscal;
            produtoCurrent.ProdutosEstoque.estoqueFiscal = novo;
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
