/*
 * Keyed record summarising one fiscal document. Its status is held twice, as idStatus and as
 * status text, and nothing keeps the two in step, so writers must update both. It also holds a set
 * of independent decimal tax and value totals, and flags.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class GerenciaNFeDado
    {
        [Key]
        public int id { get; set; } // Identity
        public int idStatus { get; set; } // 1 - Pendente 2 - Erro de autorização 3 - Autorizada 4 - Inutilizada
        public string status { get; set; } // Pendente, Erro de Autorização, Autorizada, Inutilizada, Denegada, DPEC, Cancelada
        /// <summary>
        /// modelo, serie, numero and dataEmissao are strings, so sorting them compares text, not
        /// numbers or dates; for example "10" sorts before "9".
        /// </summary>
        public string modelo { get; set; } // 55, 65
        public string serie { get; set; }
        public string numero { get; set; }
        public string dataEmissao { get; set; }
        public string entradaSaida{ get; set; }
        public string tipo{ get; set; }
        public decimal totICMS { get; set; }
        public decimal totICMSST { get; set; }
        public decimal totFrete { get; set; }
        public decimal totDesconto { get; set; }
        public decimal totOutrasDespesas { get; set; }
        public decimal totIPI { get; set; }
        public decimal totPIS { get; set; }
        public decimal totCOFINS { get; set; }
        public decimal totPISST { get; set; }
        public decimal totCOFINSST { get; set; }
        public decimal totISSQN { get; set; }
        public decimal totICMSDesonerado { get; set; }
        public decimal totProdutos { get; set; }
        public decimal totNota { get; set; }
        public decimal totSeguro { get; set; }
        public bool vinculada { get; set; }
        public string vinculoInfo { get; set; }
        public string natureza { get; set; }
        public string cfops { get; set; }
        public int idFinalidade { get; set; }
        public bool importada { get; set; }
        public bool cupomFiscal { get; set; }

        /// <summary>
        /// codigoCFOPs and valorCFOPs are plain strings kept beside cfops; the class defines no
        /// format that links them.
        /// </summary>
        public string codigoCFOPs { get; set; }
        public string valorCFOPs { get; set; }
    }
}
