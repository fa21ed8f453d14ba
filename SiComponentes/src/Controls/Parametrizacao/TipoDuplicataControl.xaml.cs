/*
 * Paged editor for duplicate types, laid out like the CFOP editor. New entries get a default
 * description and white background with black text. Every change stays pending in the data
 * source's view until saved or undone. Save is skipped while a previous submit is still running.
 * TrataErros reports load and submit results, and a successful save shows a confirmation.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using AcessoDados;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class TipoDuplicataControl : UserControl
    {
        public TipoDuplicataControl()
        {
            InitializeComponent();

            // Unlike CFOPControl there is no design-mode check, so this lookup also runs in the
            // designer.
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            tipoDuplicataDomainDataSource.LoadSize =  dataPager1.PageSize; 
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Defaults let the new row show readable colours and a visible description before the
            // user edits it.
            TipoDuplicata tipo = new TipoDuplicata();
            tipo.descricao = "Novo Tipo";
            tipo.corFundo = "White";
            tipo.corFonte = "Black";


            tipoDuplicataDomainDataSource.DataView.Add(tipo);
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover os itens selecionados ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Deletes the rows selected in statusDuplicataDataGrid; nothing is removed if the
            // selection is empty.
            List<DraleRio.Models.TipoDuplicata> lista = new List<TipoDuplicata>(); // estrategia para evitar
            // que a lista em si fique alterada após a eliminação somente de um item

            foreach (DraleRio.Models.TipoDuplicata tipo in statusDuplicataDataGrid.SelectedItems)
            {
                lista.Add(tipo);
            }

            foreach (DraleRio.Models.TipoDuplicata tipo in lista)
            {
                tipoDuplicataDomainDataSource.DataView.Remove(tipo);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Guards against starting a second submit while one is in flight, such as when the
            // user confirms twice quickly.
            if (!this.tipoDuplicataDomainDataSource.IsSubmittingChanges) this.tipoDuplicataDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Reverts all pending changes, including rows added with default values.
            tipoDuplicataDomainDataSource.RejectChanges();
        }

        private void tipoDuplicataDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, tipoDuplicataDomainDataSource))
            {
                
            }
        }

        private void tipoDuplicataDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // "Dados Salvos" appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, tipoDuplicataDomainDataSource))
            {
                MessageBox.Show("Dados Salvos");
                
            }
        }

        private void descricaoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting the whole text on focus lets typing replace a default such as "Novo Tipo"
            // directly.
            descricaoTextBox.SelectAll();
        }

    }
}
