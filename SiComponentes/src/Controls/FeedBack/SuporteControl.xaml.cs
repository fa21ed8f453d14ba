/*
 * Maintenance screen for Suporte records, edited through a domain data source bound to a paged
 * data grid. Adding, removing, saving and undoing all act on the data source's view or its pending
 * changes, and each step except adding asks for confirmation first. Load and submit results go
 * through detalhesAvisoControl1.TrataErros, and the success message appears only after a submit it
 * accepts.
 */
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.Collections.Generic;
using System.ComponentModel;

namespace SiComponentes.Controls.FeedBack
{
    public partial class SuporteControl : UserControl
    {
        public SuporteControl()
        {
            InitializeComponent();

            // In the designer the constructor stops here, before reading the page size
            // configuration.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            // Tamanho da paginacao conforme a configuração.
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // Load size equals page size, so each load request asks for as many records as one
            // page shows.
            suporteDomainDataSource.LoadSize = dataPager1.PageSize;
        }
        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Adds a new record only when the view allows it.
            if (suporteDomainDataSource.DataView.CanAdd)
                this.suporteDomainDataSource.DataView.Add(new Suporte());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Suporte(s) selecionado(s)",
                "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // Selected items are copied first because removing them from the view changes
            // SelectedItems during enumeration.
            List<Suporte> itens = new List<Suporte>();

            foreach (Suporte item in suporteDataGrid.SelectedItems)
            {
                itens.Add(item);
            }

            foreach (Suporte item in itens)
            {
                suporteDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?",
                            "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Sends every pending add, edit and removal in one submit.
            this.suporteDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?",
                            "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            this.suporteDomainDataSource.RejectChanges();
        }

        private void suporteDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The result is not used here; TrataErros is called only for its error handling.
            if (detalhesAvisoControl1.TrataErros(e, suporteDomainDataSource)) { }
        }

        private void suporteDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, suporteDomainDataSource))
                MessageBox.Show("Salvo com Sucesso");
        }
    }
}
