/*
 * Plain entity keyed by integer id, holding raw file bytes with two code strings and an integer
 * type.
 */
using System.ComponentModel.DataAnnotations;

namespace TallaTro.MyClubModels
{
    public class ImagensDado
    {
        [Key]
        public int id { get; set; }

        public string codigo { get; set; }

        public string codigoGuid { get; set; }
        
        public byte[] arquivo { get; set; }
        
        public int tipo { get; set; }
    }
}
