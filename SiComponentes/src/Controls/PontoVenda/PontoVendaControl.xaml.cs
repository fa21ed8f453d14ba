/*
 * Lists and edits points of sale through a paged domain data source bound to a grid, with add,
 * remove, save and undo buttons acting on its DataView. On load it fills the ECF combo at once and
 * asks the FormasPagamentoCadastradas and NaturezaOperacaoNFECadastradas dictionaries to load.
 * Both raise PropertyChanged with "Pronto", and a shared counter holds back their two combos until
 * two such notifications have arrived. Selection handlers on the price-type and payment-form
 * combos copy the choice into the data view's current item.
 */
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using DraleRio.Models;
using System.ComponentModel;


namespace SiComponentes.Controls.PontoVenda
{
    public partial class PontoVendaControl : UserControl
    {
        FormasPagamentoCadastradas ctc = new FormasPagamentoCadastradas(false); 
        NaturezaOperacaoNFECadastradas naturezaOpeDic = new NaturezaOperacaoNFECadastradas(false);
        /// <summary>
        /// Counts "Pronto" notifications from either dictionary and is never reset, so the combos
        /// are filled the first time it reaches two and refilled on any later notification.
        /// </summary>
        int dicionariosCarregados = 0; // para preencher os combos de forma de pagamento e natureza de operação

        public PontoVendaControl()
        {
            // Required to initialize variables
            InitializeComponent();

            // Stops after InitializeComponent while in the designer, so only the XAML layout runs
            // there.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize equals the page size, so each request loads one page; with a size of 20, 20
            // rows come per load.
            pontoVendaDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void pontoVendaDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, pontoVendaDomainDataSource)) { }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            pontoVendaDomainDataSource.DataView.Add(new DraleRio.Models.PontoVenda());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            //perguntar se deseja remover o(s) item(s) selecionado(s).
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Ponto(s) de Venda(s) selecionado(s)", "Aviso",
                                MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            //preenche uma lista basean do na seleção do datagrid
            var lista = new System.Collections.Generic.List<DraleRio.Models.PontoVenda>();
            // Selected items are copied first because removing from the DataView changes
            // SelectedItems, and changing a collection while enumerating it throws.
            foreach (DraleRio.Models.PontoVenda itm in pontoVendaDataGrid.SelectedItems)
            {
                lista.Add(itm);
            }

            //remove todos os itens da lista do domain data source
            foreach (DraleRio.Models.PontoVenda ccPonto in lista)
            {
                // Removal is only staged in the data view; it reaches the server on SubmitChanges
                // and can be undone with RejectChanges.
                pontoVendaDomainDataSource.DataView.Remove(ccPonto);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            pontoVendaDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            // Discards every pending add, remove and edit made since the last successful submit.
            pontoVendaDomainDataSource.RejectChanges();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            
            var ccEcf = new FentaNia.Dicionarios.ECFsCadastradas();
            //comboBox para seleção das ECFs ativas
            comboBoxECF.ItemsSource = ccEcf.ListaTodosECF;
            // The ECF list is assigned directly without waiting for a notification, and
            // SelectedValue yields the chosen item's idECF.
            comboBoxECF.SelectedValuePath = "idECF";

            //inscreve para atualizar o combo de por pagamentos
            ctc.PropertyChanged += ctc_PropertyChanged;
            // Both dictionaries share one handler, so the counter sees notifications from either
            // without telling them apart.
            naturezaOpeDic.PropertyChanged += ctc_PropertyChanged;
            //solicita a carga
            ctc.GetTodasFormasPagamento();
            // Subscriptions come before the load requests, so a load that finishes quickly still
            // reaches the handler.
            naturezaOpeDic.GetTodosNaturezaOperacaoNFE();

            
        }

        void ctc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                dicionariosCarregados++;
                VerificaDicionariosCarregados();
            }
        }

        void VerificaDicionariosCarregados()
        {
            if (dicionariosCarregados >= 2)
            {
                comboBoxFormasPagamento.ItemsSource = ctc.ListaTodasFormasPagamento;
                comboBoxNaturezaOperacao.ItemsSource = naturezaOpeDic.ListaTodasNaturezaOperacao;
            }
        }

        private void comboBoxTipoPrecoProd_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var pdv = pontoVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PontoVenda;
            if (pdv != null)
            {
                // Stores the combo's position rather than a value; with nothing selected
                // SelectedIndex is -1 and that is what gets written.
                pdv.tipoPrecoProduto = comboBoxTipoPrecoProd.SelectedIndex;
            }
        }

        private void comboBoxFormasPagamento_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var pdv = pontoVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PontoVenda;
            // Guards against the event arriving before the field is assigned, as can happen while
            // InitializeComponent builds the combo.
            if (comboBoxFormasPagamento != null)
                if (pdv != null && comboBoxFormasPagamento.SelectedItem != null)
                {
                    // The selection is cast to FormaPagamento, matching the
                    // ListaTodasFormasPagamento source set once both dictionaries were ready.
                    pdv.idFormaPagamento = (comboBoxFormasPagamento.SelectedItem as FormaPagamento).idFormaPagamento;
                }
        }

        private void pontoVendaDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, pontoVendaDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("RECURSO DESATIVADO");
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("RECURSO DESATIVADO");
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {

        }

        private void hyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            // Clearing makes SelectedItem null, so the SelectionChanged handler skips the copy and
            // the row keeps its current idFormaPagamento.
            comboBoxFormasPagamento.SelectedIndex = -1;
        }
    }
}
