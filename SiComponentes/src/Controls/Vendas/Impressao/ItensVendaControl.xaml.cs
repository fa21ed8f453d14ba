/*
 * Shows one sale item as a printed row and works out how tall that row needs to be. Setting
 * ItemCurrent binds the item, fills the unit price, lays the control out on its own, and stores
 * the tallest text block's height plus padding in AlturaMaxima.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Vendas.Impressao
{
    public partial class ItensVendaControl : UserControl
    {
        DraleRio.Models.ItensCupomFiscal itemCurrent;

        public DraleRio.Models.ItensCupomFiscal ItemCurrent
        {
            get { return itemCurrent; }
            // The unit price is net total divided by quantity, rounded to two decimals and shown
            // as currency. For example, 10.00 over 3 gives 3.33. A zero quantity throws on the
            // division. Any text set on the child blocks must be set before this setter runs, or
            // the measured height will not include it.
            set
            {
                itemCurrent = value;
                DataContext = itemCurrent;

                textBlockValUnit.Text = Decimal.Round((itemCurrent.valorTotalLiquido / itemCurrent.quantidade), 2).ToString("c2");

                // The control is not in a visual tree yet, so this explicit Measure and Arrange is
                // what fills in ActualHeight for the checks below.
                Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                Arrange(new Rect(DesiredSize));

                double maiorAltura = 0;

                if (textBlockNumeroItem.ActualHeight > maiorAltura)
                    maiorAltura = textBlockNumeroItem.ActualHeight;
                if (textBlockCodigoItem.ActualHeight > maiorAltura)
                    maiorAltura = textBlockCodigoItem.ActualHeight;
                if (textBlockDescricao.ActualHeight > maiorAltura)
                    maiorAltura = textBlockDescricao.ActualHeight;
                if (textBlockQuantidade.ActualHeight > maiorAltura)
                    maiorAltura = textBlockQuantidade.ActualHeight;
                if (textBlockTotal.ActualHeight > maiorAltura)
                    maiorAltura = textBlockTotal.ActualHeight;
                if (textBlockValUnit.ActualHeight > maiorAltura)
                    maiorAltura = textBlockValUnit.ActualHeight;

                // The row height is the tallest block plus 10. For example, a description that
                // wraps to 45 and other blocks at 15 gives 55.
                AlturaMaxima = maiorAltura + 10;
            }
        }

        /// <summary>
        /// AlturaMaxima is written only by the ItemCurrent setter and stays 0 until an item is set.
        /// </summary>
        public double AlturaMaxima { get; set; }


        public ItensVendaControl()
        {
            InitializeComponent();
        }
    }
}
