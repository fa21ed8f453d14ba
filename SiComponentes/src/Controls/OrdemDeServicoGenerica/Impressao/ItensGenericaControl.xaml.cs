/*
 * Lays out one printed order-item row. Assigning ItemCurrent binds the item, forces a layout pass
 * and records the row's height in AlturaMaxima.
 */
using System.Windows;
using System.Windows.Controls;


namespace SiComponentes.Controls.OrdemDeServicoGenerica.Impressao
{
    public partial class ItensGenericaControl : UserControl
    {
        private DraleRio.Models.ProdutosOrdemServicoGenerica itemCurrent;

        public DraleRio.Models.ProdutosOrdemServicoGenerica ItemCurrent
        {
            get { return itemCurrent; }
            set
            {
                itemCurrent = value;
                this.DataContext = itemCurrent;
                // The row is measured and arranged with this new DataContext before the heights
                // are read.
                this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                // Arranging at the desired size is what fills in ActualHeight. Measure alone only
                // sets DesiredSize, so without this the reads below would return zero.
                this.Arrange(new Rect(this.DesiredSize));
                // w ends up holding the tallest of the six text blocks, so a wrapped description
                // or code sets the height of the whole row.
                double w = 0;
                if (this.textBlockNumeroItem.ActualHeight > w) w = this.textBlockNumeroItem.ActualHeight;
                if (this.textBlockAcresc.ActualHeight > w) w = this.textBlockAcresc.ActualHeight;
                if (this.textBlockCodigoItem.ActualHeight > w) w = this.textBlockCodigoItem.ActualHeight;
                if (this.textBlockDesconto.ActualHeight > w) w = this.textBlockDesconto.ActualHeight;
                if (this.textBlockDescricao.ActualHeight > w) w = this.textBlockDescricao.ActualHeight;
                if (this.textBlockTotal.ActualHeight > w) w = this.textBlockTotal.ActualHeight;
                // The 10 units add spacing below the tallest block. For example, a description
                // wrapped to 32 gives 42.
                this.AlturaMaxima = w + 10;
            }
        }
        /// <summary>
        /// Computed only by the ItemCurrent setter. It stays 0 when the row is bound by setting
        /// DataContext directly.
        /// </summary>
        public double AlturaMaxima { get; set; }

        public ItensGenericaControl()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
