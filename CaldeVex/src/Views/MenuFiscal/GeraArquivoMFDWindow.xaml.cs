/*
 * Dialog that records two choices for the caller to read after it closes: the index selected in
 * listBox1 and whether checkBox1 is checked. OK and Cancel set DialogResult.
 */
using System.Windows;
using System.Windows.Controls;

namespace CaldeVex.Views.MenuFiscal
{
    public partial class GeraArquivoMFDWindow : ChildWindow
    {
        /// <summary>
        /// This is the raw SelectedIndex, so it is -1 when the selection is cleared, and it stays 0
        /// until the first selection change.
        /// </summary>
        public int selectedForma {get;set;}
        public bool isUnico { get; set; }
        public GeraArquivoMFDWindow()
        {
            InitializeComponent();
            // Starts true whatever the check box shows, until a Checked or Unchecked event updates
            // it.
            isUnico = true;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            selectedForma = listBox1.SelectedIndex;
        }

        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {
            isUnico = true;
        }

        private void checkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            isUnico = false;
        }
    }
}
