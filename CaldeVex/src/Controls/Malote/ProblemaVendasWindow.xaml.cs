/*
 * Checks the network once when the dialog opens and shows exactly one of two status borders. The
 * OK and Cancel buttons close the dialog with a true or false result.
 */
using System.Windows;
using System.Windows.Controls;

namespace CaldeVex.Controls.Malote
{
    public partial class ProblemaVendasWindow : ChildWindow
    {
        public ProblemaVendasWindow()
        {
            InitializeComponent();

            // The check's result decides which border is visible. The other border is collapsed so
            // it takes no layout space.
            if (FentaNia.Helpers.UtilCore.VerificaRede())
            {
                borderConexaoOK.Visibility = Visibility.Visible;
                borderSemConexao.Visibility = Visibility.Collapsed;
            }
            else
            {
                borderConexaoOK.Visibility = Visibility.Collapsed;
                borderSemConexao.Visibility = Visibility.Visible;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
