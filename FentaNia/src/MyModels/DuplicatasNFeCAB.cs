/*
 * Data record with no logic whose id carries the DataAnnotations Key attribute, marking it as the
 * entity key, alongside five text fields and an integer IdNota.
 */
using System.ComponentModel.DataAnnotations;

namespace FentaNia.MyModels
{
    public class DuplicatasNFeCAB
    {
        [Key]
        public int id { get; set; }
        public string campo1 { get; set; }
        public string campo2 { get; set; }
        public string campo3 { get; set; }
        public string campo4 { get; set; }
        public string campo5 { get; set; }
        public int IdNota { get; set; }
    }
}
