/*
 * Builds one printed page of the product list. The constructor reads the current company and
 * labels the price column to match its default price table, and CarregaCabecalho fills titles,
 * logo and print time. MontaItensNaPagina turns ListaProdutos into one ItensProdFornControl row
 * per product. The page number is written separately through AtualizarPagina, so a caller assigns
 * the list, loads the header, builds the rows and numbers the page.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows;
using DraleRio.Models;
using FentaNia;
using FentaNia.Dicionarios;
using System.Windows.Media.Imaging;

namespace SiComponentes.Controls.Produtos.Impressao    {
    using DraleRio.Models;
   public partial class PaginaFornControl : UserControl    {

      private List<DraleRio.Models.Produtos> listaProdutos = new List<DraleRio.Models.Produtos>();

      private Empresas emp = null;

      private double tamanhoPagina;

      public PaginaFornControl()  {
         InitializeComponent();

         emp = DicionariosCurrent.GetEmpresaCurrent();
         // A missing company, a missing code or an unknown code shows the sales label here. The
         // wholesale and promotional labels also drop to font size 10.
         if (emp == null || String.IsNullOrEmpty(emp.tabelaProdutosPadrao) )    {
            textBlockTotal.Text = "Valor Venda";
         } else {
            if (emp.tabelaProdutosPadrao.ToLower() == "a") {
               textBlockTotal.Text = "Valor Atacado";
               textBlockTotal.FontSize = 10;
            } else if (emp.tabelaProdutosPadrao.ToLower() == "p") {
               textBlockTotal.Text = "Valor Promo.";
               textBlockTotal.FontSize = 10;
            } else {
               textBlockTotal.Text = "Valor Venda";
            }
         }
      }
      /// <summary>
      /// Soma dos tamanhos disponíveis nesta página
      /// </summary>
      public double TamanhoPagina {
         get { return tamanhoPagina; }
         set { tamanhoPagina = value; }
      }

      /// <summary>
      /// Nada das informações do cabeçalho, porque ele deve ser carregado antes.
      /// </summary>
      public List<DraleRio.Models.Produtos> ListaProdutos {
         get { return listaProdutos; }
         set { listaProdutos = value; }
      }

      public void CarregaCabecalho()       {
         // With no company the title text blocks keep their existing content, but the logo and
         // date are still set.
         if (emp != null )    {
            textBlockTituloOS1.Text = emp.tituloOS1;
            textBlockTituloOS2.Text = emp.tituloOS2;
         }

         SetaLogoEmpresa(emp);

         textBlockData.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
      }

      public void SetaLogoEmpresa(Empresas emp)       {
         BitmapImage bitmapImage = DicionariosCurrent.GetLogoEmpresaCurrent();
         // The logo is hidden when no image is loaded or the company opts out of printing it. With
         // a null company, an available logo is still shown.
         if (bitmapImage == null || (emp != null && emp.naoImprimeLogo) )    {
            imageLogoEmpresa.Visibility = Visibility.Collapsed;
         } else {
            imageLogoEmpresa.Source = bitmapImage;
            imageLogoEmpresa.Visibility = Visibility.Visible;
         }
      }

      public void MontaItensNaPagina()       {
         // Rows are cleared first, so calling this again rebuilds the page instead of appending
         // duplicates.
         stackPanelItens.Children.Clear();

         foreach (DraleRio.Models.Produtos prod in listaProdutos )    {
            ItensProdFornControl i = new ItensProdFornControl();
            if (emp != null )    {
               // The code must be assigned before ProdCurrent, because that setter reads it to
               // pick the price. Without a company, each row shows the sales price.
               i.TabelaPrecoProduto = emp.tabelaProdutosPadrao;
            }
            i.ProdCurrent = prod;

            stackPanelItens.Children.Add(i);
         }

      }

      public void AtualizarPagina(int pag, int total)       {
         // For example, pag 2 and total 5 give "Página 2 de 5".
         textBlockPagina.Text = "Página " + pag + " de " + total;
      }
   }
}
