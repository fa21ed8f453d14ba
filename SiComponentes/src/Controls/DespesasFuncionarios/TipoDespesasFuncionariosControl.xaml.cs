/*
 * Code-behind for a grid that maintains the list of expense types through a domain data source.
 * New types are added to the view with a placeholder description and black-on-white colours.
 * Removing, saving and undoing each ask for confirmation. Removals and additions stay pending in
 * the data source until Save submits them or Undo rejects them. Load and submit errors are handed
 * to detalhesAvisoControl1.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia.Dicionarios;
using SiUtilVisual;

namespace SiComponentes.Controls.DespesasFuncionarios {
    public partial class TipoDespesasFuncionariosControl : UserControl {
        public TipoDespesasFuncionariosControl() {
            InitializeComponent();
        }

        private void tipoDespesasFuncionariosDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e) {
            detalhesAvisoControl1.TrataErros(e, tipoDespesasFuncionariosDomainDataSource);
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
            TipoDespesasFuncionarios novodepartamento = new TipoDespesasFuncionarios();
            novodepartamento.descricao = "Novo Tipo";
            novodepartamento.corFonte = "Black";
            novodepartamento.corFundo = "White";

            tipoDespesasFuncionariosDomainDataSource.DataView.Add(novodepartamento);
        }

        private void tipoDespesasFuncionariosDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, tipoDespesasFuncionariosDomainDataSource)) {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        /// <summary>
        /// Selected rows are copied to a list before removal, so SelectedItems does not change
        /// while it is being looped over.
        /// </summary>
        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Tipo(s) selecionado(s)",
                "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }

                System.Collections.Generic.List<TipoDespesasFuncionarios> todelete = new System.Collections.Generic.List<TipoDespesasFuncionarios>();
                foreach (TipoDespesasFuncionarios dep in departamentosDataGrid.SelectedItems) {
                    todelete.Add(dep);
                }

                foreach (var dep in todelete) {
                    tipoDespesasFuncionariosDomainDataSource.DataView.Remove(dep);
                }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações ?",
                    "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }

            tipoDespesasFuncionariosDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Rejects every pending addition, edit and removal in the data source.
        /// </summary>
        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações ?",
                    "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }

            tipoDespesasFuncionariosDomainDataSource.RejectChanges();
        }
    }
}
