/*
 * SetMargem offsets LayoutRoot from the top-left corner. For example, (10.5, 20) gives
 * Thickness(10.5, 20, 0, 0).
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Club.Etiquetas
{
    public partial class EtiquetaPagControl : UserControl
    {
        public EtiquetaPagControl()
        {
            InitializeComponent();
        }

        public void SetMargem(decimal left, decimal top)
        {
            LayoutRoot.Margin = new Thickness((double)left, (double)top, 0, 0);
        }
    }
}
