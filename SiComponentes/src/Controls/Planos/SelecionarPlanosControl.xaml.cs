/*
 * Lets the user pick a plan and one of its products, then adds the plan as an item to the sale in
 * progress at the point of sale. Plans come from a PlanosCadastrados dictionary loaded in the
 * constructor, and selecting a plan loads its products through UtilSQLite. btnUsarPlano checks the
 * selection, the open sale, the person and the open point-of-sale tab, then opens PlanosWindow to
 * confirm the dates. When that window closes with OK, the shared _itens gets the dates and
 * plan-person ids and then the plan price and product data. It is appended to the sale, and
 * control returns to the point of sale.
 */
using System.Windows.Controls;
using FentaNia.Dicionarios;
using DraleRio.Models;
using FentaNia.Helpers;
using System.Windows;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using FentaNia.Abas;
using FentaNia;

namespace SiComponentes.Controls.Planos
{
    public partial class SelecionarPlanosControl : UserControl
    {
        /// <summary>
        /// Raises PropertyChanged with "Pronto" when its list is ready; the handler then reselects
        /// the stored idPlanos.
        /// </summary>
        private PlanosCadastrados planosCadastrados;
        /// <summary>
        /// Existing plan of the person being renewed, or null for a new one. It is passed to
        /// PlanosWindow, and its ids are copied into the sale item.
        /// </summary>
        private PlanosPessoa planosPessoa;

        public PlanosPessoa PlanosPessoa
        {
            get { return planosPessoa; }
            set { planosPessoa = value; }
        }

        int idPlanos;
        public int IdPlanos
        {
            get
            {
                return idPlanos;
            }
            set
            {
                idPlanos = value;
                // Selects the plan if the list already holds it; otherwise the selection becomes
                // null and the Pronto handler retries once the list is loaded.
                var pl = planosCadastrados.ListaTodosPlanos.FirstOrDefault(it => it.idPlanos == idPlanos);
                listBoxPlanos.SelectedItem = pl;
            }

        }

        int idPessoa;

        public int IdPessoa
        {
            get { return idPessoa; }
            set { idPessoa = value; }
        }

        /// <summary>
        /// Sale item built across one use of the button: created in btnUsarPlano, given dates in
        /// telaPlanos_Closed, and completed in IncluirItemVenda.
        /// </summary>
        private DraleRio.Models.ItensCupomFiscal _itens;

        public void DesativarListBox()
        {
            // With both lists disabled, the plan set through IdPlanos and its automatically
            // selected first product cannot be changed by the user.
            listBoxPlanos.IsEnabled = false;
            listBoxProdutos.IsEnabled = false;
        }

        int tamPagina = 50;
        public SelecionarPlanosControl()
        {
            InitializeComponent();

            planosCadastrados = new PlanosCadastrados(false);
            // Subscribed before GetTodosPlanos so that a Pronto raised during that call still
            // reaches the handler.
            planosCadastrados.PropertyChanged += planosCadastrados_PropertyChanged;
            planosCadastrados.GetTodosPlanos();

            listBoxPlanos.ItemsSource = this.planosCadastrados.ListaTodosPlanos;

            tamPagina = DicionariosCurrent.GetTamanhoPaginas();

        }

