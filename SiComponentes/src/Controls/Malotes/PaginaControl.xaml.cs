/*
 * Builds one printed page of pouch movements: a header with the company titles and logo, one
 * ItensControl row per movement, and separate totals for withdrawals and supplies. The caller
 * fills ListaItensMovimento, then calls MontaItensNaPagina to render it and AtualizarPagina to set
 * the page counter. TamanhoPagina is only stored here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;
using SiComponentes.Controls.Malotes.Impressao;


namespace SiComponentes.Controls.Malotes
{
    public partial class PaginaControl : UserControl
    {
        private double tamanhoPagina;
        private List<MaloteMovimentos> listaItensMovimento = new List<MaloteMovimentos>();
        public List<MaloteMovimentos> ListaItensMovimento
        {
            get { return listaItensMovimento; }
            set { listaItensMovimento = value; }
        }
        public void CarregaCabecalho()
        {
            var empresa = DicionariosCurrent.GetEmpresaCurrent();
            textBlockTituloOS1.Text = empresa.tituloOS1;
            textBlockTituloOS2.Text = empresa.tituloOS2;
            // The logo is refreshed together with the titles, so one call sets up the whole
            // header.
            SetaLogoEmpresa();
        }
        public void SetaLogoEmpresa()
        {
            var img = DicionariosCurrent.GetLogoEmpresaCurrent();
            // With no logo the image is collapsed, so it takes no space in the header.
            if (img == null)
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;
            else
            {
                imageLogoEmpresa.Source = img;
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
            }
        }
        public void MontaItensNaPagina()
        {

            // Clearing first lets the page be rebuilt without duplicating rows.
            this.stackPanelItens.Children.Clear();
            foreach (MaloteMovimentos item in listaItensMovimento)
            {
                ItensControl itensControl = new ItensControl();
                itensControl.ItemCurrent = item;
                this.stackPanelItens.Children.Add(itensControl);
            }
            // Items with Suprimento false or null count as sangria. Sum over decimal? skips null
            // values and gives 0 for no items, so Value below is always set; for values 10
            // (supply), 5 and null, sangria is 5 and supply 10.
            decimal? valorSangria = listaItensMovimento.Where(it => it.Suprimento != true).Sum(it => it.valor);
            decimal? valorSuprimento = listaItensMovimento.Where(it => it.Suprimento == true).Sum(it => it.valor);
            // "c2" formats as currency with two decimals in the current culture.
            textBlockTotSuprimento.Text = valorSuprimento.Value.ToString("c2");
            textBlockTotSangria.Text = valorSangria.Value.ToString("c2");
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For pag 2 and total 5 the text reads "Página 2 de 5".
            this.textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        public double TamanhoPagina
        {
            get
            {
                return tamanhoPagina;
            }
            set
            {
                tamanhoPagina = value;
            }
        }


        public PaginaControl()
        {
            InitializeComponent();
        }
    }
}
