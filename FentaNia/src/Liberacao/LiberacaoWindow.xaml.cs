/*
 * Silverlight child dialog whose OK and Cancel buttons close it through DialogResult, plus a
 * static Liberar check that callers can use without opening the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.IO.IsolatedStorage;

namespace FentaNia.Liberacao
{
	public partial class LiberacaoWindow : ChildWindow
	{
        public LiberacaoWindow()
        {
            this.InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow, and whoever handles its Closed event
            // reads true.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {

        }

        public static bool Liberar(int posicao, int modulo)
        {
            // Returns true whatever posicao and modulo are passed.
            return true;
        }
	}
}
