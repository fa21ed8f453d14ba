using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace DraleRio.MyModels
{
    /// <summary>
    /// Full set of settings for one print job; tipo selects the document layout.
    /// </summary>
    public class ImpressaoDado
    {
        [Key]
        public int id { get; set; }
        public string saidaImpressora { get; set; }
        public string enderecoPortaCom { get; set; }
        public int vias { get; set; }
        public int viasCozinha { get; set; }
        public int idModelo { get; set; }
        public int milisegundosAguarda { get; set; }
        // 1 - Vendas, 2 - Pre-Venda, 3 - Pedido DAV, 4 - Recibo Contas a Receber, 5- Recibo Contas a Pagar, 
        // 6 - Recebimento Parcial Contas, 7 - Recebimento Parcial, 8 - Sangria, 9 - Suprimento, 10 - Orçamento
        // 11 - OS, 12 - OS Generico, 13 - Fechamento, 14 - Vendas Do Dia, 15 - Devoluções, 16 - Ticket Impressão, 
        // 17 - Ticket Venda, 18 - Balança Etiqueta, 19 - Recibo Credito / Debito, 20 - Pedido Venda
        public int tipo { get; set; }
        /// <summary>
        /// Presumably read together with listaCancelada, where the same index holds the cancelled
        /// flag for the matching XML.
        /// </summary>
        public List<string> listaXML { get; set; }
        public List<bool> listaCancelada{ get; set; }
        public int idEmpresa { get; set; }
        public int idCSC { get; set; }
        public string csc { get; set; }
        public string nomePDF { get; set; }
        public string caminhoImpressora { get; set; }
        public int idImpNaoFiscal { get; set; }
        public string aleatorio { get; set; } // aParam
        public string qrCode { get; set; } 
        // Para Impressora
        public float fonte { get; set; } = 8;
        public float fonteCozinha { get; set; } = 14;
    }
}
