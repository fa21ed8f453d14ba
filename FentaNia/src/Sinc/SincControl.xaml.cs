/*
 * Code-behind for the sync screen. Both combo boxes are bound to the same list of registered sync
 * companies from EmpresaSincCadastradas. The sync button validates the chosen pair, asks for
 * confirmation, and passes the two ids and the two type indexes to SincUtil.SincBases. A second
 * button reloads the paged history data source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;

namespace FentaNia.Sinc
{
    public partial class SincControl : UserControl
    {
        EmpresaSincCadastradas empresaSincCadastradas;

        public SincControl()
        {
            InitializeComponent();

            empresaSincCadastradas = new EmpresaSincCadastradas();
            comboBoxOrigem.ItemsSource = empresaSincCadastradas.ListaTodasEmpresaSinc;
            comboBoxDestino.ItemsSource = empresaSincCadastradas.ListaTodasEmpresaSinc;

            // The chained assignment gives the data source page size, the pager page size and the
            // load size one value from DicionariosCurrent.GetTamanhoPaginas, so each load fetches
            // exactly one page.
            historicoSincDomainDataSource.PageSize = dataPager1.PageSize = historicoSincDomainDataSource.LoadSize = DicionariosCurrent.GetTamanhoPaginas();
        }      

        private void buttonSinc_Click(object sender, RoutedEventArgs e)
        {
            if (comboBoxOrigem.SelectedItem == null || comboBoxDestino.SelectedItem == null)
            {
                MessageBox.Show("Defina a ORIGEM e o DESTINO para poder iniciar a sincronização");
                return;
            }
            if (Convert.ToInt32(comboBoxOrigem.SelectedValue) == Convert.ToInt32(comboBoxDestino.SelectedValue))
            {
                MessageBox.Show("Escolha uma ORIGEM diferente de um DESTINO");
                return;
            }

            if (MessageBox.Show("Deseja sincronizar agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            try
            {
                // The person and product choices are passed as raw SelectedIndex numbers, so an
                // empty selection in either box arrives as -1.
                SincUtil.SincBases(
                    Convert.ToInt32(comboBoxOrigem.SelectedValue),
                    Convert.ToInt32(comboBoxDestino.SelectedValue),
                    comboBoxSincPes.SelectedIndex,
                    comboBoxSincProd.SelectedIndex
                    );
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao iniciar Sincronização\n\n" + ex.Message);
                return;
            }

            // This runs as soon as the submit is queued. SincBases returns before the server
            // answers, so a later submit error is reported by SincUtil's callback, not by the
            // catch above.
            MessageBox.Show("Sincronização iniciada.\n\nPode utilizar o sistema normalmente pois o processo ocorrerá em segundo-plano");
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (historicoSincDomainDataSource.CanLoad)
            {
                historicoSincDomainDataSource.Clear();
                // Clearing first drops the current rows before the reload. When CanLoad is false
                // the click does nothing.
                historicoSincDomainDataSource.Load();
            }
        }
    }
}
