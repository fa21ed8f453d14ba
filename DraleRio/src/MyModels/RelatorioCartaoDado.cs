/*
 * Keyed report row that mixes decimal amounts, int ids and counts, a DateTime data and string
 * fields. Hora and Porcento are strings rather than time or number types, so they hold text that
 * is already formatted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class RelatorioCartaoDado
    {
        [Key]
        public int Id { get; set; }
        public string campo { get; set; }
        public string Empresa { get; set; }
        public string Modalidade { get; set; }
        public string Transacao { get; set; }
        public string Instituicao { get; set; }
        public int Parcelas { get; set; }
        public decimal valor { get; set; }
        public decimal valorTOTAL { get; set; }
        public DateTime data { get; set; }
        public int numeroCaixa { get; set; }
        public int idECF { get; set; }
        public int COO { get; set; }
        public string NSU { get; set; }
        public string NSUHost { get; set; }
        public string Autorizacao { get; set; }
        public string TipoTef { get; set; }
        public string Cartao { get; set; }
        public string Hora { get; set; }
        public string Porcento { get; set; }
        /// <summary>
        /// The property is spelled idCupoFiscalVenda, and bindings or queries must use that exact
        /// name.
        /// </summary>
        public int idCupoFiscalVenda { get; set; }
    }
}
