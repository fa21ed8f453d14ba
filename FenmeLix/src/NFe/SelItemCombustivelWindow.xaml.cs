/*
 * Dialog that shows the items of the NFE given through nfe in a grid and closes with DialogResult
 * true on OK or false on Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;

namespace FenmeLix.NFe
{
    public partial class SelItemCombustivelWindow : ChildWindow
    {
        
        private NFE _nfe;
        public NFE nfe
        {
            get { return _nfe; }
            set 
            { 
                _nfe = value;
                // Assigning nfe rebinds the grid to that note's ItensNFE, so the grid always lists
                // the items of the note most recently assigned.
                itensNFEDataGrid.ItemsSource = _nfe.ItensNFE;
            }
        }
        public SelItemCombustivelWindow()
        {
            InitializeComponent();
        }

        private  void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
