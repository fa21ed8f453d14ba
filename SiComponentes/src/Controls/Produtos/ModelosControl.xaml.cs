/*
 * Edits the Modelos records of ModelosDomainDataSource shown in ModelosDataGrid. New rows and
 * removals only change the source's DataView; they reach the server through SubmitChanges or are
 * dropped by RejectChanges, each behind an OK/Cancel prompt. Load and submit results both pass
 * through detalhesAvisoControl1.TrataErros, and a true result on submit shows the success message.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Produtos
{
    public partial class ModelosControl : UserControl
    {
        public ModelosControl()
        {
            InitializeComponent();
        }

        private void ModelosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
             if (detalhesAvisoControl1.TrataErros(e, ModelosDomainDataSource))
             {
                 
             }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // New models start with black text on a white background and remain pending until
            // saved.
            this.ModelosDomainDataSource.DataView.Add(new DraleRio.Models.Modelos { corFonte = "Black", corFundo = "White" });
        }

        private void ModelosDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if(detalhesAvisoControl1.TrataErros(e, ModelosDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja remover o(s) Departamento(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Selected items are copied first so that removing them from the DataView does not
            // alter SelectedItems during the loop.
            List<DraleRio.Models.Modelos> listaRemovidos = new List<DraleRio.Models.Modelos>();

            foreach (DraleRio.Models.Modelos Modelos in this.ModelosDataGrid.SelectedItems)
            {
                listaRemovidos.Add(Modelos);

            }

            foreach (DraleRio.Models.Modelos Modelos in listaRemovidos)
            {
                this.ModelosDomainDataSource.DataView.Remove(Modelos);

            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Sends all pending changes at once; the result arrives through the SubmittedChanges
            // event.
            this.ModelosDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Discards every change pending in the DataView, including rows added or removed since
            // the last load or submit.
            this.ModelosDomainDataSource.RejectChanges();
        }
    }
}
