/*
 * A label-line user control that only loads its XAML. Its static SetEtiqueta1 and SetEtiqueta2
 * each take four strings.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Club.Etiquetas
{
    public partial class EtiquetaLinhaControl : UserControl
    {
        public EtiquetaLinhaControl()
        {
            InitializeComponent();
        }

        public static void SetEtiqueta1(string l1, string l2, string l3, string l4)
        {
            
        }

        public static void SetEtiqueta2(string l1, string l2, string l3, string l4)
        {

        }


    }
}
