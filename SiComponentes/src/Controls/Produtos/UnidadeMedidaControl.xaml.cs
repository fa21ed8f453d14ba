/*
 * Lets the user edit units of measure in a grid bound to unidadeMedidaDomainDataSource. New,
 * remove and undo change only the pending local data. After an OK confirmation, save sends the
 * changes to the server, and the result comes back through SubmittedChanges.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;

namespace SiComponentes.Controls.Produtos {
    public partial class UnidadeMedidaControl : UserControl {
        public UnidadeMedidaControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing runs after a load; the call is made so that detalhesAvisoControl1 can report any
        /// load errors.
        /// </summary>
        private void unidadeMedidaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, this.unidadeMedidaDomainDataSource)) {

            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
            unidadeMedidaDomainDataSource.DataView.Add(new UnidadeMedida());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Unidade(s) de Medida(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The selection is copied first because removing items from the DataView changes
            // SelectedItems while it is being enumerated.
            List<UnidadeMedida> lista = new List<UnidadeMedida>();

            foreach (UnidadeMedida unidadeMedida in unidadeMedidaDataGrid.SelectedItems) {
                lista.Add(unidadeMedida);
            }

            foreach (UnidadeMedida unidadeMedida in lista) {
                unidadeMedidaDomainDataSource.DataView.Remove(unidadeMedida);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Sends every pending add, edit and removal. Success or failure is reported later in
            // unidadeMedidaDomainDataSource_SubmittedChanges.
            unidadeMedidaDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Discards all pending local changes, including new rows and removals not yet saved.
            unidadeMedidaDomainDataSource.RejectChanges();
        }

        private void unidadeMedidaDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            // The success message is shown only when TrataErros finds no error in the submit
            // result.
            if (detalhesAvisoControl1.TrataErros(e, this.unidadeMedidaDomainDataSource)) {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
