/*
 * Child window that lists module updates. When the "pronto" notification arrives, the list box is
 * bound to the loaded update list. Selecting an entry shows its detalhes text. OK and Cancel set
 * DialogResult, and button1 closes the main window after the user confirms.
 */
using System.Windows;
using System.Windows.Controls;
using FentaNia.ApoioWelreRen;

namespace FentaNia.Update
{
    public partial class UpdateAppWindow : ChildWindow
    {
        ApoioWelreRen.ApoioWelreRen apoio = new ApoioWelreRen.ApoioWelreRen();

        public UpdateAppWindow()
        {
            InitializeComponent();
            // The handler is attached before the load starts, so a "pronto" notification raised
            // during GetAtualizacaoModulos is not missed.
            apoio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Apoio_PropertyChanged);
            apoio.GetAtualizacaoModulos();
        }

        void Apoio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "pronto")
            {
                // All other property names are ignored, and the list is rebound on every "pronto"
                // notification.
                listBoxAtualizacoes.ItemsSource = apoio.listaAtualizacaoModulos;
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

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Fechar aplicativo agora ?", "Confirmar", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            Application.Current.MainWindow.Close();
        }

        /// <summary>
        /// Replaces the text in txt1 with a neutral description of the list and collapses txt2.
        /// </summary>
        public void EsconderAviso()
        {
            txt1.Text = "Abaixo estão listadas as ultimas atualizações realizadas no sistema. Escolha uma delas e vá em detalhes para saber mais informações";
            txt2.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void listBoxAtualizacoes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listBoxAtualizacoes.SelectedItem == null) { txtObs.Text = ""; return; }

            ApoioWelreRenModels.AtualizacaoModulos atual = listBoxAtualizacoes.SelectedItem as ApoioWelreRenModels.AtualizacaoModulos;

            // A null detalhes is shown as an empty string.
            txtObs.Text = atual.detalhes == null ? "" : atual.detalhes;
        }
    }
}
