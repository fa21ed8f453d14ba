/*
 * Works out how tall one product row of a printed order will be, so a paginator can decide how
 * many rows fit on a page. Setting ItemCurrent binds the item and forces a layout pass, then
 * stores the tallest of the three text blocks plus 10 in AlturaMaxima.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SiComponentes.Controls.OrdemDeServicoGenerica.Impressao {
    public partial class ItensTituloGenericaControl : UserControl {
        DraleRio.Models.ProdutosOrdemServicoGenerica itemCurrent;
        public DraleRio.Models.ProdutosOrdemServicoGenerica ItemCurrent {
            get { return itemCurrent; }
            set {
                itemCurrent = value;
                this.DataContext = itemCurrent;
                // With no visual parent, UpdateLayout would not size the control, so it is
                // measured with unlimited space and arranged at its desired size; otherwise
                // ActualHeight would stay 0.
                if (VisualTreeHelper.GetParent(this) == null) {
                    this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    this.Arrange(new Rect(this.DesiredSize));
                } else {
                    this.UpdateLayout();
                }
                double alt = 0;
                if (textBlockNumeroItem.ActualHeight > alt) alt = textBlockNumeroItem.ActualHeight;
                if (textBlockCodigoItem.ActualHeight > alt) alt = textBlockCodigoItem.ActualHeight;
                if (textBlockDescricao.ActualHeight > alt) alt = textBlockDescricao.ActualHeight;
                AlturaMaxima = alt + 10;
            }
        }

        public double AlturaMaxima { get; set; }

        public ItensTituloGenericaControl() {
            InitializeComponent();
        }
    }
}
