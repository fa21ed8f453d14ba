using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace DraleRio.MyModels
{
    /// <summary>
    /// Multi-item stock transfer header.
    /// </summary>
    public class MultiTransfDado
    {
        [Key]
        public int id { get; set; } // Identity
        public string descricao { get; set; }
        public DateTime data { get; set; }
        // Colecção de Itens Que uma Transferencia pode ter
        public EntityCollection<DraleRio.Models.ItensMultiTransf> itens { get; set; }
    }
}
