/*
 * Shows one entry/exit item as a print row. Assigning ItemCurrent binds the item as DataContext,
 * fills the discount text block with the item's total cost only for admins, then forces a layout
 * pass to measure the row and publish AlturaMaxima. Adm must be set before ItemCurrent, because
 * the setter reads it.
 */
using System.Windows.Controls;
using System.Windows;
using DraleRio.Models;

namespace SiComponentes.Controls.EntradaSaida.Impressao
{
	public partial class ItensControl : UserControl
	{
        /// <summary>
        /// Read only inside the ItemCurrent setter, so changing Adm afterwards does not update text
        /// already shown.
        /// </summary>
        private bool adm;

        public bool Adm
        {
            get { return adm; }
            set { adm = value; }
        }
        itensEntradaSaida itemCurrent;

        public itensEntradaSaida ItemCurrent
        {
            get { return itemCurrent; }
            set { itemCurrent = value;
                    this.DataContext = itemCurrent;

                // Non-admins get an empty text block instead of the cost.
                if (!adm)
                {
                    textBlockDesconto.Text = "";
                }
                else
                {
                    textBlockDesconto.Text = itemCurrent.custoTotal.ToString("c2");
                }

                // Row height is the tallest of these text blocks plus 10, e.g. 16 and 32 give 42.
                this.UpdateLayout();
                // Starting from zero means that if every text block measures zero height,
                // AlturaMaxima ends up as 10.
                double i = 0;

                if (this.textBlockNumeroItem.ActualHeight > i) i = this.textBlockNumeroItem.ActualHeight;
                if (this.textBlockAcresc.ActualHeight > i) i = this.textBlockAcresc.ActualHeight;
                if (this.textBlockCodigoItem.ActualHeight > i) i = this.textBlockCodigoItem.ActualHeight;
                if (this.textBlockDescricao.ActualHeight > i) i = this.textBlockDescricao.ActualHeight;
                if (this.textBlockTotal.ActualHeight > i) i = this.textBlockTotal.ActualHeight;

                this.AlturaMaxima = i + 10;

            }
        }

        /// <summary>
        /// Written only by the ItemCurrent setter, so it stays 0 until an item is assigned.
        /// </summary>
        public double AlturaMaxima { get; set; }

		public ItensControl()
		{
			// Required to initialize variables
			InitializeComponent();

		}
	}
}
