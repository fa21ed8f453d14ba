/*
 * Holds one label control in a row and lets the caller shift it horizontally through
 * MargemEsquerda.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using FentaNia.Helpers;

namespace SiComponentes.Controls.Entrada.Etiquetas
{
    public partial class EtiquetasLinha80P : UserControl
    {
        private double margemEsquerda = 0;
        public double MargemEsquerda
        {
            get
            {
                return margemEsquerda;
            }
            set
            {
                margemEsquerda = value;

                // Only the left side is set; the other sides are reset to zero on every
                // assignment.
                etiquetaControl1.Margin = new Thickness(margemEsquerda, 0, 0, 0);
            }
        }

        public EtiquetasLinha80P()
        {
            InitializeComponent();
        }
    }
}
