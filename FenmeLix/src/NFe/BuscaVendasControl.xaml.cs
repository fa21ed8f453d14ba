/*
 * Searches registered sales through a RIA domain data source, lets the user gather either whole
 * sales or single sale items, and turns them into a new NFe opened in a new tab. The constructor
 * sets the default period, paging, operation nature and button states. Filter handlers and Buscar
 * write values into the data source's QueryParameters by position and then load. The include and
 * remove buttons edit listaVendas and listaItens, and each ends in AtualizarTotal. button5
 * validates the form and asks prodCad for the products, and prodCad_PropertyChanged builds the
 * note once prodCad reports "Pronto".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using System.ComponentModel;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using ZenviRix.Services;

namespace FenmeLix.NFe
{
    public partial class BuscaVendasControl : UserControl
    {
        #region "Propriedades"
        /// <summary>
        /// Set in the constructor to the first general parameter set flagged padrao, so it stays
        /// null when none is flagged; pessoa_PropertyChanged reads it to choose the nature.
        /// </summary>
        private DraleRio.Models.ParametrosGerais parametrosCurrent;

        /// <summary>
        /// Has no change notification, so assigning it only affects later runs of
        /// pessoa_PropertyChanged.
        /// </summary>
        public DraleRio.Models.ParametrosGerais ParametrosCurrent
        {
            get { return parametrosCurrent; }
            set { parametrosCurrent = value; }
        }

        /// <summary>
        /// One context is shared by the data source and the direct item loads in GetVendaCurrent,
        /// so sales fetched either way are tracked by the same context.
        /// </summary>
        private DadosContext contexto = new DadosContext();
        private FentaNia.Dicionarios.FormasPagamentoCadastradas tipoPagNFe;

        /// <summary>
        /// Items that will go into the note. In sales mode they come from whole sales, and in items
        /// mode from single selected items.
        /// </summary>
        private List<ItensCupomFiscal> listaItens = new List<ItensCupomFiscal>();
        /// <summary>
        /// Distinct clients found in loaded sales, bound to listBox; entries are only added, never
        /// cleared between searches.
        /// </summary>
        private ObservableCollection<DraleRio.Models.Pessoa> lista = new ObservableCollection<DraleRio.Models.Pessoa>();

        private bool carregou = false;
        /// <summary>
        /// Product lookup used by button5; its results arrive through its PropertyChanged event.
        /// </summary>
        private FentaNia.Dicionarios.ProdutosCadastrados prodCad = new FentaNia.Dicionarios.ProdutosCadastrados(false);
        private FentaNia.Dicionarios.ProdutosCadastrados prodLista;
        #endregion
        #region "Construtor"
        public BuscaVendasControl()
        {
            InitializeComponent();

            tipoPagNFe = new FentaNia.Dicionarios.FormasPagamentoCadastradas();
            // Payment forms are fetched before the list is bound to the combo.
            tipoPagNFe.GetTodasFormasPagamento();

            comboBoxFormaPag.ItemsSource = tipoPagNFe.ListaTodasFormasPagamento;

            listBox.ItemsSource = lista;

            // The context must be attached before the first Load, which Buscar triggers.
            cupomFiscalVendaDomainDataSource.DomainContext = contexto;

            // In the designer the runtime setup is skipped, because it calls data and dictionary
            // services.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
            }
            else
            {
                // The default period runs from the first day of the current month to today: month
                // 3, day 14 gives "yyyy/03/01" and "yyyy/03/14".
                datePickerDe.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
                datePickerAte.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
                dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
                // LoadSize equals the page size, so each load fetches one page of the pager.
                cupomFiscalVendaDomainDataSource.LoadSize = dataPager1.PageSize;

                
                ParametrosGeraisCadastrados p = new ParametrosGeraisCadastrados();

                // FirstOrDefault returns null when no parameter set is flagged padrao, which sends
                // the code to the point-of-sale fallback below.
                parametrosCurrent = p.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
                Empresas emp;
                
                emp = DicionariosCurrent.GetEmpresaCurrent();

                //Atualiza natureza de operação
                if ((parametrosCurrent != null) && (parametrosCurrent.idNaturezaOpeVenda != null))
                {
                    // The SAT nature is used only when it is set and the current company has
                    // usarContingenciaNFE65 set to true; otherwise the ordinary sales nature is
                    // used.
                    if ((parametrosCurrent.idNaturezaOpeSAT != null) && (emp != null) && (emp.usarContingenciaNFE65 == true))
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
                    // Fallback when there is no default parameter set or no sales nature: the
                    // current point of sale's NFe nature is used, if it has one.
                    PontoVenda pontoCur;
                    pontoCur = DicionariosCurrent.GetPontoVendaCurrent();
                    if ((pontoCur != null) && (pontoCur.idNaturezaOperacaoNFE != null))
                    {
                        buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pontoCur.idNaturezaOperacaoNFE.Value;
                    }
                }

                // Removing the handler before adding it keeps it subscribed exactly once.
                buscaPessoaAutoCompleteControl1.PropertyChanged -= new PropertyChangedEventHandler(pessoa_PropertyChanged);
                buscaPessoaAutoCompleteControl1.PropertyChanged += new PropertyChangedEventHandler(pessoa_PropertyChanged);

                //Atualiza número da nota
                DicionariosCurrent.GetUltNumeroNFe55();
                // Both numbering calls are made for their side effects; their return values are
                // not used.
                DicionariosCurrent.GetUltNumeroNFe65();

                // Each shortcut button starts disabled. btn55 is enabled only when the business
                // sales nature is set, and btn65 only when the sales nature is set, read from
                // GetParametrosGeraisPadraoLocal.
                btn55.IsEnabled = false;
                btn65.IsEnabled = false;
                ParametrosGerais parGer=DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                if (parGer != null)
                {
                    if (parGer.idNaturezaOpeVendaEmp != null)
                    {
                        btn55.IsEnabled = true;
                    }
                    if (parGer.idNaturezaOpeVenda != null)
                    {
                        btn65.IsEnabled = true;
                    }
                }

                // The starting layout matches sales mode, the same layout radioVendas_Checked
                // sets.
                gridVendas.Visibility = Visibility.Visible;
                gridItens.Visibility = Visibility.Collapsed;
                borderAviso.Visibility = Visibility.Collapsed;

            }
        }
        #endregion
        #region "Métodos"
        /// <summary>
        /// When the chosen recipient changes, it picks the nature by person type: a natural person
        /// gets idNaturezaOpeVenda, a legal entity gets idNaturezaOpeVendaEmp, and no person falls
        /// back to idNaturezaOpeVenda. Nothing happens unless parametrosCurrent exists with a
        /// business nature set.
        /// </summary>
        void pessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if ((parametrosCurrent != null) && (parametrosCurrent.idNaturezaOpeVendaEmp != null))
                { 

                    if (this.buscaPessoaAutoCompleteControl1.Current != null && this.buscaPessoaAutoCompleteControl1.Current.PessoaFisica != null)
                    {
                        // Without a sales nature the current nature is left as it is.
                        if (parametrosCurrent.idNaturezaOpeVenda == null) return;
                        // The nature and the label change only when the nature differs, so picking
                        // another person of the same type does not reset a nature the user chose
                        // by hand.
                        if (buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao != parametrosCurrent.idNaturezaOpeVenda.Value)
                        {
                            buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVenda.Value;
                            labelTipoNat.Content = "PESSOA FÍSICA";
                        }
                    }
                    else if (buscaPessoaAutoCompleteControl1.Current != null && buscaPessoaAutoCompleteControl1.Current.PessoaJuridica != null)
                    {
                        if (buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao != parametrosCurrent.idNaturezaOpeVendaEmp.Value)
                        {
                            buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVendaEmp.Value;
                            labelTipoNat.Content = "PESSOA JURÍDICA";
                        }
                    }
                    else if ((parametrosCurrent != null) && (parametrosCurrent.idNaturezaOpeVenda != null) && (buscaPessoaAutoCompleteControl1.Current == null))
                    {
                        // When the recipient is cleared, the nature returns to the sales nature
                        // and the label to natural person.
                        buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVenda.Value;
                        labelTipoNat.Content = "PESSOA FÍSICA";
                    }
                }
            }
        }

        private void cupomFiscalVendaDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Entities are processed only when TrataErros returns true for this load.
            if (detalhesAvisoControl1.TrataErros(e, cupomFiscalVendaDomainDataSource))
            {
                if (e.Entities.Any())
                {
                    foreach (CupomFiscalVenda item in e.Entities)
                    {
                        if (item.idClientes != null)
                        {
                            // Clients are de-duplicated by matching idPessoa against the sale's
                            // idClientes before the sale's Pessoa is added to the list.
                            DraleRio.Models.Pessoa pes = lista.FirstOrDefault(it => it.idPessoa == item.idClientes);
                            if (pes == null)
                            {
                                this.lista.Add(item.Pessoa);
                            }
                        }
                    }
                }
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The ECF combo and prodLista are set up only while carregou is false.
            if (!carregou)
            {
                ECFsCadastradas ecf = new ECFsCadastradas();
                prodLista = new ProdutosCadastrados();

                comboBox1.ItemsSource = ecf.ListaTodosECF;
            }
            
        }       

        private void buscaClienteAutoCompleteBox1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (buscaClienteAutoCompleteBox1.Current != null)
            {
                // QueryParameters[2] holds the client filter, and a null value removes it. The
                // index has to match the parameter order declared on the data source.
                this.cupomFiscalVendaDomainDataSource.QueryParameters[2].Value = buscaClienteAutoCompleteBox1.Current.idPessoa;
                this.txtCli.Text = buscaClienteAutoCompleteBox1.Current.nome;
            }
            else
            {
                this.cupomFiscalVendaDomainDataSource.QueryParameters[2].Value = null;
                this.txtCli.Text = "";
            }
        }

        private void vendedorAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (vendedorAutoCompleteControl1.Current != null)
            {
                // QueryParameters[0] holds the seller filter; clearing the seller sets it to null.
                this.cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = vendedorAutoCompleteControl1.Current.idFuncionarios;
            }
            else
            {
                this.cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = null;
            }
        }

        /// <summary>
        /// Adds the items selected in the sale items grid to listaItens. With the quantity box
        /// checked, each new item's quantity is overwritten with the typed value. An item already
        /// in the list asks for confirmation: OK adds to the entry with the same product code (2
        /// plus 3 gives 5), and Cancel stops the loop but keeps the items added before it.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (itensCupomFiscalDataGrid.SelectedItems.Count > 0)
            {
                if (checkBoxQtd.IsChecked.Value)
                {
                    decimal qtdAdicionar = -1;
                    // A failed parse sets qtdAdicionar to 0, so text such as "abc" ends at the
                    // greater-than-zero message below.
                    decimal.TryParse(textBoxQtd.Text, out qtdAdicionar);

                    if (qtdAdicionar <= 0)
                    {
                        MessageBox.Show("Quantidade digitada precisa ser maior que zero");
                        return;
                    }

                    foreach (ItensCupomFiscal item in itensCupomFiscalDataGrid.SelectedItems)
                    {
                        if (!listaItens.Contains(item))
                        {
                            // The quantity is written onto the item object itself, not onto a
                            // copy.
                            item.quantidade = qtdAdicionar;
                            listaItens.Add(item);
                        }
                        else
                        {
                            if (MessageBox.Show("Item já existente na lista" + "\n" + item.codigoProduto + " - " + item.descricao + "\n\n" + "Incrementar quantidade ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                            {
                                AtualizarTotal();
                                return;
                            }

                            ItensCupomFiscal it = listaItens.FirstOrDefault(p => p.codigoProduto == item.codigoProduto);
                            it.quantidade = it.quantidade + qtdAdicionar;
                        }
                    }
                }
                else
                {
                    // With the box unchecked, items are added with their own quantities and
                    // without a duplicate check.
                    foreach (ItensCupomFiscal item in itensCupomFiscalDataGrid.SelectedItems)
                    {
                        listaItens.Add(item);     
                    }
                }

                UpdateLayoutDataGrid();                
            }

            AtualizarTotal();
        }


        /// <summary>
        /// List&lt;T&gt; raises no change events, so the grid is unbound and bound again to show
        /// the current contents.
        /// </summary>
        private void UpdateLayoutDataGrid()
        {
            dataGrid1.ItemsSource = null;
            dataGrid1.ItemsSource = listaItens;
        }

        /// <summary>
        /// Removes the items selected in dataGrid1 from listaItens only; listaVendas is left as it
        /// is.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItems.Count == 0) return;

            foreach (ItensCupomFiscal item in dataGrid1.SelectedItems)
            {
                   listaItens.Remove(item);
            }

            AtualizarTotal();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Adds the active items (idSituacoesItens == 1) of the selected sale without a
            // duplicate check. A sale whose items have not been loaded yet adds nothing.
            CupomFiscalVenda vendaSel = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;
            if (vendaSel == null) return;

            IEnumerable<ItensCupomFiscal> itenss = vendaSel.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1); 

            foreach (ItensCupomFiscal item in itenss)
            {
                listaItens.Add(item);
            }

            AtualizarTotal();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Cancel leaves both lists untouched.
            if (MessageBox.Show("Tem Certeza que deseja Remover todos os Itens ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // New lists replace the old ones, so the sales are cleared along with the items and
            // the total and the mode radio buttons are refreshed.
            listaItens = new List<ItensCupomFiscal>();
            listaVendas = new List<CupomFiscalVenda>();
            AtualizarTotal();
        }

        /// <summary>
        /// Rebinds the grid, then shows the total for the current mode. In sales mode it sums each
        /// sale's valorTotalLiquido. In items mode it sums quantity times unit price, so 2 × 10.00
        /// plus 1 × 5.50 shows 25.50 as currency.
        /// </summary>
        private void AtualizarTotal()
        {
            // Atualiza o Data Grid
            UpdateLayoutDataGrid();

            if (radioVendas.IsChecked.HasValue && radioVendas.IsChecked.Value)
            {
               txtTot.Text = listaVendas.Sum(it => it.valorTotalLiquido).ToString("c2");
            }
            else
            {
                txtTot.Text = listaItens.Sum(it => it.quantidade * it.valorUnitario).ToString("c2");
            }

            // The mode radios stay locked while either list has entries, so the mode cannot change
            // under collected data; they unlock once both lists are empty.
            if ((listaVendas != null && listaVendas.Any()) || (listaItens != null && listaItens.Any()))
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
           if (this.itensCupomFiscalDataGrid.SelectedItem == null) return;

           // Copies the selected item's quantity into the box with three decimals, so 2 becomes
           // "2.000" in the current culture.
           textBoxQtd.Text = (this.itensCupomFiscalDataGrid.SelectedItem as ItensCupomFiscal).quantidade.ToString("f3");
        }

        private void checkBoxQtd_Checked(object sender, RoutedEventArgs e)
        {
            // The quantity box is editable only while the checkbox is checked, matching how
            // button1 reads it.
            this.textBoxQtd.IsEnabled = true;
        }

        private void checkBoxQtd_Unchecked(object sender, RoutedEventArgs e)
        {
            this.textBoxQtd.IsEnabled = false;
        }

        private void buttonpesquisa_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Needs both dates. QueryParameters[7] always gets the search-type index. With index 0 the
        /// text goes to [6] and [5] is cleared; any other index swaps them. The load is skipped
        /// silently when CanLoad is false.
        /// </summary>
        private void Buscar()
        {
            if (!datePickerDe.SelectedDate.HasValue || !datePickerAte.SelectedDate.HasValue)
            {
                MessageBox.Show("Informe um periodo");
                return;
            }

            //PESQUISA SEMPRE POR ESSE PARAMETRO
            this.cupomFiscalVendaDomainDataSource.QueryParameters[7].Value = comboBox.SelectedIndex;
            if (comboBox.SelectedIndex == 0)// CUPOM
            {
                this.cupomFiscalVendaDomainDataSource.QueryParameters[5].Value = null;
                this.cupomFiscalVendaDomainDataSource.QueryParameters[6].Value = textBoxProduto.Text;
            }
            else
            {
                this.cupomFiscalVendaDomainDataSource.QueryParameters[5].Value = textBoxProduto.Text;
                this.cupomFiscalVendaDomainDataSource.QueryParameters[6].Value = null;
            }

            if (this.cupomFiscalVendaDomainDataSource.CanLoad)
            {
                this.cupomFiscalVendaDomainDataSource.Load();
            }
        }

        /// <summary>
        /// Gathers every validation message before reporting any of them. Model 55 natures also
        /// require a recipient. After that, the distinct product codes are sent to prodCad with a
        /// matching list of zero stock values.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            string mensagens = "";

            if (listaItens.Count == 0)
            {
                mensagens += "Adiciona ao menos um item na lista\n";
            }

            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                mensagens += "Defina a natureza de operação para a nova nota\n";
            }


            if (comboBoxFormaPag.SelectedItem == null)
            {
                mensagens += "Defina a forma de pagamento para a nova nota\n";
            }


            if ((buscaNaturezaOperacaoNFeAutoComplete1.Current != null) && (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55"))
            {
                if (buscaPessoaAutoCompleteControl1.Current == null)
                {
                    mensagens += "Defina um destinatário para a nota";
                }
            }

            
            if (!string.IsNullOrEmpty(mensagens))
            {
                detalhesAvisoControl1.ExibeAviso(mensagens);
                return;
            }

            List<string> codigosProd = new List<string>();
            List<int> estoques = new List<int>();

            foreach (ItensCupomFiscal item in listaItens)
            {
                // Each code is listed once, however many items share it, and gets one zero entry
                // so both lists keep the same length.
                if (!codigosProd.Contains(item.codigoProduto))
                {
                    codigosProd.Add(item.codigoProduto);
                    estoques.Add(0);
                }
            }
            this.prodCad.PropertyChanged -= new PropertyChangedEventHandler(prodCad_PropertyChanged);
            this.prodCad.PropertyChanged += new PropertyChangedEventHandler(prodCad_PropertyChanged);
            this.prodCad.ObterListaProdutos(codigosProd, estoques);
            // The button stays disabled until prodCad raises PropertyChanged, which turns it back
            // on.
            button5.IsEnabled = false;
        }

        /// <summary>
        /// Any property change re-enables button5, but the note is built only for "Pronto".
        /// idPessoa stays 0 when no recipient is set. Sales mode passes listaVendas and the
        /// recipient entity; items mode passes listaItens. A null result leaves the screen as it
        /// is.
        /// </summary>
        void prodCad_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            button5.IsEnabled = true;
            if (e.PropertyName == "Pronto")
            {
                int idPessoa = 0;
                if (buscaPessoaAutoCompleteControl1.Current != null)
                    {
                    idPessoa = buscaPessoaAutoCompleteControl1.Current.idPessoa;
                    }

                FormaPagamento selecionada = null;
                NFE nfeInterna=null;

                if (comboBoxFormaPag.SelectedItem != null)
                    {
                    selecionada = comboBoxFormaPag.SelectedItem as FormaPagamento;
                    }
                
                if (radioVendas.IsChecked.HasValue && radioVendas.IsChecked.Value)
                {
                    nfeInterna = NFeAcoes.GerarNFeUsandoVendas(idPessoa, this.buscaPessoaAutoCompleteControl1.Current, this.buscaNaturezaOperacaoNFeAutoComplete1.Current,
                        this.listaVendas, this.prodCad.ListaProdutos.ToList(), selecionada);
                }
                else
                {
                    nfeInterna = NFeAcoes.GerarNFeUsandoCupomVenda(idPessoa, this.buscaNaturezaOperacaoNFeAutoComplete1.Current, listaItens, prodCad.ListaProdutos.ToList(), selecionada);
                }

                if (nfeInterna == null) return;

                NFeControl nfe = new NFeControl(nfeInterna, NFeMediator.ModoNFe.Modificar);

                // FecharAba is called before the new "Nova Nota" tab is opened to host the note in
                // Modificar mode.
                GerenciaAbas.ObtemGerenciaAbas().FecharAba();
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Nota", "", nfe, 0);
            }
        }

        private void detalhesAvisoControl1_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void radioVendas_Checked(object sender, RoutedEventArgs e)
        {
            // Guards against the handler running before the named grids exist, as can happen while
            // the XAML is still loading.
            if (gridVendas == null) return;

            gridVendas.Visibility = Visibility.Visible;
            gridItens.Visibility = Visibility.Collapsed;
            borderAviso.Visibility = Visibility.Collapsed;
        }

        private void radioVendas_Copy_Checked(object sender, RoutedEventArgs e)
        {
            gridVendas.Visibility = Visibility.Collapsed;
            gridItens.Visibility = Visibility.Visible;
            // Items mode also shows the warning border, which sales mode hides.
            borderAviso.Visibility = Visibility.Visible;
        }
        #endregion

        #region "Vendas"
        /// <summary>
        /// Sales chosen in sales mode, recognised by their idu.
        /// </summary>
        private List<CupomFiscalVenda> listaVendas = new List<CupomFiscalVenda>();

        /// <summary>
        /// Adds each selected sale that is not already listed, matched by idu, together with its
        /// active items, so selecting the same sale twice adds nothing.
        /// </summary>
        private void btnIncluirVenda_Click(object sender, RoutedEventArgs e)
        {
            foreach (CupomFiscalVenda venda in cupomFiscalVendaDataGrid.SelectedItems)
            {
                if (!listaVendas.Any(it => it.idu == venda.idu))
                {
                    listaVendas.Add(venda);
                    foreach (ItensCupomFiscal item in venda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
                    {
                        listaItens.Add(item);
                    }
                }
            }

            AtualizarTotal();
        }

        /// <summary>
        /// Removes whole sales. The distinct idu of the sales owning the selected items is
        /// collected first, then each sale and all its items are removed. Selecting two items of
        /// sale A and one of sale B removes A and B entirely.
        /// </summary>
        private void btRemoverVenda_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItems.Count == 0) return;

            List<string> redu = new List<string>();

            foreach (ItensCupomFiscal item in dataGrid1.SelectedItems)
            {
                if (!redu.Any(it => it == item.CupomFiscalVenda.idu))
                {
                    redu.Add(item.CupomFiscalVenda.idu);
                }
            }

            foreach (string item in redu)
            {
                CupomFiscalVenda it = listaVendas.FirstOrDefault(p => p.idu == item);
                if (it != null)
                {
                    listaVendas.Remove(it);
                }

                // Iterating over a ToList snapshot allows removing from listaItens inside the
                // loop.
                foreach (ItensCupomFiscal itm in listaItens.ToList())
                {
                    if (itm.CupomFiscalVenda.idu == item)
                    {
                        listaItens.Remove(itm);
                    }
                }
            }

            AtualizarTotal();
        }
        #endregion

        private void btn55_Click(object sender, RoutedEventArgs e)
        {
            // Sets the business sales nature, the same condition that enabled this button in the
            // constructor.
            ParametrosGerais parGer=DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if ((parGer != null) && (parGer.idNaturezaOpeVendaEmp != null))
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parGer.idNaturezaOpeVendaEmp.Value;
            }
        }

        private void btn65_Click(object sender, RoutedEventArgs e)
        {
            // Sets the ordinary sales nature, the same condition that enabled this button in the
            // constructor.
            ParametrosGerais parGer=DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if ((parGer != null) && (parGer.idNaturezaOpeVenda != null))
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parGer.idNaturezaOpeVenda.Value;
            }
        }

        #region Visualizandos Venda
        private void cupomFiscalVendaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelecionaVenda(); 
        }

        private void SelecionaVenda()
        {
            GetVendaCurrent();
        }

        /// <summary>
        /// Loads the selected sale by id only when its item collection is empty, and shows the busy
        /// indicator until LoadVendaOKCompleto runs.
        /// </summary>
        public void GetVendaCurrent()
        {
            CupomFiscalVenda cupomSel = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;

            if (cupomSel != null && (!cupomSel.ItensCupomFiscal.Any()))
            {
                EntityQuery<CupomFiscalVenda> loquery = this.contexto.GetCupomFiscalVendaByIdQuery(cupomSel.idCupomFiscalVenda);
                this.contexto.Load(loquery, LoadVendaOKCompleto, null);

                busyItens.IsBusy = true;
            }
        }

        private void LoadVendaOKCompleto(LoadOperation<CupomFiscalVenda> lo)
        {
            busyItens.IsBusy = false;

            if (lo.HasError)
            {
                // Marking the error as handled lets the load fail without raising it as an
                // unhandled exception; the message is shown instead.
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS DA VENDA ATUAL" + "\n\n" + "ERRO: " + lo.Error.Message);
                return;
            }
            // When the load succeeds and the returned sale has items, the sale is selected again
            // once to refresh it.
            foreach (CupomFiscalVenda item in lo.Entities)
            {
                if (item.ItensCupomFiscal.Any()) SelecionaVenda();
                // Only the first returned sale is checked.
                break;
            }
        }

        /// <summary>
        /// Picking a client in the list sets the client filter and its name, then searches again at
        /// once.
        /// </summary>
        private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listBox.SelectedItem == null) return;

            DraleRio.Models.Pessoa pes = this.listBox.SelectedItem as DraleRio.Models.Pessoa;

            this.txtCli.Text = pes.nome;
            this.cupomFiscalVendaDomainDataSource.QueryParameters[2].Value = pes.idPessoa;
            Buscar();
            
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the selection fires listBox_SelectionChanged, which returns early on null;
            // the client filter is then cleared and the search runs again.
            this.listBox.SelectedIndex = -1;
            this.cupomFiscalVendaDomainDataSource.QueryParameters[2].Value = null;
            Buscar();
        }
        #endregion

    }

}
