/*
 * Plain data holder for one line item of a pre-sale kept locally, made only of auto-properties
 * with no logic, so nothing checks ranges or keeps related fields consistent. Nullable members can
 * record "not set", while non-nullable numbers and flags fall back to 0 or false when never
 * assigned.
 */
using System;

namespace FentaNia.LocalModels
{
    public class ItensPreVendaLocal
    {
        /// <summary>
        /// Identificador universal do sistema
        /// </summary>
        public string idu { get; set; }
        public int idVendedor { get; set; }
        public int idItensPreVenda { get; set; }
        /// <summary>
        /// A string reference to a pre-sale; nothing here checks that such a pre-sale exists.
        /// </summary>
        public string iduPreVenda { get; set; }
        public int numeroItem { get; set; }
        public string codigoProduto { get; set; }
        public string descricao { get; set; }
        /// <summary>
        /// Decimal, so fractional quantities fit; casasDecimaisQuantidade only records a digit
        /// count and does not round this value.
        /// </summary>
        public decimal quantidade { get; set; }
        public decimal desconto { get; set; }
        public decimal acrescimo { get; set; }
        /// <summary>
        /// Stored, not computed: no code here derives it from quantidade, valorUnitario, desconto
        /// and acrescimo, so writers must keep it in step.
        /// </summary>
        public decimal valorTotalLiquido { get; set; }
        public string totalizadorParcial { get; set; }
        public long idPreVendas { get; set; }
        /// <summary>
        /// Nullable, so null can mean no cancellation was recorded, whereas quantidade would read 0
        /// if unset.
        /// </summary>
        public decimal? quantidadeCancelada { get; set; }
        public decimal? valorCancelado { get; set; }
        public decimal? cancelamentoAcrescimo { get; set; }
        public string iat { get; set; }
        public string ippt { get; set; }
        public int casasDecimaisQuantidade { get; set; }
        public int casasDecimaisValorUnitario { get; set; }
        public decimal valorUnitario { get; set; }
        public int idSituacoesItens { get; set; }
        public int idProdutos { get; set; }
        public string codigoUnidade { get; set; }
        /// <summary>
        /// aliquota and aliquotaStr are independent; setting one leaves the other unchanged.
        /// </summary>
        public decimal aliquota { get; set; }
        public int idCategoriasPagamento { get; set; }
        public int idTipoProduto { get; set; }
        public string aliquotaStr { get; set; }
        public decimal? valorCusto { get; set; }
        public decimal comissao { get; set; }
        public string tabelaProdutos { get; set; }
        public decimal descontoMaximoProd { get; set; }
        public int tagImp { get; set; }
        public string composicao { get; set; }
        public int? padraoComposicao { get; set; }
        public int? impNaoFiscal { get; set; }
        public bool naoImprimirCupom { get; set; }
        public bool? precoFixo { get; set; }
        public bool? permiteAlterarPreco { get; set; }
        public decimal? impostoIbpt { get; set; }
        public decimal? vTotTrib { get; set; }
        public int? idPlanos { get; set; }
        public int? idPlanosPessoa { get; set; }
        /// <summary>
        /// Nullable dates here can be left empty, unlike a plain DateTime, which would default to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? dataValidade { get; set; }
        public bool? pedirValidade { get; set; }
        public DateTime? dataValidadePlano { get; set; }
        public DateTime? dataInicioPlano { get; set; }
        public string iduPessoaPlanos { get; set; }
        public bool? prodComNota { get; set; }
        public string tamanho { get; set; }
        public DateTime? dataInclusao { get; set; }
        public string motivoExclusao { get; set; }
        public string usuarioExclusao { get; set; }
        public DateTime? dataExclusao { get; set; }
        /// <summary>
        /// Non-nullable flag, false until set.
        /// </summary>
        public bool marcar { get; set; }
        public int? idTamanhos { get; set; }
        public int? idCores { get; set; }
        public bool? naoContabilizarNoAcrescimo { get; set; }
        public decimal? precoCad { get; set; }
        public int? idDevices { get; set; }
        public string codigoEan { get; set; }
        public string codigoFornecedor { get; set; }
    }
}
