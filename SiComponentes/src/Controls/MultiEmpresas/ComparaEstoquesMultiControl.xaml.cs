/*
 * Runs a stock comparison query. The search button copies the filter text and the negatives-only
 * checkbox into comparaEstoquesDomainDataSource's query parameters and reloads it. Load errors go
 * to detalhesAvisoControl1, and the save link closes the current tab.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using SiUtilVisual;
using FentaNia.Abas;
using DraleRio.Models;

namespace SiComponentes.Controls.MultiEmpresas
{
    public partial class ComparaEstoquesMultiControl : UserControl
    {
        public ComparaEstoquesMultiControl()
        {
            InitializeComponent();
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            comparaEstoquesDomainDataSource.QueryParameters[0].Value = txtBusca.Text;
            // An indeterminate checkbox (null) leaves parameter 1 at whatever value it last held.
            if(chkApenasNegativos.IsChecked.HasValue )
                comparaEstoquesDomainDataSource.QueryParameters[1].Value = chkApenasNegativos.IsChecked.Value;
            if (comparaEstoquesDomainDataSource.CanLoad)
            {
                // Clearing first drops the rows of the previous search; when CanLoad is false the
                // click does nothing.
                comparaEstoquesDomainDataSource.Clear();
                comparaEstoquesDomainDataSource.Load();
            }
        }

        private void comparaEstoquesDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, this.comparaEstoquesDomainDataSource))
            {
                return;
            }
        }
    }
}
