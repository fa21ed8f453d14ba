/*
 * Edits service-order payment-method records in a paged grid backed by a domain data source, with
 * dropdowns filled from the payment-method list and client account types. Button handlers add,
 * remove, save or undo rows through the data source's view. Load and submit results both go
 * through detalhesAvisoControl1.TrataErros, and a success message follows only a submit it
 * accepts.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ComponentModel;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using DraleRio;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class FormaPagamentoOSControl : UserControl
    {

        /// <summary>
        /// Source of the full payment-method list bound to comboForma in the constructor.
        /// </summary>
        FormasPagamentoCadastradas formasPagamentoCadastradas = new FormasPagamentoCadastradas();
        public FormaPagamentoOSControl()
        {
            InitializeComponent();
            // Runtime setup runs only outside design mode, so the designer never touches the
            // dictionaries.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
            }
            else
            {
                dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
                // Each server load fetches exactly one pager page.
                formaPagamentoDomainDataSource.LoadSize = dataPager1.PageSize;
                comboForma.ItemsSource = formasPagamentoCadastradas.ListaTodasFormasPagamento;
                comboIntegracao.ItemsSource = DicionariosMem.GetTipoContaCliente();
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Adding is skipped silently when the view refuses new items.
            if (formaPagamentoDomainDataSource.DataView.CanAdd)
            {
                FormasPagamentoOrdemServico dt = new FormasPagamentoOrdemServico();
                // New rows start with these defaults; the user edits the rest in the grid.
                dt.addMaloteMovimento = true;
                dt.corFonte = "Black";
                dt.corFundo = "White";
                formaPagamentoDomainDataSource.DataView.Add(dt);
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) iten(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // Selected items are copied first, because removing rows from the view can change
            // SelectedItems while it is being enumerated.
            List<FormasPagamentoOrdemServico> lst = new List<FormasPagamentoOrdemServico>();
            foreach (FormasPagamentoOrdemServico ll in formaPagamentoDataGrid.SelectedItems)
            {
                lst.Add(ll);
            }
            foreach (FormasPagamentoOrdemServico ll in lst)
            {
                formaPagamentoDomainDataSource.DataView.Remove(ll);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Sends all pending adds, edits and removals at once; the outcome arrives in the
            // SubmittedChanges handler.
            formaPagamentoDomainDataSource.SubmitChanges();

        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // Discards every pending change, not just the selected rows.
            formaPagamentoDomainDataSource.RejectChanges();
        }

        private void formaPagamentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, formaPagamentoDomainDataSource))
            {
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {

            }
            else
            {

            }
        }

        private void formaPagamentoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, formaPagamentoDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
