/*
 * Shows fixed markup; the code only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace FenmeLix.ImpressaoNFe
{
    public partial class PosProdutoDANFE : UserControl
    {
        public PosProdutoDANFE()
        {
            InitializeComponent();
        }
    }
}
