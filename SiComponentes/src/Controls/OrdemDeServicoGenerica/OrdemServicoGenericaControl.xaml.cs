/*
 * Code-behind of a user control for one generic service order, whose screen mode, general
 * parameters and order status decide which panels, buttons and fields are shown or editable. An
 * order is loaded by a numeric or a text key through a shared domain data source, and fiscal
 * coupon items can be copied into its product list. The TipoTela setter reads ordemCurrent,
 * parametrosCurrent and the status list in sosc at the moment of assignment, so these are best in
 * place before the mode is set; a later change to them does not reapply visibility by itself.
 */
using System;
using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using System.Collections.Generic;
using FentaNia.Helpers;
using System.Windows.Printing;
using System.Linq;


namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class OrdemServicoGenericaControl : UserControl
    {
        DraleRio.Models.OrdemServicoGenerica ordemCurrent = null;
        /// <summary>
        /// Status list searched by the TipoTela setter to decide whether the current order counts
        /// as closed.
        /// </summary>
        StatusOrdemServicoCadastradas sosc = null;
        UFCadastrados ufc = null;
        FormasPagamentoOrdemServicoCadastradas posc = null;
        TipoOSCadastrados tipoOSCadastrados = null;
        FormasPagamentoCadastradas formaPagCad = null;
        /// <summary>
        /// Starts as Busca, but assigning the field directly skips the setter, so no visibility
        /// rules run until TipoTela is assigned.
        /// </summary>
        FentaNia.Enumerators.TipoTela tipoTela = FentaNia.Enumerators.TipoTela.Busca;
        /// <summary>
        /// idOS and iduOS are two keys for the same lookup: both setters write the same query
        /// parameter, so the one assigned last decides which order loads.
        /// </summary>
        int idOS = 0;
        string iduOS = null;
        DraleRio.Models.ParametrosGerais parametrosCurrent = null;
        /// <summary>
        /// Created on first use by IdOs or IduOs and shared by both.
        /// </summary>
        DadosContext contexto = null;
        DadosContext dbImagens = null;
        List<int> listaVisiveis = null;
        public FentaNia.Enumerators.TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                // The screen counts as closed when the status of this order has fechaOS set; with
                // no order, or its status not yet in the loaded list, it counts as open.
                StatusOrdemServico status = ordemCurrent == null ? null : sosc.ListaTodosStatusOrdemServico.FirstOrDefault(rd => rd.idStatusOrdemServico == ordemCurrent.idStatusOrdemServico);
                switch (tipoTela)
                {
                    case FentaNia.Enumerators.TipoTela.Busca:
                    case FentaNia.Enumerators.TipoTela.Inserir:
                        gridLanceProd.Visibility = Visibility.Collapsed;
                        if (status != null && status.fechaOS == true)
                        {
                            gridLancaPag_n_.Visibility = Visibility.Collapsed;
                            gridLancaServ.Visibility = Visibility.Collapsed;
                            gridLancaSolucao_n_.Visibility = Visibility.Collapsed;
                            gridLancaPessoa_n_.Visibility = Visibility.Collapsed;
                            gridLancaImgOS_n_.Visibility = Visibility.Collapsed;
                            hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                            borderSatisfacao.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            gridLancaPag_n_.Visibility = Visibility.Visible;
                            gridLancaServ.Visibility = Visibility.Visible;
                            gridLancaSolucao_n_.Visibility = Visibility.Visible;
                            gridLancaPessoa_n_.Visibility = Visibility.Visible;
                            gridLancaImgOS_n_.Visibility = Visibility.Visible;
                            hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                            borderSatisfacao.Visibility = Visibility.Collapsed;
                        }

                        // Runs before the per-control lines below so they have the last word over
                        // what AtivaDesativa applies to the whole layout.
                        FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, false);
                        hyperlinkButtonClose.Visibility = Visibility.Visible;
                        // Whatever the status branch above chose, the save button ends collapsed
                        // in Busca and Inserir.
                        hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                        // The person search stays enabled in these modes even after the general
                        // AtivaDesativa call.
                        buscaPessoaAutoCompleteControl1_n_.IsEnabled = true;
                        break;
                    // Edit mode shows every entry grid and the save button without checking
                    // whether the order's status closes it, and leaves borderSatisfacao as it was.
                    case FentaNia.Enumerators.TipoTela.Alterar:
                        gridLanceProd.Visibility = Visibility.Visible;
                        gridLancaServ.Visibility = Visibility.Visible;
                        gridLancaPag_n_.Visibility = Visibility.Visible;
                        gridLancaSolucao_n_.Visibility = Visibility.Visible;
                        gridLancaPessoa_n_.Visibility = Visibility.Visible;
                        gridLancaImgOS_n_.Visibility = Visibility.Visible;
                        FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);
                        hyperlinkButtonClose.Visibility = Visibility.Visible;
                        hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                        buscaPessoaAutoCompleteControl1_n_.IsEnabled = true;
                        // As in CarregaParametrosGeraisPadrao, the value field is read-only only with
                        // pre-sale conversion on; with no parameters loaded it is editable, the same
                        // as when conversion is off.
                        if (parametrosCurrent == null || parametrosCurrent.converteOSGenericaPreVenda == false)
                        {
                            valorTextBox.IsReadOnly = false;
                        }
                        else
                        {
                            valorTextBox.IsReadOnly = true;
                        }

                        break;
                    case FentaNia.Enumerators.TipoTela.AlterarSubordinado:
                        // Every path of this nested condition leaves gridLanceProd visible.
                        if (parametrosCurrent == null || parametrosCurrent.usaEstoqueReservadoOSGenerica == true)
                            if (ordemCurrent.idOrdemServicoGenerica != 0)
                                gridLanceProd.Visibility = Visibility.Visible;
                            else
                                gridLanceProd.Visibility = Visibility.Visible;
                        else
                            gridLanceProd.Visibility = Visibility.Visible;

                        // A new order (id 0) always allows picking the person; a saved order, or
                        // no order at all, goes to the else branch, where the person is locked
                        // when there are no parameters or reserved stock is in use.
                        if (ordemCurrent != null && ordemCurrent.idOrdemServicoGenerica == 0)
                        {
                            buscaPessoaAutoCompleteControl1_n_.IsEnabled = true;
                        }
                        else
                        {
                            if (parametrosCurrent == null || parametrosCurrent.usaEstoqueReservadoOSGenerica == true)
                            {
                                buscaPessoaAutoCompleteControl1_n_.IsEnabled = false;
                            }
                            else
                            {
                                buscaPessoaAutoCompleteControl1_n_.IsEnabled = true;
                            }
                        }

                        // Same closed-status rule as in Busca and Inserir, but here the grids are
                        // hidden only for a closed order, and the save button is shown again below
                        // regardless.
                        if (status != null && status.fechaOS == true)
                        {
                            gridLancaPag_n_.Visibility = Visibility.Collapsed;
                            gridLancaServ.Visibility = Visibility.Collapsed;
                            gridLancaSolucao_n_.Visibility = Visibility.Collapsed;
                            gridLancaPessoa_n_.Visibility = Visibility.Collapsed;
                            gridLancaImgOS_n_.Visibility = Visibility.Collapsed;
                            hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                            borderSatisfacao.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            gridLancaPag_n_.Visibility = Visibility.Visible;
                            gridLancaServ.Visibility = Visibility.Visible;
                            gridLancaSolucao_n_.Visibility = Visibility.Visible;
                            gridLancaPessoa_n_.Visibility = Visibility.Visible;
                            gridLancaImgOS_n_.Visibility = Visibility.Visible;
                            hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                            borderSatisfacao.Visibility = Visibility.Collapsed;
                        }

                        FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);
                        hyperlinkButtonClose.Visibility = Visibility.Visible;
                        hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                        if (parametrosCurrent == null || parametrosCurrent.converteOSGenericaPreVenda == false)
                        {
                            valorTextBox.IsReadOnly = false;
                        }
                        else
                        {
                            valorTextBox.IsReadOnly = true;
                        }

                        break;
                }

            }
        }

        public DraleRio.Models.OrdemServicoGenerica OrdemCurrent
        {
            get
            {
                return ordemCurrent;
            }
            set
            {
                
                // Only the new order is stored before VerificaDicionariosCarregados runs; no
                // screen-mode rules are reapplied here.
                ordemCurrent = value;             
                VerificaDicionariosCarregados();                
            }
        }

        public int IdOs
        {
            get
            {
                return idOS;
            }
            set
            {
                idOS = value;
                // The context is made only once and given to the data source only when it has
                // none, so a context already attached elsewhere is kept.
                if (contexto == null)
                {
                    contexto = new DadosContext();
                }
                if (ordemServicoDomainDataSource.DomainContext == null)
                {
                    ordemServicoDomainDataSource.DomainContext = contexto;
                }
                // The number is sent as text through the first query parameter, the same slot
                // IduOs uses; for example, IdOs = 42 sends "42". The load is asynchronous, so the
                // order is not available when the setter returns.
                ordemServicoDomainDataSource.QueryParameters[0].Value = IdOs.ToString();
                ordemServicoDomainDataSource.Load();            
            }
        }

        public string IduOs
        {
            get
            {
                return iduOS;
            }
            set
            {
                iduOS = value;
                if (contexto == null)
                {
                    contexto = new DadosContext();
                }
                if (ordemServicoDomainDataSource.DomainContext == null)
                {
                    ordemServicoDomainDataSource.DomainContext = contexto;
                }
                // Passed unchanged, so a null key goes to the query as null.
                ordemServicoDomainDataSource.QueryParameters[0].Value = IduOs;
                ordemServicoDomainDataSource.Load();
            }
        }

        public ParametrosGerais ParametrosCurrent
        {
            get
            {
                return parametrosCurrent;
            }
            set
            {
                // Plain store: unlike CarregaParametrosGeraisPadrao it changes no visibility, and
                // the value is only read later by the TipoTela setter.
                parametrosCurrent = value;
            }
        }

        /// <summary>
        /// Carrega Parametros Gerais padrão padrão do banco de dados.
        /// </summary>
        public void CarregaParametrosGeraisPadrao()
        {
            // Replaces whatever ParametrosCurrent held; when the local lookup returns null,
            // parametrosCurrent becomes null and the method returns with every control left as it
            // was.
            parametrosCurrent = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parametrosCurrent == null)
                return;

            // Shows the payment border only when the order converts into a pre-sale.
            if (parametrosCurrent.converteOSGenericaPreVenda == true)
            {
                borderPag.Visibility = Visibility.Visible;
            }
            else
            {
                borderPag.Visibility = Visibility.Collapsed;
            }

            // Entry-product controls (type selector and entry total) appear together or not at
            // all.
            if (parametrosCurrent.permiteEntradaOSGenerica == true)
            {
                gridTipoLancaProd.Visibility = Visibility.Visible;
                textBlockTotEnt.Visibility = Visibility.Visible;
                textBoxTotEnt_n_.Visibility = Visibility.Visible;
            }
            else
            {
                gridTipoLancaProd.Visibility = Visibility.Collapsed;
                textBlockTotEnt.Visibility = Visibility.Collapsed;
                textBoxTotEnt_n_.Visibility = Visibility.Collapsed;
            }
            

            if (parametrosCurrent.converteOSGenericaPreVenda == true)
            {
                txtAvisoOS.Text = "GERAR PRÉ-VENDA AO CONCLUIR";
                txtDesconto.Visibility = Visibility.Visible;
                descontoTextBox.Visibility = Visibility.Visible;
                // TipoTela sets valorTextBox.IsReadOnly the same way for this flag in the edit
                // modes.
                valorTextBox.IsReadOnly = true;
            }
            else
            {
                // Without pre-sale conversion the discount is hidden and the value can be typed in
                // directly.
                txtAvisoOS.Text = "DEBITAR CLIENTE EM PAG. PARCIAL";
                txtDesconto.Visibility = Visibility.Collapsed;
                descontoTextBox.Visibility = Visibility.Collapsed;
                valorTextBox.IsReadOnly = false;
            }

            // The planned-furniture flag drives dates and deadlines, the NF-e item import,
            // generation options, contract completion, tabChangeVal and the furniture border as a
            // single group.
            if (parametrosCurrent.osMoveisPlanejados == true)
            {
                borderDatasPrazos.Visibility = Visibility.Visible;
                btnObterItensNFE_n_.Visibility = Visibility.Visible;
                btnOpcaoGerar_n_.Visibility = Visibility.Visible;
                btnCompletarContrato_n_.Visibility = Visibility.Visible;
                tabChangeVal.Visibility = Visibility.Visible;     
                borderOSMoveis.Visibility = Visibility.Visible;     
            }
            else
            {
                borderDatasPrazos.Visibility = Visibility.Collapsed;
                btnObterItensNFE_n_.Visibility = Visibility.Collapsed;
                btnOpcaoGerar_n_.Visibility = Visibility.Collapsed;
                btnCompletarContrato_n_.Visibility = Visibility.Collapsed;
                tabChangeVal.Visibility = Visibility.Collapsed;
                borderOSMoveis.Visibility = Visibility.Collapsed;                
            }           
            
            // Must stay after the furniture block, which may collapse tabChangeVal; this check can
            // only show the tab, never hide it.
            if(parametrosCurrent.naoGerarPreVendaOSGenerica == true)
            {
                tabChangeVal.Visibility = Visibility.Visible;               
            }
        }

        public void AddProdCupom(ItensCupomFiscal p)
        {
            try
            {
                // Copies one coupon line into a new product line of the order; the line is built
                // in full before it is added.
                ProdutosOrdemServicoGenerica item = new ProdutosOrdemServicoGenerica()
                {
                    idProdutos = p.idProdutos,
                    quantidade = p.quantidade,
                    descricaoOcorrencia = "",
                    codigoProduto = p.codigoProduto,
                    descricaoProduto = p.descricao,
                    unidade = p.codigoUnidade,
                    valorUnitario = decimal.Round(p.valorTotalLiquido / p.quantidade, 2),
                    valorTotal = p.valorTotalLiquido
                };
                // Marked as an outgoing product, not an entry.
                item.entrada = false;
                // A null OrdemCurrent throws here, before anything is added, and ends in the same
                // message box.
                OrdemCurrent.ProdutosOrdemServicoGenerica.Add(item);

                // Runs after the add so the new line is already in the collection when the totals
                // are recomputed.
                GetTotalOrdem();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the caller cannot tell whether
                // the product was added.
                MessageBox.Show("Erro ao incluir produto\n\nERRO: " + ex.Message);
            }
        }
    }
}
