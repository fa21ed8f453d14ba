/*
 * Describes one product line of a printed fiscal note. The line is keyed by Id and linked by
 * IdNota, which shares its name and int type with ImpresaoNFeCab.IdNota.
 */
using System.ComponentModel.DataAnnotations;

namespace FentaNia.MyModels
{
    public class ProdutosNFeCAB
    {
        private int id;
        private int idNota;

        /// <summary>
        /// [Key] marks Id as the identifying member for frameworks that read DataAnnotations
        /// attributes.
        /// </summary>
        [Key]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public int IdNota
        {
            get { return idNota; }
            set { idNota = value; }
        }
        public string item { get; set; }
        public string Cod_Prod { get; set; }
        public string Desc_Prod { get; set; }
        public string NCMSH { get; set; }
        public string CST { get; set; }
        public string CFOP { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// quant is a decimal and Quantidade a string; they are stored separately, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public decimal quant { get; set; }
        public string Quantidade { get; set; }
        /// <summary>
        /// ValUnit, ValTotal and vTotTrib are decimals, while the ICMS and IPI amounts and rates
        /// are strings.
        /// </summary>
        public decimal ValUnit{ get; set; }
        public decimal ValTotal {get;set;}
        public string BCICMS { get; set; }
        public string Valor_ICMS { get; set; }
        public string ValorIPI { get; set; }
        public string AliqICMS{get;set;}
        public string AliqIPI { get; set; }
        public string Unidade_trib { get; set; }
        public string Quantidade_trib {get;set;}
        public string ValUnit_trib { get; set; }
        public string Info_adicional {get;set;}
        public decimal vTotTrib { get; set; }
        public string origemProd {get;set;}
    }
}
