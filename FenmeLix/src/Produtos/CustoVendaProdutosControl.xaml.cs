/*
 * Shows the products that belong to a list of NFe invoices so their cost and sale prices can be
 * reviewed, edited and saved, and the invoices finalized. The caller sets ListaNFe and
 * ProdutoCurrent. When produtoInfoControl1 reports "dicCarregados", VerificaDicionariosCarregados
 * builds three semicolon-joined query parameters from the invoices and loads
 * produtosDomainDataSource, and produtosDomainDataSource_LoadedData then drops duplicate rows.
 * Selecting a row runs ExibirProd, which sums the matching invoice items into the cost boxes and
 * into the shared field qtd; the quantity-split and grade buttons read qtd. The other buttons
 * submit through the data source or open windows and tabs, and actions that need a saved invoice
 * send the user to the notes manager instead.
 */
using Autenticacao.Permissao;
using SiComponentes.Controls.Entrada.Etiquetas;
using SiComponentes.Controls.Integracao;
using SiComponentes.Controls.Produtos;
using DraleRio.Models;
using FenmeLix.NFe;
using ZenviRix.Services;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using FentaNia.Helpers;
using SiUtilVisual;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FenmeLix.Produtos
{
    public partial class CustoVendaProdutosControl : UserControl
    {
        /// <summary>
        /// Guards the one-time load in produtoInfoControl1_PropertyChanged. It is only ever set to
        /// true, so later "dicCarregados" notifications do not reload the list.
        /// </summary>
        private bool carregandoDados = false;
        /// <summary>
        /// Invoices whose items drive the query parameters, the quantity and cost totals and the
        /// finalize, label and print actions. It must be set before the info control raises
        /// "dicCarregados", because VerificaDicionariosCarregados enumerates it without a null
        /// check.
        /// </summary>
        private List<NFE> listaNFe;
        private FentaNia.Dicionarios.SituacoesProdutoCadastrados situacoesProdutoCadastrados = new FentaNia.Dicionarios.SituacoesProdutoCadastrados(false);
        private DraleRio.Models.Produtos produtoCurrent;
        /// <summary>
        /// Quantity of the current product summed over all invoices by ExibirProd. It is reset
        /// there on each display, and btnDivQuant_Click and btnGradeQuant_Click convert it to stock
        /// units.
        /// </summary>
        decimal qtd = 0;
        public CustoVendaProdutosControl()
        {
            // Required to initialize variables
            InitializeComponent();
                        
            // so para nao dar erro no this.SelectedIndex 
            situacoesProdutoCadastrados.GetTodosSituacoesProdutos();
            // Gives the situation combo its items before any selection is made on it.
            comboBoxSituacao.ItemsSource = situacoesProdutoCadastrados.ListaTodosSituacoesProdutos;

            //evento produtoinfocontrol
            produtoInfoControl1.PropertyChanged -= new PropertyChangedEventHandler(produtoInfoControl1_PropertyChanged);
            produtoInfoControl1.PropertyChanged += new PropertyChangedEventHandler(produtoInfoControl1_PropertyChanged);
        }

        /// <summary>
        /// Starts the product load when the info control signals that its dictionaries are ready.
        /// Because carregandoDados is set before the call, only the first "dicCarregados"
        /// notification gets through.
        /// </summary>
        void produtoInfoControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dicCarregados")
            {
                // lista subgrupo e grupo (e outros) carregados
                if (!this.carregandoDados)
                {
                    this.carregandoDados = true;
                    this.VerificaDicionariosCarregados();
                }
            }

        }

        /// <summary>
        /// Plain accessor over listaNFe. It does not refresh the grid; the list is read again only
        /// when loading, displaying or running an action.
        /// </summary>
        public List<NFE> ListaNFe
        {
            get { return listaNFe; }
            set { listaNFe = value; }
        }

        /// <summary>
        /// Current product shown in the info control. ExibirProd assigns it from the data view's
        /// current item, and the quantity buttons and Tela_Closed read and modify it.
        /// </summary>
        public DraleRio.Models.Produtos ProdutoCurrent
        {
            get { return produtoCurrent; }
            set
            {
                produtoCurrent = value;

                // exibe em outro modo
                produtoInfoControl1.TipoTela = TipoTela.CustoVenda;
                produtoInfoControl1.ProdutoCurrent = this.ProdutoCurrent;                
            }
        }

        /// <summary>
        /// Shows the Finalizar button only while at least one invoice is not finalized. It then
        /// fills the three query parameters of produtosDomainDataSource and calls Load. It must run
        /// after listaNFe is set and the parameters must be filled before Load, since Load reads
        /// them.
        /// </summary>
        private void VerificaDicionariosCarregados()
        {
            // verifica se as notas ja foram finalizadas, para desabilitar o acesso ao botao finalizar
            bool temNaoFinalizadas = false;
            // A single unfinished invoice is enough to keep the Finalizar button visible. For
            // example, invoices with finalizada true and false give temNaoFinalizadas true.
            foreach(DraleRio.Models.NFE itNfe in this.listaNFe)
            {
                if (!itNfe.finalizada)
                    temNaoFinalizadas = true;
            }
            if(!temNaoFinalizadas)
            {
                hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
            }else
            {
                hyperlinkButtonFinalizar.Visibility = Visibility.Visible;
            }

            // An invoice with idNFE zero or below makes the query look products up by the values
            // from the invoices (the existing comment calls this origin = NFe). Otherwise only the
            // invoice ids are sent and the first two parameters are empty strings.
            if(this.listaNFe.Any(it => it.idNFE <= 0))
            {
                // origem do produto = nfe
                List<string> listTargetVals = Util.ObtemListaProdutos(listaNFe);
                List<int> listOrigemVals = Util.ObtemOrigemProdutos(listaNFe);

                // Each list is joined with a trailing ';'. For example, values "A" and "B" give
                // "A;B;" and invoice ids 5 and 7 give "5;7;". An empty list gives "".
                string vals = "";
                foreach (string it in listTargetVals)
                    vals += it +";";

                string origem = "";
                foreach (int it in listOrigemVals)
                    origem += it + ";";

                string nfesIds = "";                
                foreach (DraleRio.Models.NFE it in listaNFe)
                    nfesIds += it.idNFE + ";";

                //Informa os parametros antes de chamar o Load()
                this.produtosDomainDataSource.QueryParameters[0].Value = vals;
                this.produtosDomainDataSource.QueryParameters[1].Value = origem;
                this.produtosDomainDataSource.QueryParameters[2].Value = nfesIds;
                this.produtosDomainDataSource.Load();

            }else
            {
                // origem do produto = estoque, ignora os outros parametros

                string vals = "";
                string origem = "";
                string nfesIds = "";
                foreach (DraleRio.Models.NFE it in listaNFe)
                    nfesIds += it.idNFE + ";";

                //Informa os parametros antes de chamar o Load()
                this.produtosDomainDataSource.QueryParameters[0].Value = vals;
                this.produtosDomainDataSource.QueryParameters[1].Value = origem;
                this.produtosDomainDataSource.QueryParameters[2].Value = nfesIds;
                this.produtosDomainDataSource.Load();
            }

            
        }

        /// <summary>
        /// Runs after each load and works only when detalhesAvisoControl1.TrataErros returns true
        /// for the result. When a loaded product has situation 200, every other product with the
        /// same supplier id and supplier code is removed from the view. This leaves the invoice's
        /// own row. Any exception during this pruning is swallowed and the list stays as loaded.
        /// </summary>
        private void produtosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {

            if (this.detalhesAvisoControl1.TrataErros(e, produtosDomainDataSource))
            {
                try
                {
                    // dar preferencia aos dados que estao nas notas, ou seja, ao proprio item da NFe
                    if (e.Entities.Any(it => (it as DraleRio.Models.Produtos).idSituacoesProduto == 200))
                    {                        
                        // pega todos 
                        List<Entity> listaProdutosNfe = e.Entities.Where(it => (it as DraleRio.Models.Produtos).idSituacoesProduto == 200).Cast<Entity>().ToList();

                        // For example, rows A (situation 200, supplier 3, code "X") and B
                        // (situation 10, supplier 3, code "X") leave only A. A row C with code "Y"
                        // stays.
                        foreach (DraleRio.Models.Produtos itemProdNfe in listaProdutosNfe)
                        {
                            foreach (Entity item in e.Entities.Where(it=>(it as DraleRio.Models.Produtos).idSituacoesProduto != 200 && (it as DraleRio.Models.Produtos).ProdutosBase.idFornecedores == itemProdNfe.ProdutosBase.idFornecedores &&
                                                                                                                                  (it as DraleRio.Models.Produtos).ProdutosBase.codigoFornecedor == itemProdNfe.ProdutosBase.codigoFornecedor))
                            {
                                // The row is removed from DataView, not from e.Entities, so the
                                // Where above keeps running over the full loaded set while the
                                // view shrinks.
                                this.produtosDomainDataSource.DataView.Remove(item);
                            }
                        }
                        
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
            
        }

        #region "Salvar, Desfazer, Selecionar, Alterar, Finalizar, Etiquetas"
        /// <summary>
        /// Checks sale, wholesale and promotional margins for one company only, fills in a missing
        /// ICMS tax situation code and asks for confirmation. After that it runs PreparaSalvar on
        /// the info control and submits, unless a submit is already in progress. Cancelling either
        /// dialog returns before anything is submitted.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            // verifica margem fora do padrao apenas para esta empresa
            string produtosMargemForaPadrao = "";
            bool flagMostrouMensagemTipoProd = false;
            // The margin check applies only when the current company's CNPJ equals the fixed
            // number below and the product cost is not zero. A zero cost skips it, which avoids
            // dividing by zero.
            Empresas empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
            int i2 = 0;
            DraleRio.Models.Produtos produtoFirst = null;
            foreach (DraleRio.Models.Produtos item in this.produtosDomainDataSource.Data)
            {
                if (empresaCurrent != null && empresaCurrent.Pessoa != null && empresaCurrent.Pessoa.PessoaJuridica != null && empresaCurrent.Pessoa.PessoaJuridica.cnpj == 27037406000103 && item.valorCusto != 0)
                {
                    bool flagMargemForaPadrao = false;
                    // Each price is divided by cost and rounded to two places before comparing
                    // with Constantes.tamanhoMargemFora. For example, sale 30 over cost 10 gives
                    // 3.00, and it is flagged if that exceeds the constant.
                    if (decimal.Round(item.valorVenda / item.valorCusto, 2) > (decimal)FentaNia.Constantes.tamanhoMargemFora)
                    {
                        flagMargemForaPadrao = true;
                    }
                    if (decimal.Round(item.valorAtacado / item.valorCusto, 2) > (decimal)FentaNia.Constantes.tamanhoMargemFora)
                    {
                        flagMargemForaPadrao = true;
                    }
                    if (decimal.Round(item.valorPromocional / item.valorCusto, 2) > (decimal)FentaNia.Constantes.tamanhoMargemFora)
                    {
                        flagMargemForaPadrao = true;
                    }

                    if (flagMargemForaPadrao)
                    {
                        // Each flagged row is listed with its one-based position padded to three
                        // digits, its code and description. For example, the first row becomes "*
                        // 001  code > description".
                        produtosMargemForaPadrao += "* " + (i2 + 1).ToString("000") + "  " + item.ProdutosBase.codigo + " > " + item.ProdutosBase.descricao + "\n";
                    }
                }
                
                // Only the first two rows are looked at here. If row 0 has a ProdutosICMS with an
                // empty CST, it takes row 1's CST, and the flag then stops any later rows from
                // being checked.
                if (!flagMostrouMensagemTipoProd)
                {
                    if (i2 == 0)
                    {
                        if (item.ProdutosICMS != null && string.IsNullOrEmpty(item.ProdutosICMS.codigoSituacaoTributariaICMS))
                        {
                            produtoFirst = item;
                        }
                    }
                    else
                    {
                        if (produtoFirst != null && item.ProdutosICMS != null)
                        {
                            // produtoFirst is only set when its ProdutosICMS is not null, so this
                            // assignment cannot hit a null ProdutosICMS on the first product.
                            produtoFirst.ProdutosICMS.codigoSituacaoTributariaICMS = item.ProdutosICMS.codigoSituacaoTributariaICMS;
                        }

                        flagMostrouMensagemTipoProd = true;
                    }
                }

                i2++;
            }

            if (!string.IsNullOrEmpty(produtosMargemForaPadrao))
            {
                if (MessageBox.Show(
                        "PRODUTOS COM MARGEM FORA DO PADRÃO\n\n" + produtosMargemForaPadrao + "\nCONTINUAR MESMO ASSIM ?",
                        "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            if (MessageBox.Show(
                        "Salvar dados agora ?",
                        "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // Skipping when IsSubmittingChanges is true keeps a double click from starting a
            // second submit while the first is still pending.
            if (!this.produtosDomainDataSource.IsSubmittingChanges)
            {
                // PreparaSalvar runs before SubmitChanges so that whatever the info control
                // prepares is part of the submitted changes.
                produtoInfoControl1.PreparaSalvar();
                this.produtosDomainDataSource.SubmitChanges();
            }
        }

        private void hyperlinkButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show(
                       "Desfazer alterações agora ?",
                       "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            
            // RejectChanges discards every pending edit in the data source, not only those of the
            // selected row.
            this.produtosDomainDataSource.RejectChanges();
        }

        /// <summary>
        /// Shows the selected product unless hyperlinkButtonSelectAll_Click is adding rows, which
        /// it signals by a non-null Tag.
        /// </summary>
        private void produtosDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // se esta selecionando todos os itens nao exibir item 1 a 1, no evento quando estiver selecionando todos produtosDataGrid.SelectedItem terah item
            if (hyperlinkButtonSelectAll.Tag != null)
                return;



            // ExibirProd is queued on the dispatcher instead of called directly, so it runs after
            // this selection handler returns.
            this.Dispatcher.BeginInvoke(ExibirProd);
        }

        /// <summary>
        /// Makes the data view's current item the current product and sums, over every invoice, the
        /// quantity, net total (commercial total minus discount), IPI and ICMS ST of the items that
        /// match it. It then passes them to Util.CustoMedioNovo. Freight, PIS/COFINS, other costs
        /// and discount are passed as zero.
        /// </summary>
        private void ExibirProd()
        {
            if (this.produtosDataGrid.SelectedItem == null)
                return;


            this.ProdutoCurrent = this.produtosDomainDataSource.DataView.CurrentItem as DraleRio.Models.Produtos;

            // Resetting qtd here keeps an earlier product's quantity from leaking into the split
            // and grade buttons if this product matches no item.
            qtd = 0;
            decimal totalCustoItem = 0
                , totalItemLiqICMSEncFrete = 0
                , totalValorICMS_Frete = 0, totalValorIPI = 0, totalValorFrete = 0, totalValorPISCOFINS = 0, totalValorOutros = 0, totalValorDesc = 0;

            foreach (NFE itemNfe in listaNFe)
            {
                ItensNFE item = itemNfe.ItensNFE.FirstOrDefault();
                if (item != null)
                {
                    // The first item of each invoice decides how the whole invoice is matched:
                    // origemCadastro 0 matches items by our product code, any other value by the
                    // supplier code. IPI and ICMS ST are summed over the current product's items
                    // only; their discount is already taken off the net total, so totalValorDesc
                    // stays 0 and it is not taken off twice.
                    if (item.origemCadastro == 0)
                    {
                        // For example, two matching items with quantities 2 and 3, commercial
                        // totals 20 and 30 and discounts 0 and 5 add 5 to the quantity and 45 to
                        // the net total.
                        totalCustoItem += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigo).Sum(it => it.quantidadeComercial);
                        totalItemLiqICMSEncFrete += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigo).Sum(it => it.totalComercial - it.totalDesconto);
                        totalValorIPI += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigo).Sum(it => it.valorIPI) ?? 0;
                        totalValorICMS_Frete += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigo).Sum(it => it.valorICMSST) ?? 0;
                    }
                    else
                    {
                        totalCustoItem += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigoFornecedor).Sum(it => it.quantidadeComercial);
                        totalItemLiqICMSEncFrete += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigoFornecedor).Sum(it => it.totalComercial - it.totalDesconto);
                        totalValorIPI += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigoFornecedor).Sum(it => it.valorIPI) ?? 0;
                        totalValorICMS_Frete += itemNfe.ItensNFE.Where(it => it.codigoProduto == this.ProdutoCurrent.ProdutosBase.codigoFornecedor).Sum(it => it.valorICMSST) ?? 0;
                    }
                }
            }
            // qtd keeps the quantity in invoice units. The buttons that read it convert it to
            // stock units themselves.
            qtd = totalCustoItem;
            
            //custo normal
            textBoxCustoMedio.Text = Util.CustoMedioNovo(totalItemLiqICMSEncFrete
                , qtd, totalValorIPI, totalValorICMS_Frete, totalValorFrete, totalValorPISCOFINS
                , totalValorOutros, totalValorDesc, ProdutoCurrent).ToString("c2");

            // The invoice net total and quantity are shown as currency and with three decimals,
            // for example 45 and 5.000 in the example above.
            textBoxCustoNotaAtu.Text = totalItemLiqICMSEncFrete.ToString("c2");
            textBoxQuantNotaAtu.Text = totalCustoItem.ToString("n3");
            
        }

        /// <summary>
        /// Shows "Dados Salvos" only when TrataErros returns true for the submit result.
        /// </summary>
        private void produtosDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, produtosDomainDataSource))
            {
                MessageBox.Show("Dados Salvos");
            }
        }

        /// <summary>
        /// Re-runs the display so the cost boxes are recalculated for the current selection. It
        /// returns at once if no row is selected.
        /// </summary>
        private void comboBoxSituacao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ExibirProd();
        }

        /// <summary>
        /// Refuses to finalize while the data source has unsaved changes. If the general parameters
        /// ask for a check screen, it builds a summary per product and lets ResumoTela_Closed
        /// decide. Otherwise it finalizes straight away.
        /// </summary>
        private void hyperlinkButtonFinalizar_Click(object sender, RoutedEventArgs e)
        {
            if (produtosDomainDataSource.HasChanges)
            {
                MessageBox.Show("Salve as alterações feitas no(s) produto(s) antes de finalizar a(s) nota(s)");
                return;
            }

            ParametrosGerais parametrosGerais = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parametrosGerais != null && parametrosGerais.telaConfereFinalizar)
            {
                ResumoFinalizarNotaWindow telaResumo = new ResumoFinalizarNotaWindow();
                telaResumo.Closed += new EventHandler(ResumoTela_Closed);

                var resultado = new List<DraleRio.Models.Produtos>();
                foreach (DraleRio.Models.Produtos item in this.produtosDomainDataSource.Data)
                {
                    // A new Produtos that is not attached to the data source. It only carries the
                    // figures shown in the summary window and is never submitted from here.
                    var dados = new DraleRio.Models.Produtos
                        {
                            ProdutosBase = new ProdutosBase(),
                            ProdutosEstoque = new ProdutosEstoque()
                        };

                    dados.ProdutosBase.quantidadeUnidadeEstoque = item.ProdutosBase.quantidadeUnidadeEstoque;
                    dados.ProdutosBase.quantidadeUnidadeEntrada = item.ProdutosBase.quantidadeUnidadeEntrada;
                    dados.ProdutosBase.codigo = item.ProdutosBase.codigo;
                    dados.ProdutosBase.codigoEAN = item.ProdutosBase.codigoEAN;
                    dados.ProdutosBase.descricao = item.ProdutosBase.descricao;
                    dados.ProdutosEstoque.estoque = item.ProdutosEstoque.estoque;

                    decimal qtdComprada = 0;

                    // Each invoice is matched by our product code when its first item has
                    // origemCadastro 0, and by the supplier code otherwise, the same rule
                    // ExibirProd uses.
                    foreach (NFE nota in  listaNFe)
                    {
                        var itemNota = nota.ItensNFE.FirstOrDefault();
                        if (itemNota != null)
                        {
                            if (itemNota.origemCadastro == 0)
                            {
                                qtdComprada += nota.ItensNFE.Where(it => it.codigoProduto == item.ProdutosBase.codigo).Sum(it => it.quantidadeComercial);
                            }
                            else
                            {
                                qtdComprada += nota.ItensNFE.Where(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor).Sum(it => it.quantidadeComercial);
                            }
                        }
                    }
                    
                    // Converts the purchased quantity to stock units. For example, 10 bought with
                    // quantidadeUnidadeEstoque 12 gives 120. With quantidadeUnidadeEntrada 4 it
                    // gives 2.500 after rounding to three places. When both factors are 1 or not
                    // positive it stays 10.
                    decimal imob = 0;
                    if (dados.ProdutosBase.quantidadeUnidadeEstoque != 1 && dados.ProdutosBase.quantidadeUnidadeEstoque > 0)
                    {
                        imob = qtdComprada * dados.ProdutosBase.quantidadeUnidadeEstoque;
                    }
                    else if (dados.ProdutosBase.quantidadeUnidadeEntrada != 1 && dados.ProdutosBase.quantidadeUnidadeEntrada > 0)
                    {
                        if (dados.ProdutosBase.quantidadeUnidadeEntrada > 0)
                            imob = Math.Round(qtdComprada / dados.ProdutosBase.quantidadeUnidadeEntrada, 3);
                    }
                    else
                    {
                        imob = qtdComprada;
                    }

                    // estoqueAntes holds the purchased quantity, estoqueImobilizado the converted
                    // quantity and estoqueUsoConsumo the current stock plus the converted
                    // quantity. For example, a stock of 50 plus 120 gives 170.
                    dados.ProdutosEstoque.estoqueAntes = qtdComprada;
                    dados.ProdutosEstoque.estoqueImobilizado = imob;
                    dados.ProdutosEstoque.estoqueUsoConsumo = dados.ProdutosEstoque.estoque + imob;
                    
                    resultado.Add(dados);
                }

                telaResumo.lista = resultado;
                telaResumo.Show();
            }
            else
                ExecutarFinalizacao();
        }

        /// <summary>
        /// Finalizes only when the summary window closed with DialogResult true. Closing it any
        /// other way does nothing.
        /// </summary>
        private void ResumoTela_Closed(object sender, EventArgs e)
        {
            ResumoFinalizarNotaWindow telaResumo = sender as ResumoFinalizarNotaWindow;

            if (telaResumo.DialogResult.HasValue && telaResumo.DialogResult.Value)
            {
                ExecutarFinalizacao();
            }
        }

        /// <summary>
        /// Invoices with idNFE 0 cannot be finalized here; the user is offered the notes manager,
        /// which is loaded with the invoice when there is just one. Otherwise, after confirmation,
        /// every invoice is unlinked, attached to a new DadosContext, marked finalized and
        /// submitted in one SubmitChanges call.
        /// </summary>
        public void ExecutarFinalizacao()
        {
            // para finalizar nota deve ir pelo gerenciar nota
            if (listaNFe.Any(it => it.idNFE == 0))
            {
                if (MessageBox.Show(
                            "FINALIZE A NOTA PELO GERENCIADOR DE NOTAS\n\nDeseja abrir o gerenciador de notas agora ?",
                            "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

                try
                {
                    VisualizaNFesControl notasF = new VisualizaNFesControl();
                    if (listaNFe.Count == 1)
                    {
                        NFE nf = listaNFe.FirstOrDefault();
                        notasF.CarregaNota(nf.chaveAcesso, nf.modelo, nf.dataEmissao);
                    }
                    // The manager tab is opened even with several invoices; in that case no
                    // invoice is loaded into it.
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador de Notas", "", notasF, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ERRO: " + ex.Message);
                }
            }
            else
            {

                if (MessageBox.Show(
                                    "Finalizar notas envolvidas ?\n\nATENÇÃO: Isso irá atualizar o estoque dos produtos da nota",
                                    "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

                // esconde os botoes de interacao na tela
                hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                hyperlinkButtonDesfazer.Visibility = Visibility.Collapsed;
                hyperlinkButtonSelectAll.Visibility = Visibility.Collapsed;
                hyperlinkButtonAplicarAlteracao.Visibility = Visibility.Collapsed;

                //desvincular todos itens
                DadosContext dadosContext = new DadosContext();
                foreach (NFE item in listaNFe)
                {
                    NFE notaSelecionada = null;
                    notaSelecionada = NFeUtil.DesvincularNFe(item);
                    // DesvincularNFe's result is attached to the new context, so FinalizarNFe's
                    // changes are tracked and sent by the SubmitChanges below.
                    dadosContext.NFEs.Attach(notaSelecionada);

                    NFeAcoes.FinalizarNFe(notaSelecionada);
                }

                //submitar atualizar estoque e situacao sn/s/f
                dadosContext.SubmitChanges(SubmitCompleto, null);
                // The busy indicator is set after starting the asynchronous submit. SubmitCompleto
                // clears it when the operation ends.
                busyIndicator2.IsBusy = true;
            }
        }

        /// <summary>
        /// Callback of the finalize submit. A failed submit is marked as handled, so the error is
        /// not raised further, and is reported through detalhesAvisoControl1.
        /// </summary>
        private void SubmitCompleto(SubmitOperation op)
        {
            busyIndicator2.IsBusy = false;
            if (op.HasError)
            {
                op.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("ERRO AO FINALiZAR NOTA(S)", TipoMensagen.Erro);
            }
            else
            {
                detalhesAvisoControl1.ExibeAviso("Nota(s) Finalizada(s) com sucesso", TipoMensagen.Sucesso);
            }
        }

        /// <summary>
        /// Label printing needs at least one invoice. If any invoice has idNFE 0 the user is sent
        /// to the notes manager, as in ExecutarFinalizacao; otherwise a label preview tab gets the
        /// whole invoice list.
        /// </summary>
        private void hyperlinkButtonEtiquetas_Click(object sender, RoutedEventArgs e)
        {
            if (ListaNFe.Count == 0)
                return;

            if (listaNFe.Any(it => it.idNFE == 0))
            {
                if (MessageBox.Show(
                            "ESTA AÇÃO PRECISA SER FEITA PELO GERENCIADOR DE NOTAS\n\nDeseja abrir o gerenciador de notas agora ?",
                            "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

                try
                {
                    VisualizaNFesControl notasF = new VisualizaNFesControl();
                    if (listaNFe.Count == 1)
                    {
                        NFE nf = listaNFe.FirstOrDefault();
                        notasF.CarregaNota(nf.chaveAcesso, nf.modelo, nf.dataEmissao);
                    }
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador de Notas", "", notasF, 0);                    
                }
                catch(Exception ex)
                {
                    MessageBox.Show("ERRO: "+ex.Message);
                }
            }
            else
            {
                try
                {
                    PreVisualizaEtiquetasNFe control = new PreVisualizaEtiquetasNFe();
                    control.ListaNFe = listaNFe;
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", control, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Needs at least one selected row. The value itself is chosen in AplicarValorWindow, and
        /// telaAlteracao_Closed applies it.
        /// </summary>
        private void hyperlinkButtonAplicarAlteracao_Click(object sender, RoutedEventArgs e)
        {
            if (produtosDataGrid.SelectedItems.Count == 0)
            {
                MessageBox.Show(
                    "Selecione ao menos um produto da lista de produtos\n\nDICA: Segure Shift/Control para selecionar mais de um item");
                return;
            }

            AplicarValorWindow telaAlteracao = new AplicarValorWindow();
            telaAlteracao.Closed += new EventHandler(telaAlteracao_Closed);            
            telaAlteracao.Show();
        }

        /// <summary>
        /// Passes the closed window and the grid to Util.AtualizaValoresProd, which applies the
        /// chosen value to the marked rows.
        /// </summary>
        void telaAlteracao_Closed(object sender, EventArgs e)
        {
            //Percorrendo a lista de produtos que estao marcados, apliando o valor definido
            SiComponentes.Helpers.Util.AtualizaValoresProd(sender, produtosDataGrid);
        }

        /// <summary>
        /// The export window receives the grid itself, so it works from the grid's columns and
        /// rows.
        /// </summary>
        private void hyperlinkButtonExportarExcel_Click(object sender, RoutedEventArgs e)
        {
            ExportarExcelWindow telaExportar = new ExportarExcelWindow();
            telaExportar.DataGridTabela = this.produtosDataGrid;
            telaExportar.Show();
        }

        /// <summary>
        /// Fills column 2 of each row as it is created with that product's quantity summed over all
        /// invoices, using the same code-matching rule as ExibirProd. The row index must line up
        /// with the DataView index, and column 2 must render a TextBlock.
        /// </summary>
        private void produtosDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //Para Somar os dados do produto através da nota
            decimal totalCustoItem = 0;
            
            DraleRio.Models.Produtos produtoCurrent = this.produtosDomainDataSource.DataView[e.Row.GetIndex()] as DraleRio.Models.Produtos;
            
            foreach (NFE itemNfe in listaNFe)
            {
                ItensNFE item = itemNfe.ItensNFE.FirstOrDefault();
                if (item != null)
                {
                    if (item.origemCadastro == 0)
                    {
                        totalCustoItem += itemNfe.ItensNFE.Where(it => it.codigoProduto == produtoCurrent.ProdutosBase.codigo).Sum(it => it.quantidadeComercial);
                    }
                    else
                    {
                        totalCustoItem += itemNfe.ItensNFE.Where(it => it.codigoProduto == produtoCurrent.ProdutosBase.codigoFornecedor).Sum(it => it.quantidadeComercial);
                    }
                }
            }

            TextBlock campoAExibir = produtosDataGrid.Columns[2].GetCellContent(e.Row) as TextBlock;
            campoAExibir.Text = totalCustoItem.ToString("n3");  
        }
        
        /// <summary>
        /// Selects every row currently in the filtered view. Tag is non-null during the loop so
        /// produtosDataGrid_SelectionChanged does not queue a display for each added row.
        /// </summary>
        private void hyperlinkButtonSelectAll_Click(object sender, RoutedEventArgs e)
        {
            //Enquanto a Tag estiver preenchida ele nao irá exibir os dados do produto no datagrid
            hyperlinkButtonSelectAll.Tag = 1;
            // Clearing first means rows outside the current filter do not stay selected.
            this.produtosDataGrid.SelectedItems.Clear();//<-- limpa a selecao para marcar so o q ta no filtro

            foreach (DraleRio.Models.Produtos item in this.produtosDomainDataSource.DataView)
            {
                this.produtosDataGrid.SelectedItems.Add(item);                
            }

            hyperlinkButtonSelectAll.Tag = null;
        }

        /// <summary>
        /// Same invoice rule as the label buttons. With saved invoices it opens a printable product
        /// list built from the invoices.
        /// </summary>
        private void hyperlinkButtonPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ListaNFe.Count == 0)
                return;

            if (listaNFe.Any(it => it.idNFE == 0))
            {
                if (MessageBox.Show(
                            "ESTA AÇÃO PRECISA SER FEITA PELO GERENCIADOR DE NOTAS\n\nDeseja abrir o gerenciador de notas agora ?",
                            "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

                try
                {
                    FenmeLix.NFe.VisualizaNFesControl notasF = new FenmeLix.NFe.VisualizaNFesControl();
                    if (listaNFe.Count == 1)
                    {
                        NFE nf = listaNFe.FirstOrDefault();
                        notasF.CarregaNota(nf.chaveAcesso, nf.modelo, nf.dataEmissao);
                    }
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador de Notas", "", notasF, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ERRO: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    PreViewPrintProdControl printProdControl = new PreViewPrintProdControl();
                    printProdControl.ObtemProdutosByNFe(listaNFe);
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Lista Produtos", printProdControl, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Closes the current tab after confirmation.
        /// </summary>
        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show(
                      "Fechar agora ?",
                      "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        /// <summary>
        /// Shelf labels follow the same idNFE 0 check as the other label buttons. With saved
        /// invoices, a window that receives the invoice list is opened.
        /// </summary>
        private void hyperlinkButtonEtiquetasPrateleira_Click(object sender, RoutedEventArgs e)
        {
            if (ListaNFe.Count == 0)
                return;

            //Verificando se a nota Fiscal foi finalizada, caso não tenha sido, solicita para ser concluida
            if (listaNFe.Any(it => it.idNFE == 0))
            {                
                if (MessageBox.Show(
                            "ESTA AÇÃO PRECISA SER FEITA PELO GERENCIADOR DE NOTAS\n\nDeseja abrir o gerenciador de notas agora ?",
                            "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

                try
                {
                    VisualizaNFesControl notasF = new VisualizaNFesControl();
                    if (listaNFe.Count == 1)
                    {
                        NFE nf = listaNFe.FirstOrDefault();
                        notasF.CarregaNota(nf.chaveAcesso, nf.modelo, nf.dataEmissao);
                    }
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador de Notas", "", notasF, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ERRO: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    DefineProdEtiquetasWindow telaEtiquetas = new DefineProdEtiquetasWindow();
                    telaEtiquetas.ListaNFe = listaNFe;
                    telaEtiquetas.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens the product history only for a selected row and only when VerificarPermissao(2,
        /// 20) passes. A refused permission shows nothing from this method.
        /// </summary>
        private void hyperlinkButtonHistorico_Click(object sender, RoutedEventArgs e)
        {          
            if (this.produtosDataGrid.SelectedItem==null)
                return;

            DraleRio.Models.Produtos produto = (DraleRio.Models.Produtos)this.produtosDataGrid.SelectedItem;
            if (produto != null)
            {
                if (Permissao.VerificarPermissao(2, 20))
                {
                    HistoricoProdutosControl histProdControl = new HistoricoProdutosControl();
                    histProdControl.IdProduto = produto.idProdutos;
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Histórico do Produto", histProdControl, 0);
                }
            }
        }

        //Eventos para button Buscar
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            BuscarNaLista();
        }

        /// <summary>
        /// Case-insensitive search by substring over code, EAN, supplier code and description.
        /// Every matching product becomes current in turn, so the view ends on the last match, not
        /// the first. For example, "abc" matches code "ABC123".
        /// </summary>
        private void BuscarNaLista()
        {
            string valor = this.txtBusca.Text.ToLower();

            foreach (DraleRio.Models.Produtos produto in this.produtosDomainDataSource.Data)
            {
                if ((produto.ProdutosBase != null && produto.ProdutosBase.codigo.ToLower().Contains(valor)) ||
                    (produto.ProdutosBase.codigoEAN ?? "").ToLower().Contains(valor) ||
                    (produto.ProdutosBase.codigoFornecedor ?? "").ToLower().Contains(valor) ||
                    (produto.ProdutosBase.descricao ?? "").ToLower().Contains(valor)
                   )
                {
                    // Moving the current item raises the grid selection, which in turn shows the
                    // product through produtosDataGrid_SelectionChanged.
                    this.produtosDomainDataSource.DataView.MoveCurrentTo(produto);
                    try
                    {
                        // Failures while scrolling are ignored so one row cannot stop the search
                        // loop.
                        this.produtosDataGrid.ScrollIntoView(produto, this.produtosDataGrid.Columns[0]);
                    }
                    catch { }
                }

            }
            
            // Selecting the text and refocusing lets the user type a new search at once.
            this.txtBusca.SelectAll();
            this.txtBusca.Focus();
        }

        private void txtBusca_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the search, and Escape only clears the box without changing the
            // selection.
            if (e.Key == Key.Enter)
            {
                BuscarNaLista();
            }
            else if (e.Key == Key.Escape)
            {
                this.txtBusca.Text = "";
            }
        }

        private void chkMesclar_Checked(object sender, RoutedEventArgs e)
        {
            // Checking the box only shows a notice; no merge happens here.
            MessageBox.Show("EXISTE UMA NOVA FORMA MAIS SIMPLES DE MESCLAR OS PRODUTOS\n\nPEDIR ORIENTAÇÃO PARA SUPORTE DO SISTEMA\n\nOBRIGADO!");
        }

        private void chkMesclar_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        #region "Tela Servicos"

        private void BuscaProdutosAutoCompleteControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Opens the quantity split window for the current product with qtd converted to stock
        /// units. For example, qtd 5 with quantidadeUnidadeEstoque 6 sends 30; with
        /// quantidadeUnidadeEntrada 2 it sends 2.5; otherwise 5. qtd is only filled after a row has
        /// been displayed.
        /// </summary>
        private void btnDivQuant_Click(object sender, RoutedEventArgs e)
        {
            if (produtoCurrent == null)
                return;

            DivQtdProdWindow telaTabelaDiv = new DivQtdProdWindow();
            telaTabelaDiv.produto = produtoCurrent;            
            
            telaTabelaDiv.Closed += new EventHandler(Tela_Closed);

            // envia quantidade convertida pra estoque, caso seja
            if (ProdutoCurrent.ProdutosBase.quantidadeUnidadeEstoque > 1)
            {
                telaTabelaDiv.quantidade = qtd * ProdutoCurrent.ProdutosBase.quantidadeUnidadeEstoque;
            }
            else if (ProdutoCurrent.ProdutosBase.quantidadeUnidadeEntrada > 1)
            {
                telaTabelaDiv.quantidade = qtd / ProdutoCurrent.ProdutosBase.quantidadeUnidadeEntrada;
            }
            else
            {
                telaTabelaDiv.quantidade = qtd;
            }
            
            telaTabelaDiv.Show();
        }

        /// <summary>
        /// On OK, stores the split in the current product's ProdutosINFO fields. With rows (10, 3)
        /// and (11, 2) and invoices 5 and 7, descricaoCurta gets "5;7;", tags "10;11;" and
        /// descricaoLonga "3;2;". These are only saved with the next save.
        /// </summary>
        void Tela_Closed(object sender, EventArgs e)
        {
            DivQtdProdWindow tela = sender as DivQtdProdWindow;

            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                string codigoProdsStr = "", quantStr="", numerosNotasStr="";
                foreach (DivQtdProdWindow.DivQtdProdDado item in tela.lista)
                {
                    codigoProdsStr += item.idProduto + ";";
                    quantStr += item.quant + ";";
                }

                foreach (NFE nota in listaNFe)
                {
                    numerosNotasStr += nota.idNFE + ";";
                }

                produtoCurrent.ProdutosBase.ProdutosINFO.descricaoCurta = numerosNotasStr;
                produtoCurrent.ProdutosBase.ProdutosINFO.tags = codigoProdsStr;
                produtoCurrent.ProdutosBase.ProdutosINFO.descricaoLonga = quantStr;
            }
        }

        /// <summary>
        /// The grade needs a product that already exists, so idProdutos must be above zero. The
        /// quantity sent uses the same conversion as btnDivQuant_Click.
        /// </summary>
        private void btnGradeQuant_Click(object sender, RoutedEventArgs e)
        {
            if (produtoCurrent == null)
                return;

            if (produtoCurrent.idProdutos <= 0)
            {
                MessageBox.Show("PARA MONTAR A GRADE É PRECISO SALVAR ESTE PRODUTO PRIMEIRO");
                return;
            }

            GradeProdutosControl tela = new GradeProdutosControl();
            tela.IdProd = produtoCurrent.idProdutos;
            tela.Codigo = produtoCurrent.ProdutosBase.codigo;

            if (ProdutoCurrent.ProdutosBase.quantidadeUnidadeEstoque > 1)
            {
                tela.quantProd = qtd * ProdutoCurrent.ProdutosBase.quantidadeUnidadeEstoque;
            }
            else if (ProdutoCurrent.ProdutosBase.quantidadeUnidadeEntrada > 1)
            {
                tela.quantProd = qtd / ProdutoCurrent.ProdutosBase.quantidadeUnidadeEntrada;
            }
            else
            {
                tela.quantProd = qtd;
            }
            // The grade opens in a new tab instead of a window, and nothing here waits for or
            // reads its result.
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Grade Produtos", tela, 0);
        }

    }
}
