/*
 * Prepares a preview of labels in a WPF user control, either from invoices (NFE) or from product
 * lists paired with a quantity per product code. Loading starts by creating a fresh
 * ProdutosCadastrados, subscribing to its PropertyChanged and requesting products. When it raises
 * "Pronto", the handler copies the products into new Produtos objects bound to dataGridProdutos,
 * or copies the invoices into NFE objects with unit-converted quantities bound to
 * dataGridProdutos1, and then builds the labels. produtosCad, the copied lists and the
 * code-to-quantity dictionaries are shared fields, so each handler relies on _listaNFe or
 * listaCodQuant having been set before loading began. txtAviso is cleared on load and set again
 * whenever a product carries a unit conversion factor.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Printing;
using System.Collections.Generic;
using System.Linq;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace SiComponentes.Controls.Entrada.Etiquetas
{
    using DraleRio.Models;
    public partial class PreVisualizaEtiquetasNFe : UserControl
    {
        private bool liberado = false;
        public bool Liberado
        {
            get { return liberado; }
            set { liberado = value; }
        }

        /// <summary>
        /// Lista NFe usada na emicao de etiquetas
        /// </summary>
        private List<NFE> _listaNFe;
        public List<NFE> ListaNFe
        {
            get { return _listaNFe; }
            // Setting the list also starts mensagemControl1 with TipoMensagem.Generico, so assign
            // it only when that message should appear; CarregaEtiquetas and
            // produtosCad_PropertyChanged read this field later.
            set
            {
                _listaNFe = value;
                mensagemControl1.Iniciar(TipoMensagem.Generico);
            }
        }

        public bool IsImpresso;

        private int _pagAtual = 0;
        private int _pagTotal = 0;
        private int _totalEtiquetasInt;

        ProdutosCadastrados produtosCad;

        private List<Produtos> listaProdutos;

        public List<Produtos> ListaProdutos
        {
            get 
            {
                return listaProdutos; 
            }
            // Besides storing the list read by CarregaEtiquetasProd, assigning it starts
            // mensagemControl1 with TipoMensagem.ConsultarNFe.
            set 
            {
                listaProdutos = value;
                mensagemControl1.Iniciar(TipoMensagem.ConsultarNFe);
            }
        }

        /// <summary>
        /// Maps each product code to a quantity; it drives CarregaEtiquetasQuantProd and
        /// produtosCad_PropertyChanged2, and its values overwrite estoque on the copies made in
        /// CarregaListaFantasmaCodQuant.
        /// </summary>
        private Dictionary<string, decimal> listaCodQuant;

        public Dictionary<string, decimal> ListaCodQuant
        {
            get { return listaCodQuant; }
            // Assigning it starts mensagemControl1 with TipoMensagem.AssinarNFe, in addition to
            // storing the dictionary.
            set 
            { 
                listaCodQuant = value;
                mensagemControl1.Iniciar(TipoMensagem.AssinarNFe);
            }
        }

        private void CarregaEtiquetasQuantProd()
        {
            // Builds a list of zeros with one entry per code, in the same order as Keys, which is
            // passed alongside the codes to ObterListaProdutos.
            List<int> l = new List<int>();
            foreach (var v in listaCodQuant)
            {
                l.Add(0);
            }
            // A new ProdutosCadastrados is created on every call, so the handler attached here
            // only hears from this request; the result arrives in produtosCad_PropertyChanged2.
            produtosCad = new ProdutosCadastrados(false);
            produtosCad.PropertyChanged += new PropertyChangedEventHandler(produtosCad_PropertyChanged2);

            produtosCad.ObterListaProdutos(listaCodQuant.Keys.ToList(), l);
        }

        private void CarregaEtiquetas()
        {
            // Uses the same request pattern as CarregaEtiquetasQuantProd, but asks for the
            // products referenced by _listaNFe and answers through produtosCad_PropertyChanged.
            produtosCad = new ProdutosCadastrados(false);
            produtosCad.PropertyChanged += new PropertyChangedEventHandler(produtosCad_PropertyChanged);
            produtosCad.ObterListaProdutosByNFe(_listaNFe);
        }

        private List<Produtos> listaFantasma;

        private List<NFE> listaNFeFantasma;

        /// <summary>
        /// Copies only the fields the labels use into new Produtos objects, so the grid is bound to
        /// the copies and edits there never reach the objects passed in.
        /// </summary>
        private void CarregaListaFantasma(List<Produtos> listaProdutos)
        {
            listaFantasma = new List<Produtos>();
            // The warning is cleared first and set again below, so it reflects only the list being
            // loaded now.
            txtAviso.Text = "";
            foreach (var p in listaProdutos)
            {
                Produtos novo = new Produtos();
                novo.ProdutosBase = new ProdutosBase();
                novo.ProdutosEstoque = new ProdutosEstoque();
                if (p.ProdutosBase != null)
                {
                    novo.ProdutosBase.codigo = p.ProdutosBase.codigo;
                    novo.ProdutosBase.codigoEAN = p.ProdutosBase.codigoEAN;
                    novo.ProdutosBase.descricao = p.ProdutosBase.descricao;
                    novo.ProdutosBase.codigoFornecedor = p.ProdutosBase.codigoFornecedor;
                    novo.ProdutosBase.idFornecedores = p.ProdutosBase.idFornecedores;
                }
                novo.valorVenda = p.valorVenda;
                novo.valorAtacado = p.valorAtacado;
                novo.valorPromocional = p.valorPromocional;
                novo.gerarEtiqueta = p.gerarEtiqueta;
                novo.valorAtacadoAnterior = p.valorAtacadoAnterior;
                novo.valorVendaAnterior = p.valorVendaAnterior;
                novo.valorPromocionalAnterior = p.valorPromocionalAnterior;
                if (p.ProdutosEstoque != null)
                {
                    novo.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque;
                }
                // Unlike the fields above, these two reads are outside the ProdutosBase null
                // check.
                novo.ProdutosBase.quantidadeUnidadeEntrada = p.ProdutosBase.quantidadeUnidadeEntrada;
                novo.ProdutosBase.quantidadeUnidadeEstoque = p.ProdutosBase.quantidadeUnidadeEstoque;
                // Warns when either unit factor is anything other than 0 or 1. For example,
                // quantidadeUnidadeEstoque 12 sets the warning, while 0 or 1 on both leaves it
                // empty.
                if (((novo.ProdutosBase.quantidadeUnidadeEstoque != 1 && novo.ProdutosBase.quantidadeUnidadeEstoque != 0)
                    ||
                    (novo.ProdutosBase.quantidadeUnidadeEntrada != 1 && novo.ProdutosBase.quantidadeUnidadeEntrada != 0)))
                {
                    txtAviso.Text = "ATENÇÃO: Etiquetas tem produtos com conversão de unidade";
                }
                // Every copy gets the same fixed payment category and ECF tax situation, whatever
                // the source product holds.
                novo.idCategoriasPagamento = 1;
                novo.codigoSituacaoTributariaECF = "00";
                listaFantasma.Add(novo);
            }
            dataGridProdutos.ItemsSource = listaFantasma;
            gridProd.Visibility = Visibility.Visible;
            gridNF.Visibility = Visibility.Collapsed;
        }

        private bool ignorarGerarEtiquetas;

        /// <summary>
        /// When true, the CodQuant loaders mark every copied product with gerarEtiqueta = true
        /// instead of keeping each product's own flag.
        /// </summary>
        public bool IgnorarGerarEtiquetas
        {
            get { return ignorarGerarEtiquetas; }
            set { ignorarGerarEtiquetas = value; }
        }

        private List<Produtos> listaProdutosCodQuant;
 
        private List<Produtos> listaFantasmaCodQuant;

        /// <summary>
        /// Uses the caller's objects directly rather than copies, and gives every code a quantity
        /// of 1 in both dictionaries. Dictionary.Add throws ArgumentException if two products share
        /// a codigo. Labels are built straight away at margins 45 and 43.
        /// </summary>
        public void CarregaListaFantasmaPessoa(List<Produtos> listaProdutos)
        {
            txtAviso.Text = "";
            dicCodQuantFantasma = new Dictionary<string, decimal>();
            listaCodQuant = new Dictionary<string, decimal>();
            listaFantasmaCodQuant = new List<Produtos>();
            foreach (var p in listaProdutos)
            {
                listaFantasmaCodQuant.Add(p);
                dicCodQuantFantasma.Add(p.ProdutosBase.codigo, 1M);
                listaCodQuant.Add(p.ProdutosBase.codigo, 1M);
            }
            dataGridProdutos.ItemsSource = listaFantasmaCodQuant;
            gridProd.Visibility = Visibility.Visible;
            gridNF.Visibility = Visibility.Collapsed;
            MontaEtiquetasProdutosCodQuant(45d, 43d);
        }

        /// <summary>
        /// Same copy as CarregaListaFantasma, except that gerarEtiqueta follows
        /// ignorarGerarEtiquetas and the requested quantity from listaCodQuant replaces estoque.
        /// </summary>
        private void CarregaListaFantasmaCodQuant(List<Produtos> listaProdutos)
        {
            txtAviso.Text = "";
            listaFantasmaCodQuant = new List<Produtos>();
            foreach (var p in listaProdutos)
            {
                Produtos novo = new Produtos();
                novo.ProdutosBase = new ProdutosBase();
                novo.ProdutosEstoque = new ProdutosEstoque();
                if (p.ProdutosBase != null)
                {
                    novo.ProdutosBase.codigo = p.ProdutosBase.codigo;
                    novo.ProdutosBase.codigoEAN = p.ProdutosBase.codigoEAN;
                    novo.ProdutosBase.descricao = p.ProdutosBase.descricao;
                    novo.ProdutosBase.codigoFornecedor = p.ProdutosBase.codigoFornecedor;
                    novo.ProdutosBase.idFornecedores = p.ProdutosBase.idFornecedores;
                }
                novo.valorVenda = p.valorVenda;
                novo.valorAtacado = p.valorAtacado;
                novo.valorPromocional = p.valorPromocional;
                novo.valorAtacadoAnterior = p.valorAtacadoAnterior;
                novo.valorVendaAnterior = p.valorVendaAnterior;
                novo.valorPromocionalAnterior = p.valorPromocionalAnterior;
                if (ignorarGerarEtiquetas)
                {
                    novo.gerarEtiqueta = true;
                }
                else
                {
                    novo.gerarEtiqueta = p.gerarEtiqueta;
                }
                if (p.ProdutosEstoque != null)
                {
                    novo.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque;
                    // The quantity is applied only when the source product has ProdutosEstoque. A
                    // code missing from the dictionary makes FirstOrDefault return a default pair
                    // whose Value is 0, so estoque becomes 0.
                    if(listaCodQuant != null)
                    {
                        var d = listaCodQuant.FirstOrDefault(dc => dc.Key == p.ProdutosBase.codigo);
                        try
                        {
                            novo.ProdutosEstoque.estoque = d.Value;
                        }
                        catch { }
                    }
                }
                novo.idCategoriasPagamento = 1;
                novo.codigoSituacaoTributariaECF = "00";
                novo.ProdutosBase.quantidadeUnidadeEntrada = p.ProdutosBase.quantidadeUnidadeEntrada;
                novo.ProdutosBase.quantidadeUnidadeEstoque = p.ProdutosBase.quantidadeUnidadeEstoque;
                if (((novo.ProdutosBase.quantidadeUnidadeEstoque != 1 && novo.ProdutosBase.quantidadeUnidadeEstoque != 0)
                    ||
                    (novo.ProdutosBase.quantidadeUnidadeEntrada != 1 && novo.ProdutosBase.quantidadeUnidadeEntrada != 0)))
                {
                    txtAviso.Text = "ATENÇÃO: Etiquetas tem produtos com conversão de unidade";
                }
                listaFantasmaCodQuant.Add(novo);
            }
            dataGridProdutos.ItemsSource = listaFantasmaCodQuant;
            gridProd.Visibility = Visibility.Visible;
            gridNF.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Public counterpart of CarregaListaFantasmaCodQuant that keeps each product's own estoque
        /// instead of a requested quantity, and does not clear txtAviso before loading.
        /// </summary>
        public void CarregarListaEtiquetas(List<Produtos> listaProdutos)
        {
            listaFantasmaCodQuant = new List<Produtos>();
            foreach (var p in listaProdutos)
            {
                Produtos novo = new Produtos();
                novo.ProdutosBase = new ProdutosBase();
                novo.ProdutosEstoque = new ProdutosEstoque();
                if (p.ProdutosBase != null)
                {
                    novo.ProdutosBase.codigo = p.ProdutosBase.codigo;
                    novo.ProdutosBase.codigoEAN = p.ProdutosBase.codigoEAN;
                    novo.ProdutosBase.descricao = p.ProdutosBase.descricao;
                    novo.ProdutosBase.codigoFornecedor = p.ProdutosBase.codigoFornecedor;
                    novo.ProdutosBase.idFornecedores = p.ProdutosBase.idFornecedores;
                }
                novo.valorVenda = p.valorVenda;
                novo.valorAtacado = p.valorAtacado;
                novo.valorPromocional = p.valorPromocional;
                novo.valorAtacadoAnterior = p.valorAtacadoAnterior;
                novo.valorVendaAnterior = p.valorVendaAnterior;
                novo.valorPromocionalAnterior = p.valorPromocionalAnterior;
                if (ignorarGerarEtiquetas)
                {
                    novo.gerarEtiqueta = true;
                }
                else
                {
                    novo.gerarEtiqueta = p.gerarEtiqueta;
                }
                if (p.ProdutosEstoque != null)
                {
                    novo.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque;
                }
                novo.idCategoriasPagamento = 1;
                novo.codigoSituacaoTributariaECF = "00";
                novo.ProdutosBase.quantidadeUnidadeEntrada = p.ProdutosBase.quantidadeUnidadeEntrada;
                novo.ProdutosBase.quantidadeUnidadeEstoque = p.ProdutosBase.quantidadeUnidadeEstoque;
                if (((novo.ProdutosBase.quantidadeUnidadeEstoque != 1 && novo.ProdutosBase.quantidadeUnidadeEstoque != 0)
                    ||
                    (novo.ProdutosBase.quantidadeUnidadeEntrada != 1 && novo.ProdutosBase.quantidadeUnidadeEntrada != 0)))
                {
                    txtAviso.Text = "ATENÇÃO: Etiquetas tem produtos com conversão de unidade";
                }
                listaFantasmaCodQuant.Add(novo);
            }
            dataGridProdutos.ItemsSource = listaFantasmaCodQuant;
            gridProd.Visibility = Visibility.Visible;
            gridNF.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// produtosCad must already exist, as it does after CarregaEtiquetas, because its SQLite
        /// check and ListaTodosProdutos are read here.
        /// </summary>
        private void CarregaListaFantsmaNFE(List<NFE> _listaNFe)
        { 
            listaNFeFantasma = new List<NFE>();
            txtAviso.Text = "";
            if (produtosCad.UsandoSQLite())
            {
                // These five lists are parallel, with one entry per invoice item across all
                // invoices. A missing supplier, recipient or issuer id becomes 0, and each item
                // repeats its invoice's recipient and issuer.
                List<string> listaCod = new List<string>();
                List<int> listaFornec = new List<int>();
                List<int> listaIdPessoaDest = new List<int>();
                List<int> listaIdPessoaEmit = new List<int>();
                List<int> listaOrigem = new List<int>();
                foreach (var n in _listaNFe)
                {
                    int idPessoaDest = n.idPessoaDestinatario ?? 0;
                    int idPessoaEmit = n.idPessoaEmitente ?? 0;
                    foreach (var item in n.ItensNFE)
                    {
                        listaCod.Add(item.codigoProduto);
                        listaFornec.Add(item.idFornecedorProd ?? 0);
                        listaIdPessoaDest.Add(idPessoaDest);
                        listaIdPessoaEmit.Add(idPessoaEmit);
                        listaOrigem.Add(item.origemCadastro);
                    }
                }
                produtosCad.GetProdutosByCodigosSQLite(listaCod, listaFornec, listaIdPessoaDest, listaIdPessoaEmit, listaOrigem, 1);
            }
            foreach (var n in _listaNFe)
            {
                NFE novoN = new NFE();
                novoN.idPessoaDestinatario = n.idPessoaDestinatario;
                novoN.idPessoaEmitente = n.idPessoaEmitente;
                // Items with origemCadastro 0 are matched by the product's own codigo. Items with
                // 1 are matched by supplier id plus supplier code. Any other value is copied
                // without conversion.
                foreach (var item in n.ItensNFE)
                {
                    ItensNFE novo = new ItensNFE();
                    novo.codigoProduto = item.codigoProduto;
                    novo.descricaoProduto = item.descricaoProduto;
                    novo.quantidadeComercial = item.quantidadeComercial;
                    novo.origemCadastro = item.origemCadastro;
                    novo.idFornecedorProd = item.idFornecedorProd;
                    if (novo.origemCadastro == 0)
                    {
                        Produtos p = produtosCad.ListaTodosProdutos.FirstOrDefault(prod => prod.ProdutosBase.codigo == item.codigoProduto);
                        if (p != null && p.ProdutosBase != null)
                        {
                            // The formatted unit factors are stored in the two EAN fields of the
                            // copied item, for display in dataGridProdutos1.
                            novo.codigoEANComercial = p.ProdutosBase.quantidadeUnidadeEntrada.ToString("n3");
                            novo.codigoEANTributada = p.ProdutosBase.quantidadeUnidadeEstoque.ToString("n3");
                            // Here the warning needs a factor greater than 1, so a factor such as
                            // 0.5 converts the quantity without setting it.
                            if (p.ProdutosBase.quantidadeUnidadeEntrada > 1 || p.ProdutosBase.quantidadeUnidadeEstoque > 1)
                            {
                                txtAviso.Text = "ATENÇÃO: Etiquetas tem produtos com conversão de unidade";
                            }

                            // The stock factor takes precedence and multiplies: 5 units with
                            // factor 12 become 60. Only if it is 1 or not positive does an entry
                            // factor divide: 8 units with entry factor 4 become 2.
                            if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
                            {
                                novo.quantidadeComercial = novo.quantidadeComercial * p.ProdutosBase.quantidadeUnidadeEstoque;
                            }
                            else
                                if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                            {
                                novo.quantidadeComercial = novo.quantidadeComercial / p.ProdutosBase.quantidadeUnidadeEntrada;
                            }
                        }
                    }
                    else if (novo.origemCadastro == 1)
                    {
                        Produtos p = null; 
                        // Without a supplier id on the item, the invoice issuer's id is used as
                        // the supplier to match against.
                        if (item.idFornecedorProd.HasValue)
                        {
                            p = produtosCad.ListaTodosProdutos.FirstOrDefault(prod =>  prod.ProdutosBase.idFornecedores == item.idFornecedorProd && prod.ProdutosBase.codigoFornecedor == item.codigoProduto);
                        }
                        else
                        {
                            p = produtosCad.ListaTodosProdutos.FirstOrDefault(prod =>  prod.ProdutosBase.idFornecedores == novoN.idPessoaEmitente && prod.ProdutosBase.codigoFornecedor == item.codigoProduto);
                        }
                        if (p != null && p.ProdutosBase != null)
                        {
                            novo.codigoEANComercial = p.ProdutosBase.quantidadeUnidadeEntrada.ToString("n3");
                            novo.codigoEANTributada = p.ProdutosBase.quantidadeUnidadeEstoque.ToString("n3");
                            if (p.ProdutosBase.quantidadeUnidadeEntrada > 1 || p.ProdutosBase.quantidadeUnidadeEstoque > 1)
                            {
                                txtAviso.Text = "ATENÇÃO: Etiquetas tem produtos com conversão de unidade";
                            }

                            if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
                            {
                                novo.quantidadeComercial = novo.quantidadeComercial * p.ProdutosBase.quantidadeUnidadeEstoque;
                            }
                            else
                            if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                            {
                                novo.quantidadeComercial = novo.quantidadeComercial / p.ProdutosBase.quantidadeUnidadeEntrada;
                            }
                        }
                    }
                    novoN.ItensNFE.Add(novo);
                }
                listaNFeFantasma.Add(novoN);
            }
            // Only the first invoice's items are shown. With an empty _listaNFe, FirstOrDefault
            // returns null and reading ItensNFE throws.
            dataGridProdutos1.ItemsSource = listaNFeFantasma.FirstOrDefault().ItensNFE;
            gridProd.Visibility = Visibility.Collapsed;
            gridNF.Visibility = Visibility.Visible;
        }
        
        private Dictionary<string, decimal> dicCodQuantFantasma;

        /// <summary>
        /// Copies the pairs into a new dictionary, so later changes to the source do not alter
        /// dicCodQuantFantasma. A duplicate key cannot occur because the source is itself a
        /// dictionary.
        /// </summary>
        private void CarregaDicCodQuantFantasma(Dictionary<string, decimal> l)
        {
            dicCodQuantFantasma = new Dictionary<string, decimal>();
            foreach (var v in l)
            {
                dicCodQuantFantasma.Add(v.Key, v.Value);
            }
        }

        /// <summary>
        /// Loads the grid from ListaProdutos and builds the product labels at margins 45 and 43.
        /// </summary>
        private void CarregaEtiquetasProd()
        {
            CarregaListaFantasma(listaProdutos);
            MontaEtiquetasProdutos(45d, 43d);
        }

        private void produtosCad_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any other property change is ignored, so loading only continues once "Pronto" is
            // raised.
            if (e.PropertyName == "Pronto")
            {
                List<Produtos> l = produtosCad.ListaTodosProdutos.ToList<Produtos>();
                CarregaListaFantasma(l);
                // The invoice copy runs after the product copy and leaves gridNF visible,
                // overriding the visibility that CarregaListaFantasma set.
                CarregaListaFantsmaNFE(_listaNFe);
                MontaEtiquetas(45d, 43d);
            }
        }

        private void produtosCad_PropertyChanged2(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                // A non-empty result is copied as is. Otherwise the products are fetched again,
                // through SQLite or the sequential query, and filtered by the requested codes.
                if (produtosCad.ListaTodosProdutos.Count != 0)
                {
                    CarregaListaFantasmaCodQuant(produtosCad.ListaTodosProdutos.ToList<Produtos>());
                }
                else
                {
                    if (produtosCad.UsandoSQLite())
                    {
                        produtosCad.GetProdutosByCodigosSQLite(listaCodQuant.Keys.ToList(), null, null, null, null, 0);
                    }
                    else
                    {
                        produtosCad.GetTodosProdutosSeq();
                    }

                    List<Produtos> listaP = new List<Produtos>();
                    foreach(var item in listaCodQuant.Keys.ToList())
                    {
                        // Codes with no matching product are skipped. Any shortfall is reported
                        // once, and the labels are still built from the products that were found.
                        Produtos p = produtosCad.ListaTodosProdutos.FirstOrDefault(p1 => p1.ProdutosBase.codigo == item);
                        if (p != null)
                        {
                            listaP.Add(p);
                        }                        
                    }
                    if (listaP.Count != listaCodQuant.Keys.Count)
                    {
                        MessageBox.Show("Não foi possível carregar todos os produtos solicitados");
                    }
                    CarregaListaFantasmaCodQuant(listaP);
                }
                // The quantities are copied only after the grid is loaded, and before the labels
                // are built from them.
                CarregaDicCodQuantFantasma(listaCodQuant);
                MontaEtiquetasProdutosCodQuant(45d, 43d);
            }
        }


        private PrintDocument _docPrint;
        private int _pagePrintAtual;

        /// <summary>
        /// Adds the 80 offsets to the margins passed by reference when they are nonzero; for
        /// example, margemSuperior 45 with topo80 3 becomes 48. All four offsets, including the 30
        /// ones that are not applied here, are then saved through DicionariosCurrent.
        /// </summary>
        private void SetaMargensCompatibilidade(ref double margemSuperior, ref double margemEsquerda)
        {
            if (topo80 != 0)
                margemSuperior = margemSuperior + topo80;
            if (esquerda80 != 0)
                margemEsquerda = margemEsquerda + esquerda80;

            DicionariosCurrent.SetMargemEtiquetaTopo30(topo30);
            DicionariosCurrent.SetMargemEtiquetaEsquerda30(esquerda30);
            DicionariosCurrent.SetMargemEtiquetaTopo80(topo80);
            DicionariosCurrent.SetMargemEtiquetaEsquerda80(esquerda80);
        }

        /// <summary>
        /// The layout is chosen by comboEtiquetasAntigas, and each layout uses its own fixed
        /// margins. Any other index, including -1 when nothing is selected, builds no labels.
        /// </summary>
        private void MontaEtiquetas(double margemSuperior, double margemEsquerda)
        {
            if (comboEtiquetasAntigas.SelectedIndex == 0)
            {
                MontaEtiquetas80(45, 43);
            }
            else if (comboEtiquetasAntigas.SelectedIndex == 1)
            {
                MontaEtiquetas21(48, 18);
            }
            else if (comboEtiquetasAntigas.SelectedIndex == 2)
            {
                MontaEtiquetas65(32, 5);
            }
        }

    }
}
