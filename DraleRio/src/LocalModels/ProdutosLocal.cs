using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.LocalModels
{
    /// <summary>
    /// This is the local storage shape of a product. Under convention mapping each property name is
    /// also the column name, so renaming a property changes the stored schema.
    /// </summary>
    public class ProdutosLocal
    {
        /// <summary>
        /// [Key] makes id the primary key. idProdutos is a separate ordinary column and is not used
        /// as the key.
        /// </summary>
        [Key]
        public int id { get; set; }
        /// <summary>
        /// A nullable decimal can be empty, which is not the same as zero. Callers must handle null
        /// before doing arithmetic with it.
        /// </summary>
        public decimal? aliquotaAplicadaCalcCred { get; set; }
        public decimal? aliquotaICMS { get; set; }
        public decimal? aliquotaICMSST { get; set; }
        public decimal? aliquotaIPI { get; set; }
        public decimal? aliquotaISSQN { get; set; }
        public decimal? aliuqotaNFEntrada { get; set; }
        public decimal? baseCalculoOperacaoPropria { get; set; }
        /// <summary>
        /// Non-nullable ints such as these read as 0 when a row never set them.
        /// </summary>
        public int casasDecimaisQuantidade { get; set; }
        public int casasDecimaisValor { get; set; }
        public string cest { get; set; }
        public string classeEnquadramento { get; set; }
        public string codigo { get; set; }
        public string codigoEAN { get; set; }
        public string codigoEANTributado { get; set; }
        public string codigoEnquadramentoLegal { get; set; }
        public string codigoFornecedor { get; set; }
        public int? codigoModalidadeBaseCalculoICMS { get; set; }
        public int? codigoModalidadeBaseCalculoICMSST { get; set; }
        public int? codigoMotivoDesoneracao { get; set; }
        public string codigoNCM { get; set; }
        public int? codigoRegimeTributarioProd { get; set; }
        public string codigoSeloControle { get; set; }
        public int? codigoServicosISSQN { get; set; }
        public string codigoSituacaoTributariaECF { get; set; }
        public string codigoSituacaoTributariaICMS { get; set; }
        public string codigoTributacaoISSQN { get; set; }
        public string codigoUnidade { get; set; }
        public string codigoUnidadeTributada { get; set; }
        /// <summary>
        /// Bool flags read as false when unset, so a missing value and an explicit false look the
        /// same.
        /// </summary>
        public bool comNota { get; set; }
        public decimal comissao { get; set; }
        /// <summary>
        /// The offset is stored with the timestamp. The value is null when it was never set.
        /// </summary>
        public Nullable<DateTimeOffset> dataUltUpdate { get; set; }
        public decimal descontoMaximo { get; set; }
        public string descricao { get; set; }
        public string descricaoAlternativa { get; set; }
        public string descricaoFornecedor { get; set; }
        public bool gerarEtiqueta { get; set; }
        public bool gerarICMSST { get; set; }
        public string iat { get; set; }
        public int? idCategorias { get; set; }
        public int idCategoriasPagamento { get; set; }
        public int? idDepartamentos { get; set; }
        public int? idFornecedores { get; set; }
        public int idOrigemICMS { get; set; }
        public int? idPlanos { get; set; }
        public int idProdutos { get; set; }
        public int idSituacaoTributariaIPI { get; set; }
        public int idTipoProduto { get; set; }
        public int? impNaoFiscal { get; set; }
        public decimal? impostoIBPT { get; set; }
        public bool inativo { get; set; }
        public string infoForn { get; set; }
        public string ippt { get; set; }
        public decimal? margemValorAdicICMSST { get; set; }
        public bool materiaPrima { get; set; }
        public bool naoImprimirCupom { get; set; }
        public bool naoMudarPrecoProd { get; set; }
        /// <summary>
        /// This is a plain string column; no format is checked at this level.
        /// </summary>
        public string objetoSerializado { get; set; }
        public int? padraoComposicao { get; set; }
        public bool pedirComposicao { get; set; }
        public bool pedirValidade { get; set; }
        public bool permiteAlterarPreco { get; set; }
        /// <summary>
        /// Prices and the valor fields are non-nullable decimals, so an unset price reads as 0
        /// rather than as absent.
        /// </summary>
        public decimal precoB { get; set; }
        public decimal precoF { get; set; }
        public decimal precoG { get; set; }
        public decimal precoM { get; set; }
        public decimal precoP { get; set; }
        public decimal quantidadeUnidadeEntrada { get; set; }
        public decimal quantidadeUnidadeEstoque { get; set; }
        public decimal? reducaoBaseCalculo { get; set; }
        public decimal? reducaoBaseCalculoST { get; set; }
        public string unidadeEstoque { get; set; }
        public bool usaBalanca { get; set; }
        public bool usaIDU { get; set; }
        public decimal valorAtacado { get; set; }
        public decimal valorCusto { get; set; }
        public decimal valorPromocional { get; set; }
        public decimal valorVenda { get; set; }
    }
}
