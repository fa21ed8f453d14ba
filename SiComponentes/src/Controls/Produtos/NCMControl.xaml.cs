/*
 * A user control for editing NCM records through a paged domain data source. Buttons add, remove,
 * save or undo changes in the source's view, and every destructive action first asks for
 * OK/Cancel. Load and submit results go through detalhesAvisoControl1.TrataErros. A separate
 * button runs a sync query on its own DadosContext and stays disabled until the callback reports
 * the outcome.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using ZenviRix.Services;
namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;
    public partial class NCMControl : UserControl
    {
        public NCMControl()
        {
            InitializeComponent();
            // In the designer the constructor stops after InitializeComponent, so page settings
            // are applied only at runtime.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // The load size matches the page size, so with a page size of 20 each load fetches 20
            // rows.
            nCMDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void nCMDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, nCMDomainDataSource))
            {
            }
        }




        private void nCMDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, nCMDomainDataSource))
            {
                MessageBox.Show("Salvo com Scuesso");
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            if (nCMDomainDataSource.DataView.CanAdd)
                nCMDomainDataSource.DataView.Add(new NCM());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) NCM(s) selecionado(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Selected items are copied first because removing rows from the view can change
            // SelectedItems while it is being enumerated.
            List<NCM> li = new List<NCM>();
            foreach (NCM f in nCMDataGrid.SelectedItems)
            {
                li.Add(f);
            }
            foreach (NCM f in li)
            {
                nCMDomainDataSource.DataView.Remove(f);
            }

        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // This sends pending adds, edits and removals, and the outcome arrives in
            // nCMDomainDataSource_SubmittedChanges.
            nCMDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            nCMDomainDataSource.RejectChanges();
        }

        private void hyperlinkButtonSincCEST_Click(object sender, RoutedEventArgs e)
        {
            // A new context is used, separate from the grid's data source, and the callback only
            // reports the outcome.
            DadosContext dc = new DadosContext();
            var c = dc.GetSincNCMCESTQuery();
            dc.Load(c, LoadAlteracaoProntaCompleto, null);
            // The button stays disabled until LoadAlteracaoProntaCompleto runs, which blocks
            // repeated clicks.
            hyperlinkButtonSincCEST.IsEnabled = false;
        }

        void LoadAlteracaoProntaCompleto(LoadOperation<Produtos> lo)
        {
            // The button is re-enabled on both success and failure.
            hyperlinkButtonSincCEST.IsEnabled = true;
            if (lo.HasError)
            {
                // Marking the error as handled stops the load error from surfacing as an unhandled
                // exception.
                lo.MarkErrorAsHandled();
                string ers = Util.CarregaErrosValidacao(lo);
                MessageBox.Show("NÃO FOI POSSÍVEL EXECUTAR AÇÃO\n\nERRO: " + ers);
            }
            else
                MessageBox.Show("AÇÃO EXECUTADA");
        }
    }
}
