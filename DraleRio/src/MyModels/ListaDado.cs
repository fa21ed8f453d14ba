using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    /// <summary>
    /// General-purpose list row reused by many screens, with spare ids, descriptions and cash
    /// totals.
    /// </summary>
    public class ListaDado
    {
        public ListaDado(){
            // Every new row starts with the status colour Blue until the caller changes it.
            CorStatus = "Blue";
        }
        //Atributo Id
        [Key]
        public int Id { get; set; }
        //Atributo Id2
        public int Id2 { get; set; }
        //Atributo Id3
        public int Id3 { get; set; }
        //Atributo Descricao
        public string Descricao { get; set; }
        //Atributo Descricao2
        public string Descricao2 { get; set; }
        //Atributo Descricao3
        public string Descricao3 { get; set; }
        //Atributo Dinheiro
        public Boolean Dinheiro { get; set; }
        //Atributo Valor
        public decimal Valor { get; set; }
        //Atributo Diferenca
        public decimal Diferenca { get; set; }
        //Atributo Cor de Status
        public string CorStatus { get; set; }
        //Atributo Valor Total
        public decimal ValorTotal { get; set; }
        //Atributo IdInfo
        public string IdInfo { get; set; }
        //Atributo IdInfo2
        public string IdInfo2 { get; set; }
        //Atributo Total Caixa
        public decimal TotalCaixa { get; set; }
        //Atributo Total Sangria
        public decimal TotalSangria { get; set; }
        //Atributo Total Suprimento
        public decimal TotalSuprimento { get; set; }
        /// <summary>
        /// Text fields already formatted for display in lists.
        /// </summary>
        public string listaDescricao { get; set; }
        public string listaDescricaoValor { get; set; }
        public DateTime data { get; set; }
        public decimal Info5 { get; set; }
        public decimal Info6 { get; set; }
        public decimal Info7 { get; set; }
        public decimal Info8 { get; set; }
        public decimal TotalContaClienteCred { get; set; }
        public decimal TotalContaClienteDeb { get; set; }
        public long idLong { get; set; }
        public string listaDescricao2 { get; set; }
        public string listaDescricaoValor2 { get; set; }
    }
}
