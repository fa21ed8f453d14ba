/*
 * Holds one length class row: its integer id and a decimal value, with no logic.
 */
namespace Importador.BelriTor
{
    public class aj_length_class
    {
        public int length_class_id { get; set; }
        public decimal value { get; set; }
    }
}
