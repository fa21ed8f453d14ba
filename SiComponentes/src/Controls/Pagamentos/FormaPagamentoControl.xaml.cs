/*
 * Lets a user page through, add, remove, edit, save and undo payment method records held by a
 * domain data source that is bound to a grid. The constructor sets page and load size and fills
 * the NFC-e and account-type combo boxes, and the Loaded handler then fills the TEF config and
 * payment-group combo boxes. Adds, removals and edits stay pending in the data source's view until
 * the save button calls SubmitChanges, which it does only after checking every loaded record for a
 * zero id. Results of loading and of submitting are passed to detalhesAvisoControl1.TrataErros
 * together with the data source.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using FentaNia.Dicionarios;
using DraleRio.Models;
using System.ComponentModel.DataAnnotations;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class FormaPagamentoControl : UserControl
    {
        /// <summary>
        /// Holds the object whose ListaTodasFormasPagamentoNFCe feeds the NFC-e combo box for the
        /// life of the control.
        /// </summary>
        FormaPagamentoNFCeCadastradas formaPagamentoNFCeCadastradas;
        public FormaPagamentoControl()
        {
            InitializeComponent();

            //Isto falta assim ele não obtem todas as configurações para ver se esta em modo design
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {   return; }

            //Definir o tamanho das paginas de apresentação da Grid
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // The load size matches the page size, so each server load fetches one grid page.
            formaPagamentoDomainDataSource.LoadSize = dataPager1.PageSize;

            comboBoxContaCliente.ItemsSource = DicionariosMem.GetTipoContaCliente();

            formaPagamentoNFCeCadastradas = new FormaPagamentoNFCeCadastradas();
            comboBoxFormaPagamentoNFCe.ItemsSource = formaPagamentoNFCeCadastradas.ListaTodasFormasPagamentoNFCe;
            comboBoxBandeiraNFCe.ItemsSource = DicionariosMem.GetBandeiraNFCe();
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // When the view refuses additions, the click does nothing.
            if (formaPagamentoDomainDataSource.DataView.CanAdd)
            { 
                FormaPagamento e2 = new FormaPagamento();
                e2.taxaAdm = 0;
                e2.ativo = true;
                e2.idTipoContaCliente = 0; 
                formaPagamentoDomainDataSource.DataView.Add(e2);
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Forma(s) de Pagamento(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // The selection is copied first because removing items from the view while enumerating
            // SelectedItems would change that collection mid-loop.
            List<DraleRio.Models.FormaPagamento> list = new List<DraleRio.Models.FormaPagamento>();
            foreach (DraleRio.Models.FormaPagamento t in formaPagamentoDataGrid.SelectedItems)
            { list.Add(t) ; }

            foreach (DraleRio.Models.FormaPagamento s in list)
            { formaPagamentoDomainDataSource.DataView.Remove(s); }

        }

        /// <summary>
        /// This check runs before the confirmation prompt, and the first record with a zero id
        /// stops the save.
        /// </summary>
        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            //Tratamento de alterção do valor da chave primaria zerado
            foreach( FormaPagamento fm1 in this.formaPagamentoDomainDataSource.Data)
            {  if (fm1.idFormaPagamento == 0)
               { MessageBox.Show("ALTERE O ID DA FORMA DE PAGAMENTO, O MESMO NÃO PODE SER ZERO");
                 return;
               }
            }

            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
           // The success message is shown by the SubmittedChanges handler, not here.
           formaPagamentoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
          // Discards every pending add, removal and edit in the data source.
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
            //Isto falta assim ele não obtem todas as configurações para ver se esta em modo design
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            { return; }

            // Both lists are rebuilt on each Loaded event, so they reflect the records registered
            // at that moment.
            ConfigTEFCadastrados configTEFCadastrados = new ConfigTEFCadastrados();
            comboBoxConfigSitef.ItemsSource = configTEFCadastrados.ListaTodasConfigTef;

            GrupoFormaPagamentoCadastradas grupoFormaPagamentoCadastradas = new GrupoFormaPagamentoCadastradas();
            comboBoxGrupoFormaPagamento.ItemsSource = grupoFormaPagamentoCadastradas.ListaTodosGrupoFormaPagamento;
        }

        private void formaPagamentoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // "Salvo com Sucesso" appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, formaPagamentoDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            // An index of -1 clears the combo box selection.
            comboBoxConfigSitef.SelectedIndex = -1;
        }

        private void hyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            comboBoxGrupoFormaPagamento.SelectedIndex = -1;
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
                // Acts on the view's current record and does nothing when there is none.
                FormaPagamento formaPagamentoAtual = formaPagamentoDomainDataSource.DataView.CurrentItem as FormaPagamento;
                if (formaPagamentoAtual == null) return;
                formaPagamentoAtual.descontoMaximo = null;
        }
    }
}   
