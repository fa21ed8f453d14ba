/*
 * Lays out one printed page of DuplicatasRecebimento. The caller fills the item list, the status
 * list and the preformatted total strings. It then calls CarregaCabecalho for the company titles,
 * logo and totals, MontaItensNaPagina for the rows, and AtualizarPagina for the page counter.
 * Totals are copied into the page only inside CarregaCabecalho, so they must be set before that
 * call.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pagamentos.Impressao
{
     public partial class PaginaControl : UserControl
	{

         /// <summary>
         /// Starts as an empty list, so building the rows before any assignment adds no rows.
         /// </summary>
         private List<DuplicatasRecebimento> listaItensMovimento = new List<DuplicatasRecebimento>();

         public List<DuplicatasRecebimento> ListaItensMovimento
         {
             get { return listaItensMovimento; }
             set { listaItensMovimento = value; }
         }

         string totalEmAberto;
         public string TotalEmAberto
         {
             get { return totalEmAberto; }
             set { totalEmAberto = value; }
         }

         string totalPago;
         public string TotalPago
         {
             get { return totalPago; }
             set { totalPago = value; }
         }

         string totalBoletos;
         public string TotalBoletos
         {
             get { return totalBoletos; }
             set { totalBoletos = value; }
         }
         /// <summary>
         /// Passed to every row control built by MontaItensNaPagina.
         /// </summary>
         System.Collections.ObjectModel.ObservableCollection<StatusDuplicata> listaStatus;
         public System.Collections.ObjectModel.ObservableCollection<StatusDuplicata> ListaStatus
         {
             get { return listaStatus; }
             set { listaStatus = value; }
         }
         
        public PaginaControl()
        {
            InitializeComponent();
        }

        public void CarregaCabecalho()
        {
            // Titles come from the current company in the dictionaries.
            DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            this.textBlockTituloOS1.Text = empresa.tituloOS1;
            this.textBlockTituloOS2.Text = empresa.tituloOS2;
            SetaLogoEmpresa();
            // The totals are shown exactly as given; no formatting happens here.
            this.textBlockTotPago.Text = this.totalPago;
            this.textBlockTotEmAberto.Text  = this.totalEmAberto ;
            this.textBlockTotBoletos.Text = this.totalBoletos;
        }
        public void SetaLogoEmpresa()
        {
            System.Windows.Media.Imaging.BitmapImage imagem = DicionariosCurrent.GetLogoEmpresaCurrent();
            // Without a logo the image is collapsed, so it takes up no space on the page.
            if (imagem == null)
            {
                this.imageLogoEmpresa.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.imageLogoEmpresa.Source = imagem;
                this.imageLogoEmpresa.Visibility = Visibility.Visible;
            }
        }

        public void MontaItensNaPagina()
        {
            // Clearing first means calling this again replaces the rows instead of adding
            // duplicates.
            this.stackPanelItens.Children.Clear();
             foreach (DuplicatasRecebimento item in this.listaItensMovimento )
             {
                 // One ItensControl per item. ListaStatus is assigned before ItemCurrent.
                 ItensControl control = new ItensControl();
                 control.ListaStatus = this.listaStatus;
                 control.ItemCurrent = item;
                 this.stackPanelItens.Children.Add(control);
             }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, AtualizarPagina(2, 5) shows "Pág. 2 de 5".
            this.textBlockPagina.Text = "Pág. " + pag + " de " + total;
            
        }

        /// <summary>
        /// Only stored; nothing in this control reads it.
        /// </summary>
        double tamanhoPagina;
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }

    }

}
