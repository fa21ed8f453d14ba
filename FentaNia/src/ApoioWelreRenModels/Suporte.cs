/*
 * Holds a support entry from the OData Suporte feed; during conversion, info is copied into
 * descricao and descricao into forma.
 */
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
namespace FentaNia.ApoioWelreRenModels
{
    public class Suporte
    {
        public int idSuporte { get; set; }
        public string descricao { get; set; }
        public string info { get; set; }
        public string pessoa { get; set; }
        public bool ativo { get; set; }
    }
}
