/*
 * Edits operation-nature records for RPS in a paged grid backed by a domain data source. The page
 * size comes from a dictionary lookup. Users add a blank record, remove the selected rows, and
 * submit or reject pending changes after an OK/Cancel prompt. Both load and submit results go
 * through detalhesAvisoControl1.TrataErros, and a success message appears only when it returns
 * true after a submit.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using System.ComponentModel;



namespace SiComponentes.Controls.RPS
{
	public partial class NaturezaOperacaoRPSControl : UserControl
	{



        public NaturezaOperacaoRPSControl()
		{
			this.InitializeComponent();
            // Returning here in design mode keeps the designer from running the dictionary lookups
            // and data source setup below.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize is matched to the page size so that each load fetches one page's worth of
            // rows.
            this.naturezaOperacaoRPSDomainDataSource.LoadSize = dataPager1.PageSize;
            comboBoxContaCliente.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoContaCliente();
		}

        private void naturezaOperacaoRPSDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // TrataErros receives the load result together with the data source, and its true
            // result is not acted on here.
            if (this.detalhesAvisoControl1.TrataErros(e, naturezaOperacaoRPSDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Adding to DataView only stages a new entity, and nothing reaches the server until
            // SubmitChanges runs.
            naturezaOperacaoRPSDomainDataSource.DataView.Add(new NaturezaOperacaoRPS());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Natureza(s) de Operação RPS selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // Selected items are copied first because removing rows from the DataView changes the
            // grid's SelectedItems while it is being iterated.
            List<NaturezaOperacaoRPS> rms = new List<NaturezaOperacaoRPS>();
            foreach (NaturezaOperacaoRPS rm in this.naturezaOperacaoRPSDataGrid.SelectedItems)
            {
                rms.Add(rm);
            }
            foreach (NaturezaOperacaoRPS rm in rms)
            {
                naturezaOperacaoRPSDomainDataSource.DataView.Remove(rm);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // Sends every staged add, edit and removal together, and the outcome arrives in
            // naturezaOperacaoRPSDomainDataSource_SubmittedChanges.
            naturezaOperacaoRPSDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Reject todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Discards every pending add, edit and removal held by the data source.
            naturezaOperacaoRPSDomainDataSource.RejectChanges();
        }

        private void naturezaOperacaoRPSDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, naturezaOperacaoRPSDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

	}
}
