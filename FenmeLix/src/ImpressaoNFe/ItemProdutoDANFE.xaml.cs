/*
 * Lays out one product row of the printed invoice so that every column ends at the same height.
 * After the text blocks are filled and laid out, AtualizaTamanhoItem finds the tallest column. A
 * column with two stacked blocks counts as their summed heights. It then stretches the separator
 * lines L1 to L15 to that height and stores the row height in both Height and Altura for the
 * caller to read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace FenmeLix.ImpressaoNFe
{
    public partial class ItemProdutoDANFE : UserControl
    {
        /// <summary>
        /// Row height set by the last AtualizaTamanhoItem call; it stays 0 until that method runs.
        /// </summary>
        public double Altura { get; set; }
        public ItemProdutoDANFE()
        {
            InitializeComponent();
        }

        public void AtualizaTamanhoItem()
        { 
            // busca a maior altura entre as colunas, pois 
            // devemos alinhar a altura de todas as linhas do item do produto
            double alturaMaior = 0;
            double alturaTemp = 0;

            if (textBlockCodProd.ActualHeight > alturaMaior) 
                alturaMaior = textBlockCodProd.ActualHeight;

            // Description and info sit stacked in one column, so their heights add up; an empty
            // block adds nothing.
            if (!String.IsNullOrEmpty(textBlockDescricao.Text))
                alturaTemp = textBlockDescricao.ActualHeight;

            if (!String.IsNullOrEmpty(textBlockInfo.Text))
                alturaTemp = alturaTemp + textBlockInfo.ActualHeight;

            if (alturaTemp > alturaMaior)
                alturaMaior = alturaTemp;

            // Units, quantities and unit values follow the same pattern: the commercial block
            // stacked over the tax block.
            if (!String.IsNullOrEmpty(textBlockUndCom.Text)) 
                alturaTemp = textBlockUndCom.ActualHeight;

            if (!String.IsNullOrEmpty(textBlockUndTrib.Text))
                alturaTemp = alturaTemp + textBlockUndTrib.ActualHeight;

            if (alturaTemp > alturaMaior)
                alturaMaior = alturaTemp;

            if (!String.IsNullOrEmpty(textBlockQtCom.Text))
                alturaTemp = textBlockQtCom.ActualHeight;

            if (!String.IsNullOrEmpty(textBlockQtTrib.Text))
                alturaTemp = alturaTemp + textBlockQtTrib.ActualHeight;

            if (alturaTemp > alturaMaior)
                alturaMaior = alturaTemp;
            
            if (!String.IsNullOrEmpty(textBlockValUnitCom.Text))
                alturaTemp = textBlockValUnitCom.ActualHeight;

            if (!String.IsNullOrEmpty(textBlockValUnitTrib.Text))
                alturaTemp = alturaTemp + textBlockValUnitTrib.ActualHeight;

            if (alturaTemp > alturaMaior)
                alturaMaior = alturaTemp;

            // From here on each column holds a single block, so it is compared on its own.
            if (textBlockNCM.ActualHeight > alturaMaior) 
                alturaMaior = textBlockNCM.ActualHeight;

            if (textBlockCST.ActualHeight > alturaMaior) 
                alturaMaior = textBlockCST.ActualHeight;

            if (textBlockCFOP.ActualHeight > alturaMaior) 
                alturaMaior = textBlockCFOP.ActualHeight;

            if (textBlockV1.ActualHeight > alturaMaior) 
                alturaMaior = textBlockV1.ActualHeight;

            if (textBlockV2.ActualHeight > alturaMaior) 
                alturaMaior = textBlockV2.ActualHeight;

            if (textBlockV3.ActualHeight > alturaMaior) 
                alturaMaior = textBlockV3.ActualHeight;

            if (textBlockV4.ActualHeight > alturaMaior) 
                alturaMaior = textBlockV4.ActualHeight;
            
            if (textBlockV5.ActualHeight > alturaMaior) 
                alturaMaior = textBlockV5.ActualHeight;

            // Redimensiona a altura das linhas para alinhar a informacoes das colunas.
            alturaMaior = alturaMaior + 4.0;
            // The row gets 4 units of padding over the tallest column, and the lines run 5 units
            // beyond that.
            L1.Y2 = L2.Y2 = L3.Y2 = L4.Y2 = L5.Y2 = L6.Y2 = L7.Y2 = L8.Y2 = L9.Y2 = L10.Y2 = L11.Y2 = L12.Y2 = 
            L13.Y2 = L14.Y2 = L15.Y2 = alturaMaior + 5;

            L1.Height = L2.Height = L3.Height = L4.Height = L5.Height = L6.Height = L7.Height = L8.Height = L9.Height = 
            L10.Height = L11.Height = L12.Height = L13.Height = L14.Height = L15.Height = alturaMaior + 5;

            this.Height = alturaMaior;
            Altura = alturaMaior;
        }
    }
}