        void planosCadastrados_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                // Zero means no plan was requested, so nothing is preselected.
                if (idPlanos != 0)
                {
                    var pl = planosCadastrados.ListaTodosPlanos.FirstOrDefault(it => it.idPlanos == idPlanos);
                    listBoxPlanos.SelectedItem = pl;
                }

            }
        }

        private void listBoxPlanos_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // Clearing the plan selection leaves the product list as it was.
            if (listBoxPlanos.SelectedItem == null) { return; }

            DraleRio.Models.Planos pl = listBoxPlanos.SelectedItem as DraleRio.Models.Planos;

            List<DraleRio.Models.Produtos> ls = UtilSQLite.GetProdutosByIdPlanos(pl.idPlanos, 0, 1000);

            // The first product is selected, so a plan that has products always offers a default
            // one.
            listBoxProdutos.ItemsSource = ls;
            if (listBoxProdutos.Items.Count > 0)
            {
                listBoxProdutos.SelectedIndex = 0;
            }

        }

        private void btnUsarPlano_Click(object sender, RoutedEventArgs e)
        {
            // Each failing check overwrites mnsg rather than appending to it, so only the last
            // failing check's message is shown. With neither plan nor product selected, the user
            // sees "Selecione um plano".
            string mnsg = "";

            if (listBoxPlanos.SelectedItem == null)
            {
                mnsg = "Selecione um Plano" + "\n";
            }

            if (listBoxProdutos.SelectedItem == null)
            {
                mnsg = "Selecione um Produto de Plano" + "\n";
            }

            DraleRio.Models.Planos Planos = this.listBoxPlanos.SelectedItem as DraleRio.Models.Planos;
            DraleRio.Models.Produtos produtoRef = this.listBoxProdutos.SelectedItem as DraleRio.Models.Produtos;

            if (Planos == null)
            {
                mnsg = "Selecione um plano" + "\n";
            }

            if (Planos != null)
            {
                // Plans and products priced at zero or below are refused. The item is later priced
                // from the plan, while the product supplies its tax and catalogue data.
                if (Planos.valorPlano <= 0.0m)
                {
                    mnsg = "Selecione um plano com valor maior que zero" + "\n";
                }
            }

            if (produtoRef != null)
            {
                if (produtoRef.valorVenda <= 0.0m)
                {
                    mnsg = "Selecione um produto com valor maior que zero" + "\n";
                }
            }

            if (!string.IsNullOrEmpty(mnsg))
            {
                MessageBox.Show(mnsg);
                return;
            }

            CupomFiscalVenda cfv = DicionariosCurrent.GetCupomFiscalVendaCurrent();

            if (cfv == null)
            {
                MessageBox.Show("NÃO EXISTE NENHUMA VENDA EM ANDAMENTO NO PDV");
                return;
            }

            if (idPessoa <= 0)
            {
                MessageBox.Show("DEFINA UMA PESSOA PARA O PLANO");
                return;
            }

            // A sale without a client accepts any person; IncluirItemVenda then writes this person
            // into it.
            if (cfv.idClientes.HasValue && cfv.idClientes != idPessoa)
            {
                MessageBox.Show("O CLIENTE DA VENDA ATUAL PRECISA SER IGUAL AO CLIENTE DO PLANO");
                return;
            }

            // The pdvAberto resource marks an open point-of-sale tab, which IncluirItemVenda
            // returns to at the end.
            if (!Application.Current.Resources.Contains("pdvAberto"))
            {
                MessageBox.Show("ABA DO PONTO DE VENDA NÃO ESTA ABERTA, ABRA O PONTO DE VENDA ANTES DE CONTINUAR");
                return;
            }

            // A fresh item is created per click, so nothing from an earlier cancelled attempt
            // carries over.
            _itens = new DraleRio.Models.ItensCupomFiscal();

            var telaPlanos = new PlanosWindow();
            telaPlanos.Show();
            // Current must be loaded before PlanoCurrent and Renovar, because both read the plan's
            // counts and price.
            telaPlanos.CarregarPlanos(Planos.idPlanos);
            // A plan missing from the window's local dictionary leaves Current null: CarregarPlanos
            // has already warned and closed the window.
            if (telaPlanos.Current == null)
                return;
            telaPlanos.PlanoCurrent = planosPessoa;
            telaPlanos.Renovar();
            telaPlanos.Closed += telaPlanos_Closed;

            // The button stays disabled until the dialog is cancelled, so a second dialog and a
            // second item cannot be started for the same choice.
            btnUsarPlano.IsEnabled = false;

        }

        void telaPlanos_Closed(object sender, System.EventArgs e)
        {

            var pw = sender as PlanosWindow;

            // Only an explicit OK proceeds; any other close re-enables the button. After OK the
            // button stays disabled, because the tab is closed.
            if (pw.DialogResult.HasValue && pw.DialogResult.Value)
            {

                _itens.dataInicioPlano = pw.dataInicio;
                _itens.dataValidadePlano = pw.dataVencimento;
                // A new plan has no planosPessoa, so the item carries no plan-person ids.
                if (planosPessoa != null)
                {
                    _itens.idPlanosPessoa = planosPessoa.idPlanosPessoa;
                    _itens.iduPessoaPlanos = planosPessoa.idu;
                }
                IncluirItemVenda();

            }
            else
            {
                this.btnUsarPlano.IsEnabled = true;
                return;
            }

        }

        private void IncluirItemVenda()
        {

            // Plan and product are read again from the list boxes, so they must still be selected
            // when the dialog closes.
            DraleRio.Models.Planos planos = this.listBoxPlanos.SelectedItem as DraleRio.Models.Planos;
            DraleRio.Models.Produtos prodRef = this.listBoxProdutos.SelectedItem as DraleRio.Models.Produtos;
            var cfv = DicionariosCurrent.GetCupomFiscalVendaCurrent();

            // The plan's person becomes the sale's client; the client check in btnUsarPlano
            // already required any existing client to match.
            cfv.idClientes = IdPessoa;

            _itens.idSituacoesItens = 1;
            _itens.totalizadorParcial = "a";
            _itens.tabelaProdutos = "V";

            // The price is the plan's valorPlano, not the product's valorVenda. With quantity 1,
            // the net total equals the unit price.
            _itens.valorUnitario = planos.valorPlano;
            _itens.valorTotalLiquido = planos.valorPlano;

            _itens.descricao = prodRef.ProdutosBase.descricao;
            _itens.idProdutos = prodRef.idProdutos;

            _itens.quantidade = 1.0m;
            _itens.codigoUnidade = prodRef.ProdutosBase.codigoUnidade;
            _itens.codigoProduto = prodRef.ProdutosBase.codigo;
            _itens.IAT = prodRef.ProdutosBase.iat;
            _itens.IPPT = prodRef.ProdutosBase.ippt;

            _itens.casasDecimaisQuantidade = prodRef.ProdutosBase.casasDecimaisQuantidade;
            _itens.casasDecimaisValorUnitario = prodRef.ProdutosBase.casasDecimaisValor;
            _itens.idCategoriaPagamento = prodRef.idCategoriasPagamento;

            _itens.impostoIBPT = prodRef.impostoIBPT;
            if (prodRef.impostoIBPT != null)
            {
                // The tax estimate is the unit price times the IBPT percentage, rounded to cents
                // with decimal banker's rounding: 120.00 at 13.45 gives 16.14.
                var calcula = (prodRef.impostoIBPT ?? 0.0m) / 100.0m;
                var result = (_itens.valorUnitario * calcula);

                _itens.vTotTrib = System.Math.Round(result, 2);
            }

            _itens.valorCusto = prodRef.valorCusto;
            _itens.comissao = prodRef.comissao;

            _itens.descontoMaximoProd = prodRef.descontoMaximo;
            _itens.idTipoProduto = prodRef.idTipoProduto;
            _itens.aliquotaSTR = prodRef.codigoSituacaoTributariaECF;
            if (prodRef.idTamanhos != null)
            {
                _itens.idTamanhos = prodRef.idTamanhos;
            }

            if (prodRef.idCores != null)
            {
                _itens.idCores = prodRef.idCores;
            }

            _itens.naoContabilizarNoAcrescimo = prodRef.naoContabilizarNoAcrescimo;
            _itens.padraoComposicao = prodRef.padraoComposicao;
            _itens.impNaoFiscal = prodRef.impNaoFiscal;
            _itens.naoImprimirCupom = prodRef.naoImprimirCupom;
            _itens.prodComNota = prodRef.comNota;


            _itens.idPlanos = prodRef.idPlanos; //passa o id do plano que esta associado no produto.

            // Item numbers continue from the highest one present, not from the count: items 1, 2
            // and 5 give 6, and an empty sale starts at 1.
            int numeroItem = 0;

            if (cfv.ItensCupomFiscal.Any())
            {
                numeroItem = cfv.ItensCupomFiscal.Max(it => it.numeroItem);
            }

            numeroItem++;

            _itens.numeroItem = numeroItem;

            cfv.ItensCupomFiscal.Add(_itens);

            // The updated sale is stored back before the tab closes and the point of sale is
            // reinitialised.
            DicionariosCurrent.SetCupomFiscalVendaCurrent(cfv);

            GerenciaAbas.ObtemGerenciaAbas().FecharAba();

            try
            {
                // RootVisual is called through dynamic, so a root page without
                // InicializaPontoVenda fails at run time and ends in the catch block.
                dynamic currentPage = Application.Current.RootVisual;
                currentPage.InicializaPontoVenda();
            }
            catch
            {
                MessageBox.Show("DIFICULDADE AO ABRIR PDV");
            }

        }

    }
}
