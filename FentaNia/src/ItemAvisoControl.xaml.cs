/*
 * One notice entry placed by AvisoHomeControl. It stays hidden until ExibeAviso puts the same text
 * into both the label and the link and makes it visible. Its close link asks the registered
 * AvisoHomeControl to remove it by the id stored in Tag, and its text link opens
 * DetalhesChildWindow with the stored details.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;

namespace FentaNia
{
    public partial class ItemAvisoControl : UserControl
    {

        private int referencia = 0;
        private string detalhes;

        public ItemAvisoControl()
        {
            InitializeComponent();
            // Starts hidden with both links collapsed; AvisoHomeControl decides which parts to
            // reveal.
            this.Visibility = System.Windows.Visibility.Collapsed;
            hyperlinkButton1.Visibility = System.Windows.Visibility.Collapsed;
            hyperlinkButtonAviso.Visibility = System.Windows.Visibility.Collapsed;
        }

        public string Detalhes
        {
            get { return detalhes; }
            set { detalhes = value; }
        }

        public int Referencia
        {
            get { return referencia; }
            set { referencia = value; }
        }

        public void ExibeAviso(string aviso)
        {
            // Both the label and the link get the text, so whichever of the two is visible shows
            // it.
            labelAviso.Content = aviso;
            hyperlinkButtonAviso.Content = aviso;
            this.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Only hides the item; it stays in the parent's list of children.
        /// </summary>
        public void FechaAviso()
        {
            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AvisoHomeControl avisoHome = null;

                if (Application.Current.Resources.Contains("alertasHome"))
                    avisoHome = Application.Current.Resources["alertasHome"] as AvisoHomeControl;

                // Items without a Tag are ignored, since only AvisoHomeControl assigns the id.
                if (avisoHome != null && this.Tag != null)
                    avisoHome.FechaAviso(Convert.ToInt32(this.Tag));
            }
            catch { }
        }

        private void hyperlinkButtonAviso_Click(object sender, RoutedEventArgs e)
        {
            DetalhesChildWindow w = new DetalhesChildWindow();

            w.Detalhes = detalhes;

            w.Show();
        }
    }
}
