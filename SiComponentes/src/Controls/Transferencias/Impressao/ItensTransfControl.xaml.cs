using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Transferencias.Impressao
{
    using DraleRio.Models;

    /// <summary>
    /// Linha de um item da transferência na impressão; AlturaMaxima é a altura da linha, usada para paginar.
    /// </summary>
    public partial class ItensTransfControl : UserControl
    {
        private ItensTransferencia itemTransfCurrent;

        public ItensTransferencia ItemTransfCurrent
        {
            get { return itemTransfCurrent; }
            set
            {
                itemTransfCurrent = value;
                // With a null item, the text blocks keep the previous item's values, and the
                // height below is measured from them.
                DataContext = itemTransfCurrent;
                if (itemTransfCurrent != null)
                {
                    textBlockCodigo.Text = itemTransfCurrent.codigoProduto;
                    textBlockDescricao.Text = itemTransfCurrent.descricaoProduto;
                    textBlockQuantidade.Text = itemTransfCurrent.quantidade.ToString("n3") + " " + itemTransfCurrent.unidadeProduto;
                    textBlockValUnit.Text = itemTransfCurrent.valorUnitario.ToString("c2");
                    textBlockTotal.Text = itemTransfCurrent.valorTotal.ToString("c2");
                }

                // Measure and Arrange run here so ActualHeight reflects the new text before the
                // heights are read.
                Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                Arrange(new Rect(DesiredSize));
                double alturaMax = 0;
                if (textBlockCodigo.ActualHeight > alturaMax) alturaMax = textBlockCodigo.ActualHeight;
                if (textBlockDescricao.ActualHeight > alturaMax) alturaMax = textBlockDescricao.ActualHeight;
                if (textBlockQuantidade.ActualHeight > alturaMax) alturaMax = textBlockQuantidade.ActualHeight;
                if (textBlockValUnit.ActualHeight > alturaMax) alturaMax = textBlockValUnit.ActualHeight;
                if (textBlockTotal.ActualHeight > alturaMax) alturaMax = textBlockTotal.ActualHeight;
                // The row height is the tallest text block plus 10: a 20-high description gives
                // 30.
                AlturaMaxima = alturaMax + 10;
            }
        }

        public double AlturaMaxima { get; set; }

        public ItensTransfControl()
        {
            InitializeComponent();
        }
    }
}
