/*
 * Edits GrupoFormaPagamento records in a paged grid backed by a domain data source. New, remove,
 * save and undo act on the data source's DataView. Remove, save and undo each ask for confirmation
 * first. Load and submit results go to detalhesAvisoControl1.TrataErros, and a save that it
 * reports as clean shows a success message.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class GrupoFormaPagamentoControl : UserControl
    {
        public GrupoFormaPagamentoControl()
        {
            InitializeComponent();
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            // The load size is set to the pager's page size, which comes from the dictionaries, so
            // each load brings in one page.
            this.dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            this.grupoFormaPagamentoDomainDataSource.LoadSize = this.dataPager1.PageSize;
        }

        private void grupoFormaPagamentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.grupoFormaPagamentoDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.GrupoFormaPagamento item = new DraleRio.Models.GrupoFormaPagamento();
            // New groups start with black text on a white background.
            item.corFonte = "Black";
            item.corFundo = "White";
            this.grupoFormaPagamentoDomainDataSource.DataView.Add(item);
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Grupo(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }

            // The selection is copied first because removing items from the view can change
            // SelectedItems while it is being enumerated.
            List<DraleRio.Models.GrupoFormaPagamento> listaDel = new List<DraleRio.Models.GrupoFormaPagamento>();
            foreach (DraleRio.Models.GrupoFormaPagamento item in this.grupoFormaPagamentoDataGrid.SelectedItems)
            {
                listaDel.Add(item);
            }
            foreach (DraleRio.Models.GrupoFormaPagamento itemD in listaDel)
            {
                this.grupoFormaPagamentoDomainDataSource.DataView.Remove(itemD);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }

            // Sends every pending add, removal and edit in one submit; the result arrives in
            // SubmittedChanges.
            this.grupoFormaPagamentoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }
            // Throws away every unsaved add, removal and edit.
            this.grupoFormaPagamentoDomainDataSource.RejectChanges();
        }

        private void grupoFormaPagamentoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message is shown only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, this.grupoFormaPagamentoDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
