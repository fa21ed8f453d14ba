/*
 * Pairs a column name with the error text reported for that column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SiLib.MyModels
{
    public class ErroDado
    {
        public string NomeColuna { get; set; }
        public string Erros { get; set; }

    }
}
