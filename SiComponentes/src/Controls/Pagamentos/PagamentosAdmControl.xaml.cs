/*
 * Hosts the payment administration view; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class PagamentosAdmControl : UserControl
    {
        public PagamentosAdmControl()
        {
            InitializeComponent();
        }
    }
}
