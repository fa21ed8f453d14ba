/*
 * Row keyed by idCupom with idItens beside it, so item rows from the same cupom share one key, and
 * a key-based context such as Entity Framework treats them as one entity. idVend and idCli are
 * nullable, so they can be left empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class RelatVendasView
    {
        //Atributo Id
        [Key]
        public int idCupom { get; set; }
        public int idItens { get; set; }
        public decimal total { get; set; }
        public int? idVend { get; set; }
        public int? idCli { get; set; }
        public string nomeVend { get; set; }
        public string nomeCli { get; set; }
        public string chave { get; set; }
        public int coo { get; set; }
        public string operador { get; set; }
        public DateTime data { get; set; }
        public decimal qtd { get; set; }
        public decimal custo { get; set; }
        public decimal lucro { get; set; }
        public int tipo { get; set; }
    }
}
