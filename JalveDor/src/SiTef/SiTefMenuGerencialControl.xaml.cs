/*
 * WPF control whose buttons each send a fixed numeric code to ComandosSiTef.ComandoSitef, always
 * passing the same mensagemControl1 so every command reports into one shared message area. The
 * handlers keep no state of their own and can fire in any order. Two data-source load handlers
 * share one pattern: any load error is shown in a message box and then marked as handled. A
 * further button calls ComandosSiTef.VerificaPinPad and turns its numeric result into a message
 * for the user.
 */
using System.Windows;
using System.Windows.Controls;

namespace JalveDor.SiTef
{
    public partial class SiTefMenuGerencialControl : UserControl
    {
        public SiTefMenuGerencialControl()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Buttons differ only in the code they send, here 111; the codes are passed through
            // unchanged.
            ComandosSiTef.ComandoSitef(111, mensagemControl1);
        }

        private void vwSitefDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                MessageBox.Show(e.Error.ToString(), "Load Error", MessageBoxButton.OK);
                // After the message is shown, the error is marked handled so the data source
                // treats it as dealt with rather than raising it further.
                e.MarkErrorAsHandled();
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            ComandosSiTef.ComandoSitef(200, mensagemControl1);

        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            ComandosSiTef.ComandoSitef(110, mensagemControl1);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            ComandosSiTef.ComandoSitef(114, mensagemControl1);
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            ComandosSiTef.ComandoSitef(113, mensagemControl1);
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            ComandosSiTef.ComandoSitef(112, mensagemControl1);
        }

        private void sitefErroDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                MessageBox.Show(e.Error.ToString(), "Load Error", MessageBoxButton.OK);
                // Same handling as the other load handler, applied to the second data source.
                e.MarkErrorAsHandled();
            }
        }

        private void button7_Click(object sender, RoutedEventArgs e)
        {
            long temp = ComandosSiTef.VerificaPinPad();
            // Only the results 1, 0 and -1 have a message; any other returned value falls through
            // all branches and shows nothing.
            if (temp == 1)
            {
                MessageBox.Show("PinPad esta operacional e pronto para ser usado");
            }
            else
                if (temp == 0)
                {
                    MessageBox.Show("PinPad não localizado na porta de comunicação");
                }
                else
                    if (temp == -1)
                    {
                        MessageBox.Show("Biblioteca de acesso ao PinPad não localizada");
                    }
        }
    }
}
