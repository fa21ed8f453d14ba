using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class AcaoDado
    {
        /// <summary>
        /// [Key] marks id as the key for data-annotation consumers.
        /// </summary>
        [Key]
        public int id { get; set; }
        public string conteudo { get; set; }
        public int tipo { get; set; }
    }
}
