/*
 * Shows a block of validation error text in a child window. OK closes it with true and Cancel with
 * false; pressing Enter or Down on the cancel button also closes it with false.
 */
namespace FenmeLix.NFe
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    public partial class ExibeErrosValidacaoChildWindow : ChildWindow
    {
        string erros;
        public string Erros
        {
            get { return erros; }
            set 
            { 
                erros = value;
                // The setter pushes the text straight into the box, so the window shows whatever
                // was last assigned.
                txtErros.Text = erros; 
            }
        }

        public ExibeErrosValidacaoChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void CancelButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Down)
            {
                DialogResult = false;
            }
        }
    }
}
