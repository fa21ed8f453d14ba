using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ComissaoVendaDado
    {
        public ComissaoVendaDado()
        {
            // Starts listaItens empty so a new instance can be added to at once. The public setter
            // can still replace it with null.
            listaItens = new List<ComissaoVendaItemDado>();
        }

        [Key]
        public int id { get; set; }
        public DateTime dataMov { get; set; }
        public int idCliente { get; set; }
        public int idVend { get; set; }
        public string listaInfo { get; set; }
        public List<ComissaoVendaItemDado> listaItens { get; set; }
        public string listaItensStr { get; set; }
        public string nomeCliente { get; set; }
        public string nomeVend { get; set; }
        public string tipo { get; set; }
        public decimal total { get; set; }
    }
}
