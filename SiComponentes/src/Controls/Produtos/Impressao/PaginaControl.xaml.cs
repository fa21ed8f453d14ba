/*
 * Portrait page of a printed product list. The constructor reads the current company once and sets
 * the price column header to match the company's default price table. CarregaCabecalho fills the
 * titles, logo and date. MontaItensNaPagina rebuilds one ItensProdControl per product in
 * ListaProdutos. AtualizarPagina writes the page counter. Rows are built from whatever list is
 * assigned when MontaItensNaPagina is called.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using DraleRio.Models;

namespace SiComponentes.Controls.Produtos.Impressao
{
    using DraleRio.Models;
    public partial class PaginaControl : UserControl
    {
        /// <summary>
        /// The list starts empty, so building the page without assigning one just clears the panel.
        /// </summary>
        List<DraleRio.Models.Produtos> listaProdutos = new List<DraleRio.Models.Produtos>();
        /// <summary>
        /// TamanhoPagina is only stored here and not read by this page.
        /// </summary>
        double tamanhoPagina;
        string titulo;
        /// <summary>
        /// The company is captured in the constructor and shared by the header, the logo and each
        /// row.
        /// </summary>
        Empresas emp = null;

        public List<DraleRio.Models.Produtos> ListaProdutos
        {
            get { return listaProdutos; }
            set { listaProdutos = value; }
        }

        #region PreencherCampos

        /// <summary>
        /// The titles are left empty when no current company is loaded. The date
        /// is the moment the header is filled, not when the page prints.
        /// </summary>
        public void CarregaCabecalho()
        {
            textBlockTituloOS1.Text = (emp == null) ? string.Empty : emp.tituloOS1;
            textBlockTituloOS2.Text = (emp == null) ? string.Empty : emp.tituloOS2;
            SetaLogoEmpresa(emp);
            textBlockData.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }

        public void SetaLogoEmpresa(Empresas emp)
        {
            System.Windows.Media.Imaging.BitmapImage logo = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();

            // The logo is hidden when none is loaded or the company opts out. With no company but
            // a loaded logo, the logo shows.
            if ((logo == null) || ((emp != null) && emp.naoImprimeLogo))
            {
                imageLogoEmpresa.Visibility = Visibility.Collapsed;
            }
            else
            {
                imageLogoEmpresa.Source = logo;
                imageLogoEmpresa.Visibility = Visibility.Visible;
            }
        }

        public void MontaItensNaPagina()
        {
            // Clearing first makes repeated calls rebuild the rows instead of appending to them.
            stackPanelItens.Children.Clear();

            foreach (DraleRio.Models.Produtos prod in listaProdutos)
            {
                ItensProdControl ipc = new ItensProdControl();

                // Without a company, the row gets no table code and shows the sale price.
                if (emp != null)
                {
                    ipc.TabelaPrecoProduto = emp.tabelaProdutosPadrao;
                }

                // The table code is set before the product because the row picks its price at
                // assignment.
                ipc.ProdCurrent = prod;

                stackPanelItens.Children.Add(ipc);
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, pag 2 and total 5 show "Página 2 de 5".
            textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        #endregion

        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }

        public string Titulo
        {
            get { return titulo; }

            set
            {
                titulo = value;
                // The title is shown as soon as it is set.
                textBlock7.Text = titulo;
            }
        }

        public PaginaControl()
        {
            InitializeComponent();

            emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            // "a" and "p" get longer labels in a smaller font. Empty or any other code shows the
            // sale label.
            if ((emp == null) || string.IsNullOrEmpty(emp.tabelaProdutosPadrao))
            {
                textBlockTotal.Text = "Valor Venda";
            }
            else
            {
                if (emp.tabelaProdutosPadrao.ToLower() == "a")
                {
                    textBlockTotal.Text = "Valor Atacado";
                    textBlockTotal.FontSize = 10;
                }
                else if (emp.tabelaProdutosPadrao.ToLower() == "p")
                {
                    textBlockTotal.Text = "Valor Promo.";
                    textBlockTotal.FontSize = 10;
                }
                else
                {
                    textBlockTotal.Text = "Valor Venda";
                }
            }
        }
    }
}
