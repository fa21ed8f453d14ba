/*
 * Invoice footer that shows its ISSQN grid only when the bound header carries ISSQN data. It
 * reports its height in Altura: 135 without the grid, 180 with it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.MyModels;

namespace FenmeLix.ImpressaoNFe
{
    public partial class RodapeDANFEControl : UserControl
    {
        public double Altura { get; set; }
        public RodapeDANFEControl()
        {
            InitializeComponent();
            gridISSQN.Visibility = Visibility.Collapsed; 
            Altura = 135;
        }

        public void AtualizaExibicao()
        {
            // A null DataContext keeps the current layout; any other type makes the cast throw.
            if (DataContext != null)
            {
                ImpresaoNFeCab tempCab = (ImpresaoNFeCab)DataContext;
                // Any one of these three fields being non-empty is enough to show the grid.
                if (!String.IsNullOrEmpty(tempCab.ISSQNInsc_Municip) || !String.IsNullOrEmpty(tempCab.ISSQNTotais_Servicos) || (!String.IsNullOrEmpty(tempCab.ISSQNBase_Calculo)))
                {
                    gridISSQN.Visibility = Visibility.Visible;
                    Altura = 180;
                }
                else
                {
                    gridISSQN.Visibility = Visibility.Collapsed;
                    Altura = 135;
                }
            }
        }
    }
}
