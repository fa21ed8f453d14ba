/*
 * Creates or edits a grade variant of a parent product and moves stock between them. It also
 * recalculates sale, wholesale and promotional prices from margins, records price and field
 * changes in the product history, and exposes a few query and sync helpers. CriarProdutoGrade
 * works inside the caller's DadosEntities context and saves once at the end. GerarHistoricoProd
 * and GetIncluiQuantNoHistAcao each open their own context. The AtualizaMargem methods only change
 * the entity in memory, so GerarHistoricoProd must run while the new values are still unsaved, so
 * that they differ from the stored row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects;
using SiLibUtil.Helpers;
using DraleRio.MyModels;
using DraleRio.Enum;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Web.Security;
using System.Configuration;

namespace SiLib
{
    public static partial class ProdutosLib
    {
        /// <summary>
        /// Copies the parent named by idProdutoPai into a new variant when idProdutos is 0, or
        /// updates description, EAN and stock of an existing variant otherwise. The parent's stock
        /// and fiscal stock then drop by the variant's stock change, with one history row.
        /// Everything is persisted by the single SaveChanges at the end, so a failure there leaves
        /// neither variant nor parent changed. idProdutoPai must match an existing product, because
        /// the creation branch reads the parent's fields directly.
        /// </summary>
        public static void CriarProdutoGrade(GradeProdutoDado GradeProdutoDado, DadosEntities ObjectContext)
        {
            // Set only when an existing variant's stock differs from the requested one; it lets
            // the parent deduction below run for edits.
            bool estoqueAjustado = false;
            // Stays 0 for a new variant, so the whole requested stock is taken from the parent;
            // for an edit it holds the variant's old stock.
            decimal estoqueAnteriorGrade = 0;

            // The parent is loaded with all the related records the copy below reads (ICMS, ISSQN,
            // IPI, base data, info, stock), so none of them has to be fetched later in the method.
            var produtoPai = ObjectContext.Produtos.Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica").Include("ProdutosEstoque").Include("ProdutosBase").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias").Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos").FirstOrDefault(it => it.idProdutos == GradeProdutoDado.idProdutoPai);


            #region Criar novo produto

            // An id of 0 marks a variant that does not exist yet; any other value is looked up as
            // an existing product in the else branch.
            if (GradeProdutoDado.idProdutos == 0)
            {
                // Almost every scalar below is copied from the parent, so the variant starts with
                // the same prices, margins, tax rates and flags.
                var newProduto = new Produtos();

                #region Propriedade primarias de produtos

                newProduto.descricaoAlternativa = produtoPai.descricaoAlternativa;
                newProduto.dataCadastro = produtoPai.dataCadastro;
                newProduto.valorCustoAtual = produtoPai.valorCustoAtual;
                newProduto.valorPrecoAtual = produtoPai.valorPrecoAtual;
                // dataUltUpdate is assigned again further down from the parent, and that later
                // value is the one stored.
                newProduto.dataUltUpdate = DateTime.Now;
                newProduto.custoUltNotaEntrada = produtoPai.custoUltNotaEntrada;
                newProduto.valorCusto = produtoPai.valorCusto;
                newProduto.valorVenda = produtoPai.valorVenda;
                newProduto.valorAtacado = produtoPai.valorAtacado;
                // The new variant gets situation id 1, while the parent is moved to situation 200
                // further down.
                newProduto.idSituacoesProduto = 1;
                newProduto.idTipoProduto = produtoPai.idTipoProduto;
                newProduto.valorPromocional = produtoPai.valorPromocional;
                newProduto.usaIDU = produtoPai.usaIDU;
                newProduto.idFinalidadeProdutos = produtoPai.idFinalidadeProdutos;
                newProduto.codigoSituacaoTributariaECF = produtoPai.codigoSituacaoTributariaECF;
                newProduto.EXTIPI = produtoPai.EXTIPI;
                newProduto.estoqueMinimo = produtoPai.estoqueMinimo;
                newProduto.estoqueMaximo = produtoPai.estoqueMaximo;
                newProduto.vendidoSeparadamente = produtoPai.vendidoSeparadamente;
                newProduto.comercializavel = produtoPai.comercializavel;
                newProduto.comissao = produtoPai.comissao;
                newProduto.garantia = produtoPai.garantia;
                newProduto.temGarantia = produtoPai.temGarantia;
                newProduto.idComposicaoProdutos = produtoPai.idComposicaoProdutos;
                newProduto.valorOutrasDespesas = produtoPai.valorOutrasDespesas;
                newProduto.valorCustoMedio = produtoPai.valorCustoMedio;
                newProduto.aliquotaPIS = produtoPai.aliquotaPIS;
                newProduto.aliquotaCOFINS = produtoPai.aliquotaCOFINS;
                newProduto.margemVenda = produtoPai.margemVenda;
                newProduto.margemAtacado = produtoPai.margemAtacado;
                newProduto.margemPromocao = produtoPai.margemPromocao;
                newProduto.custoFixo = produtoPai.custoFixo;
                newProduto.aliquotaPISCOFINS = produtoPai.aliquotaPISCOFINS;
                newProduto.aliquotaICMSISSQN = produtoPai.aliquotaICMSISSQN;
                newProduto.indicePrecoMinimo = produtoPai.indicePrecoMinimo;
                newProduto.dataUltAtuCustoMedio = produtoPai.dataUltAtuCustoMedio;
                newProduto.dataUltAtuPrecos = produtoPai.dataUltAtuPrecos;
                newProduto.dataUltAtuEstImobilizado = produtoPai.dataUltAtuEstImobilizado;
                newProduto.dataAtuEstRevenda = produtoPai.dataAtuEstRevenda;
                newProduto.dataAtuEstUsoConsumo = produtoPai.dataAtuEstUsoConsumo;
                newProduto.dataUltAtuIndice = produtoPai.dataUltAtuIndice;
                newProduto.novidade = produtoPai.novidade;
                newProduto.vitrine = produtoPai.vitrine;
                newProduto.diasFrete = produtoPai.diasFrete;
                newProduto.gerarEtiqueta = produtoPai.gerarEtiqueta;
                newProduto.hashMD5 = produtoPai.hashMD5;
                newProduto.valorVendaAnterior = produtoPai.valorVendaAnterior;
                newProduto.valorAtacadoAnterior = produtoPai.valorAtacadoAnterior;
                newProduto.valorPromocionalAnterior = produtoPai.valorPromocionalAnterior;
                newProduto.hashValido = produtoPai.hashValido;
                newProduto.usaBalanca = produtoPai.usaBalanca;
                newProduto.dataUltUpdate = produtoPai.dataUltUpdate;
                newProduto.valorCustoSemIPI = produtoPai.valorCustoSemIPI;
                newProduto.permiteAlterarPreco = produtoPai.permiteAlterarPreco;
                newProduto.naoComprar = produtoPai.naoComprar;
                newProduto.publicaSite = produtoPai.publicaSite;
                newProduto.multiFornecedores = produtoPai.multiFornecedores;
                newProduto.multiFornecedores = produtoPai.multiFornecedores;
                newProduto.descontoMaximo = produtoPai.descontoMaximo;
                newProduto.naoMudarPrecoProd = produtoPai.naoMudarPrecoProd;
                newProduto.padraoComposicao = produtoPai.padraoComposicao;
                newProduto.impNaoFiscal = produtoPai.impNaoFiscal;
                newProduto.naoImprimirCupom = produtoPai.naoImprimirCupom;
                newProduto.gerarICMSST = produtoPai.gerarICMSST;

                //Relacionar com o produto pai
                newProduto.codigoProdutoPai = produtoPai.codigoProdutoPai;

                //Relacionar o IBPT
                newProduto.impostoIBPT = produtoPai.impostoIBPT;

                //Frete
                newProduto.valorFrete = produtoPai.valorFrete;
                

                #endregion

                #region Propriedades Compostas de produtoPai e Produtos

                // Propriedade -  ProdutosEstoque
                newProduto.ProdutosEstoque = new ProdutosEstoque();
                // Only stock and fiscal stock take the requested quantity; immobilized,
                // consumption and reserved stock all start at 0.
                newProduto.ProdutosEstoque.estoqueImobilizado = 0;
                newProduto.ProdutosEstoque.estoqueUsoConsumo = 0;
                // Stock and fiscal stock start equal. With a requested stock of 5, both are 5, and
                // the parent later loses 5 from each of its own.
                newProduto.ProdutosEstoque.estoque = GradeProdutoDado.estoque;
                newProduto.ProdutosEstoque.estoqueFiscal = GradeProdutoDado.estoque;
                newProduto.ProdutosEstoque.estoqueReservado = 0;

                // Price parametrization and payment category are fixed at id 1 rather than copied
                // from the parent.
                newProduto.idParametrizacaoPreco = 1;
                newProduto.idCategoriasPagamento = 1;

                // Propiedade ProdutosICMS cria nova
                if (produtoPai.ProdutosICMS != null)
                {
                    // A fresh ICMS record is built field by field instead of sharing the parent's
                    // entity, so the variant owns its own tax row.
                    newProduto.ProdutosICMS = new ProdutosICMS();
                    newProduto.ProdutosICMS.codigoSituacaoTributariaICMS = produtoPai.ProdutosICMS.codigoSituacaoTributariaICMS;
                    newProduto.ProdutosICMS.idOrigemICMS = produtoPai.ProdutosICMS.idOrigemICMS;
                    newProduto.ProdutosICMS.calculoCredito = produtoPai.ProdutosICMS.calculoCredito;
                    newProduto.ProdutosICMS.codigoModalidadeBaseCalculoICMS = produtoPai.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    newProduto.ProdutosICMS.reducaoBaseCalculo = produtoPai.ProdutosICMS.reducaoBaseCalculo;
                    newProduto.ProdutosICMS.aliquota = produtoPai.ProdutosICMS.aliquota;
                    newProduto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST = produtoPai.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    newProduto.ProdutosICMS.reducaoBaseCalculoST = produtoPai.ProdutosICMS.reducaoBaseCalculoST;
                    newProduto.ProdutosICMS.margemValorAdicICMSST = produtoPai.ProdutosICMS.margemValorAdicICMSST;
                    newProduto.ProdutosICMS.aliquotaST = produtoPai.ProdutosICMS.aliquotaST;
                    newProduto.ProdutosICMS.aliquotaAplicadaCalcCred = produtoPai.ProdutosICMS.aliquotaAplicadaCalcCred;
                    newProduto.ProdutosICMS.codigoMotivoDesoneracao = produtoPai.ProdutosICMS.codigoMotivoDesoneracao;
                    newProduto.ProdutosICMS.baseCalculoOperacaoPropria = produtoPai.ProdutosICMS.baseCalculoOperacaoPropria;
                    newProduto.ProdutosICMS.codigoUF = produtoPai.ProdutosICMS.codigoUF;
                    newProduto.ProdutosICMS.descricao = produtoPai.ProdutosICMS.descricao;
                    newProduto.ProdutosICMS.obs = produtoPai.ProdutosICMS.obs;
                    newProduto.ProdutosICMS.codigoRegimeTributarioProd = produtoPai.ProdutosICMS.codigoRegimeTributarioProd;
                    newProduto.ProdutosICMS.dataUltUpdate = produtoPai.ProdutosICMS.dataUltUpdate;
                    newProduto.ProdutosICMS.valorUnitarioST = produtoPai.ProdutosICMS.valorUnitarioST;
                }

                // Propiedade ProdutosISSQN cria nova
                if (produtoPai.ProdutosISSQN != null)
                {
                    // Same pattern as ICMS: a separate ISSQN row for the variant, created only
                    // when the parent has one.
                    newProduto.ProdutosISSQN = new ProdutosISSQN();
                    newProduto.ProdutosISSQN.codigoTributacaoISSQN = produtoPai.ProdutosISSQN.codigoTributacaoISSQN;
                    newProduto.ProdutosISSQN.aliquota = produtoPai.ProdutosISSQN.aliquota;
                    newProduto.ProdutosISSQN.codigoServicosISSQN = produtoPai.ProdutosISSQN.codigoServicosISSQN;
                    newProduto.ProdutosISSQN.dataUltUpdate = produtoPai.ProdutosISSQN.dataUltUpdate;
                }

                // Propiedade ProdutosBase cria nova
                if (produtoPai.ProdutosBase != null)
                {
                    // Assigned but not read afterwards; the copy below reads
                    // produtoPai.ProdutosBase directly.
                    ProdutosBase currentProdutosPaiBase = produtoPai.ProdutosBase;
                    newProduto.ProdutosBase = new ProdutosBase();
                    // The description comes from the grade data, not the parent, which tells
                    // variants apart.
                    newProduto.ProdutosBase.descricao = GradeProdutoDado.descricao;

                    // Each variant gets a newly generated code from GeraCodigoUnico instead of the
                    // parent's code.
                    string CodigoGerado = GeraCodigoUnico(ObjectContext);
                    newProduto.ProdutosBase.codigo = CodigoGerado;

                    // The generated code is written back into the caller's GradeProdutoDado. The
                    // stock history text at the end of the method uses it, and the caller can read
                    // it after the call.
                    GradeProdutoDado.codigo = CodigoGerado;

                    // Links the variant by the parent's own base code, replacing the
                    // codigoProdutoPai value copied from the parent earlier.
                    newProduto.codigoProdutoPai = produtoPai.ProdutosBase.codigo;
                    // The same EAN fills both the commercial and the taxable EAN fields.
                    newProduto.ProdutosBase.codigoEAN = GradeProdutoDado.codigoEAN;
                    newProduto.ProdutosBase.codigoEANTributado = GradeProdutoDado.codigoEAN;

                    newProduto.ProdutosBase.codigoFornecedor = produtoPai.ProdutosBase.codigoFornecedor;
                    newProduto.ProdutosBase.descricaoFornecedor = produtoPai.ProdutosBase.descricaoFornecedor;

                    newProduto.ProdutosBase.iat = produtoPai.ProdutosBase.iat;
                    newProduto.ProdutosBase.ippt = produtoPai.ProdutosBase.ippt;
                    newProduto.ProdutosBase.casasDecimaisQuantidade = produtoPai.ProdutosBase.casasDecimaisQuantidade;
                    newProduto.ProdutosBase.casasDecimaisValor = produtoPai.ProdutosBase.casasDecimaisValor;
                    newProduto.ProdutosBase.hashMD5 = produtoPai.ProdutosBase.hashMD5;
                    newProduto.ProdutosBase.hashValido = produtoPai.ProdutosBase.hashValido;
                    newProduto.ProdutosBase.quantidadeUnidadeEstoque = produtoPai.ProdutosBase.quantidadeUnidadeEstoque;
                    newProduto.ProdutosBase.dataUltUpdate = produtoPai.ProdutosBase.dataUltUpdate;
                    newProduto.ProdutosBase.quantidadeUnidadeEntrada = produtoPai.ProdutosBase.quantidadeUnidadeEntrada;
                    newProduto.ProdutosBase.tipoQuantidadeUnidade = produtoPai.ProdutosBase.tipoQuantidadeUnidade;
                    newProduto.ProdutosBase.codigoNCM = produtoPai.ProdutosBase.codigoNCM;
                    newProduto.ProdutosBase.codigoUnidade = produtoPai.ProdutosBase.codigoUnidade;
                    newProduto.ProdutosBase.codigoUnidadeTributada = produtoPai.ProdutosBase.codigoUnidadeTributada;
                    newProduto.ProdutosBase.unidadeEstoque = produtoPai.ProdutosBase.unidadeEstoque;
                    newProduto.ProdutosBase.idFornecedores = produtoPai.ProdutosBase.idFornecedores;

                    // Propiedade ProdutosBase -  ProdutosINFO
                    if (produtoPai.ProdutosBase.ProdutosINFO != null)
                    {
                        // Product info is copied only when the parent has an info record.
                        // Department and category ids on the product itself are copied inside this
                        // block, so a parent without info leaves them unset on the variant.
                        newProduto.ProdutosBase.ProdutosINFO = new ProdutosINFO();
                        newProduto.ProdutosBase.ProdutosINFO.tags = produtoPai.ProdutosBase.ProdutosINFO.tags;
                        newProduto.ProdutosBase.ProdutosINFO.descricaoCurta = produtoPai.ProdutosBase.ProdutosINFO.descricaoCurta;
                        newProduto.ProdutosBase.ProdutosINFO.descricaoLonga = produtoPai.ProdutosBase.ProdutosINFO.descricaoLonga;
                        newProduto.ProdutosBase.ProdutosINFO.espeficicacao = produtoPai.ProdutosBase.ProdutosINFO.espeficicacao;
                        newProduto.ProdutosBase.ProdutosINFO.altura = produtoPai.ProdutosBase.ProdutosINFO.altura;
                        newProduto.ProdutosBase.ProdutosINFO.largura = produtoPai.ProdutosBase.ProdutosINFO.largura;
                        newProduto.ProdutosBase.ProdutosINFO.peso = produtoPai.ProdutosBase.ProdutosINFO.peso;
                        newProduto.ProdutosBase.ProdutosINFO.dataUltUpdate = produtoPai.ProdutosBase.ProdutosINFO.dataUltUpdate;
                        newProduto.idDepartamentos = produtoPai.idDepartamentos;
                        newProduto.idCategorias = produtoPai.idCategorias;
                        newProduto.ProdutosBase.ProdutosINFO.idDepartamentos = produtoPai.ProdutosBase.ProdutosINFO.idDepartamentos;
                        newProduto.ProdutosBase.ProdutosINFO.idCategorias = produtoPai.ProdutosBase.ProdutosINFO.idCategorias;
                    }
                }

                // Propiedade Produtos cria nova - ProdutosFornecedorIPI
                if (produtoPai.ProdutosFornecedorIPI != null)
                {
                    // Supplier IPI data is duplicated into a new row when present, keeping the
                    // variant's tax data independent of the parent's.
                    newProduto.ProdutosFornecedorIPI = new ProdutosFornecedorIPI();
                    newProduto.ProdutosFornecedorIPI.idSituacaoTributariaIPI = produtoPai.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
                    newProduto.ProdutosFornecedorIPI.codigoEnquadramentoLegal = produtoPai.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                    newProduto.ProdutosFornecedorIPI.classeEnquadramento = produtoPai.ProdutosFornecedorIPI.classeEnquadramento;
                    newProduto.ProdutosFornecedorIPI.cnpjProdutor = produtoPai.ProdutosFornecedorIPI.cnpjProdutor;
                    newProduto.ProdutosFornecedorIPI.aliquota = produtoPai.ProdutosFornecedorIPI.aliquota;
                    newProduto.ProdutosFornecedorIPI.codigoSeloControle = produtoPai.ProdutosFornecedorIPI.codigoSeloControle;
                    newProduto.ProdutosFornecedorIPI.dataUltUpdate = produtoPai.ProdutosFornecedorIPI.dataUltUpdate;

                }

                // Propiedade Produtos cria nova - ProdutosIPI
                if (produtoPai.ProdutosIPI != null)
                {
                    // The product's own IPI record is duplicated the same way as the supplier IPI
                    // above.
                    newProduto.ProdutosIPI = new ProdutosIPI();
                    newProduto.ProdutosIPI.idSituacaoTributariaIPI = produtoPai.ProdutosIPI.idSituacaoTributariaIPI;
                    newProduto.ProdutosIPI.codigoEnquadramentoLegal = produtoPai.ProdutosIPI.codigoEnquadramentoLegal;
                    newProduto.ProdutosIPI.classeEnquadramento = produtoPai.ProdutosIPI.classeEnquadramento;
                    newProduto.ProdutosIPI.cnpjProdutor = produtoPai.ProdutosIPI.cnpjProdutor;
                    newProduto.ProdutosIPI.aliquota = produtoPai.ProdutosIPI.aliquota;
                    newProduto.ProdutosIPI.codigoSeloControle = produtoPai.ProdutosIPI.codigoSeloControle;
                    newProduto.ProdutosIPI.dataUltUpdate = produtoPai.ProdutosIPI.dataUltUpdate;

                }

                #endregion

                #region Adiciona no Contexto

                // AddObject only queues the new graph (product, stock, taxes, base, info) for
                // insertion; nothing is written until the SaveChanges at the end.
                ObjectContext.Produtos.AddObject(newProduto);
                // The history text names the parent's base code, so ProdutosBase must be present
                // on the parent here.
                GerarHistoricoNovoProd(newProduto, "Criação produto GRADE do pai " + produtoPai.ProdutosBase.codigo, ObjectContext);
                
                #endregion
            }

                #endregion

            #region Produto Seja Alterado

            else
            {
                // Only base data and stock are loaded, because only description, EAN and stock can
                // change in this branch.
                var produto = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == GradeProdutoDado.idProdutos);

                // If no product has that id, the variant is left untouched and estoqueAjustado
                // stays false. The parent's stock then moves only when idProdutos is zero or less.
                if (produto != null)
                {
                    //Nome foi alterado.
                    if (produto.ProdutosBase.descricao != GradeProdutoDado.descricao)
                    {
                        produto.ProdutosBase.descricao = GradeProdutoDado.descricao;
                    }

                    // A changed EAN replaces only codigoEAN; codigoEANTributado keeps its value on
                    // edits, unlike creation, which sets both.
                    if (produto.ProdutosBase.codigoEAN != GradeProdutoDado.codigoEAN)
                    {
                        produto.ProdutosBase.codigoEAN = GradeProdutoDado.codigoEAN;
                    }

                    // Description and EAN edits never move the parent's stock; only a stock
                    // difference sets up the deduction below.
                    if (produto.ProdutosEstoque.estoque != GradeProdutoDado.estoque)
                    {

                        estoqueAjustado = true;
                        // The old value is kept before overwriting, because the parent's deduction
                        // is the difference between new and old stock.
                        estoqueAnteriorGrade = produto.ProdutosEstoque.estoque;
                        produto.ProdutosEstoque.estoque = GradeProdutoDado.estoque;

                        // Called after the new stock is set, so the history helper receives the
                        // variant with its updated quantity.
                        GerarHistoricoNovoProd(produto, "Estoque GRADE alterado", ObjectContext);
                    }

                }
            }

            #endregion

            #region Abatendo o estoque

            // The parent is moved to situation 200 on every call where it exists, even when the
            // stock condition below is false and nothing is deducted.
            if (produtoPai != null && produtoPai.idSituacoesProduto != 200)
            {
                produtoPai.idSituacoesProduto = 200;
                produtoPai.dataUltUpdate = DateTime.Now;
            }

            // For a new variant this is the whole requested stock. For an edit from 5 to 2 it is
            // -3, so the parent gets 3 units back.
            var quantidadeAbater = GradeProdutoDado.estoque - estoqueAnteriorGrade;
            // The deduction runs only if the parent would not go below zero. With parent stock 2
            // and a new variant of 5, 2 - 5 = -3 fails the test. The variant is still saved with
            // 5, but the parent keeps 2 and no history row is written.
            if ((estoqueAjustado || GradeProdutoDado.idProdutos <= 0) && produtoPai.ProdutosEstoque.estoque - quantidadeAbater >= 0)
            {
                ProdutosHistMudanca mudancaHistorica = new ProdutosHistMudanca();
                // Adding the row before its fields are filled is fine here, because the context
                // reads the values only at SaveChanges.
                ObjectContext.ProdutosHistMudanca.AddObject(mudancaHistorica);

                mudancaHistorica.dataMudanca = DateTime.Now;
                mudancaHistorica.idProdutos = produtoPai.idProdutos;
                // The before values are captured before the parent's stock changes below; reserved
                // stock is recorded but never changed by this method.
                mudancaHistorica.estoqueAntes = produtoPai.ProdutosEstoque.estoque;
                mudancaHistorica.estoqueReservadoAntes = produtoPai.ProdutosEstoque.estoqueReservado;
                mudancaHistorica.estoqueFiscalAntes = produtoPai.ProdutosEstoque.estoqueFiscal;
                mudancaHistorica.estoqueReservado = produtoPai.ProdutosEstoque.estoqueReservado;
                mudancaHistorica.estoqueReservadoQuant = 0;

                var atual = quantidadeAbater;
                var atualPositive = atual;
                // The history stores the moved quantity as a positive number. Both -3 and 3 are
                // logged as 3, and the direction shows in estoqueAntes compared with estoque.
                if (atualPositive < 0) { atualPositive *= -1; }

                // Descrição do histórico e movimentação no produto.
                mudancaHistorica.descricao = "ABATE ESTOQUE TRANSF. GRADE " + GradeProdutoDado.codigo;
                produtoPai.idSituacoesProduto = 200;

                // A new variant takes its full quantity; an edited variant takes only the difference
                // from its previous stock. Editing a variant from 4 to 5 takes 1 from the parent.
                produtoPai.ProdutosEstoque.estoque = produtoPai.ProdutosEstoque.estoque - quantidadeAbater;
                // Fiscal stock moves by the same amount as physical stock. Parent 10/10 with a new
                // variant of 3 becomes 7/7.
                produtoPai.ProdutosEstoque.estoqueFiscal = produtoPai.ProdutosEstoque.estoqueFiscal - quantidadeAbater;
                produtoPai.dataUltUpdate = DateTime.Now;


                // The after values are read back from the parent once both subtractions are done,
                // so they match what SaveChanges will store.
                mudancaHistorica.estoque = produtoPai.ProdutosEstoque.estoque; ;
                mudancaHistorica.estoqueFiscal = produtoPai.ProdutosEstoque.estoqueFiscal; ;
                mudancaHistorica.estoqueQuant = atualPositive; ;
                mudancaHistorica.estoqueFiscalQuant = atualPositive; ;
            }

            #endregion            

            //salvando alterações do registro atual.
            ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Runs the OC importer with the folder path stored under the "temp" application setting,
        /// using the caller's context. Any exception is rethrown as a ValidationException carrying
        /// only the original message. The method returns null in all cases, so callers get only the
        /// import's side effects or that exception.
        /// </summary>
        public static List<Produtos> GetSincOC(DadosEntities ObjectContext)
        {
            try
            {
                Importador.ImportadorOC.Importar(ObjectContext, ConfigurationManager.AppSettings["temp"]);
            }
            catch (Exception e)
            {
                throw new ValidationException(e.Message);
            }

            return null;
        }

        /// <summary>
        /// Builds a deferred query over products marked publicaSite, ordered by base description
        /// from Z to A. It eager-loads suppliers, taxes, stock, media, categories and composition
        /// items with their base data. No stock filter is applied. Because the query is returned
        /// unexecuted, the context must still be alive when the caller enumerates it.
        /// </summary>
        public static IQueryable<Produtos> GetProdutosByEstoque(DadosEntities ObjectContext)
        {
            return ObjectContext.Produtos.Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa")
                                                    .Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosVideos")
                                                    .Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias")
                                                    .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI")
                                                    .Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos")
                                                    .Include("ComposicaoProdutos2")
                                                    .Include("ComposicaoProdutos2.Produtos.ProdutosBase")
                                                    .Where(it => it.publicaSite).OrderByDescending(it => it.ProdutosBase.descricao);
        }

        /// <summary>
        /// Returns the string Util.ExtraiNumeros produces for the code when the product with that
        /// exact code has a different cost or sale price than the ones passed in; otherwise it
        /// returns an empty string. For example, a stored cost of 10 and sale price of 15 checked
        /// with 10 and 16 yields that string.
        /// </summary>
        public static string GetProdutoMudou(string codigo, decimal custo, decimal venda, DadosEntities ObjectContext)
        {
            string soNumero = Util.ExtraiNumeros(codigo);


            // If the code yields an empty result from ExtraiNumeros, the method returns "" at once
            // without querying the database.
            if (string.IsNullOrEmpty(soNumero))
                return "";

            // The lookup uses the full code as given, not the extracted one, so the extracted
            // string is used only as the return value.
            Produtos currentProdutos = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == codigo);

            if (currentProdutos != null)
            {
                // Either price differing is enough; an unknown code falls through and also returns
                // "".
                if (currentProdutos.valorCusto != custo || currentProdutos.valorVenda != venda)
                    return soNumero;
            }

            return "";
        }

        /// <summary>
        /// Starts GetIncluiQuantNoHistAcao on a new thread and returns immediately, without waiting
        /// for it or seeing its result or errors.
        /// </summary>
        public static void GetIncluiQuantNoHist()
        {
            ThreadStart startSenhasATransferir = new ThreadStart(GetIncluiQuantNoHistAcao);
            Thread myThread = new Thread(startSenhasATransferir);
            myThread.Start();
        }

        /// <summary>
        /// Recomputes, for every stock history row, the moved quantity as the absolute difference
        /// between the before and after values, for both stock and reserved stock, then saves all
        /// rows in one call. Example: before 10, after 7 gives 3; before 4, after 9 gives -5, which
        /// is flipped to 5.
        /// </summary>
        public static void GetIncluiQuantNoHistAcao()
        {
            // Multiplying by -1 turns negative differences positive, so the quantity columns never
            // hold a sign.
            int sinal = -1;
            // A private context is created here because the method runs on its own thread and
            // cannot share the caller's.
            DadosEntities ObjectContext = new DadosEntities();
            // The rows are tracked by this context, so the changes made inside the loop are
            // written by the SaveChanges after it.
            foreach (ProdutosHistMudanca prho in ObjectContext.ProdutosHistMudanca)
            {
                ProdutosHistMudanca prhoD = prho;
                prhoD.estoqueQuant = prho.estoqueAntes - prho.estoque;
                if (prhoD.estoqueQuant < 0)
                {
                    prhoD.estoqueQuant = prhoD.estoqueQuant * sinal;
                }

                // prhoD and prho are the same entity, so this reassignment changes nothing; both
                // blocks update the same row.
                prhoD = prho;
                prhoD.estoqueReservadoQuant = prho.estoqueReservadoAntes - prho.estoqueReservado;
                if (prhoD.estoqueReservadoQuant < 0)
                {
                    prhoD.estoqueReservadoQuant = prhoD.estoqueReservadoQuant * sinal;
                }
            }

            // Atualiza informação das movimentações de produtos
            ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Método para atualizar os preços do produto
        /// </summary>
        /// <param name="produtoCurrent"></param>
        /// <param name="parametrosPreco"></param>
        public static void AtualizaMargemVenda(Produtos produtoCurrent, ParametrizacaoPreco parametrosPreco)
        {
            // Sale price is cost times margin, so margemVenda acts as a multiplier. Cost 10 with
            // margin 1.5 gives 15.00. Math.Round on decimals uses banker's rounding, so 2.345
            // becomes 2.34.
            decimal novoPreco = 0;

            novoPreco = produtoCurrent.margemVenda;
            produtoCurrent.valorVenda = Math.Round(produtoCurrent.valorCusto * novoPreco, 2);

            //Ajustar Preço de venda
            if (parametrosPreco != null)
            {
                var parametro = parametrosPreco;

                // Because valorVenda already has two decimals, this branch leaves it unchanged.
                // Without parameters (null), the margin result above stands as is.
                if (parametro.arredondamentoVenda)
                {

                    produtoCurrent.valorVenda = Math.Round(produtoCurrent.valorVenda, 2);

                }
                else
                {
                    // The cents are replaced by the configured ending. 15.37 with
                    // ultimoDigitoVenda 99 becomes 15.99, with 9 it becomes 15.09, and a value of
                    // 150 adds 1.50 to the whole part. The price can therefore move up or down.
                    decimal parteInteiraCusto = Math.Truncate(produtoCurrent.valorVenda);
                    produtoCurrent.valorVenda = parteInteiraCusto + (Convert.ToDecimal(parametro.ultimoDigitoVenda) / 100);

                }
            }
        }

        public static void AtualizaMargemAtacado(Produtos produtoCurrent, ParametrizacaoPreco parametrosPreco)
        {
            decimal novoPreco = 0;

            //Ajusta Preço de atacado
            novoPreco = produtoCurrent.margemAtacado;
            // Same calculation as the sale price, using margemAtacado: cost 8 with margin 1.25
            // gives 10.00. The result is only set on the entity and is not saved here.
            produtoCurrent.valorAtacado = Math.Round(produtoCurrent.valorCusto * novoPreco, 2);

            //Ajustar Preço de atacado
            if (parametrosPreco != null)
            {
                var parametro = parametrosPreco;

                // The rounding flag is the wholesale one, but the cents ending in the else branch
                // comes from ultimoDigitoVenda, the same setting the sale price uses.
                if (parametro.arredondamentoAtacado)
                {
                    produtoCurrent.valorAtacado = Math.Round(produtoCurrent.valorAtacado, 2);
                }
                else
                {
                    decimal parteInteiraCusto = Math.Truncate(produtoCurrent.valorAtacado);
                    // 10.40 with ultimoDigitoVenda 90 becomes 10.90; the whole part is kept and
                    // only the cents are replaced.
                    produtoCurrent.valorAtacado = parteInteiraCusto + (Convert.ToDecimal(parametro.ultimoDigitoVenda) / 100);
                }
            }
        }

        public static void AtualizaMargemPromocional(Produtos produtoCurrent, ParametrizacaoPreco parametrosPreco)
        {
            decimal novoPreco = 0;

            //Ajusta Preço de promoção
            novoPreco = produtoCurrent.margemPromocao;
            // Promotional price is cost times margemPromocao; cost 20 with margin 1.1 gives 22.00.
            produtoCurrent.valorPromocional = Math.Round(produtoCurrent.valorCusto * novoPreco, 2);

            //Ajustar Preço de Promocional
            if (parametrosPreco != null)
            {
                var parametro = parametrosPreco;

                // As in the other two methods, the rounding branch keeps the two-decimal result,
                // and the other branch replaces the cents using ultimoDigitoVenda.
                if (parametro.arredondamentoPromocao)
                {
                    produtoCurrent.valorPromocional = Math.Round(produtoCurrent.valorPromocional, 2);
                }
                else
                {
                    decimal parteInteiraCusto = Math.Truncate(produtoCurrent.valorPromocional);
                    produtoCurrent.valorPromocional = parteInteiraCusto + (Convert.ToDecimal(parametro.ultimoDigitoVenda) / 100);
                }
            }
        }

        /// <summary>
        /// Compares the entity in memory with its stored row, read through a fresh context, and
        /// writes a history row when prices, margins, cost, description, EAN or supplier IPI rate
        /// differ. It must run before the caller saves, or the stored row already equals the entity
        /// and nothing is recorded. It also sets the previous prices, the price date and the EAN
        /// list on currentProdutos, but saving those is left to the caller's context.
        /// </summary>
        public static void GerarHistoricoProd(Produtos currentProdutos)
        {
            // Set by any compared field that differs; only when it is true is a history row
            // written and the IBPT update run.
            bool haveChangeHistory = false;

            try
            {
                // A separate context is used so the query returns the stored values rather than
                // the caller's unsaved ones tracked in another context.
                var objContext = new DadosEntities();

                // If no stored product has this id, the next comparison throws; the empty catch at
                // the end discards the exception and nothing is recorded.
                var startProduto = objContext.Produtos.FirstOrDefault(it => it.idProdutos == currentProdutos.idProdutos);

                // A changed price keeps the stored value in the matching Anterior field. A sale
                // price moving from 15 to 16 leaves valorVendaAnterior at 15.
                if (startProduto.valorVenda != currentProdutos.valorVenda)
                {
                    currentProdutos.valorVendaAnterior = startProduto.valorVenda;
                    haveChangeHistory = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }

                if (startProduto.valorAtacado != currentProdutos.valorAtacado)
                {
                    currentProdutos.valorAtacadoAnterior = startProduto.valorAtacado;
                    haveChangeHistory = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }

                if (startProduto.valorPromocional != currentProdutos.valorPromocional)
                {
                    currentProdutos.valorPromocionalAnterior = startProduto.valorPromocional;
                    haveChangeHistory = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }

                // Margin changes trigger the history row but, unlike prices, do not update
                // dataUltAtuPrecos.
                if (startProduto.margemVenda != currentProdutos.margemVenda)
                {
                    haveChangeHistory = true;
                }

                if (startProduto.margemAtacado != currentProdutos.margemAtacado)
                {
                    haveChangeHistory = true;
                }

                if (startProduto.margemPromocao != currentProdutos.margemPromocao)
                {
                    haveChangeHistory = true;
                }

                string descProd = "";
                // The description check runs only when both sides have base data loaded; otherwise
                // description and EAN changes go unnoticed.
                if (startProduto.ProdutosBase != null && currentProdutos.ProdutosBase != null && startProduto.ProdutosBase.descricao != currentProdutos.ProdutosBase.descricao)
                {
                    descProd = currentProdutos.ProdutosBase.descricao;
                    haveChangeHistory = true;
                }

                // When description and EAN both change, the EAN text replaces the description text
                // in descProd, so the history keeps only the EAN.
                if (startProduto.ProdutosBase != null && currentProdutos.ProdutosBase != null && startProduto.ProdutosBase.codigoEAN != currentProdutos.ProdutosBase.codigoEAN)
                {
                    descProd = "CODIGO BARRAS: " + currentProdutos.ProdutosBase.codigoEAN;
                    // The old EAN is appended to the running list with a timestamp and a newline,
                    // for example "(dd/MM/yyyy HH:mm) old code", so earlier codes accumulate.
                    currentProdutos.ProdutosBase.listaCodigoEAN += "(" + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + ") " + startProduto.ProdutosBase.codigoEAN + "\n";

                    haveChangeHistory = true;
                }

                // Cost changes update the price date as well, though the cost itself keeps no
                // previous value field.
                if (startProduto.valorCusto != currentProdutos.valorCusto)
                {
                    haveChangeHistory = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }

                if (startProduto.valorCustoSemIPI != currentProdutos.valorCustoSemIPI)
                {
                    haveChangeHistory = true;
                }

                if (startProduto.valorOutrasDespesas != currentProdutos.valorOutrasDespesas)
                {
                    haveChangeHistory = true;
                }

                // Holds the new IPI rate only when it changed; later it serves as the flag that
                // decides whether the history row stores the rate.
                decimal? newTax = null;

                if (startProduto.ProdutosFornecedorIPI != null && currentProdutos.ProdutosFornecedorIPI != null && startProduto.ProdutosFornecedorIPI.aliquota != currentProdutos.ProdutosFornecedorIPI.aliquota)
                {
                    newTax = currentProdutos.ProdutosFornecedorIPI.aliquota;
                    haveChangeHistory = true;
                }

                // Reads the user of the current membership context; when there is none it is null
                // and the history row gets no user name.
                MembershipUser Usuario = Membership.GetUser();

                if (haveChangeHistory)
                {
                    ProdutosHistMudanca ProdutosHistMudanca = new ProdutosHistMudanca();
                    ProdutosHistMudanca.dataMudanca = DateTime.Now;
                    ProdutosHistMudanca.idProdutos = currentProdutos.idProdutos;

                    //Descrição Fixa
                    ProdutosHistMudanca.descricao = "Modificação produto";

                    //Margem
                    ProdutosHistMudanca.margemAtacado = currentProdutos.margemAtacado;
                    ProdutosHistMudanca.margemPromocao = currentProdutos.margemPromocao;
                    ProdutosHistMudanca.margemVenda = currentProdutos.margemVenda;

                    //Valor
                    ProdutosHistMudanca.valorAtacado = currentProdutos.valorAtacado;
                    ProdutosHistMudanca.valorPromocional = currentProdutos.valorPromocional;
                    ProdutosHistMudanca.valorVenda = currentProdutos.valorVenda;

                    // descricaoProduto is filled only when the description or EAN changed;
                    // otherwise it stays unset.
                    if (!string.IsNullOrEmpty(descProd))
                    {
                        ProdutosHistMudanca.descricaoProduto = descProd;
                    }

                    ProdutosHistMudanca.custo = currentProdutos.valorCusto;
                    ProdutosHistMudanca.custoSemIPI = currentProdutos.valorCustoSemIPI;
                    ProdutosHistMudanca.outrasDespesas = currentProdutos.valorOutrasDespesas;

                    // The IPI rate is written only when it changed, so most rows leave aliquotaIPI
                    // empty even though cost fields are always filled.
                    if (newTax != null && currentProdutos.ProdutosFornecedorIPI != null)
                    {
                        ProdutosHistMudanca.aliquotaIPI = currentProdutos.ProdutosFornecedorIPI.aliquota;
                    }

                    if (Usuario != null)
                    {
                        ProdutosHistMudanca.usuario = Usuario.UserName;
                    }

                    // The history row is saved right away in this method's own context,
                    // independent of whether the caller later saves its product changes.
                    objContext.ProdutosHistMudanca.AddObject(ProdutosHistMudanca);
                    objContext.SaveChanges();


                    // Runs only after a change was recorded, passing the product's id and the
                    // in-memory entity to the IBPT update.
                    NCMLib.AtualizaIBPTProd(currentProdutos.idProdutos, currentProdutos);

                }
            }
            catch
            {
            }
        }
    }
}
