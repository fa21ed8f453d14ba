/*
 * Dialog for writing a receipt note: the user types it or copies the current company's stored
 * receipt note into the text box, then closes with OK (true) or Cancel (false).
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Recibo
{
    public partial class ObsReciboWindow : ChildWindow
    {
        public ObsReciboWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        // pega a observação da empres cadastilrada
        private void OKButton_Copy_Click(object sender, RoutedEventArgs e)
        {
            var empresa = DicionariosCurrent.GetEmpresaCurrent();
            // With no current company, the box keeps whatever the user has already typed.
            if (empresa != null)
            {
                textBoxObs.Text = empresa.obsRecibo;
            }
            
        }


    }
}
