/*
 * Works out how tall one item row will be when rendered. Setting ItemCurrent binds the item,
 * forces a layout pass and stores the height of the tallest of the row's text blocks, plus a
 * margin, in AlturaMaxima. Callers read AlturaMaxima right after the assignment to decide where
 * pages break.
 */
using System;
using System.Windows.Controls;
using DraleRio.Models;

namespace SiComponentes.Controls.DAV.ImpressaoDAVControls
{
    public partial class ItensDAVControl : UserControl
    {
        private ItensDAV itemCurrent;

        public ItensDAV ItemCurrent 
        { 
            get
            {
                return this.itemCurrent;
            }
            set
            {
                this.itemCurrent = value;
                this.DataContext = this.itemCurrent;
                // The layout pass runs before any ActualHeight is read, so the heights below
                // belong to the item that was just bound.
                this.UpdateLayout();
                double altura = 0;
                if (this.textBlockNumeroItem.ActualHeight > altura)
                    altura = this.textBlockNumeroItem.ActualHeight;

                if (this.textBlockAcresc.ActualHeight > altura)
                    altura = this.textBlockAcresc.ActualHeight;

                if (this.textBlockCodigoItem.ActualHeight > altura)
                    altura = this.textBlockCodigoItem.ActualHeight;

                if (this.textBlockDesconto.ActualHeight > altura)
                    altura = this.textBlockDesconto.ActualHeight;

                if (this.textBlockDescricao.ActualHeight > altura)
                    altura = this.textBlockDescricao.ActualHeight;

                if (this.textBlockQuantidade.ActualHeight > altura)
                    altura = this.textBlockQuantidade.ActualHeight;

                if (this.textBlockTotal.ActualHeight > altura)
                    altura = this.textBlockTotal.ActualHeight;

                if (this.textBlockValUnitario.ActualHeight > altura)
                    altura = this.textBlockValUnitario.ActualHeight;

                // Ten units of padding are added to the tallest block. For example, a tallest
                // block of 32 gives an AlturaMaxima of 42.
                AlturaMaxima = altura + 10;

            }
        }

        /// <summary>
        /// Only the ItemCurrent setter assigns this, so it stays 0 until an item is set.
        /// </summary>
        public Double AlturaMaxima {set; get; }

        public ItensDAVControl()
        {
            InitializeComponent();
        }
    }
}
