using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using ZenviRix.Services;

namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;

    /// <summary>
    /// Cadastro de um produto: dados gerais, fornecedor, custos e margens, ICMS e composição. Mostra o produto dado
    /// em ProdutoCurrent (ou carregado por IdProduto); quem a embute salva pela DomainDataSourceCurrent, senão a
    /// própria tela salva o produto.
    /// </summary>
    public partial class ProdutoInfoControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private DadosContext contexto = new DadosContext();
        private Produtos produtoCurrent;
        private int idProduto;
        private FentaNia.Enumerators.TipoTela tipoTela = FentaNia.Enumerators.TipoTela.Visualizar;

        private CategoriasCadastradas categoriasCadastradas;
        private DepartamentosCadastrados departamentosCadastrados;
        private UnidadeMedidaCadastradas unidadeMedidaCadastradas;
        private ParametrosGeraisCadastrados parametrosGeraisCad;
        private CategoriaPagamentoCadastradas categoriaPagamentoCadastradas;
        private SituacoesProdutoCadastrados situacoesProdutoCadastrados;
        private UFCadastrados ufCadastrados;
        private ParametrizacaoPrecoCadastradas parametrizacaoPrecoCadastradas;
        private SituacaoTributariaICMSCadastradas situacaoTributariaICMSCadastradas;

        /// <summary>
        /// Os cadastros só pedidos por esta tela (categoria de pagamento, situação, UF e parametrização de preço)
        /// entram na recarga do hyperlinkButton7 depois de carregados uma vez.
        /// </summary>
        private bool precisaCarregar = false;

        /// <summary>
        /// A fonte de dados da tela que embute esta (a manutenção de produtos): com ela, salvar e desfazer vão por
        /// ela.
        /// </summary>
        public DomainDataSource DomainDataSourceCurrent { get; set; }

        public ProdutoInfoControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            categoriasCadastradas = new CategoriasCadastradas();
            departamentosCadastrados = new DepartamentosCadastrados();
            unidadeMedidaCadastradas = new UnidadeMedidaCadastradas();
            parametrosGeraisCad = new ParametrosGeraisCadastrados();
            categoriaPagamentoCadastradas = new CategoriaPagamentoCadastradas();
            situacoesProdutoCadastrados = new SituacoesProdutoCadastrados();
            ufCadastrados = new UFCadastrados();
            parametrizacaoPrecoCadastradas = new ParametrizacaoPrecoCadastradas();
            situacaoTributariaICMSCadastradas = new SituacaoTributariaICMSCadastradas();
            precisaCarregar = true;

            comboBoxCategoria.ItemsSource = categoriasCadastradas.ListaTodosCategorias;
            comboBoxDepartamento.ItemsSource = departamentosCadastrados.ListaTodosDepartamentos;
            comboBoxParametrizacao.ItemsSource = parametrizacaoPrecoCadastradas.ListaTodosParametrizacaoPreco;
            comboBoxUFSTICMS.ItemsSource = ufCadastrados.ListaTodosUF;
            comboBoxSituacaoTributaria.SelectedValuePath = "codigoSituacaoTributariaICMS";
            comboBoxSituacaoTributaria.ItemsSource = situacaoTributariaICMSCadastradas.ListaTodosSituacaoTributariaICMS;
        }

        public Produtos ProdutoCurrent
        {
            get { return produtoCurrent; }
            set
            {
                produtoCurrent = value;
                DataContext = produtoCurrent;

                if (produtoCurrent != null)
                {
                    // As seleções feitas aqui não disparam os eventos das combos (Tag preenchida); o leiaute do
                    // ICMS é refeito uma vez só, pelo código gravado no produto.
                    comboBoxSituacaoTributaria.Tag = "carregando";
                    comboBoxIPPT.Tag = "carregando";
                    if (produtoCurrent.ProdutosICMS != null)
                    {
                        comboBoxSituacaoTributaria.SelectedValue = produtoCurrent.ProdutosICMS.codigoSituacaoTributariaICMS;
                    }
                    if (produtoCurrent.ProdutosBase != null)
                    {
                        comboBoxIPPT.SelectedValue = produtoCurrent.ProdutosBase.ippt;
                    }
                    comboBoxSituacaoTributaria.Tag = null;
                    comboBoxIPPT.Tag = null;

                    comboBoxSituacaoTributaria_SelectionChanged(comboBoxSituacaoTributaria, null);

                    checkBoxComposicao.IsChecked = produtoCurrent.ComposicaoProdutos2.Any();
                    dataGridComposicao.ItemsSource = produtoCurrent.ComposicaoProdutos2;
                    if (produtoCurrent.ProdutosBase != null && produtoCurrent.ProdutosBase.Fornecedores != null)
                    {
                        buscaFornecedor.IdPessoa = produtoCurrent.ProdutosBase.idFornecedores ?? 0;
                    }
                    labelAterado.Visibility = Visibility.Collapsed;
                    labelAteradoFiscal.Visibility = Visibility.Collapsed;
                    ObterEntradas();
                }
                OnPropertyChanged("ProdutoCurrent");
            }
        }

        /// <summary>
        /// Carrega o produto do id dado e passa a mostrá-lo.
        /// </summary>
        public int IdProduto
        {
            get { return idProduto; }
            set
            {
                idProduto = value;
                busyIndicator1.IsBusy = true;
                contexto.Load(contexto.GetProdutosByIdQuery(idProduto), LoadProdutoByIdCompleto, null);
            }
        }

        private void LoadProdutoByIdCompleto(LoadOperation<Produtos> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter o produto\n\nERRO: " + lo.Error.Message);
                return;
            }
            ProdutoCurrent = lo.Entities.FirstOrDefault();
        }

        /// <summary>
        /// O modo da tela: incluir e alterar liberam a edição; visualizar, excluir e as consultas só mostram. A
        /// conversão de unidades fica travada até ser liberada pelo botão (button4).
        /// </summary>
        public FentaNia.Enumerators.TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                bool edita = tipoTela == FentaNia.Enumerators.TipoTela.Incluir
                    || tipoTela == FentaNia.Enumerators.TipoTela.Alterar
                    || tipoTela == FentaNia.Enumerators.TipoTela.Novo
                    || tipoTela == FentaNia.Enumerators.TipoTela.Cadastro
                    || tipoTela == FentaNia.Enumerators.TipoTela.EDITAR
                    || tipoTela == FentaNia.Enumerators.TipoTela.CustoVenda
                    || tipoTela == FentaNia.Enumerators.TipoTela.Outro;

                LayoutRoot.IsHitTestVisible = edita;
                hyperlinkButtonSalvar.Visibility = edita && DomainDataSourceCurrent == null ? Visibility.Visible : Visibility.Collapsed;
                hyperlinkButtonCancelar.Visibility = hyperlinkButtonSalvar.Visibility;
                MudaConvercao(tipoTela == FentaNia.Enumerators.TipoTela.Incluir);
                OnPropertyChanged("TipoTela");
            }
        }

        /// <summary>
        /// Produto novo com as partes que a tela edita e os padrões dos parâmetros gerais da empresa.
        /// </summary>
        private Produtos NovoProduto()
        {
            Produtos p = new Produtos();
            p.ProdutosBase = new ProdutosBase();
            p.ProdutosBase.quantidadeUnidadeEntrada = 1;
            p.ProdutosBase.quantidadeUnidadeEstoque = 1;
            p.ProdutosEstoque = new ProdutosEstoque();
            p.ProdutosICMS = new ProdutosICMS();
            p.ProdutosFornecedorIPI = new ProdutosFornecedorIPI();
            p.gerarEtiqueta = true;
            p.comercializavel = true;
            p.idCategoriasPagamento = 1;
            p.codigoSituacaoTributariaECF = "00";
            p.margemVenda = 1;
            p.margemAtacado = 1;
            p.margemPromocao = 1;

            ParametrosGerais parametros = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parametros != null)
            {
                AplicaParametrosGerais(parametros, p);
            }

            if (DomainDataSourceCurrent == null)
            {
                contexto.Produtos.Add(p);
            }
            return p;
        }

        /// <summary>
        /// Leva ao produto os padrões fiscais e de cadastro dos parâmetros gerais: situações ECF e ICMS, origem,
        /// modalidade e alíquota do ICMS, unidade, NCM, categoria, departamento, parametrização de preço e
        /// garantia. Só os padrões preenchidos mudam o produto.
        /// </summary>
        private void AplicaParametrosGerais(ParametrosGerais parametros, Produtos p)
        {
            if (p == null || parametros == null)
                return;

            if (!string.IsNullOrEmpty(parametros.codigoSituacaoTributariaECF))
                p.codigoSituacaoTributariaECF = parametros.codigoSituacaoTributariaECF;
            if (parametros.idCategoriasPagamento != null)
                p.idCategoriasPagamento = parametros.idCategoriasPagamento.Value;
            if (parametros.idCategorias != null)
                p.idCategorias = parametros.idCategorias;
            if (parametros.idDepartamentos != null)
                p.idDepartamentos = parametros.idDepartamentos;
            if (parametros.idParametrizacaoPreco != null)
                p.idParametrizacaoPreco = parametros.idParametrizacaoPreco;
            if (parametros.idTipoProduto != null)
                p.idTipoProduto = parametros.idTipoProduto.Value;
            if (parametros.idFinalidadeProdutos != null)
                p.idFinalidadeProdutos = parametros.idFinalidadeProdutos.Value;
            if (parametros.comercializavel != null)
                p.comercializavel = parametros.comercializavel.Value;
            if (parametros.gerarEtiquetas != null)
                p.gerarEtiqueta = parametros.gerarEtiquetas.Value;
            if (parametros.temGarantia != null)
                p.temGarantia = parametros.temGarantia.Value;
            if (parametros.diasGarantia != null)
                p.garantia = parametros.diasGarantia.Value;

            if (p.ProdutosBase != null)
            {
                if (!string.IsNullOrEmpty(parametros.codigoUnidade))
                    p.ProdutosBase.codigoUnidade = parametros.codigoUnidade;
                if (!string.IsNullOrEmpty(parametros.ncmPadrao))
                    p.ProdutosBase.codigoNCM = parametros.ncmPadrao;
            }

            if (p.ProdutosICMS != null)
            {
                if (!string.IsNullOrEmpty(parametros.codigoSituacaoTributariaICMS))
                    p.ProdutosICMS.codigoSituacaoTributariaICMS = parametros.codigoSituacaoTributariaICMS;
                if (parametros.idOrigemICMS != null)
                    p.ProdutosICMS.idOrigemICMS = parametros.idOrigemICMS.Value;
                if (parametros.codigoModalidadeBaseCalculoICMS != null)
                    p.ProdutosICMS.codigoModalidadeBaseCalculoICMS = parametros.codigoModalidadeBaseCalculoICMS;
                if (parametros.aliquotaICMS != null)
                    p.ProdutosICMS.aliquota = parametros.aliquotaICMS;
                if (parametros.codigoRegimeTributarioProd != null)
                    p.ProdutosICMS.codigoRegimeTributarioProd = parametros.codigoRegimeTributarioProd;
            }

            if (p.ProdutosFornecedorIPI != null && parametros.aliquotaIPI != null)
                p.ProdutosFornecedorIPI.aliquota = parametros.aliquotaIPI;

            if (p == produtoCurrent)
            {
                // Refaz o leiaute do ICMS para a situação que veio dos parâmetros.
                comboBoxSituacaoTributaria_SelectionChanged(comboBoxSituacaoTributaria, null);
            }
        }

        /// <summary>
        /// Deixa o produto pronto para ser gravado por quem embute a tela (a lista de custo e venda grava pela sua
        /// fonte de dados): os campos do ICMS que a situação tributária não usa são limpos de novo e a data da última
        /// alteração é a de agora.
        /// </summary>
        public void PreparaSalvar()
        {
            if (produtoCurrent == null)
                return;
            comboBoxSituacaoTributaria_SelectionChanged(comboBoxSituacaoTributaria, null);
            if (produtoCurrent.HasChanges)
                produtoCurrent.dataUltUpdate = DateTime.Now;
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            PreparaSalvar();
            if (DomainDataSourceCurrent != null)
            {
                DomainDataSourceCurrent.SubmitChanges();
                return;
            }
            if (contexto.IsSubmitting)
                return;
            busyIndicator1.IsBusy = true;
            contexto.SubmitChanges(SalvoCompleto, null);
        }

        private void SalvoCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao salvar o produto\n\nERRO: " + so.Error.Message);
                return;
            }
            TipoTela = FentaNia.Enumerators.TipoTela.Alterar;
        }

        private void hyperlinkButtonCancelar_Click(object sender, RoutedEventArgs e)
        {
            if (DomainDataSourceCurrent != null)
                DomainDataSourceCurrent.RejectChanges();
            else
                contexto.RejectChanges();
        }
    }
}
