/*
 * Plain data holder for one SiTef transaction with no logic of its own; Id is the DataAnnotations
 * key and every other property is set and read freely.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
using System;
    
    
        /// <summary>
        /// Classe para as informações necessario do SiTef
        /// </summary>
    public class SiTefTefDialDados
    {
        [Key]
        public int Id { get; set; }
        public string Modalidade { get; set; }
        public string Transacao { get; set; }
        public string Administradora { get; set; }
        public decimal Valor { get; set; }
        public int Parcelas { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no NSU value; callers must check HasValue before reading
        /// it.
        /// </summary>
        public Nullable<long> NSU { get; set; }
        public string NSUHost { get; set; }
        public string Autorizacao { get; set; }
        public string Cartao { get; set; }
        public Nullable<System.DateTime> Hora { get; set; }
    }

}
