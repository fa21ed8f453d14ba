/*
 * Dialog that shows a details text in a text box and can copy it to the clipboard; OK and Cancel
 * only set DialogResult.
 */
using System.Windows;
using System.Windows.Controls;

namespace FentaNia
{
    public partial class DetalhesChildWindow : ChildWindow
    {
        private string detalhes;

        public DetalhesChildWindow()
        {
            InitializeComponent();
        }

        public string Detalhes
        {
            get { return detalhes; }
            // The setter also pushes the text into the box, so assign it after construction, once
            // InitializeComponent has created the controls.
            set { detalhes = value; textBoxDetalhes.Text = detalhes; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Copies the stored field, not whatever text the box currently holds.
            System.Windows.Clipboard.SetText(this.detalhes);
        }
    }
}
