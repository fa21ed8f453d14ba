/*
 * Lists payment categories from a domain data source in a paged grid and lets the user add,
 * remove, save or undo rows. Edits stay pending in the source's DataView until SubmitChanges sends
 * them all at once. Load and submit results both pass through detalhesAvisoControl1.TrataErros,
 * and a checkbox sets whether the current category uses a minimum installment value.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;
using DraleRio.Models;
using SiUtilVisual;
using FentaNia.Helpers;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class CategoriaPagamentoControl : UserControl
    {
        public CategoriaPagamentoControl()
        {
            InitializeComponent();
            // In the designer the constructor stops here, so the page size lookup through
            // DicionariosCurrent does not run at design time.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;

            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // Matching LoadSize to the pager's page size makes each load fetch one page; with a
            // page size of 20, each request brings 20 rows.
            categoriaPagamentoDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void categoriaPagamentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, categoriaPagamentoDomainDataSource))
            {

            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The handler treats a false CanLoad as pending, unsaved changes, so no new row is
            // added until they are saved or undone.
            if (!categoriaPagamentoDomainDataSource.CanLoad)
            {
                MessageBox.Show("Existem alterações que precisam ser Salvas");
                return;
            }
            CategoriaPagamento nova = new CategoriaPagamento();
            categoriaPagamentoDomainDataSource.DataView.Add(nova);
        }

        private void categoriaPagamentoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, categoriaPagamentoDomainDataSource))
            {
                // The success message appears only when TrataErros returns true for the submit
                // result.
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Categoria(s) de Pagamento(s) selecionada(s)", "Aviso",
            MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // Selected rows are copied first because removing them from the DataView changes
            // SelectedItems, and enumerating a collection while it changes throws.
            List<CategoriaPagamento> apagar = new List<CategoriaPagamento>();

            foreach (var item in categoriaPagamentoDataGrid.SelectedItems)
            {
                apagar.Add((CategoriaPagamento)item);
            }

            foreach (var item in apagar)
            {
                categoriaPagamentoDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso",
            MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            categoriaPagamentoDomainDataSource.SubmitChanges();
        }

        private void usaParcelaMinimaCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            //zera o valor
            bool usaParcelaMinima = usaParcelaMinimaCheckBox.IsChecked == true;
            // The branch follows IsChecked, the box's actual state; when it is off the current
            // category's minimum becomes zero and the value box is locked.
            if (usaParcelaMinima)
                valorParcelaMinimaTextBox.IsEnabled = true;
            else
            {
                CategoriaPagamento atual = categoriaPagamentoDomainDataSource.DataView.CurrentItem as CategoriaPagamento;
                if (atual != null)
                    atual.valorParcelaMinima = 0.0m;
                valorParcelaMinimaTextBox.IsEnabled = false;
            }
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja desfazer todas as Alterações?", "Aviso",
                MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // RejectChanges discards every pending add, edit and removal held by the source.
            categoriaPagamentoDomainDataSource.RejectChanges();
        }
    }
}
