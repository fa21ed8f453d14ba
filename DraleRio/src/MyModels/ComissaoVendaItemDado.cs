using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ComissaoVendaItemDado
    {
        /// <summary>
        /// [Key] marks id as the key for data-annotation consumers.
        /// </summary>
        [Key]
        public int id { get; set; }
        public int idForn { get; set; }
        public string nomeForn { get; set; }
        public decimal total { get; set; }
    }
}
