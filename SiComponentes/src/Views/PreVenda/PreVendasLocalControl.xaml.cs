using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.CoreModels;
using FentaNia.Helpers;
using FentaNia.LocalModels;

namespace SiComponentes.Views.PreVenda
{
    /// <summary>
    /// Pré-vendas do servidor local da loja (as feitas nos aparelhos das mesas e do balcão), buscadas pelo botão.
    /// </summary>
    public partial class PreVendasLocalControl : UserControl
    {
        public PreVendasLocalControl()
        {
            InitializeComponent();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        private async void Buscar()
        {
            busyIndicator1.IsBusy = true;
            try
            {
                // Only the first 100 matches are fetched (skip 0, take 100). A null search text is
                // sent as an empty string.
                ResultadoListaDado<PreVendasLocal> resultado = await PreVendasLocalUtil.GetPreVendasLocal(new QueryDado { podeBuscar = true, skip = 0, take = 100, valor = textBoxBusca.Text ?? "" });
                // A null result clears the grid rather than keeping the previous rows.
                dataGrid1.ItemsSource = resultado != null ? resultado.listaItens : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO BUSCAR AS PRÉ-VENDAS LOCAIS\n\nERRO: " + ex.Message);
            }
            finally
            {
                // Runs after both success and failure, so the busy overlay is never left on after
                // an error message.
                busyIndicator1.IsBusy = false;
            }
        }
    }
}
