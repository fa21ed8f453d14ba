/*
 * Renders one returned-product row of a printout. Assigning ItemCurrent binds the item, forces a
 * layout pass and stores the tallest of six text blocks, plus 10, in AlturaMaxima so a caller can
 * read the row's height.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Devolucoes.Impressao
{
    public partial class ItensControl : UserControl
    {


        private DevolucoesProdutos itemCurrent;
        public DevolucoesProdutos ItemCurrent
        {
            get { return itemCurrent; }
            set
            {
                itemCurrent = value;
                this.DataContext = itemCurrent;
                // UpdateLayout runs measure and arrange now, so the ActualHeight reads below
                // reflect the newly bound text rather than the previous layout.
                this.UpdateLayout();


                double maior = 0;
                if (textBlockNumeroItem.ActualHeight > maior) maior = textBlockNumeroItem.ActualHeight;
                if (textBlockAcresc.ActualHeight > maior) maior = textBlockAcresc.ActualHeight;
                if (textBlockCodigoItem.ActualHeight > maior) maior = textBlockCodigoItem.ActualHeight;
                if (textBlockDesconto.ActualHeight > maior) maior = textBlockDesconto.ActualHeight;
                if (textBlockDescricao.ActualHeight > maior) maior = textBlockDescricao.ActualHeight;
                if (textBlockTotal.ActualHeight > maior) maior = textBlockTotal.ActualHeight;

                // Example: if the tallest block measures 18.5, AlturaMaxima becomes 28.5.
                this.AlturaMaxima = maior + 10;


            }

        }

        /// <summary>
        /// Stays 0 until ItemCurrent is assigned, unless it is set directly.
        /// </summary>
        public double AlturaMaxima { get; set; }



        public ItensControl()
        {
            InitializeComponent();
        }
    }
}
