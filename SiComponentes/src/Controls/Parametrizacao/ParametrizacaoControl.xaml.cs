/*
 * Edits a grid of price parametrization records loaded through a domain data source. Rows are
 * added, removed and then saved together, either from the hyperlink buttons or from the F3, F9 and
 * F5 keys. Load and submit results both pass through detalhesAvisoControl1.TrataErros, and the
 * success message appears only when it returns true after a submit. Selecting a row makes it the
 * current record and hooks its PropertyChanged, so editing its expense or tax fields recomputes
 * its minimum price index.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using AcessoDados;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client.ApplicationServices;



namespace SiComponentes.Controls.Parametrizacao
{
    public partial class ParametrizacaoControl : UserControl
    {
        /// <summary>
        /// Row last selected in the grid; the property handler reads and writes this record, not
        /// the event sender.
        /// </summary>
        private DraleRio.Models.ParametrizacaoPreco parametrizacaoCurrent;
       
        public ParametrizacaoControl()
        {           
            InitializeComponent();           
        }

        private void parametrizacaoPrecoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, parametrizacaoPrecoDomainDataSource))
            {

            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            novaPP();
        }

        private void novaPP()
        {
            // The new entity is only added to the view; it reaches the server on the next
            // SubmitChanges.
            parametrizacaoPrecoDomainDataSource.DataView.Add(new ParametrizacaoPreco());
        }

        private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Salvar alterações agora ?",
                "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            // Sends all pending adds, edits and removals in the data source at once, not only the
            // selected row.
            parametrizacaoPrecoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            removerPP();
        }

        private void removerPP()
        {
            if (MessageBox.Show("Tem Certeza que deseja excluir o(s) Parametro(s) selecionado(s)?",
              "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // ToList snapshots the selection first, because removing rows changes SelectedItems
            // while the loop would still be enumerating it.
            List<ParametrizacaoPreco> listaPP = parametrizacaoPrecoDataGrid1.SelectedItems.Cast<ParametrizacaoPreco>().ToList();
            foreach (ParametrizacaoPreco pp in listaPP)
            {
                parametrizacaoPrecoDomainDataSource.DataView.Remove(pp);
            }
        }

        private void parametrizacaoPrecoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, parametrizacaoPrecoDomainDataSource))
            {
                MessageBox.Show("Dados Salvos com Sucesso");
            }
        }

        private void hyperlinkButton1_Click_1(object sender, RoutedEventArgs e)
        {
            // Clear empties the loaded entities before Load fetches them again from the service.
            parametrizacaoPrecoDomainDataSource.Clear();
            parametrizacaoPrecoDomainDataSource.Load();


        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.F3: // NOVO
                    novaPP();
                    break;
                case Key.F9: // REMOVER
                    removerPP();
                    break;
                case Key.F5: // SALVAR
                    // Unlike the save button, F5 submits without asking for confirmation.
                    parametrizacaoPrecoDomainDataSource.SubmitChanges();
                    break;
            }
        }

        private void arredondamentoCheckBox_Checked(object  sender, RoutedEventArgs e)
        {
        }

        private void arredondamentoCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        private void margemLucroPercentualCheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void parametrizacaoPrecoDataGrid1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection leaves parametrizacaoCurrent pointing at the previous row.
            if (parametrizacaoPrecoDataGrid1.SelectedItem == null)
                return;
            parametrizacaoCurrent = parametrizacaoPrecoDataGrid1.SelectedItem as ParametrizacaoPreco;
            // Removing before adding keeps a single subscription when the same row is selected
            // again; rows selected earlier stay subscribed.
            parametrizacaoCurrent.PropertyChanged -= new PropertyChangedEventHandler(parametrizacaoCurrent_PropertyChanged);
            parametrizacaoCurrent.PropertyChanged += new PropertyChangedEventHandler(parametrizacaoCurrent_PropertyChanged);
        }

        void parametrizacaoCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "despesasFixas":
                case "aliquotaICMS":
                case "aliquotaPIS":
                case "aliquotaCOFINS":
                    // The four values are percentages summed into one deduction; a change to
                    // indicePrecoMinimo itself falls to default, so setting it here does not loop.
                    decimal impostos = parametrizacaoCurrent.despesasFixas + parametrizacaoCurrent.aliquotaPIS + parametrizacaoCurrent.aliquotaCOFINS + 
                                        parametrizacaoCurrent.aliquotaICMS;
                    // Example: fixed expenses 10, PIS 1.65, COFINS 7.6 and ICMS 18 sum to 37.25,
                    // so the index becomes 1 - 0.3725 = 0.6275.
                    parametrizacaoCurrent.indicePrecoMinimo = 1m - (impostos / 100m);
                    break;
                default:
                    break;
            }
        }

    }
}
