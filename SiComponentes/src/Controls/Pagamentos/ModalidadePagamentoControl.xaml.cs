/*
 * Lets the user page through, create, delete, save and undo ModalidadePagamento records in a grid
 * bound to a domain data source. Each edit works on the data source's DataView and remains pending
 * until the save handler calls SubmitChanges or the undo handler calls RejectChanges, and both of
 * those ask for OK first. Load and submit results go to detalhesAvisoControl1.TrataErros, which
 * decides whether the save confirmation is shown.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Models = DraleRio.Models;
using QuateRel;
using System.Windows.Browser;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class ModalidadePagamentoControl : UserControl
    {
        public ModalidadePagamentoControl()
        {
            InitializeComponent();

            // Design-time rendering returns here so DicionariosCurrent is not queried inside the
            // designer.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {

                return;

            }
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize equals the page size, so with a page size of 20, for example, rows are
            // loaded from the server 20 at a time.
            modalidadePagamentoDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The new blank ModalidadePagamento only joins the view, and it reaches the server on
            // the next save.
            modalidadePagamentoDomainDataSource.DataView.Add(new Models.ModalidadePagamento());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Modalidade(s) de Pagamento selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Removing directly inside the SelectedItems loop would alter that collection
            // mid-enumeration, so the selection is snapshotted into Temp first.
            List<Models.ModalidadePagamento> Temp = new List<Models.ModalidadePagamento>();
            foreach (Models.ModalidadePagamento obj in modalidadePagamentoDataGrid.SelectedItems)
            {
                Temp.Add(obj);
            }
            foreach (Models.ModalidadePagamento obj in Temp)
            {
                modalidadePagamentoDomainDataSource.DataView.Remove(obj);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            modalidadePagamentoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            modalidadePagamentoDomainDataSource.RejectChanges();
        }

        private void modalidadePagamentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, modalidadePagamentoDomainDataSource))
            {
 
            }
        }

        private void modalidadePagamentoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, modalidadePagamentoDomainDataSource))
            { 
                MessageBox.Show("Salvo com Sucesso");
            }
         
        }
    }
}
