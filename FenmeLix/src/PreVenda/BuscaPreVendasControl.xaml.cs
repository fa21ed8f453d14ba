/*
 * Lets the user search pre-sales by period, salesperson and client, gather whole pre-sales or
 * single items into a working list, and turn that choice into a new fiscal note. The constructor
 * loads payment forms, the default date range, the page size and a starting operation nature. That
 * nature comes from the default general parameters or, failing those, from the current point of
 * sale. The include and remove handlers edit listaItens and listaPreVendas and then call
 * AtualizarTotal, which rebinds the grid and recomputes the total. button5 validates the choice
 * and asks prodCad for product records; only when prodCad reports "Pronto" is the note built and
 * opened in a new tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Browser;
using AcessoDados;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FenmeLix.NFe;

namespace FenmeLix.PreVenda
{
    public partial class BuscaPreVendasControl : UserControl
    {
        /// <summary>
        /// Set from the first general-parameters record flagged padrao; stays null when none is
        /// flagged, which turns off the recipient-driven nature switching in
        /// pessoa_PropertyChanged.
        /// </summary>
        private ParametrosGerais parametrosCurrent;
        private FormasPagamentoCadastradas tipoPagNFe;
        private ProdutosCadastrados prodLista;

        public ParametrosGerais ParametrosCurrent
        {
            set
            {
                parametrosCurrent = value;
            }
            get
            {
                return parametrosCurrent;
            }
        }

        private DadosContext contexto = new DadosContext();
        /// <summary>
        /// Items chosen for the note; in sales mode it also holds the items of every sale in
        /// listaPreVendas, so both lists must be edited together.
        /// </summary>
        List<ItensPreVenda> listaItens = new List<ItensPreVenda>();
        bool carregou = false;
        /// <summary>
        /// Fills its product list asynchronously for button5 and reports completion through
        /// PropertyChanged with the name "Pronto".
        /// </summary>
        private ProdutosCadastrados prodCad = new ProdutosCadastrados(false);

        /// <summary>
        /// Whole pre-sales chosen in sales mode; duplicates are kept out by comparing idPreVendas.
        /// </summary>
        private List<DraleRio.Models.PreVendas> listaPreVendas = new List<PreVendas>();

        public BuscaPreVendasControl()
        {
            InitializeComponent();
            tipoPagNFe = new FormasPagamentoCadastradas();
            tipoPagNFe.GetTodasFormasPagamento();
            comboBoxFormaPag.ItemsSource = tipoPagNFe.ListaTodasFormasPagamento;
            
            cupomFiscalVendaDomainDataSource.DomainContext = contexto;
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // Builds the default range as day 1 of the current month through today. The month
                // and day are padded to two digits before the string is parsed.
                datePickerDe.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + "01");
                datePickerAte.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));

                // Each load fetches exactly one pager page, because LoadSize is given the same
                // value as PageSize.
                dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
                cupomFiscalVendaDomainDataSource.LoadSize = dataPager1.PageSize;

                ParametrosGeraisCadastrados p = new ParametrosGeraisCadastrados();
                parametrosCurrent = p.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);

                Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
                
                // A sales nature must exist before anything is set here. If it does, the SAT
                // nature is preferred when it is present and the company uses NFC-e contingency.
                // Without a sales nature, the point of sale's NF-e nature is used if it has one.
                if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda.HasValue)
                {
                    if (parametrosCurrent.idNaturezaOpeSAT.HasValue && empresa != null && empresa.usarContingenciaNFE65)
                    {
                        buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeSAT.Value;
                    }
                    else
                    {
                        buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVenda.Value;
                    }
                }
                else
                {
                    PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
                    if (pv != null && pv.idNaturezaOperacaoNFE.HasValue)
                    {
                        buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pv.idNaturezaOperacaoNFE.Value;
                    }
                }

                // Removing the handler before adding it keeps a single subscription even if this
                // code runs more than once.
                buscaPessoaAutoCompleteControl1.PropertyChanged -= pessoa_PropertyChanged;
                buscaPessoaAutoCompleteControl1.PropertyChanged+= pessoa_PropertyChanged;


                int ultNum55 = DicionariosCurrent.GetUltNumeroNFe55();
                int ultNum65 = DicionariosCurrent.GetUltNumeroNFe65();
                // Each shortcut button starts disabled and is enabled only when the local default
                // parameters hold the nature that button would apply.
                btn55.IsEnabled = false;
                btn65.IsEnabled = false;

                ParametrosGerais pgg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                if (pgg != null && pgg.idNaturezaOpeVendaEmp.HasValue)
                {
                    btn55.IsEnabled = true;
                }
                if (pgg != null && pgg.idNaturezaOpeVenda.HasValue)
                {
                    btn65.IsEnabled = true;
                }
                // The control opens in sales mode, with the sales grid shown and the item grid and
                // warning border hidden.
                gridVendas.Visibility = System.Windows.Visibility.Visible;
                gridItens.Visibility = System.Windows.Visibility.Collapsed;
                borderAviso.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Runs only when the recipient changes and only if parametrosCurrent has a company sales
        /// nature. An individual selects the sales nature, a company selects the company nature,
        /// and clearing the recipient returns to the sales nature. The label is updated only when
        /// the nature actually changes.
        /// </summary>
        void pessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVendaEmp.HasValue)
                {
                    if (buscaPessoaAutoCompleteControl1.Current != null &&
                        buscaPessoaAutoCompleteControl1.Current.PessoaFisica != null)
                    {
                        if (parametrosCurrent.idNaturezaOpeVenda.HasValue && buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao != parametrosCurrent.idNaturezaOpeVenda)
                        {
                            buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVenda.Value;
                            labelTipoNat.Content = "PESSOA FÍSICA";
                        }
                    }
                    else if (buscaPessoaAutoCompleteControl1.Current != null &&
                        buscaPessoaAutoCompleteControl1.Current.PessoaJuridica != null)
                    {
                        if (buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao != parametrosCurrent.idNaturezaOpeVendaEmp)
                        {
                            buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVendaEmp.Value;
                            labelTipoNat.Content = "PESSOA JURÍDICA";
                        }
                    }
                    else
                    {
                        if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda.HasValue &&
                            buscaPessoaAutoCompleteControl1.Current == null)
                        {
                            buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVenda.Value;
                            labelTipoNat.Content = "PESSOA FÍSICA";
                        }
                    }
                }
            }
        }

        private void cupomFiscalVendaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Hands the load result and the data source to the warning control, which deals with
            // any load error.
            if (detalhesAvisoControl1.TrataErros(e, cupomFiscalVendaDomainDataSource))
            {
            }
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // carregou is never set to true in this class, so a new product list is created each
            // time the control is loaded.
            if (!carregou)
            {
                prodLista = new ProdutosCadastrados();
            }


        }

        private void buscaClienteAutoCompleteBox1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (buscaClienteAutoCompleteBox1.Current != null)
            {
                // Query parameter 1 holds the client filter, and null clears it. The new value
                // takes effect only on the next Load from the search button.
                cupomFiscalVendaDomainDataSource.QueryParameters[1].Value = buscaClienteAutoCompleteBox1.Current.idPessoa;
            }
            else
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[1].Value = null;
            }
        }

        private void vendedorAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (vendedorAutoCompleteControl1.Current != null)
            {
                // Query parameter 0 holds the salesperson filter, and null clears it. Like the
                // client filter, it applies on the next search.
                cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = vendedorAutoCompleteControl1.Current.idFuncionarios;
            }
            else
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = null;
            }
        }

        //Incluir Itens
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (itensCupomFiscalDataGrid.SelectedItems.Count > 0)
            {
                //consistência item já existe

                if (checkBoxQtd.IsChecked.Value)
                {
                    decimal qtd = -1;
                    decimal.TryParse(textBoxQtd.Text, out qtd);
                    if (qtd <= 0)
                    {
                        MessageBox.Show("Quantidade digitada precisa ser maior que zero");
                        return;
                    }

                    

                    foreach (ItensPreVenda item in itensCupomFiscalDataGrid.SelectedItems)
                    {
                        // Contains compares object references, while the increment below looks the
                        // existing entry up by codigoProduto. For example, an entry holding 2
                        // units plus a typed 3 becomes 5 units.
                        if (!listaItens.Contains(item))
                        {
                            // This writes the typed quantity onto the entity taken from the search
                            // grid itself; no copy is made.
                            item.quantidade = qtd;
                            listaItens.Add(item);
                        }
                        else
                        {
                            if (MessageBox.Show("Item já existente na lista\n" + item.codigoProduto + " - " + item.descricao + "\n\nIncrementar quantidade ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                            {
                                // Cancel stops the whole loop, so selected items after this one
                                // are not added, and the method returns before AtualizarTotal
                                // runs.
                                return;
                            }
                            else
                            {
                                ItensPreVenda i = listaItens.FirstOrDefault(it => it.codigoProduto == item.codigoProduto);
                                i.quantidade = i.quantidade + qtd;
                            }
                        }
                    }
                }
                else
                {
                    // Without quantity mode, each selected item is added with the quantity it
                    // already has.
                    foreach (ItensPreVenda item in itensCupomFiscalDataGrid.SelectedItems)
                    {
                        listaItens.Add(item);
                    }
                }

                UpdateLayoutDataGrid();
                
            }
            AtualizarTotal();
        }

        private void UpdateLayoutDataGrid()
        {
            // List<T> raises no change notifications, so the grid is cleared and then bound again
            // to make it read the current contents.
            dataGrid1.ItemsSource = null;
            dataGrid1.ItemsSource = listaItens;
        }

        //Remover Item Selecionado
        private void button2_Click(object sender, RoutedEventArgs e)
        {

            // Only removes items from listaItens; any sale in listaPreVendas is left as it is.
            if (dataGrid1.SelectedItems.Count == 0) return;

            foreach (ItensPreVenda item in dataGrid1.SelectedItems)
            {
                listaItens.Remove(item);
            }
            AtualizarTotal();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.PreVendas pv = this.cupomFiscalVendaDataGrid.SelectedItem as DraleRio.Models.PreVendas;
            if (pv == null) return;
            // Only items whose idSituacoesItens equals 1 are copied from the selected sale.
            IEnumerable<DraleRio.Models.ItensPreVenda> itemPv = pv.ItensPreVenda.Where<DraleRio.Models.ItensPreVenda>(it => (it.idSituacoesItens == 1));
            foreach(DraleRio.Models.ItensPreVenda item in itemPv)
            {
                listaItens.Add(item);
            }

            AtualizarTotal();

        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem Certeza que deseja Remover todos os Itens ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // The item list is cleared together with the sales already chosen in sales mode.
            listaItens = new List<ItensPreVenda>();
            listaPreVendas.Clear();
            AtualizarTotal();
        }

        void AtualizarTotal()
        {
            UpdateLayoutDataGrid();
            
            // In sales mode the total is the sum of each chosen sale's valorTotalLiquido. In item
            // mode it is the sum of quantity times unit price: 2 × 10.50 plus 1 × 4.00 shows 25.00
            // in the current culture's currency format.
            if (radioVendas.IsChecked.HasValue && radioVendas.IsChecked.Value)
            {
                txtTot.Text = listaPreVendas.Sum(it=>it.valorTotalLiquido).ToString("c2");
            }
            else
            {
                txtTot.Text = listaItens.Sum(it=>(it.quantidade * it.valorUnitario)).ToString("c2");
            }
            
            // Both mode radios stay locked while either list has entries, so the mode cannot
            // change under a half-built selection.
            if ((listaPreVendas != null && listaPreVendas.Any()) ||
                (listaItens != null && listaItens.Any()))
            {
                radioVendas.IsEnabled = false;
                radioVendas_Copy.IsEnabled = false;
            }
            else
            {
                radioVendas.IsEnabled = true;
                radioVendas_Copy.IsEnabled = true;
            }
        }

        private void itensCupomFiscalDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (itensCupomFiscalDataGrid.SelectedItem == null)
            {
                return;
            }
            // Puts the clicked item's quantity into the box with three decimals, so 2 becomes
            // 2.000 using the culture's decimal separator.
            textBoxQtd.Text = (itensCupomFiscalDataGrid.SelectedItem as DraleRio.Models.ItensPreVenda).quantidade.ToString("f3");
        }

        private void checkBoxQtd_Checked(object sender, RoutedEventArgs e)
        {
            textBoxQtd.IsEnabled = true;
        }

        private void checkBoxQtd_Unchecked(object sender, RoutedEventArgs e)
        {
            textBoxQtd.IsEnabled = false;
        }

        private void buttonpesquisa_Click(object sender, RoutedEventArgs e)
        {
            // Both dates are required. When the data source reports that it cannot load, the click
            // does nothing.
            if (!datePickerDe.SelectedDate.HasValue || !datePickerAte.SelectedDate.HasValue)
            {
                MessageBox.Show("Informe um periodo");
            }
            else
            {
                if (cupomFiscalVendaDomainDataSource.CanLoad)
                    cupomFiscalVendaDomainDataSource.Load();
            }
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            //Valida Consistência
            string error = "";

            // All failed checks are gathered into one message and shown together. A model "55"
            // nature also requires a recipient.
            if (listaItens.Count == 0)
            {
                error += "Adiciona ao menos um item na lista\n";
            }
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                error += "Defina a natureza de operação para a nova nota\n";
            }
            if (comboBoxFormaPag.SelectedItem == null)
            {
                error += "Defina a forma de pagamento para a nova nota\n";
            }

            if (buscaNaturezaOperacaoNFeAutoComplete1.Current != null && buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55")
            {
                if (buscaPessoaAutoCompleteControl1.Current == null)
                {
                    error += "Defina um destinatário para a nota";
                }
            }


            if (string.IsNullOrEmpty(error))
            {
                // Each product code is requested only once. For example, codes A, B, A become [A,
                // B], paired with the index list [0, 0], which has one zero per code.
                List<string> codigoProdutos = new List<string>();
                List<int> indexes = new List<int>();
                foreach (ItensPreVenda item in listaItens)
                {
                    if (!codigoProdutos.Contains(item.codigoProduto))
                    {
                        codigoProdutos.Add(item.codigoProduto);
                        indexes.Add(0);
                    }
                }

                prodCad.PropertyChanged -= prodCad_PropertyChanged;
                prodCad.PropertyChanged += prodCad_PropertyChanged;
                prodCad.ObterListaProdutos(codigoProdutos, indexes);
                // The button stays disabled until prodCad raises PropertyChanged, which enables it
                // again.
                button5.IsEnabled = false;
            }
            else
            {
                detalhesAvisoControl1.ExibeAviso(error);
            }
        }

        void prodCad_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property notification from prodCad re-enables the button, but only "Pronto" goes
            // on to build the note.
            button5.IsEnabled = true;
            if (e.PropertyName == "Pronto")
            {
                // When there is no recipient, idPessoa stays 0.
                int idPessoa = 0;
                if (buscaPessoaAutoCompleteControl1.Current != null)
                {
                    idPessoa = buscaPessoaAutoCompleteControl1.Current.idPessoa;
                }
                NFE nfe = null;
                FormaPagamento formaPag = null;
                if (comboBoxFormaPag.SelectedItem != null)
                {
                    formaPag = comboBoxFormaPag.SelectedItem as FormaPagamento;
                }
                // Sales mode builds the note from the chosen sales and the recipient object. Item
                // mode builds it from listaItens. Both use the fetched products and the selected
                // payment form.
                if (radioVendas.IsChecked.HasValue && radioVendas.IsChecked.Value)
                {
                    nfe = NFeAcoes.GerarNFeUsandoPreVendas(idPessoa,
                    buscaPessoaAutoCompleteControl1.Current,
                    buscaNaturezaOperacaoNFeAutoComplete1.Current,
                    listaPreVendas,
                    prodCad.ListaProdutos.ToList(), formaPag);
                }
                else
                {
                    nfe = NFeAcoes.GerarNFeUsandoPreVenda(idPessoa,
                        buscaNaturezaOperacaoNFeAutoComplete1.Current,
                        listaItens,
                        prodCad.ListaProdutos.ToList(), formaPag);
                }

                // When no note is returned, this control stays open and nothing else happens.
                if (nfe == null)
                {
                    return;
                }

                NFeControl nfeCtrl = new NFeControl(nfe, NFeMediator.ModoNFe.Modificar);
                // The current tab is closed first, and then the new note opens in its own tab in
                // Modificar mode.
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Nota", string.Empty, nfeCtrl, 0);
            }
        }

        private void detalhesAvisoControl1_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void radioVendas_Checked(object sender, RoutedEventArgs e)
        {
            // gridVendas can still be null if this event fires while the XAML is being loaded.
            if (gridVendas == null)
            {
                return;
            }
            gridVendas.Visibility = System.Windows.Visibility.Visible;
            gridItens.Visibility = System.Windows.Visibility.Collapsed;
            borderAviso.Visibility = System.Windows.Visibility.Collapsed;


        }

        private void radioVendas_Copy_Checked(object sender, RoutedEventArgs e)
        {
            gridVendas.Visibility = System.Windows.Visibility.Collapsed;
            gridItens.Visibility = System.Windows.Visibility.Visible;
            borderAviso.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnIncluirVenda_Click(object sender, RoutedEventArgs e)
        {
            // A sale whose idPreVendas is already chosen is skipped, so its items are not added
            // twice. The total is recomputed after each selected sale.
            foreach (DraleRio.Models.PreVendas venda in cupomFiscalVendaDataGrid.SelectedItems)
            {
                if (!listaPreVendas.Any(it => it.idPreVendas == venda.idPreVendas))
                {
                    listaPreVendas.Add(venda);
                    IEnumerable<DraleRio.Models.ItensPreVenda> itemPv = venda.ItensPreVenda.Where<DraleRio.Models.ItensPreVenda>(it => (it.idSituacoesItens == 1));
                    foreach (DraleRio.Models.ItensPreVenda item in itemPv)
                    {
                        listaItens.Add(item);
                    }
                }
                AtualizarTotal();
            }            
        }

        private void btRemoverVenda_Click(object sender, RoutedEventArgs e)
        {
            //Remover Vendas e Itens
            if (dataGrid1.SelectedItems.Count == 0) return;

            List<long> ids = new List<long>();
            // Collects each distinct parent sale of the selected items. Selecting two items from
            // one sale and one item from another yields two ids.
            foreach (ItensPreVenda itemped in dataGrid1.SelectedItems)
            {
                /*remove itens dessas vendas*/
                if (!ids.Any(it => it == itemped.PreVendas.idPreVendas))
                {
                    ids.Add(itemped.PreVendas.idPreVendas);
                }
            }

            foreach (long item in ids)
            {
                PreVendas del = listaPreVendas.FirstOrDefault(it => it.idPreVendas == item);
                if (del != null)
                {
                    listaPreVendas.Remove(del);
                }

                // Every item of that sale is removed, not only the selected ones. Iterating over a
                // ToList copy allows removal from listaItens while looping.
                foreach (ItensPreVenda itMostrar in listaItens.ToList())
                {
                    if (itMostrar.PreVendas.idPreVendas == item)
                    {   
                        listaItens.Remove(itMostrar);
                    }
                }
            }
            AtualizarTotal();
        }

        private void btn55_Click(object sender, RoutedEventArgs e)
        {
            // Reads the local default parameters again on each click and applies the company sales
            // nature when one is set.
            ParametrosGerais pgg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (pgg != null && pgg.idNaturezaOpeVendaEmp.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pgg.idNaturezaOpeVendaEmp.Value;
            }
        }

        private void btn65_Click(object sender, RoutedEventArgs e)
        {
            // Applies the local default sales nature when one is set; otherwise the click leaves
            // the current nature unchanged.
            ParametrosGerais pgg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (pgg != null && pgg.idNaturezaOpeVenda.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pgg.idNaturezaOpeVenda.Value;
            }
        }
    }
}
