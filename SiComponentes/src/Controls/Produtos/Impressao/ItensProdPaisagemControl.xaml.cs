/*
 * Renders one landscape product row showing the price from the chosen table. It also hides the
 * cost for users without an administrator role, and it measures more cells, including supplier,
 * NCM, cost and unit value. TabelaPrecoProduto must be set first. Assigning ProdCurrent then fills
 * the price, applies the role check, lays the control out and stores the tallest cell height plus
 * 10 in AlturaMaxima.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using FentaNia;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Produtos.Impressao    {
   public partial class ItensProdPaisagemControl : UserControl    {

      private string _tabelaPrecoProduto;
      private DraleRio.Models.Produtos _prodCurrent;

      public ItensProdPaisagemControl()       {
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
               // A null or empty table code means the sales price, and the match ignores case. An
               // unrecognised code leaves textBlockTotal unchanged.
               if (String.IsNullOrEmpty(_tabelaPrecoProduto) || _tabelaPrecoProduto.ToLower() == "v" )    {
                  textBlockTotal.Text = _prodCurrent.valorVenda.ToString("c2");
               } else if (_tabelaPrecoProduto.ToLower() == "a") {
                  textBlockTotal.Text = _prodCurrent.valorAtacado.ToString("c2");
               } else if (_tabelaPrecoProduto.ToLower() == "p") {
                  textBlockTotal.Text = _prodCurrent.valorPromocional.ToString("c2");
               }
            }

            Usuario usuarioLogado = DicionariosCurrent.GetUsuarioCurrent();
            // The cost is masked when there is no logged-in user, no role list, or no role equal
            // to administrador ignoring case. Null role entries are read as empty strings, so they
            // never match and never throw.
            if (usuarioLogado == null || usuarioLogado.Roles == null || usuarioLogado.Roles.Count(it => (it ?? "").ToLower() == "administrador") == 0 )    {
               //este usuário não é administrador, portanto não pode ver o preço de custo também.
               textBlockCustoTotal.Text = "indisp.";
            }

            //Busca a maior das células e coloca isso como a altura máxima
            this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            // The cost text is replaced before this layout pass, so the measured height reflects
            // the masked value rather than the bound one.
            this.Arrange(new Rect(this.DesiredSize));
            double alturaMaxima = 0;
            if (textBlockEstoque.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockEstoque.ActualHeight;
            if (textBlockEstoqueReservado.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockEstoqueReservado.ActualHeight;
            if (textBlockForn.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockForn.ActualHeight;
            if (textBlockCodigoItem.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockCodigoItem.ActualHeight;
            if (textBlockNCM.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockNCM.ActualHeight;
            if (textBlockDescricao.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockDescricao.ActualHeight;
            if (textBlockQuantidade.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockQuantidade.ActualHeight;
            if (textBlockCustoTotal.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockCustoTotal.ActualHeight;
            if (textBlockTotal.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockTotal.ActualHeight;
            if (textBlockValUnit.ActualHeight > alturaMaxima)
               alturaMaxima = textBlockValUnit.ActualHeight;
            // The tallest of the ten cells plus 10 becomes the row height; for example, a 30-high
            // supplier cell gives 40.
            this.AlturaMaxima = alturaMaxima + 10;
         }
      }

      public double AlturaMaxima { get; set; }
   }
}
