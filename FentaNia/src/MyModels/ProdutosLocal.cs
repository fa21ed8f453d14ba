/*
 * Holds one product record as a flat set of identification, stock, pricing, tax, promotion and
 * variant fields. A list of ProdutosSeriaisLocal holds the product's serial entries. The
 * constructor creates that list, so a new product starts with an empty collection rather than
 * null; every other member keeps its type default.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.MyModels
{
    public class ProdutosLocal
    {
        public ProdutosLocal()
        {
            listaProdutosSeriais = new List<ProdutosSeriaisLocal>();
        }
        /// <summary>
        /// Public setter: the list can be replaced or set to null after construction.
        /// </summary>
        public List<ProdutosSeriaisLocal> listaProdutosSeriais { get; set; }
        /// <summary>
        /// idProdutos is a long here but an int on ProdutosSeriaisLocal and PessoaProdutosLocal, so
        /// matching records across these types needs a conversion.
        /// </summary>
        public long idProdutos { get; set; }
        public bool usaIDU { get; set; }
        /// <summary>
        /// A string slot for serialised content; this class neither writes nor reads it.
        /// </summary>
        public string objetoSerializado { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public string codigoEAN { get; set; }
        public string codigoEANTributado { get; set; }
        public string codigoUnidade { get; set; }
        public string unidadeEstoque { get; set; }
        public string codigoUnidadeTributada { get; set; }
        public string codigoFornecedor { get; set; }
        public string descricaoFornecedor { get; set; }
        public string codigoNCM { get; set; }
        public int? idFornecedores { get; set; }
        public decimal quantidadeUnidadeEstoque { get; set; }
        public decimal quantidadeUnidadeEntrada { get; set; }
        public string iat { get; set; }
        public string ippt { get; set; }
        /// <summary>
        /// Decimal place counts for quantity and value, stored as ints; nothing here applies them
        /// to the decimal members.
        /// </summary>
        public int casasDecimaisQuantidade { get; set; }
        public int casasDecimaisValor { get; set; }
        public int idCategoriasPagamento { get; set; }
        /// <summary>
        /// Tax rates and bases in this class are nullable decimals, so an unset rate (null) stays
        /// distinct from a rate of 0. valorCusto, comissao and the price fields below are plain
        /// decimals that read as 0 when unset.
        /// </summary>
        public decimal? impostoIBPT { get; set; }
        public decimal valorCusto { get; set; }
        public decimal comissao { get; set; }
        public decimal descontoMaximo { get; set; }
        public int idTipoProduto { get; set; }
        public string codigoSituacaoTributariaECF { get; set; }
        public int? padraoComposicao { get; set; }
        public int? impNaoFiscal { get; set; }
        public bool naoImprimirCupom { get; set; }
        public bool permiteAlterarPreco { get; set; }
        public bool naoMudarPrecoProd { get; set; }
        public bool usaBalanca { get; set; }
        /// <summary>
        /// Three base prices, each set independently; none is derived from valorCusto.
        /// </summary>
        public decimal valorVenda { get; set; }
        public decimal valorAtacado { get; set; }
        public decimal valorPromocional { get; set; }
        public int? idDepartamentos { get; set; }
        public int? idCategorias { get; set; }
        public bool gerarEtiqueta { get; set; }
        public bool gerarICMSST { get; set; }
        public decimal? aliquotaIPI { get; set; }
        public int idSituacaoTributariaIPI { get; set; }
        public string classeEnquadramento { get; set; }
        public string codigoEnquadramentoLegal { get; set; }
        public string codigoSeloControle { get; set; }
        public decimal? aliquotaICMS { get; set; }
        public decimal? aliquotaICMSST { get; set; }
        public decimal? aliquotaAplicadaCalcCred { get; set; }
        public int idOrigemICMS { get; set; }
        public int? codigoModalidadeBaseCalculoICMS { get; set; }
        public int? codigoModalidadeBaseCalculoICMSST { get; set; }
        public int? codigoMotivoDesoneracao { get; set; }
        public decimal? aliuqotaNFEntrada { get; set; }
        public decimal? reducaoBaseCalculo { get; set; }
        public decimal? reducaoBaseCalculoST { get; set; }
        public decimal? margemValorAdicICMSST { get; set; }
        public decimal? baseCalculoOperacaoPropria { get; set; }
        public int? codigoRegimeTributarioProd { get; set; }
        public string codigoSituacaoTributariaICMS { get; set; }
        public decimal? aliquotaISSQN { get; set; }
        public string codigoTributacaoISSQN { get; set; }
        public int? codigoServicosISSQN { get; set; }
        public DateTime? dataUltUpdate { get; set; }
        public string descricaoAlternativa { get; set; }
        public bool inativo { get; set; }
        public int? idPlanos { get; set; }
        public bool pedirValidade { get; set; }
        public bool comNota { get; set; }
        public bool pedirComposicao { get; set; }
        /// <summary>
        /// A further set of plain decimal prices, each reading as 0 when unset.
        /// </summary>
        public decimal precoB { get; set; }
        public decimal precoP { get; set; }
        public decimal precoM { get; set; }
        public decimal precoG { get; set; }
        public decimal precoF { get; set; }
        public decimal precoGG { get; set; }
        public decimal precoMini { get; set; }
        public int? idPontoVenda { get; set; }
        public string codigoRef { get; set; }
        public string diasUsaProd { get; set; }
        public string codigoProdutoEstoque { get; set; }
        public int? idGarantiasProd { get; set; }
        public string cest { get; set; }
        public string infoForn { get; set; }
        public bool materiaPrima { get; set; }
        public int? idTamanhos { get; set; }
        public int? idCores { get; set; }
        public bool naoContabilizarNoAcrescimo { get; set; }
        /// <summary>
        /// cfopPadrao is held as a nullable decimal, not as a string code.
        /// </summary>
        public decimal? cfopPadrao { get; set; }
        /// <summary>
        /// Promotion members are independent: usaPromo, promoQuant, promoValor and promoDataLimite
        /// are not checked against each other here.
        /// </summary>
        public decimal? promoQuant { get; set; }
        public decimal? promoValor { get; set; }
        public string promoInfo { get; set; }
        /// <summary>
        /// codigosBarras is a single string kept separate from codigoEAN and codigoEANTributado.
        /// </summary>
        public string codigosBarras { get; set; }
        public DateTime? promoDataLimite { get; set; }
        public bool usaPromo { get; set; }
        public bool balancaUnitaria { get; set; }

    }
}
