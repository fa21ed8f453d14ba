/*
 * Edits the Tamanhos records of TamanhosDomainDataSource listed in TamanhosDataGrid. Adding and
 * removing rows only touches the source's DataView, and nothing is persisted until SubmitChanges
 * runs; RejectChanges drops the pending edits instead, and both sit behind an OK/Cancel prompt.
 * Load and submit results are checked by detalhesAvisoControl1.TrataErros, and the success message
 * follows only its true result on submit.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Produtos
{
    public partial class TamanhosControl : UserControl
    {
        public TamanhosControl()
        {
            InitializeComponent();
        }

        private void TamanhosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
             if (detalhesAvisoControl1.TrataErros(e, TamanhosDomainDataSource))
             {
                 
             }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // New sizes start with black text on a white background and stay pending until saved.
            this.TamanhosDomainDataSource.DataView.Add(new DraleRio.Models.Tamanhos { corFonte = "Black", corFundo = "White" });
        }

        private void TamanhosDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if(detalhesAvisoControl1.TrataErros(e, TamanhosDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }


        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja remover o(s) Departamento(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The selection is copied first so that removing items from the DataView does not
            // change SelectedItems while it is being enumerated.
            List<DraleRio.Models.Tamanhos> listaRemovidos = new List<DraleRio.Models.Tamanhos>();

            foreach (DraleRio.Models.Tamanhos Tamanhos in this.TamanhosDataGrid.SelectedItems)
            {
                listaRemovidos.Add(Tamanhos);

            }

            foreach (DraleRio.Models.Tamanhos Tamanhos in listaRemovidos)
            {
                this.TamanhosDomainDataSource.DataView.Remove(Tamanhos);

            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // All pending adds, edits and removals go out together; the outcome is reported
            // through the SubmittedChanges event.
            this.TamanhosDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Reverts every change pending in the DataView since the last load or submit.
            this.TamanhosDomainDataSource.RejectChanges();
        }
    }
}
