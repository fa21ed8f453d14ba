/*
 * Loads sales into a data grid using a printer id, date and register as query parameters, totals
 * them, and lets the user edit, cancel, reprint or rebuild single sales. UserControl_Loaded calls
 * Dicionarios.PersisteVendasLocais and, on its "sucesso" notification, calls MontaTela, which
 * fills the query parameters from the filter controls; cupomFiscalVendaDomainDataSource_LoadedData
 * then recomputes the summary fields. Grid selection flows through GetVendaCurrent into
 * CupomCurrent, which also sets vendaSelecionada for most handlers. Dialog edits stay pending in
 * the shared context until SubmitChanges, whose result
 * cupomFiscalVendaDomainDataSource_SubmittedChanges handles, including the second half of a sale
 * modification guarded by a flag in DicionariosCurrent.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using DraleRio;
using DraleRio.Models;
using DraleRio.MyModels;
using CaldeVex.Views.Malote;
using SiComponentes.Controls.Malotes;
using SiComponentes.Controls.Pagamentos;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia.Helpers;
using SiUtilVisual;
using ZenviRix.Services;
using SiComponentes.Controls.Vendas;
using SiComponentes.Controls.ImpressaoPDF;
using SiComponentes.Controls.Pessoa;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using FentaNia.Abas;

namespace CaldeVex.Controls.Malote
{
    /// <summary>
    /// CONTROLES DE VENDAS E CAIXA FIM DIA COM USO DO ECF
    /// </summary>
    public partial class MalotesControl : UserControl
    {

        #region Atributos e Propriedades
        /// <summary>
        /// Shared with cupomFiscalVendaDomainDataSource, which the constructor binds to it, so the
        /// entities the grid loads, the single-sale reloads in GetVendaCurrent and the entity-set
        /// clearing in MontaTela all act on the same cache; the other queries in this control use
        /// their own short-lived DadosContext instances.
        /// </summary>
        private ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();

        // guarda venda atual
        private CupomFiscalVenda cupomCurrent = null;

        /// <summary>
        /// Set from DicionariosCurrent in MontaTela; until then it is null, so the ECF print link
        /// stays hidden and hyperlinkButtonModificar_Click takes its non-restaurant branch.
        /// </summary>
        private Empresas empresaAtual = null;

        /// <summary>
        /// Copied into query parameter 2 by MontaTela on each load; a null date is passed as null.
        /// </summary>
        private DateTime? data;

        /// <summary>
        /// Copied into query parameter 3 by MontaTela on each load.
        /// </summary>
        private int? caixa; // caixa referente a impressora, relacionado a dados no banco

        /// <summary>
        /// Passed as query parameter 1; MontaTela overwrites it with the current printer's idECF
        /// whenever DicionariosCurrent has one, so a value set through IdEcf only lasts while no
        /// printer is current.
        /// </summary>
        private int? idECF; // id referente a impressora, relacionado a dados no banco

        // parametros de sistema
        private ParametrosGerais paramGeral = null;
        // parametros do pdv
        private ParametrosGeraisCadastrados param = null;

        /// <summary>
        /// Identifier for the replacement sale in the modification flow; generated in
        /// hyperlinkButtonModificar_Click, where it also goes into the old sale's cancellation
        /// reason, and stamped as idu on the new sale by GeraModificarVenda.
        /// </summary>
        private string novoIDU = "";

        // derterminar que uma venda e de modificação
        private bool modificaVenda = false;
        // venda para modificar ou cancelar
        private CupomFiscalVenda vendaSelecionada = null;
        // guarda venda que sera excluida dps de modificada
        private CupomFiscalVenda vendaRemover = null;
        /// <summary>
        /// True when the user has an administrador or gerente role; together with
        /// paramGeral.clienteConecte it selects the restricted single-sale mode (clienteConecte on
        /// and adm false) used by Loaded, LoadedData and several permission checks.
        /// </summary>
        private bool adm = false;

        //lista para multi impressao
        private List<CupomFiscalVenda> listaTodosCupons = null;
        /// <summary>
        /// Restricted mode only: listaTodosCupons collects every loaded sale, while listaCupom is
        /// the grid's ItemsSource and holds at most the one sale ExibirAct finds; both stay null
        /// outside that mode.
        /// </summary>
        private ObservableCollection<CupomFiscalVenda> listaCupom = null;

        /// <summary>
        /// Cupom atual que esta destacado no dataGrid
        /// </summary>
        public CupomFiscalVenda CupomCurrent
        {
            get { return cupomCurrent; }
            set
            {
                // venda atual que exibe informações dinamicas no layout
                cupomCurrent = value;

                // A null selection returns early, so vendaSelecionada and the two link
                // visibilities keep the values from the last non-null sale.
                if (cupomCurrent == null)
                    return;

                vendaSelecionada = cupomCurrent; // esta variavel facilita caso precise da venda da grid para outros metodos

                // The ECF print link appears only when the company uses an ECF and the sale has no
                // COO yet, that is COO zero or negative; for example COO 0 shows it and COO 1520
                // hides it.
                if (empresaAtual != null && empresaAtual.usaECF && !(cupomCurrent.COO > 0))
                    hyperlinkButtonImprimeECF.Visibility = Visibility.Visible;
                else
                    hyperlinkButtonImprimeECF.Visibility = Visibility.Collapsed;

                // Any non-empty key shows the NF link, including "0", which GetNfe then reports as
                // having no linked note.
                if (!string.IsNullOrEmpty(cupomCurrent.chaveNFe))
                    hyperlinkButtonImprimeNF.Visibility = Visibility.Visible;
                else
                    hyperlinkButtonImprimeNF.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Obtem a venda selecionada no dataGrid, buscando os itens caso ainda não tenham sido carregados
        /// </summary>
        public void GetVendaCurrent()
        {
            // Rows whose ItensCupomFiscal collection is empty are fetched again by id so their
            // items are loaded before CupomCurrent is set; rows that already have items, or a null
            // selection, are assigned directly.
            CupomFiscalVenda venda = cuponsDataGrid.SelectedItem as CupomFiscalVenda;

            if (venda != null && !venda.ItensCupomFiscal.Any())
            {
                var query = contexto.GetCupomFiscalVendaByIdQuery(venda.idCupomFiscalVenda);

                // The load is asynchronous: CupomCurrent changes only when LoadVendaOKCompleto
                // runs, so until then it still points to the previously selected sale.
                contexto.Load(query, LoadVendaOKCompleto, null);

                busyObtemDados.IsBusy = true;
            }
            else
            {
                CupomCurrent = venda;
            }
        }

        /// <summary>
        /// Callback for the single-sale reload: clears the busy indicator in both outcomes, reports
        /// a failed load after marking it handled, and otherwise makes the first returned entity
        /// current; an empty result leaves CupomCurrent unchanged.
        /// </summary>
        private void LoadVendaOKCompleto(LoadOperation<CupomFiscalVenda> lo)
        {
            busyObtemDados.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS DA VENDA ATUAL\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                foreach (CupomFiscalVenda venda in lo.Entities)
                {
                    CupomCurrent = venda;
                    break;
                }
            }
        }

        /// <summary>
        /// Every grid selection change, including the SelectedIndex = 0 set by ExibirAct, goes
        /// through GetVendaCurrent.
        /// </summary>
        private void cuponsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetVendaCurrent();
        }

        /// <summary>
        /// Set from the NF-e generation window in telaGerar_Closed and read by LoadNFeCompleto; it
        /// keeps its last value, so later prints through hyperlinkButtonImprimeNF use it too.
        /// </summary>
        private bool apenasVisualizar = false;

        #endregion Atributos e Propriedades

        #region Construtores
        public MalotesControl()
        {
            InitializeComponent();

            // layout de exibição de opções de escolha

            buscaVendaGrid.Visibility = Visibility.Collapsed;
            // Only the vendor search starts visible, matching filter index 0 in
            // comboBox1_SelectionChanged; the restaurant and notes panels are shown later by
            // MontaTela from company and parameter settings, and the id search by Loaded in
            // restricted mode.
            buscaPessoaAutoCompleteControl1.Visibility = Visibility.Collapsed;
            textBoxBusca.Visibility = Visibility.Collapsed;
            gridBarRestaurante.Visibility = Visibility.Collapsed;
            gridInfoNotas.Visibility = Visibility.Collapsed;

            // Binds the data source to the shared context field so its entity sets are the ones
            // MontaTela clears before each load.
            cupomFiscalVendaDomainDataSource.DomainContext = contexto;

        }
        #endregion Construtores

        #region MetodosLayout

        /// <summary>
        /// Data em que é exibido no inicio do cx movimentado
        /// </summary>
        public DateTime? Datalayout
        {
            get { return data; }
            set { data = value; }
        }
        /// <summary>
        /// Caixa em que é exibido no inicio do cx movimentado
        /// </summary>
        public int? Caixa
        { 
            get { return caixa; }
            set { caixa = value; }
        }

        /// <summary>
        /// Id da impressora de relação a pesquisa dos dados desejados
        /// </summary>
        public int? IdEcf
        { 
            get { return idECF; } 
            set { idECF = value; }
        }

        #endregion MetodosLayout

        #region MetodosDataSource

        /// <summary>
        /// Busca os dados de eventos que obteve erro ao resgatar ou o resultado da busca com os dados exibidos para os list box
        /// </summary>
        private void cupomFiscalVendaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // A cancelled load leaves the summary fields untouched; its error, if any, is marked
            // handled so it does not surface as an unhandled exception.
            if (e.Cancelled)
            {
                if (e.HasError)
                {
                    e.MarkErrorAsHandled();
                }
                return;
            }

            // The first five summary fields are blanked before TrataErros, so a failed load shows
            // them empty instead of the previous totals.
            textBoxTotVend.Text = "";
            textBoxTotDevolucoes.Text = "";
            textBoxItensVendidos.Text = "";
            txtServicos.Text = "";
            txtDescontos.Text = "";

            // TrataErros decides whether the load succeeded; the totals below are computed only
            // when it returns true.
            if (detalhesAvisoControl1.TrataErros(e, cupomFiscalVendaDomainDataSource))
            {

                // The local-sales warning is re-evaluated on every successful load, so it closes
                // once no local sales remain.
                if (DicionariosCurrent.TemVendasLocais())
                {
                    avisoControl1.ExibeAviso("Existem vendas locais que precisam ser publicadas", TipoMensagen.Erro);
                }
                else
                {
                    avisoControl1.FecharAviso();
                }

                // Worked example: two active sales of 100.00 and 50.00, the second with a 20.00
                // payment flagged creditoDevolucao, and items of quantity 2 and 1.5, give
                // totVendido 150 and totDevolucao 20, so the fields show 130 sold, 20 returned and
                // 3.500 items; sales in any other situation add nothing.
                decimal totVendido = 0;
                decimal totDevolucao = 0;
                decimal totalItensVend = 0;
                decimal servicos = 0;
                decimal descontos = 0;
                decimal totaNFCe = 0;
                decimal totaDinheiroNota = 0;

                // In restricted mode the full list is rebuilt from this load, so a later ExibirAct
                // searches only the sales currently loaded.
                if (paramGeral != null && paramGeral.clienteConecte && !adm)
                    listaTodosCupons.Clear();

                foreach (CupomFiscalVenda v in e.Entities)
                {

                    if (paramGeral != null && paramGeral.clienteConecte && !adm)
                        listaTodosCupons.Add(v);

                    // Only active sales count toward any total; inactive ones are still added to
                    // listaTodosCupons above.
                    if (v.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                    {

                        totVendido += v.valorTotalLiquido;
                        totDevolucao += v.PagamentosCupomFiscal.Where(it => it.creditoDevolucao).Sum(it => it.valorPago);
                        // Quantities are summed only over active items, so cancelled lines inside
                        // an active sale are excluded.
                        totalItensVend += v.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo).Sum(it => it.quantidade);

                        // Only positive surcharges and discounts are accumulated; zero or negative
                        // values are ignored.
                        if (v.acrescimo > 0) // valor do servico
                        {
                            servicos += v.acrescimo;
                        }

                        if (v.desconto > 0)
                        {
                            descontos += v.desconto;
                        }

                        // A sale counts as invoiced when it has an NF-e key other than "0" or an
                        // ECF COO; its net value goes into the notes total, and into the today
                        // total as well when its emission start date equals the local machine's
                        // date.
                        if ((!string.IsNullOrEmpty(v.chaveNFe) && v.chaveNFe != "0") || v.COO > 0) // valor  em notas
                        {
                            totaNFCe += v.valorTotalLiquido;

                            if (v.dataInicioEmissao.Date == DateTime.Now.Date)
                                totaDinheiroNota += v.valorTotalLiquido;
                        }

                    }
                }

                // Shows the first loaded sale, in load order, in the single-row grid, so
                // restricted mode opens with one sale selected instead of an empty grid.
                if (paramGeral != null && paramGeral.clienteConecte && !adm)
                {

                    CupomFiscalVenda v = listaTodosCupons.FirstOrDefault();

                    if (v != null)
                        ExibirAct(v.idu);
                }

                // The sold total is shown net of return credits, while the returns field shows the
                // credits alone.
                textBoxTotVend.Text = (totVendido - totDevolucao).ToString("c2");
                textBoxTotDevolucoes.Text = totDevolucao.ToString("c2");
                textBoxItensVendidos.Text = totalItensVend.ToString("f3");
                txtServicos.Text = servicos.ToString("c2");
                txtDescontos.Text = descontos.ToString("c2");
                txtTotNotas.Text = totaNFCe.ToString("c2");
                txtTotNotasHoje.Text = totaDinheiroNota.ToString("c2");
            }
        }

        /// <summary>
        /// Salva as alterações feitas no caixa movimentado
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Salvar();
        }
        /// <summary>
        /// Salva as alterações feitas no caixa movimentado
        /// </summary>
        private void Salvar()
        {

            // Cancel leaves pending edits in place; OK submits them unless a submit is already
            // running, and the outcome arrives in
            // cupomFiscalVendaDomainDataSource_SubmittedChanges, which shows the success message
            // and reloads.
            if (MessageBox.Show("Deseja salvar as alterações feitas no caixa ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            if (cupomFiscalVendaDomainDataSource.IsSubmittingChanges != true)
            {
                cupomFiscalVendaDomainDataSource.SubmitChanges();
            }

        }

        /// <summary>
        /// Apaga o cupom vendas do caixa movimentado
        /// </summary>
        private void buttonRemover_Click(object sender, RoutedEventArgs e)
        {
            Remover();
        }

        /// <summary>
        /// Apaga o cupom vendas do caixa movimentado
        /// </summary>
        private void Remover()
        {

            // Needs a selected row whose sale is active and the CancelarVenda permission; the
            // cancellation is made in CancelaVendaWindow and only persisted when telaCanc_Closed
            // submits.
            if (cuponsDataGrid.SelectedItem == null)
            {
                return;
            }

            // The checks use CupomCurrent while the window receives the grid's SelectedItem; they
            // match once any reload started by GetVendaCurrent has completed.
            CupomFiscalVenda cf = CupomCurrent;

            if (cf.idSituacoesItens != (int)Utilidades.SituacoesItens.Ativo)
            {
                MessageBox.Show("Venda precisa estar com a situação de ativa para poder ser removida");
                return;
            }

            if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.CancelarVenda)) return;

            // abrir tela de cancelamento
            SiComponentes.Controls.Vendas.CancelaVendaWindow tela = new SiComponentes.Controls.Vendas.CancelaVendaWindow();
            tela.Closed += telaCanc_Closed;
            tela.CupomCurrent = cuponsDataGrid.SelectedItem as CupomFiscalVenda;
            tela.Show();
        }

        /// <summary>
        /// Grava as alterações no banco de dados em seguida atualiza os dados
        /// </summary>
        private void telaCanc_Closed(object sender, EventArgs e)
        {

            SiComponentes.Controls.Vendas.CancelaVendaWindow telaCanc = sender as SiComponentes.Controls.Vendas.CancelaVendaWindow;

            // Confirmed: the window's edits are submitted; any other result, including a null
            // DialogResult, goes to RejectChanges, which discards every pending edit in the data
            // source, not only the cancellation.
            if (telaCanc.DialogResult.HasValue && telaCanc.DialogResult.Value)
            {
                if (cupomFiscalVendaDomainDataSource.IsSubmittingChanges != true)
                {
                    cupomFiscalVendaDomainDataSource.SubmitChanges();
                }

                // Sales tied to a service order also notify a second server at enderecoSisLocal,
                // but only when the local parameters enable outraOS and give that address; the
                // call is sent without waiting for the submit above to finish.
                if (!string.IsNullOrEmpty(CupomCurrent.iduOrdemServico))
                {
                    var param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

                    if (param != null)
                    {
                        if (param.outraOS && !string.IsNullOrEmpty(param.enderecoSisLocal))
                        {
                            string idOS = CupomCurrent.iduOrdemServico;

                            // The address is used as a plain prefix, so enderecoSisLocal has to
                            // end with a path separator; for example a base ending in "/app/"
                            // yields "/app/ZenviRix-Services-DadosService.svc".
                            ZenviRix.Services.DadosContext DALOS = new DadosContext(new Uri(param.enderecoSisLocal + "ZenviRix-Services-DadosService.svc"));

                            var query = DALOS.GetMudaOSPagoAguaQuery(idOS, (int)Utilidades.TipoAcao.CancelarVendaOS);

                            DALOS.Load(query, LoadAbrirOSAgua, null);
                        }
                    }
                }
            }
            else
            {
                cupomFiscalVendaDomainDataSource.RejectChanges();
            }
        }


        /// <summary>
        /// veriifica se caso tenha ocorrido erros para ser tratados
        /// </summary>
        private void LoadAbrirOSAgua(LoadOperation<ListaDado> lo)
        {
            // Only marks a failed call as handled so it does not surface as an unhandled error;
            // success needs no action here.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                return;
            }
        }

        #endregion MetodosDataSource

        #region MetodosDialogStyle

        /// <summary>
        /// Seleciona um vendedor para o cupom selecionado no datagrid
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.AlterarVendedor)) return;

            AlteraVendedor();
        }

        /// <summary>
        /// Seleciona um vendedor para o cupom selecionado no datagrid
        /// </summary>
        private void AlteraVendedor()
        {
            // The dialog receives no sale; avcw_Closed applies its choice to every selected grid
            // row.
            AlteraVendedorCupomWindow tela = new AlteraVendedorCupomWindow();
            tela.Closed += avcw_Closed;
            tela.Show();
        }

        /// <summary>
        /// Altera o cupom de venda no banco de dados caso tenha tenha sido solicitado, e reavalia os cupns exibidos na tela
        /// </summary>
        private void avcw_Closed(object sender, EventArgs e)
        {
            AlteraVendedorCupomWindow tela = sender as AlteraVendedorCupomWindow;
            // Only a true DialogResult applies; each selected sale gets the chosen person's id, or
            // null when the search field was cleared, and the edits stay pending in the data
            // source until Salvar submits them.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                // A janela é a de SiComponentes (outro assembly): o campo da busca é lido pelo nome.
                SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl buscaPessoaVend =
                    (SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)tela.FindName("buscaPessoaVend");
                foreach (object o in cuponsDataGrid.SelectedItems)
                {
                    CupomFiscalVenda cf = (CupomFiscalVenda)o;
                    if (buscaPessoaVend.Current == null)
                    {
                        cf.idVendedor = null;
                    }
                    else
                    {
                        cf.idVendedor = buscaPessoaVend.Current.idPessoa;
                    }
                }


            }
        }

        /// <summary>
        /// Seleciona um parceiro para o cupom selecionado no datagrid
        /// </summary>
        private void AlteraParceiro()
        {
            // Opens the partner dialog without a sale; apcw_Closed applies the choice to the
            // selected rows.
            AlteraParceiroCupomWindow tela = new AlteraParceiroCupomWindow();
            tela.Closed += apcw_Closed;
            tela.Show();
        }

        /// <summary>
        /// Altera o cupom de venda no banco de dados caso tenha tenha sido solicitado, e reavalia os cupns exibidos na tela
        /// </summary>
        private void apcw_Closed(object sender, EventArgs e)
        {
            AlteraParceiroCupomWindow tela = sender as AlteraParceiroCupomWindow;
            // Same pattern as avcw_Closed but for idParceiro, reading the window's buscaPessoa
            // member directly; the edits stay pending until Salvar submits them.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                foreach (object o in cuponsDataGrid.SelectedItems)
                {
                    CupomFiscalVenda cf = (CupomFiscalVenda)o;
                    if (tela.buscaPessoa.Current == null)
                    {
                        cf.idParceiro = null;
                    }
                    else
                    {
                        cf.idParceiro = tela.buscaPessoa.Current.idPessoa;
                    }
                }
            }
        }

        #endregion MetodosDialogStyle

        #region MetodosLocais

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // LayoutRoot is made visible again on each load because dic_PropertyChanged collapses
            // it when publishing local sales reports an error.
            LayoutRoot.Visibility = Visibility.Visible;

            Dicionarios dic = new Dicionarios();
            // Subscribing before PersisteVendasLocais lets its "erro" or "sucesso" notification
            // reach dic_PropertyChanged, and "sucesso" is what triggers MontaTela on this path.
            dic.PropertyChanged += dic_PropertyChanged;

            dic.PersisteVendasLocais();

            DicionariosCurrent.GetUltNumeroNFe55();
            DicionariosCurrent.GetUltNumeroNFe65();

            // The first load creates the parameter holder; later Loaded events, when the control
            // is added to the tree again, refresh it through GetTodosParametrosGerais.
            if (param == null)
            {
                param = new ParametrosGeraisCadastrados();
            }
            else
            {
                param.GetTodosParametrosGerais();
            }

            paramGeral = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            var usrCur = DicionariosCurrent.GetUsuarioCurrent();

            // Roles are compared case-insensitively via ToLower; a null Roles list or one without
            // administrador or gerente leaves adm false. For example roles "Caixa" and "GERENTE"
            // give adm true.
            if (usrCur.Roles == null || !(usrCur.Roles.Count(it => it.ToLower() == "administrador") > 0 || usrCur.Roles.Count(it => it.ToLower() == "gerente") > 0))
                adm = false;
            else
                adm = true;

            // Restricted mode hides the filter and payment panels, shows the id search and rebinds
            // the grid to listaCupom, so only sales found by ExibirAct are listed; both lists are
            // created only here.
            if (paramGeral != null && paramGeral.clienteConecte && !adm)
            {
                comboBoxFiltro.Visibility = Visibility.Collapsed;
                stackPanelFiltro.Visibility = Visibility.Collapsed;
                listBoxPagamentos.Visibility = Visibility.Collapsed;
                buscaVendaGrid.Visibility = Visibility.Visible;

                listaCupom = new ObservableCollection<CupomFiscalVenda>();
                listaTodosCupons = new List<CupomFiscalVenda>();

                cuponsDataGrid.ItemsSource = listaCupom;
            }
        }

        /// <summary>
        /// Refuses while the data source cannot load, with a message asking to save first;
        /// otherwise refreshes printer, company and panel visibility, writes the five query
        /// parameters and starts an asynchronous load handled in
        /// cupomFiscalVendaDomainDataSource_LoadedData.
        /// </summary>
        public void MontaTela()
        {
            if (!cupomFiscalVendaDomainDataSource.CanLoad)
            {
                MessageBox.Show("Salve as Modificações feitas Primeiro");
                return;
            }

            // A current printer overrides idECF; without one, the previous idECF value is kept and
            // used.
            var impressora = DicionariosCurrent.GetImpressoraCurrent();
            if (impressora != null)
            {
                idECF = impressora.idECF;
                txtECF.Text = "ECF " + impressora.idECF.ToString();
            }

            empresaAtual = DicionariosCurrent.GetEmpresaCurrent();

            if (empresaAtual != null && empresaAtual.barRestaurante)
            {
                gridBarRestaurante.Visibility = Visibility.Visible;
            }
            else
            {
                gridBarRestaurante.Visibility = Visibility.Collapsed;
            }


            var pgerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (pgerais != null && pgerais.exibirTotNotasCX)
            {
                gridInfoNotas.Visibility = Visibility.Visible;
            }
            else
            {
                gridInfoNotas.Visibility = Visibility.Collapsed;
            }

            // Panels are updated before this check, so they reflect the current company even when
            // no printer is chosen and nothing loads.
            if (!idECF.HasValue)
            {
                avisoControl1.ExibeAviso("Por Favor, selecione uma Impressora para poder Visualisar as Informações", TipoMensagen.Informacao);
                return;
            }

            // Query parameter layout: 0 is the filter mode, 1 the printer id, 2 the date, 3 the
            // register and 4 the search value; 1 to 3 are written only when no load is running.
            if (!cupomFiscalVendaDomainDataSource.IsLoadingData && cupomFiscalVendaDomainDataSource.CanLoad)
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[1].Value = idECF;
                cupomFiscalVendaDomainDataSource.QueryParameters[2].Value = data;
                cupomFiscalVendaDomainDataSource.QueryParameters[3].Value = caixa;
            }

            // The filter mode follows the combo index. Example: index 2 with "1234" typed sends
            // mode 2 and value "1234"; index 0 with no vendor chosen sends mode 0 and value 0,
            // while a chosen vendor sends its idPessoa as a string.
            switch (comboBoxFiltro.SelectedIndex)
            {
                case 0: // vendedor

                    if (buscaVendAutoCompleteControl1.Current == null)
                    {
                        cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = 0;
                        cupomFiscalVendaDomainDataSource.QueryParameters[4].Value = 0;
                    }
                    else
                    {
                        cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = 0;
                        cupomFiscalVendaDomainDataSource.QueryParameters[4].Value = buscaVendAutoCompleteControl1.Current.idPessoa.ToString();
                    }

                    break;

                case 1: // cliente

                    if (buscaPessoaAutoCompleteControl1.Current == null)
                    {
                        cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = 1;
                        cupomFiscalVendaDomainDataSource.QueryParameters[4].Value = 0;
                    }
                    else
                    {
                        cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = 1;
                        cupomFiscalVendaDomainDataSource.QueryParameters[4].Value = buscaPessoaAutoCompleteControl1.Current.idPessoa.ToString();
                    }

                    break;

                case 2: // cupom
                    cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = 2;
                    cupomFiscalVendaDomainDataSource.QueryParameters[4].Value = textBoxBusca.Text;
                    break;

                case 3: // nome cliente
                    cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = 3;
                    cupomFiscalVendaDomainDataSource.QueryParameters[4].Value = textBoxBusca.Text;
                    break;

                case 4:// nome vendedor
                    cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = 4;
                    cupomFiscalVendaDomainDataSource.QueryParameters[4].Value = textBoxBusca.Text;
                    break;
            }

            // limpar da tela
            contexto.CupomFiscalVendas.Clear();
            // Clearing the three entity sets drops sales, items and payments cached from earlier
            // loads, including those fetched by GetVendaCurrent, so the grid and totals reflect
            // only this load.
            contexto.ItensCupomFiscals.Clear();
            contexto.PagamentosCupomFiscals.Clear();

            cupomFiscalVendaDomainDataSource.Load();
        }


        /// <summary>
        /// "erro" opens ProblemaVendasWindow and hides the whole layout until the next Loaded;
        /// "sucesso" starts the grid load; other property names are ignored.
        /// </summary>
        private void dic_PropertyChanged(object sender, PropertyChangedEventArgs eventos)
        {
            if (eventos.PropertyName == "erro")
            {

                ProblemaVendasWindow tela = new ProblemaVendasWindow();

                tela.Show();

                LayoutRoot.Visibility = Visibility.Collapsed;

            }
            else if (eventos.PropertyName == "sucesso")
            {

                MontaTela();

            }
        }

        /// <summary>
        /// Handles every submit from this control. With modificaVenda set by the non-restaurant
        /// branch of hyperlinkButtonModificar_Click, the flag is cleared and GeraModificarVenda()
        /// rebuilds the PDV sale from the now-cancelled one; on success pending edits are rejected
        /// and the grid reloaded. When GeraModificarVenda fails it calls RollBackModificarVenda,
        /// whose own submit returns here with modificaVenda false and so ends in the success
        /// message and a reload.
        /// </summary>
        private void cupomFiscalVendaDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, cupomFiscalVendaDomainDataSource))
            {

                if (modificaVenda)
                {
                    modificaVenda = false;
                    if (!GeraModificarVenda())
                    {
                        DicionariosCurrent.RemoveModificandoVenda();
                    }
                    else
                    {

                        cupomFiscalVendaDomainDataSource.RejectChanges();
                        MontaTela();

                        DicionariosCurrent.RemoveModificandoVenda();
                    }
                }
                else
                {

                    MessageBox.Show("Dados Salvos com Sucesso");
                    MontaTela();

                }
            }
        }

        /// <summary>
        /// Shortcuts: F3 opens the vendor dialog, F5 starts cancellation and F9 saves; the tests
        /// are independent, but only one key matches per event.
        /// </summary>
        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.F3)
            {
                AlteraVendedor();
            }

            if (e.Key == Key.F5)
            {
                Remover();
            }

            if (e.Key == Key.F9)
            {
                Salvar();
            }
        }

        private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
        {
            // Needs a current item in the data view; the DetalhesVenda permission is demanded only
            // in restricted mode, and the new tab receives the sale's idCupomFiscalVenda.
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            if (paramGeral != null && paramGeral.clienteConecte && !adm)
            {
                if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.DetalhesVenda)) return;

            }

            DetalhesVendaControl tela = new DetalhesVendaControl();
            tela.IdCupomFiscalVenda = CupomCurrent.idCupomFiscalVenda;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Venda", "", tela, 0);
        }

        /// <summary>
        /// Marca as vendas selecionadas como pendentes para o proximo caixa ou volta a marca-las como ativas
        /// </summary>
        private void hyperlinkButtonAtivoPend_Click(object sender, RoutedEventArgs e)
        {
            if (cuponsDataGrid.SelectedItems == null)
            {
                return;
            }

            if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.VendaPendente)) return;

            if (MessageBox.Show("Deseja marcar a venda selecionada como PENDENTE/ATIVA para o próximo caixa ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // Toggles each selected sale between the active situation and code 200; sales in any
            // other situation are left as they are, and the changes stay pending until saved.
            foreach (object o in cuponsDataGrid.SelectedItems)
            {
                CupomFiscalVenda cf = (CupomFiscalVenda)o;

                if (cf.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                {
                    cf.idSituacoesItens = 200;
                }
                else if (cf.idSituacoesItens == 200)
                {
                    cf.idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo;
                }
            }
        }

        private void hyperlinkButtonGerarNFe_Click(object sender, RoutedEventArgs e)
        {

            // While the application resources contain the key salvandoNotas, the note generator is
            // not opened.
            if (Application.Current.Resources.Contains("salvandoNotas"))
            {
                MessageBox.Show("SISTEMA ESTA SALVANDO A(S) NOTA(S)\n\nAGUARDE O TERMINO POR FAVOR");
                return;
            }

            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem != null)
            {
                CupomFiscalVenda venda = CupomCurrent;
                if (!string.IsNullOrEmpty(venda.chaveNFe) && venda.chaveNFe != "0")
                {
                    // In the NF-e access key layout, characters 20 and 21 hold the document model;
                    // a stored key with a model other than 65 or 59, the codes LoadNFeCompleto
                    // prints with action 2, blocks a new note, while a 65 or 59 key still lets the
                    // window open.
                    if (venda.chaveNFe.Substring(20, 2) != "65" && venda.chaveNFe.Substring(20, 2) != "59")
                    {
                        MessageBox.Show("Já foi emitido nota fiscal eletrônica para esta venda\n\nCHAVE: " + venda.chaveNFe);
                        return;
                    }
                }
            }

            // avisarReimprimir is set before Show; the sale, its id and client id are passed only
            // when the data view has a current item, otherwise the window's own sale selection
            // opens right after Show.
            FenmeLix.Venda.GeraNFeByVendaWindow tela = new FenmeLix.Venda.GeraNFeByVendaWindow();
            tela.avisarReimprimir = true;
            tela.Closed += telaGerar_Closed;

            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem != null)
            {
                CupomFiscalVenda venda = CupomCurrent;
                tela.IdCupom = venda.idCupomFiscalVenda;
                tela.CupomCurrent = venda;

                if (venda.idClientes != null && venda.idClientes > 0)
                {
                    tela.IdCliente = venda.idClientes.Value;
                }

            }

            tela.Show();

            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                tela.ChamaTelaSelecaoVenda();
            }


        }

        /// <summary>
        /// Recarrega os dados, caso a nota tenha sido gerada
        /// </summary>
        private void telaGerar_Closed(object sender, EventArgs e)
        {
            FenmeLix.Venda.GeraNFeByVendaWindow tela = sender as FenmeLix.Venda.GeraNFeByVendaWindow;

            // A generated note invalidates the loaded data, so pending edits are rejected and the
            // grid reloaded; independently, a reprint request copies the window's apenasVisualizar
            // choice and runs GetNfe for the still-selected sale.
            if (tela.gerouNota)
            {
                cupomFiscalVendaDomainDataSource.RejectChanges();
                MontaTela();
            }

            if (tela.reimprimirNF)
            {
                apenasVisualizar = tela.apenasVisualizar;
                GetNfe();

            }
        }

        /// <summary>
        /// metodo para fechar a aba simulando acao de clique em outra aba, e fecha a aba
        /// </summary>
        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        #endregion MetodosLocais

        #region ControlesEventosIniciais

        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire while InitializeComponent is still building the tree,
            // before comboBoxFiltro is assigned, hence the null guard.
            if (comboBoxFiltro == null)
            {
                return;
            }

            // Index 0 shows the vendor search, 1 the person search, and 2 to 5 the free-text box;
            // MontaTela reads the same index to pick the query mode and value.
            switch (comboBoxFiltro.SelectedIndex)
            {   
                case 0: // VENDEDOR
                    buscaVendAutoCompleteControl1.Visibility = Visibility.Visible;
                    buscaPessoaAutoCompleteControl1.Visibility = Visibility.Collapsed;
                    textBoxBusca.Visibility = Visibility.Collapsed;
                    break;
                case 1: // CLIENTE
                    buscaVendAutoCompleteControl1.Visibility = Visibility.Collapsed;
                    buscaPessoaAutoCompleteControl1.Visibility = Visibility.Visible;
                    textBoxBusca.Visibility = Visibility.Collapsed;
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                    buscaVendAutoCompleteControl1.Visibility = Visibility.Collapsed;
                    buscaPessoaAutoCompleteControl1.Visibility = Visibility.Collapsed;
                    textBoxBusca.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// The search button, Enter in the vendor or person search and Enter in the text box all
        /// reload through MontaTela.
        /// </summary>
        private void button1_Click_1(object sender, RoutedEventArgs e)
        {
            MontaTela();
        }

        private void vendedorAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MontaTela();
            }
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MontaTela();
            }
        }

        private void buscaPessoaAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MontaTela();
            }
        }



        #endregion ControlesEventosIniciais

        #region ModificarVenda

        /// <summary>
        /// Inicia processo de modificação de venda
        /// </summary>
        private void hyperlinkButtonModificar_Click(object sender, RoutedEventArgs e)
        {
            // The flag in DicionariosCurrent serialises modifications: a click while it is 1 is
            // ignored, and every early exit below clears it again so a refused attempt does not
            // block later ones.
            if (DicionariosCurrent.GetModificandoVenda() == 1)
            {
                return;
            }

            DicionariosCurrent.SetModificandoVenda(1);

            // Restaurant companies rebuild the PDV sale at once and then ask the server to apply
            // the modification; other companies first cancel the old sale locally, submit, and
            // continue in cupomFiscalVendaDomainDataSource_SubmittedChanges.
            if (empresaAtual != null && empresaAtual.barRestaurante)
            {
                if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.DetalhesVenda))
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    return;
                }

                if (cuponsDataGrid.SelectedItem == null)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    return;
                }

                var vendaAtualPDV = DicionariosCurrent.GetCupomFiscalVendaCurrent();

                // A PDV sale with items in progress blocks modification in both branches; only the
                // restaurant branch also requires a PDV sale structure to exist.
                if (vendaAtualPDV != null && vendaAtualPDV.ItensCupomFiscal.Count > 0)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Venda não pode ser modificada.\n\nExiste uma venda em andamnto no PDV");
                    return;
                }

                if (vendaAtualPDV == null)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Wstrutura de venda no pdv não localizada.\n\nVÁ EM PDV -> INICIAR PONTO DE VENDA");
                    return;
                }

                // pegar a venda selecionada antes de qualquer outra coisa
                vendaRemover = CupomCurrent;

                if (vendaRemover.idDevolucoes != null)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Venda não pode ser modificada.\n\nNão é possível modificar vendas vinculdas a uma devolução\nDEVOLUÇÃO: " + vendaSelecionada.idDevolucoes.ToString());
                    return;
                }

                if (vendaRemover.idSituacoesItens != (int)Utilidades.SituacoesItens.Ativo)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Venda não pode ser modificada.\n\nSó é possível modificar vendas ativas");
                    return;
                }

                // Pending grid edits block modification, since the later RejectChanges and reloads
                // would discard them or the submit would carry them along.
                if (cupomFiscalVendaDomainDataSource.HasChanges)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Salve as alterações antes de alterar vendas");
                    return;
                }

                if (MessageBox.Show("Modificar Venda selecionada agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    return;
                }

                // Sixteen-character timestamp id in the order two-digit year, month, day, four
                // fraction-of-second digits, seconds, minutes, hours; at 14:05:09.1234 the last
                // ten characters are 1234090514.
                novoIDU = DateTime.Now.ToString("yyMMddffffssmmHH");

                // In this branch the PDV sale is rebuilt first and the server-side
                // GetModificarVenda query runs afterwards. Its result is ignored except to refresh
                // the grid in LoadModificarOK. If the rebuild fails, the query is not sent.
                if (!GeraModificarVenda(vendaRemover))
                    return;

                DadosContext contx = new DadosContext();

                // The server query receives the old sale's idu and the new idu; it reads
                // vendaSelecionada, which CupomCurrent set to the same selected sale as
                // vendaRemover.
                var query1 = contx.GetModificarVendaQuery(vendaSelecionada.idu, novoIDU);

                contx.Load(query1, LoadModificarOK, null);
            }
            else
            {
                if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.DetalhesVenda))
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    return;
                }

                if (cuponsDataGrid.SelectedItem == null)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    return;
                }

                var vendaAtualPDV = DicionariosCurrent.GetCupomFiscalVendaCurrent();

                if (vendaAtualPDV != null && vendaAtualPDV.ItensCupomFiscal.Count > 0)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Venda não pode ser modificada.\n\nExiste uma venda em andamnto no PDV");
                    return;
                }

                vendaSelecionada = CupomCurrent;

                if (vendaSelecionada.idDevolucoes != null)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Venda não pode ser modificada.\n\nNão é possível modificar vendas vinculdas a uma devolução\nDEVOLUÇÃO: " + vendaSelecionada.idDevolucoes.ToString());
                    return;
                }

                if (vendaSelecionada.idSituacoesItens != (int)Utilidades.SituacoesItens.Ativo)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Venda não pode ser modificada.\n\nSó é possível modificar vendas ativas");
                    return;
                }

                if (cupomFiscalVendaDomainDataSource.HasChanges)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    MessageBox.Show("Salve as alterações antes de alterar vendas");
                    return;
                }

                if (MessageBox.Show("Modificar Venda selecionada agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    DicionariosCurrent.RemoveModificandoVenda();
                    return;
                }

                novoIDU = DateTime.Now.ToString("yyMMddffffssmmHH");

                // marcar venda como cancelada
                vendaSelecionada.dataCancelamento = DateTime.Now;
                // The old sale is cancelled in memory with situation code 500 and a reason naming
                // novoIDU; RollBackModificarVenda reverses exactly these three fields if the
                // rebuild fails.
                vendaSelecionada.motivoCancelamento = "Modificação da Venda para a Venda " + novoIDU;
                vendaSelecionada.idSituacoesItens = 500;

                // Read by cupomFiscalVendaDomainDataSource_SubmittedChanges to continue the
                // modification after the cancellation is saved; if a submit is already running,
                // none is started here and the flag waits for the next one.
                modificaVenda = true;

                if (cupomFiscalVendaDomainDataSource.IsSubmittingChanges != true)
                {
                    cupomFiscalVendaDomainDataSource.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Refreshes the grid after the server-side modification by rejecting pending edits and
        /// reloading; on error it returns without reloading.
        /// </summary>
        private void LoadModificarOK(LoadOperation<CupomFiscalVenda> lo)
        {
            if (lo.HasError)
            {
                return;
            }

            cupomFiscalVendaDomainDataSource.RejectChanges();
            MontaTela();
        }


        /// <summary>
        /// Caso tenhaa ocorrido erro ao modificar venda remove a venda anterior e libera o caixa
        /// </summary>
        public void RollBackModificarVenda()
        {
            // Restores the three fields the non-restaurant modification changed, clears
            // modificaVenda and submits; the resulting SubmittedChanges call shows the success
            // message and reloads.
            vendaSelecionada.dataCancelamento = null;
            vendaSelecionada.motivoCancelamento = null;
            vendaSelecionada.idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo;

            modificaVenda = false;

            if (cupomFiscalVendaDomainDataSource.IsSubmittingChanges != true)
            {
                cupomFiscalVendaDomainDataSource.SubmitChanges();
            }
        }


        /// <summary>
        /// verifica se é possivel alterar a venda escolhida e passa os dados para o control de cx s cuppons
        /// </summary>
        public bool GeraModificarVenda(CupomFiscalVenda vendaRemov)
        {
            try
            {

                // Sequence: remove the PDV's current sale, make the chosen sale current, obtain
                // cupomNew through GetCupomFiscalVendaCurrent(true), then remove the chosen sale
                // again so only cupomNew is installed at the end. A false result from either
                // removal throws into the catch block.
                var vendaAtualPDV = DicionariosCurrent.GetCupomFiscalVendaCurrent();

                if (!DicionariosCurrent.RemoveCupomFiscalVendaCurrent(vendaAtualPDV))
                {
                    throw new Exception("Dificuldade ao remover cupom current");
                }

                DicionariosCurrent.SetCupomFiscalVendaCurrent(vendaRemov);

                var cupomNew = DicionariosCurrent.GetCupomFiscalVendaCurrent(true);

                if (!DicionariosCurrent.RemoveCupomFiscalVendaCurrent(vendaRemov))
                {
                    throw new Exception("Dificuldade ao remover cupom current");
                }

                //uso do ECF default
                var pon = DicionariosCurrent.GetPontoVendaCurrent();

                // The printer brand for the rebuilt sale follows the point of sale: usarECFDefault
                // restores the printer's default brand, otherwise MarcaECF.Sale is set; with no
                // point of sale the printer is left unchanged.
                if (pon != null)
                {
                    if (pon.usarECFDefault == true)
                    {
                        var ecf = DicionariosCurrent.GetImpressoraCurrent();
                        ecf.idMarcaECF = ecf.idMarcaECFPadrao;
                        DicionariosCurrent.SetImpressoraCurrent(ecf);
                    }
                    else
                    {
                        var ecf = DicionariosCurrent.GetImpressoraCurrent();
                        ecf.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale; // nenhum marca
                        DicionariosCurrent.SetImpressoraCurrent(ecf);
                    }
                }

                // cupomNew becomes a new, unprinted active sale: id 0, idu novoIDU, a link to the
                // old sale's idu, no log or cancellation data, COO and CCF_CVC_CBP zero, and
                // seqSeg taken from the PDV sale that was current before the swap.
                cupomNew.iduVendaModificada = vendaRemov.idu;
                cupomNew.idCupomFiscalVenda = 0;
                cupomNew.logAcoes = null;
                cupomNew.dataCancelamento = null;
                cupomNew.motivoCancelamento = null;
                cupomNew.idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo;
                cupomNew.idu = novoIDU;
                cupomNew.seqSeg = vendaAtualPDV.seqSeg;

                cupomNew.COO = 0;
                cupomNew.CCF_CVC_CBP = 0;

                // Item markers are remapped, 1 to 0 and 2 to 3 as the inline notes describe; items
                // with any other info value keep it.
                foreach (var i in cupomNew.ItensCupomFiscal)
                {
                    if (i.info == 1)
                    {
                        i.info = 0; // marcando como novo
                    }
                    else if (i.info == 2)
                    {
                        i.info = 3; // marcando como modificado
                    }
                }

                DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomNew);

                // The root visual is cast to MainPage, and InicializaPontoVenda runs only after
                // cupomNew is installed as the current PDV sale.
                MainPage main = (MainPage)Application.Current.RootVisual;

                main.InicializaPontoVenda();


                // The modification flag is cleared on success as well as in the catch block, so
                // the guard in hyperlinkButtonModificar_Click is released either way.
                DicionariosCurrent.RemoveModificandoVenda();
            }
            catch (Exception erro)
            {
                // Failure is logged locally and shown; this overload does not roll back, and its
                // only caller, the restaurant branch, has submitted nothing at this point.
                DicionariosCurrent.RemoveModificandoVenda();

                TrataErros.GravaErroLocal(erro);

                MessageBox.Show("DIFICULDADE AO MODIFICAR VENDA!\n\nERRO: " + erro.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// verifica se é possivel alterar a venda escolhida e passa os dados para o control de cx s cuppons
        /// </summary>
        public bool GeraModificarVenda()
        {
            try
            {

                // Same sequence as the overload above, using vendaSelecionada as the source sale;
                // reached from cupomFiscalVendaDomainDataSource_SubmittedChanges after the old
                // sale's cancellation was saved.
                var vendaAtualPDV = DicionariosCurrent.GetCupomFiscalVendaCurrent();

                if (!DicionariosCurrent.RemoveCupomFiscalVendaCurrent(vendaAtualPDV))
                {
                    throw new Exception("Dificuldade ao remover cupom current");
                }

                DicionariosCurrent.SetCupomFiscalVendaCurrent(vendaSelecionada);

                var cupomNew = DicionariosCurrent.GetCupomFiscalVendaCurrent(true);

                if (!DicionariosCurrent.RemoveCupomFiscalVendaCurrent(vendaSelecionada))
                {
                    throw new Exception("Dificuldade ao remover cupom current");
                }

                //uso do ECF default
                var pon = DicionariosCurrent.GetPontoVendaCurrent();

                if (pon != null)
                {
                    if (pon.usarECFDefault == true)
                    {
                        var ecf = DicionariosCurrent.GetImpressoraCurrent();
                        ecf.idMarcaECF = ecf.idMarcaECFPadrao;
                        DicionariosCurrent.SetImpressoraCurrent(ecf);
                    }
                    else
                    {
                        var ecf = DicionariosCurrent.GetImpressoraCurrent();
                        ecf.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale; // nenhum marca
                        DicionariosCurrent.SetImpressoraCurrent(ecf);
                    }
                }

                cupomNew.iduVendaModificada = vendaSelecionada.idu;
                cupomNew.idCupomFiscalVenda = 0;
                cupomNew.logAcoes = null;
                cupomNew.dataCancelamento = null;
                cupomNew.motivoCancelamento = null;
                cupomNew.idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo;
                cupomNew.idu = novoIDU;
                cupomNew.seqSeg = vendaAtualPDV.seqSeg;

                cupomNew.COO = 0;
                cupomNew.CCF_CVC_CBP = 0;

                foreach (var i in cupomNew.ItensCupomFiscal)
                {
                    if (i.info == 1)
                    {
                        i.info = 0; // marcando como novo
                    }
                    else if (i.info == 2)
                    {
                        i.info = 3; // marcando como modificado
                    }
                }

                DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomNew);

                MainPage main = (MainPage)Application.Current.RootVisual;

                main.InicializaPontoVenda();

                DicionariosCurrent.RemoveModificandoVenda();
            }
            catch (Exception erro)
            {
                DicionariosCurrent.RemoveModificandoVenda();

                TrataErros.GravaErroLocal(erro);

                MessageBox.Show("DIFICULDADE AO MODIFICAR VENDA!\n\nERRO: " + erro.Message);

                // The old sale's cancellation is already saved, so failure here reactivates it
                // through RollBackModificarVenda, which submits again.
                RollBackModificarVenda();

                return false;
            }

            return true;
        }

        #endregion ModificarVenda



        /// <summary>
        /// Desfaz as alterações feitas nas listas de ecf movimentdo
        /// </summary>
        private void hyperlinkButtonDefault_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Desfazer alterações feitas no caixa ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // Discards every pending edit in the data source, including vendor, partner,
            // pending-status and cancellation changes not yet saved.
            cupomFiscalVendaDomainDataSource.RejectChanges();
        }

        private void hyperlinkButtonImprimeNF_Click(object sender, RoutedEventArgs e)
        {
            GetNfe();
        }

        /// <summary>
        /// Fetches the NF-e row by the selected sale's access key and hands it to LoadNFeCompleto;
        /// the link stays disabled until that callback runs, so repeated clicks do not send
        /// parallel queries.
        /// </summary>
        public void GetNfe()
        {

            if (cuponsDataGrid.SelectedItem == null)
            {
                return;
            }

            hyperlinkButtonImprimeNF.IsEnabled = false;

            CupomFiscalVenda venda = CupomCurrent;

            if (!string.IsNullOrEmpty(venda.chaveNFe) && venda.chaveNFe != "0")
            {
                DadosContext contexto = new DadosContext();

                var query = contexto.GetNFEByChaveQuery(venda.chaveNFe);

                contexto.Load(query, LoadNFeCompleto, null);
            }
            else
            {
                hyperlinkButtonImprimeNF.IsEnabled = true;
                MessageBox.Show("VENDA NÃO TEM NOTA ELETRÔNICA VINCULADA");
            }
        }

        private void LoadNFeCompleto(LoadOperation<NFE> obj)
        {
            // Re-enabled first so the link works again whatever the load's outcome.
            hyperlinkButtonImprimeNF.IsEnabled = true;
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
                // OK retries the whole fetch through GetNfe; Cancel ends it.
                if (MessageBox.Show("Dificuldade ao obter NF-e ERRO:" + obj.Error.Message, "Dificuldade", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    GetNfe();
                }
            }
            else
            {

                // Only the first returned note is used; no result shows a not-found message.
                NFE nota = obj.Entities.FirstOrDefault();

                if (nota == null)
                {
                    MessageBox.Show("NOTA NÃO LOCALIZADA");
                    return;
                }

                // Action choice: apenasVisualizar forces action 1; otherwise model 65 or 59 uses
                // action 2 and model 55 action 1; any other model produces nothing.
                if (apenasVisualizar)
                {
                    ExportarPDF(nota, 1);
                }
                else if (nota.modelo == "65" || nota.modelo == "59")
                {
                    ExportarPDF(nota, 2);
                }
                else if (nota.modelo == "55")
                {
                    ExportarPDF(nota, 1);
                }
            }
        }

        private void ExportarPDF(NFE nfeVinculada, int acao)
        {
            // GetDANFE takes parallel lists, one XML and one cancellation flag per note at the
            // same index; here each has a single entry for this note, flagged true when it has a
            // cancellation date.
            List<string> xmlAutorizado = new List<string>();
            List<bool> intReportCance = new List<bool>();

            // The file name is Notas_ followed by a day_month_two-digit-year_hourminutesecond
            // stamp and .PDF.
            string nomeArquivo = "Notas_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF";
            string notaSendoExibida = Util.GetXMLNota(nfeVinculada);

            xmlAutorizado.Add(notaSendoExibida);

            if (nfeVinculada.dataCancelamento != null)
                intReportCance.Add(true);
            else
                intReportCance.Add(false);

            Empresas cliente = DicionariosCurrent.GetEmpresaCurrent();

            byte[] logo = DicionariosCurrent.GetLogoByteEmpresaCurrent();

            // The company's CSC id falls back to 0 when null; the CSC value itself is passed as
            // stored.
            Util.GetDANFE(xmlAutorizado, intReportCance, logo, cliente.idCSC ?? 0, cliente.csc, null, nomeArquivo.Replace(" ", "_"), acao);
        }
        
        private void hyperlinkButtonImprimeECF_Click(object sender, RoutedEventArgs e)
        {

            if (cuponsDataGrid.SelectedItem == null)
            {
                return;
            }

            // The guards require an unprinted (COO not above 0), active sale, no pending grid
            // edits and an empty PDV sale; the customer dialog is then pre-filled with the sale's
            // client when it has one.
            vendaSelecionada = CupomCurrent;

            if (vendaSelecionada.COO > 0)
            {
                MessageBox.Show("Venda já impressa na Impressora Fiscal");
                return;
            }

            if (vendaSelecionada.idSituacoesItens != (int)Utilidades.SituacoesItens.Ativo)
            {
                MessageBox.Show("Venda não pode ser impressa.\n\nSó é possível imprimir vendas ativas");
                return;
            }

            if (cupomFiscalVendaDomainDataSource.HasChanges)
            {
                MessageBox.Show("Salve as alterações antes de imprimir vendas");
                return;
            }

            var venda = DicionariosCurrent.GetCupomFiscalVendaCurrent();

            if (venda != null && venda.ItensCupomFiscal.Count > 0)
            {
                MessageBox.Show("Venda não pode ser impressa.\n\nExiste uma venda em andamnto no PDV");
                return;
            }

            SiComponentes.Controls.Pessoa.SelecionaPessoaWindow tela = new SiComponentes.Controls.Pessoa.SelecionaPessoaWindow();
            if (vendaSelecionada.idClientes != null)
            {
                tela.IdCliente = vendaSelecionada.idClientes.Value;
            }
            tela.Closed += tela_Closed;
            tela.Show();
        }

        private void tela_Closed(object sender, EventArgs e)
        {
            SiComponentes.Controls.Pessoa.SelecionaPessoaWindow tela = sender as SiComponentes.Controls.Pessoa.SelecionaPessoaWindow;

            // On confirm the chosen client and a positive document are written to the sale before
            // LancaVandaCXNaECF prints it; a failed print rejects all pending edits, these
            // included, while success submits them.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {

                if (tela.PessoaCurrent != null)
                {
                    vendaSelecionada.idClientes = tela.PessoaCurrent.idPessoa;
                }

                if (tela.DocPessoa > 0)
                {
                    vendaSelecionada.documento = tela.DocPessoa;
                }

                if (!JalveDor.Cupom.CupomUtil.LancaVandaCXNaECF(vendaSelecionada, true))
                {
                    cupomFiscalVendaDomainDataSource.RejectChanges();
                    MessageBox.Show("Venda não foi impressa corretamente\n\nO cupom fiscal foi cancelado");
                }
                else
                {
                    if (cupomFiscalVendaDomainDataSource.IsSubmittingChanges != true)
                    {
                        cupomFiscalVendaDomainDataSource.SubmitChanges();
                    }
                }
            }
        }

        private void hyperlinkButtonImprimeNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            CupomFiscalVenda venda = CupomCurrent;

            // Prints the current sale directly on the non-fiscal printer with the VendaNormal
            // layout; nothing in the sale is changed or submitted here.
            ImpressoraNaoFiscal.ImprimirCupomFiscal(venda, (int)Utilidades.TipoModeloImpNaoFiscal.VendaNormal, null, null, null, false);
        }

        private void hyperlinkButtonParceiro_Click(object sender, RoutedEventArgs e)
        {
            // Partner changes use the same AlterarVendedor permission as vendor changes.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.AlterarVendedor)) return;

            AlteraParceiro();
        }

        private void hyperlinkButtonImprimeRomaneio_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            if (paramGeral != null && paramGeral.clienteConecte && !adm)
            {

                if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.DetalhesVenda)) return;

            }

            // The vendor person comes from the sale's Funcionarios link and is null when there is
            // none; the sale's Pessoa and Pessoa2 are passed as they are.
            CupomFiscalVenda venda = CupomCurrent;

            ProdutosCadastrados prods = new ProdutosCadastrados();

            Pessoa vend = null;
            if (venda.Funcionarios != null)
            {
                vend = venda.Funcionarios.Pessoa;
            }

            ImpressaoRelatPDF.ImprimirRelatVenda(venda, venda.Pessoa, vend, venda.Pessoa2, prods, true, true, 1);
        }

        private void hyperlinkButtonImprimeRecibo_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            if (paramGeral != null && paramGeral.clienteConecte && !adm)
            {

                if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.DetalhesVenda)) return;

            }

            // The receipt window gets the current sale; as with the other print links, the
            // permission is required only in restricted mode.
            SiComponentes.Controls.Recibo.ReciboPDFWindow tela = new SiComponentes.Controls.Recibo.ReciboPDFWindow();
            tela.CupomCurrent = CupomCurrent;
            tela.Show();
        }

        private void hyperlinkButtonImprimeDupRec_Click(object sender, RoutedEventArgs e)
        {
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Pagamentos, (int)Utilidades.Pagamentos.VizualizarParcelaRecebimento)) return;

            // The client name is empty when no row is selected or the sale has no Pessoa, and the
            // duplicates tab then opens with an empty client search.
            string nome = "";
            if (cuponsDataGrid.SelectedItem != null)
            {
                CupomFiscalVenda c = CupomCurrent;
                if (c.Pessoa != null)
                {
                    nome = c.Pessoa.nome;
                }

            }

            DuplicatasRecebimentoControl tela = new DuplicatasRecebimentoControl();
            tela.SetaClienteBusca(nome);

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Duplicatas Recebimento", tela, 0);

        }

        private void hyperlinkButtonImprimeDupVenda_Click(object sender, RoutedEventArgs e)
        {
            // Uses vendaSelecionada, the last non-null sale set through CupomCurrent or an action
            // handler, rather than reading the grid row again.
            if (vendaSelecionada == null)
            {
                return;
            }

            DadosContext contexto = new DadosContext();

            var query = contexto.GetDuplicatasVendaQuery(vendaSelecionada.idu);
            contexto.Load(query, LoadDupVenda, null);
        }

        private void LoadDupVenda(LoadOperation<DuplicatasRecebimento> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DUPLICATAS");
            }
            else
            {
                // Prints only when at least one duplicate exists; an empty result is reported
                // instead.
                if (lo.Entities.Any())
                {
                    List<DuplicatasRecebimento> dups = lo.Entities.ToList();

                    SiComponentes.Controls.ImpressaoPDF.ImpressaoRelatPDF.ImprimirRelatDuplicatas(dups, 1);
                }
                else
                {
                    MessageBox.Show("NENHUMA DUPLICATA LOCALIZADA PARA ESTA VENDA");
                }
            }
        }

        private void hlMudarFormaPag_Click(object sender, RoutedEventArgs e)
        {
            // Restricted mode checks DetalhesVenda, other modes TelaVendasMudaFormaPag; the window
            // receives cupomCurrent, and a confirmed close reloads the grid through Tela_Closed.
            if (paramGeral != null && paramGeral.clienteConecte && !adm)
            {

                if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.DetalhesVenda)) return;

            }
            else
            {
                if (!Autenticacao.Permissao.Permissao.VerificarPermissao((int)Utilidades.Modulos.Vendas, (int)Utilidades.Vendas.TelaVendasMudaFormaPag)) return;

            }

            MudarFormaPagWindow tela = new MudarFormaPagWindow();
            tela.Cupom = cupomCurrent;
            tela.Closed += Tela_Closed;
            tela.Show();
        }

        private void Tela_Closed(object sender, EventArgs e)
        {
            MudarFormaPagWindow tela = sender as MudarFormaPagWindow;

            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                MontaTela();
            }
        }

        private void btnDept_Click(object sender, RoutedEventArgs e)
        {
            var impressora = DicionariosCurrent.GetImpressoraCurrent();

            if (impressora == null) return;

            DadosContext contexto = new DadosContext();

            // The department and product buttons send the same query with a different DeptProdUso
            // value and the current printer's idECF, and both are answered by LoadDeptOk.
            var query = contexto.GetListaDeptProdCupomFiscalVendaByCaixaQuery((int)Utilidades.DeptProdUso.Departamento, impressora.idECF);

            contexto.Load(query, LoadDeptOk, null);

            // btnDept stays disabled until LoadDeptOk re-enables it, whatever the outcome.
            btnDept.IsEnabled = false;

        }

        private void btnProd_Click(object sender, RoutedEventArgs e)
        {
            var impressora = DicionariosCurrent.GetImpressoraCurrent();

            if (impressora == null) return;

            DadosContext contexto = new DadosContext();

            var query = contexto.GetListaDeptProdCupomFiscalVendaByCaixaQuery((int)Utilidades.DeptProdUso.produto, impressora.idECF);

            contexto.Load(query, LoadDeptOk, null);

            btnDept.IsEnabled = false;
        }

        private void LoadDeptOk(LoadOperation<ListaDado> lo)
        {
            btnDept.IsEnabled = true;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }

            // An empty list prints nothing and shows no message.
            if (lo.Entities.Any())
            {
                List<ListaDado> ldp = lo.Entities.ToList();

                ImpressoraNaoFiscal.ImprimirListaDadoDept("PRODUTOS", ldp, (int)Utilidades.LayoutsImpressaoNaoFiscal.Cupom);
            }

        }

        private void imageQRCode_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Only with a current sale; Util.GetQRCodeVenda builds the bytes the QR window
            // displays.
            if (CupomCurrent != null)
            {
                byte[] dados = Util.GetQRCodeVenda(CupomCurrent);

                SiComponentes.Controls.QRCode.QRCodeWindow tela = new SiComponentes.Controls.QRCode.QRCodeWindow();
                tela.dadosQR = dados;
                tela.Show();
            }
        }

        /// <summary>
        /// Clears the single-row list, then searches all loaded sales for one whose idu or chaveNFe
        /// equals the given id, or the text in txtBuscaId when none is given. A match is added and
        /// selected at index 0, which runs GetVendaCurrent through SelectionChanged; with no match
        /// the grid stays empty. The search box is cleared either way, and both lists must exist,
        /// as they do in restricted mode.
        /// </summary>
        public void ExibirAct(string id = "")
        {
            listaCupom.Clear();

            CupomFiscalVenda c = null;

            // Example: typing a loaded sale's idu or its access key shows only that sale; when
            // several sales match, the first in load order wins.
            if (string.IsNullOrEmpty(id))
                c = listaTodosCupons.FirstOrDefault(it => it.idu == txtBuscaId.Text || it.chaveNFe == txtBuscaId.Text);
            else
                c = listaTodosCupons.FirstOrDefault(it => it.idu == id || it.chaveNFe == id);

            if (c != null)
            {
                listaCupom.Add(c);
                cuponsDataGrid.SelectedIndex = 0;
            }

            txtBuscaId.Text = "";
        }

        private void btnExibeVenda_Click(object sender, RoutedEventArgs e)
        {
            ExibirAct();
        }

        private void txtBuscaId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                ExibirAct();
            }
        }

        private void hyperlinkButtonImprimeGarantia_Click(object sender, RoutedEventArgs e)
        {
            // Guarded on the field, so nothing prints before any sale has been highlighted; the
            // current sale's Pessoa is passed as the warranty customer.
            if (cupomCurrent == null)
            {
                return;
            }
             
            ImpressoraNaoFiscal.ImprimirGarantiaVenda(CupomCurrent, CupomCurrent.Pessoa, null);
            
        }

    }
}
