/*
 * Edits a paged grid of TEF configuration records through a domain data source, with buttons to
 * add, remove, save and undo. Adds and removals change only the data source's view until save
 * submits them. Load and submit results both go through the warning control's TrataErros, and a
 * success message appears only when it returns true. Each destructive or saving action first asks
 * for OK/Cancel confirmation.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using DraleRio.Models;
using System.ComponentModel.DataAnnotations;
using DraleRio;
using AcessoDados;
using FentaNia;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class ConfigTefControl : UserControl
    {
        public ConfigTefControl()
        {
            InitializeComponent();

            // At design time no page size is read, so the designer needs no dictionary access.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {

            }
            else
            {
                dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
                // Matching load size to page size makes each load fetch one page's worth of
                // records.
                configTefDomainDataSource.LoadSize = dataPager1.PageSize;
            }
        }

        private void configTefDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, configTefDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            ConfigTef novo = new ConfigTef();
            novo.tefdialDirReq = @"C:\tef_dial\req";
            novo.tefdialDirResp = @"C:\tef_dial\resp";
            novo.tefdialDirBackup = @"C:\sellalor";
            novo.sitefIP1 = "127.0.0.1";
            novo.sitefLoja = "00000000";
            novo.sitefTerminal = "SE000001";

            // The new record is only pending in the view; it reaches the server on SubmitChanges.
            configTefDomainDataSource.DataView.Add(novo);
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Configuração(ões) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;


            // Selected items are copied first so removals don't alter SelectedItems while it is
            // being enumerated.
            List<ConfigTef> lContatosRemover = new List<ConfigTef>();
            foreach (ConfigTef item in configTefDataGrid.SelectedItems)
            {
                lContatosRemover.Add(item);
            }
            foreach (ConfigTef item in lContatosRemover)
            {
                configTefDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // The outcome arrives asynchronously in configTefDomainDataSource_SubmittedChanges.
            configTefDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Discards every pending add, removal and edit since the last successful submit.
            configTefDomainDataSource.RejectChanges();
        }

        private void configTefDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, configTefDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
