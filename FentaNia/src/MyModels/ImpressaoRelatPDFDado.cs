/*
 * Gathers what a PDF report needs into one flat object: issuer, person, amounts, text blocks and
 * bool switches such as comCliente, comRecibo and comPromissoria. The class only holds values, so
 * anything those switches control is decided by the code that reads them.
 */
using System;

namespace FentaNia.MyModels
{
    public class ImpressaoRelatPDFDado
    {
        public string empresa { get; set; }
        public string docEmpresa { get; set; }
        public string valorExtenso { get; set; }
        public int id { get; set; }
        /// <summary>
        /// Raw image bytes; the array reads as null when no logo is assigned.
        /// </summary>
        public byte[] logo { get; set; }
        public string cabecalho { get; set; }
        public string titulo { get; set; }
        public string idu { get; set; }
        /// <summary>
        /// dataRelat is non-nullable and reads as DateTime.MinValue if unset, while dataFinalizada
        /// below is nullable.
        /// </summary>
        public DateTime dataRelat { get; set; }
        public string msgFiscal { get; set; }
        public int idPessoa { get; set; }
        public string docPessoa { get; set; }
        public string nomePessoa { get; set; }
        public string enderecoPessoa { get; set; }
        public string bairroPessoa { get; set; }
        public string cidadePessoa { get; set; }
        public string pessoaContatoPessoa { get; set; }
        public string telefonePessoa { get; set; }
        public string emailPessoa { get; set; }
        public string vendedor { get; set; }
        public string parceiro { get; set; }
        public string pagamento { get; set; }
        /// <summary>
        /// Stored decimal amounts: subTotal and total are not computed from acrescimo and desconto
        /// here, so callers keep them consistent.
        /// </summary>
        public decimal acrescimo { get; set; }
        public decimal desconto { get; set; }
        public decimal subTotal { get; set; }
        public decimal total { get; set; }
        public string obs { get; set; }
        public string tituloInfoEmp { get; set; }
        public string tituloInfoCli { get; set; }
        public string infoEmp { get; set; }
        public string infoCli { get; set; }
        public bool comCliente { get; set; }
        public bool comQuadroAviso { get; set; }
        public bool comObs { get; set; }
        public int tipo { get; set; }
        public int validade { get; set; }
        public string referencia { get; set; }
        public bool comRecibo { get; set; }
        public bool comPromissoria { get; set; }
        public bool custo { get; set; }
        /// <summary>
        /// juros and jurosAntes are strings, unlike the decimal amounts above.
        /// </summary>
        public string juros { get; set; }
        public string jurosAntes { get; set; }
        public decimal totalCusto { get; set; }
        public DateTime? dataFinalizada { get; set; }
        public bool exibirGarantia { get; set; }
        public string codigoBarras { get; set; }

    }
}
