/*
 * SetTexto writes its four strings, in order, into the text blocks txt1 to txt4 of this label
 * control.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Club.Etiquetas
{
    public partial class EtiquetaControl : UserControl
    {
        public EtiquetaControl()
        {
            InitializeComponent();
        }

        public void SetTexto(string info1, string info2, string info3, string info4)
        {
            txt1.Text = info1;
            txt2.Text = info2;
            txt3.Text = info3;
            txt4.Text = info4;
        }
    }
}
