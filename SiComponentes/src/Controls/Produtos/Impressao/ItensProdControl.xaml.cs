/*
 * One row of a printed product list. Assigning ProdCurrent binds the product, writes the price
 * from the table chosen by TabelaPrecoProduto, then forces a layout pass and stores the tallest
 * text block plus 10 in AlturaMaxima. The price is chosen only when ProdCurrent is assigned, so
 * TabelaPrecoProduto must be set first to take effect.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;

namespace SiComponentes.Controls.Produtos.Impressao
{
    public partial class ItensProdControl : UserControl
    {
        string tabelaPrecoProduto;
        DraleRio.Models.Produtos prodCurrent;

        public string TabelaPrecoProduto
        {
            get { return tabelaPrecoProduto; }
            set { tabelaPrecoProduto = value; }
        }

        public DraleRio.Models.Produtos ProdCurrent
        {
            get { return prodCurrent; }
            set
            {
                prodCurrent = value;
                DataContext = prodCurrent;

                if (prodCurrent != null)
                {
                    // The table code is compared in lower case. Empty or "v" gives the sale price,
                    // "a" gives wholesale, and "p" gives promotional. Any other code leaves
                    // textBlockTotal unchanged. For example, "A" with valorAtacado 12.5 shows 12.5
                    // in the local currency format with two decimals.
                    if (string.IsNullOrEmpty(tabelaPrecoProduto) || (tabelaPrecoProduto.ToLower() == "v"))
                    {
                        textBlockTotal.Text = prodCurrent.valorVenda.ToString("c2");
                    }
                    else if (tabelaPrecoProduto.ToLower() == "a")
                    {
                        textBlockTotal.Text = prodCurrent.valorAtacado.ToString("c2");
                    }
                    else if (tabelaPrecoProduto.ToLower() == "p")
                    {
                        textBlockTotal.Text = prodCurrent.valorPromocional.ToString("c2");
                    }
                }

                // Measuring with unbounded space and arranging at the desired size makes
                // ActualHeight reflect the new texts even before the row is shown.
                Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                Arrange(new Rect(DesiredSize));
                double alturaMax = 0;

                if (textBlockEstoque.ActualHeight > alturaMax) alturaMax = textBlockEstoque.ActualHeight;
                if (textBlockEstoqueReservado.ActualHeight > alturaMax) alturaMax = textBlockEstoqueReservado.ActualHeight;

                if (textBlockCodigoItem.ActualHeight > alturaMax) alturaMax = textBlockCodigoItem.ActualHeight;
                if (textBlockDescricao.ActualHeight > alturaMax) alturaMax = textBlockDescricao.ActualHeight;
                if (textBlockQuantidade.ActualHeight > alturaMax) alturaMax = textBlockQuantidade.ActualHeight;
                if (textBlockTotal.ActualHeight > alturaMax) alturaMax = textBlockTotal.ActualHeight;
                if (textBlockValUnit.ActualHeight > alturaMax) alturaMax = textBlockValUnit.ActualHeight;

                // If the tallest block is 18, AlturaMaxima becomes 28.
                AlturaMaxima = alturaMax + 10;
            }
        }
        /// <summary>
        /// This holds the row height measured at the last ProdCurrent assignment.
        /// </summary>
        public double AlturaMaxima { get; set; }

        public ItensProdControl()
        {
            InitializeComponent();
        }
    }
}
