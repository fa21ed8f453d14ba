/*
 * Dialog that lets the user pick the point of sale to work with. After its data source loads it
 * preselects the current point of sale, or selects and confirms on its own when the list holds
 * exactly one entry. Confirming resets per-point state, closes all tabs, makes the choice current
 * and closes with DialogResult true.
 */
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace SiComponentes.Controls.PontoVenda
{
    public partial class SelecaoPontoVenda : ChildWindow
    {
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {

        }

        public SelecaoPontoVenda()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOK();
        }

        void AcaoOK()
        {
            if (listBoxEmpresas.SelectedItem == null)
            {
                MessageBox.Show("Selecione um ponto de venda da lista", "Aviso", MessageBoxButton.OK);
                return;
            }

            // Numbers and tabs tied to the previous point of sale are cleared before the new one
            // is set, and the two number requests follow SetPontoVendaCurrent so they run after
            // the switch.
            DicionariosCurrent.LimparUltimosNumerosNFENFCE();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharTodasAbasMesmo();

            var ponto = listBoxEmpresas.SelectedItem as DraleRio.Models.PontoVenda;

            DicionariosCurrent.SetPontoVendaCurrent(ponto);
            DicionariosCurrent.GetUltNumeroNFe55();
            DicionariosCurrent.GetUltNumeroNFe65();

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void pontoVendaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (SiUtilVisual.GerenciaErroWindow.TrataErros(e, pontoVendaDomainDataSource))
            {
                var pvAntigo = DicionariosCurrent.GetPontoVendaCurrent();
                if (pvAntigo != null)
                {
                    listBoxEmpresas.SelectedValue = pvAntigo.idPontoVenda;
                }
                else
                {
                    // With no earlier choice, a single-entry list is selected and confirmed at
                    // once, closing the dialog; with zero or several entries the user must choose.
                    if (listBoxEmpresas.Items.Count == 1)
                    {
                        listBoxEmpresas.SelectedIndex = 0;
                        AcaoOK();
                    }
                }
            }
        }
    }
}
