/*
 * Renders one product row for a printed list, showing the price from the sales, wholesale or
 * promotional table and then measuring itself to report a row height. TabelaPrecoProduto must be
 * set before ProdCurrent, because the ProdCurrent setter reads the table code once, fills the
 * price, lays the control out and stores the tallest cell height plus padding in AlturaMaxima.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FentaNia;
using DraleRio.Models;

namespace SiComponentes.Controls.Produtos.Impressao    {
   public partial class ItensProdFornControl : UserControl    {

      private string _tabelaPrecoProduto;
      private DraleRio.Models.Produtos _prodCurrent;

      public ItensProdFornControl()       {
         InitializeComponent();
      }

      public string TabelaPrecoProduto {
         get { return _tabelaPrecoProduto; }
         set { _tabelaPrecoProduto = value; }
      }

      public DraleRio.Models.Produtos ProdCurrent  {
         get { return _prodCurrent; }
         set {
            _prodCurrent = value;
            this.DataContext = _prodCurrent;


            if (_prodCurrent != null )    {
               // The table code is compared ignoring case, and a null or empty code falls back to
               // the sales price. Any code other than v, a or p leaves textBlockTotal with the
               // text it already had.
               if (String.IsNullOrEmpty(_tabelaPrecoProduto) || _tabelaPrecoProduto.ToLower() == "v" )    {
                  textBlockTotal.Text = _prodCurrent.valorVenda.ToString("c2");
               } else if (_tabelaPrecoProduto.ToLower() == "a") {
                  textBlockTotal.Text = _prodCurrent.valorAtacado.ToString("c2");
               } else if (_tabelaPrecoProduto.ToLower() == "p") {
                  textBlockTotal.Text = _prodCurrent.valorPromocional.ToString("c2");
               }
            }

            //Busca a maior das células e coloca isso como a altura máxima
            this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            // Measuring with unbounded size and then arranging at the desired size forces layout
            // now, so the ActualHeight values read below are valid before the control is placed on
            // a page.
            this.Arrange(new Rect(this.DesiredSize));
            double alturaMaxima = 0;
            if (textBlockEstoque.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockEstoque.ActualHeight;
            if (textBlockEstoqueReservado.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockEstoqueReservado.ActualHeight;
            if (textBlockCodigoItem.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockCodigoItem.ActualHeight;
            if (textBlockDescricao.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockDescricao.ActualHeight;
            if (textBlockQuantidade.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockQuantidade.ActualHeight;
            if (textBlockTotal.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockTotal.ActualHeight;
            // Ten units of padding are added to the tallest cell, so a 24-high description gives
            // 34.
            this.AlturaMaxima = alturaMaxima + 10;
         }
      }

      public double AlturaMaxima { get; set; }
   }
}
