/*
 * Lays out one printed order-item row for a ProdFornDado and reports how tall that row needs to
 * be. Assigning ProdFornCurrent binds the item, forces a layout pass, and stores the tallest of
 * the four text blocks in AlturaMaxima. It then swaps in the EAN code or the main product
 * description when the matching flag is on. Both flags are read only at that moment, so changing
 * them later leaves the shown text as it is.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using MyModels = DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Autenticacao;


namespace SiComponentes.Controls.Relatorios.Impressao
{
    public partial class ItensPedControl : UserControl
    {

        /// <summary>
        /// Read by the ProdFornCurrent setter, so UsarCodigoBarras must be set before
        /// ProdFornCurrent.
        /// </summary>
        private MyModels.ProdFornDado prodFornCurrent = null;
        private bool usarCodigoBarras = false;
        private bool usarDescricaoPrinc = false;

        public MyModels.ProdFornDado ProdFornCurrent
        {
            get
            {
                return prodFornCurrent;
            }
            set
            {
                prodFornCurrent = value;

                // The control is measured and arranged with this new DataContext before the
                // heights below are read.
                this.DataContext = prodFornCurrent;
                // A NaN Width means no fixed width, so measuring uses unlimited width. A fixed
                // Width lets text wrap, which can raise the heights read below.
                this.Measure(new Size(double.IsNaN(this.Width) ? double.PositiveInfinity : this.Width, double.PositiveInfinity));
                // Arranging at the desired size fills in the ActualHeight values that are read
                // next.
                this.Arrange(new Rect(new Point(0, 0), this.DesiredSize));

                // Starting at zero means four empty blocks still give an AlturaMaxima of 10.
                double h = 0;
                if (textBlockCodigoItem.ActualHeight > h)
                    h = textBlockCodigoItem.ActualHeight;
                if (textBlockDescricao.ActualHeight > h)
                    h = textBlockDescricao.ActualHeight;
                if (textBlockQuantidade.ActualHeight > h)
                    h = textBlockQuantidade.ActualHeight;
                if (textBlockTotal.ActualHeight > h)
                    h = textBlockTotal.ActualHeight;
                // Row height is the tallest text block plus 10. For example, heights 18, 36, 18
                // and 18 give 46.
                this.AlturaMaxima = h + 10;
                if (usarCodigoBarras)
                {
                    // Done after the height is taken, so this replacement text never affects
                    // AlturaMaxima.
                    this.textBlockCodigoItem.Text = prodFornCurrent.codigoEAN;
                }
                // This replacement also comes after the height is taken, so AlturaMaxima reflects
                // the bound text, not descricaoProduto.
                if (UsarDescricaoPrinc)
                {
                    this.textBlockDescricao.Text = prodFornCurrent.descricaoProduto;
                }
            }
        }

        /// <summary>
        /// Set by the ProdFornCurrent setter. It stays 0 until an item is assigned.
        /// </summary>
        public double AlturaMaxima { get; set; }

        public ItensPedControl()
        {
            InitializeComponent();
        }

        public bool UsarCodigoBarras
        {
            get
            {
                return usarCodigoBarras;
            }
            set
            {
                usarCodigoBarras = value;
            }
        }

        public bool UsarDescricaoPrinc 
        {
            get
            {
                return usarDescricaoPrinc;
            }
            set
            {
                usarDescricaoPrinc = value;
            }         
        }
    }
}
