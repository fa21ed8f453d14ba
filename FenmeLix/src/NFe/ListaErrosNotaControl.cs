/*
 * Shows a grid of note errors in a WPF user control. Selecting a row lists that row's messages in
 * a text box, and the button opens the selected note for editing in a new tab.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;

namespace FenmeLix.NFe
{
    public partial class ListaErrosNotaControl : System.Windows.Controls.UserControl
    {
        public List<ErroNotaDado> ListaErros
        {
            get
            {
                return listaErros;
            }
            set
            {
                listaErros = value;
                // Setting the property rebinds the grid to the new list. Items added to the same
                // list later don't appear, because List<T> raises no change notifications.
                dataGrid.ItemsSource = listaErros;
            }
        }
        private List<ErroNotaDado> listaErros = new List<ErroNotaDado>();
        public ListaErrosNotaControl()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        private void dataGrid_SelectionChanged(object sender,
            System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (dataGrid.SelectedItem == null) return;

            ErroNotaDado erroNotaDado = dataGrid.SelectedItem as ErroNotaDado;

            // When erros is null, the text box keeps the previous row's messages.
            if (erroNotaDado.erros != null)
            {
                txtErros.Text = "";
                // For example, messages a and b give "=> a\n\n=> b\n\n".
                foreach (var item in erroNotaDado.erros) { txtErros.Text += "=> " + item + "\n\n"; }
            }
        }
        private void button_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null) return;

            ErroNotaDado erroNotaDado = dataGrid.SelectedItem as ErroNotaDado;

            // The note is looked up by its chave and opened in Modificar mode.
            NFeControl area = new NFeControl(erroNotaDado.chave, NFeMediator.ModoNFe.Modificar);

            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da NF-e", area, 0);
        }
    }
}
