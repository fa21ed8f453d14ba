/*
 * Shows one receivable item as a row and reports how tall that row needs to be. Setting
 * ItemCurrent binds the item, looks up its status text, then lays the control out at unlimited
 * size. It then stores the tallest of its five text blocks, plus 10, in AlturaMaxima, which a
 * caller can read right after setting the item.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using DraleRio.Models;

namespace SiComponentes.Controls.Pagamentos.Impressao
{
    /// <summary>
    /// Uma linha de duplicata na listagem impressa de pagamentos; o status é mostrado pela
    /// descrição tirada de ListaStatus (defina ListaStatus antes de ItemCurrent).
    /// </summary>
    public partial class ItensControl : UserControl
    {
        public ObservableCollection<StatusDuplicata> ListaStatus { get; set; }

        private DuplicatasRecebimento itemCurrent;
        public DuplicatasRecebimento ItemCurrent
        {
            get { return itemCurrent; }
            set
            {
                itemCurrent = value;
                this.DataContext = itemCurrent;

                // Cleared first, so a missing list or status leaves no text behind from an earlier
                // item.
                textBlockStatus.Text = "";
                if (ListaStatus != null && itemCurrent != null)
                {
                    StatusDuplicata status = ListaStatus.FirstOrDefault(it => it.idStatusDuplicata == itemCurrent.idStatusDuplicata);
                    if (status != null)
                    {
                        textBlockStatus.Text = status.descricao;
                    }
                }

                // Measure and Arrange run layout immediately, so the ActualHeight values read
                // below reflect this item's text rather than the previous one's.
                this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                this.Arrange(new Rect(this.DesiredSize));
                double w = 0;
                if (this.textBlockNumero.ActualHeight > w) w = this.textBlockNumero.ActualHeight;
                if (this.textBlockVencimento.ActualHeight > w) w = this.textBlockVencimento.ActualHeight;
                if (this.textBlockStatus.ActualHeight > w) w = this.textBlockStatus.ActualHeight;
                if (this.textBlockValor.ActualHeight > w) w = this.textBlockValor.ActualHeight;
                if (this.textBlockPago.ActualHeight > w) w = this.textBlockPago.ActualHeight;
                // Adds 10 to the tallest block; for example, heights 16, 20 and 18 give 30, and
                // all-zero heights give 10.
                this.AlturaMaxima = w + 10;
            }
        }

        public double AlturaMaxima { get; set; }

        public ItensControl()
        {
            InitializeComponent();
        }
    }
}
