/*
 * Flat local record of a pre-sale header made only of auto-properties. Discount and surcharge are
 * stored as numbers with separate type strings, and payments are held in one string.
 */
using System;

namespace FentaNia.LocalModels
{
    public class PreVendasLocal
    {
        public string idu { get; set; }
        public string nomeCliente { get; set; }
        public string telCliente { get; set; }
        public long idPreVendas { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime dataInicioEmissao { get; set; }
        public decimal subtotal { get; set; }
        /// <summary>
        /// Holds only the number; tipoDesconto is a separate string, and no code here decides
        /// whether the number is a percentage or an amount.
        /// </summary>
        public decimal desconto { get; set; }
        public string tipoDesconto { get; set; }
        public decimal acrescimo { get; set; }
        public string tipoAcrescimo { get; set; }
        /// <summary>
        /// Stored total; nothing here recomputes it from subtotal, desconto and acrescimo, so
        /// writers must keep it consistent.
        /// </summary>
        public decimal valorTotalLiquido { get; set; }
        public decimal cancelamentoAcrescimo { get; set; }
        /// <summary>
        /// Only a string; any order of applying discount and surcharge is left to the code that
        /// reads it.
        /// </summary>
        public string ordemAplicacao { get; set; }
        public int? idClientes { get; set; }
        public int? coo { get; set; }
        public int? idEcf { get; set; }
        public int? idVendedor { get; set; }
        public int idSituacoesItens { get; set; }
        public string observacao { get; set; }
        public string nomeReferencia { get; set; }
        public string iduOrdemServico { get; set; }
        public string iduOrdemServicoGenerica { get; set; }
        public decimal? creditoPessoa { get; set; }
        public int? idDevolucoes { get; set; }
        public string operador { get; set; }
        public int? idParceiro { get; set; }
        public DateTime? dataPronta { get; set; }
        public DateTime? dataEntregue { get; set; }
        /// <summary>
        /// Non-nullable flags such as this one default to false when never set.
        /// </summary>
        public bool validada { get; set; }
        public string info { get; set; }
        public string emailMsg { get; set; }
        public int? idFormaPagamento { get; set; }
        public int? parcelas { get; set; }
        public string meioPagamento { get; set; }
        public DateTime? dataReferencia { get; set; }
        public bool? capturaData { get; set; }
        public bool? permiteParcelamento { get; set; }
        public bool creditoVenda { get; set; }
        public bool gerarCupomFiscal { get; set; }
        public int? idTipoContaPessoa { get; set; }
        public bool creditarOutraOs { get; set; }
        public int? idConfigTef { get; set; }
        public bool creditoDevolucao { get; set; }
        public decimal? vTotTrib { get; set; }
        /// <summary>
        /// All payments sit in this single string, so reading them means parsing it back elsewhere.
        /// </summary>
        public string pagamentosSerializado { get; set; }
        public DateTime? dataInclusao { get; set; }
        /// <summary>
        /// bool? allows a third state, null, besides true and false.
        /// </summary>
        public bool? totalizada { get; set; }
        public int? idDevices { get; set; }
        public bool delivery { get; set; }
        public bool viagem { get; set; }
        public string iduVendaModificada { get; set; }
        public bool usaPromo { get; set; }
    }
}
