/*
 * Holds one help entry that Json.NET builds from the OData Ajudas feed, matching properties by
 * name; idTelas and idModulos are the values GetAjuda filters on.
 */
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
namespace FentaNia.ApoioWelreRenModels
{
    public class Ajudas
    {
        public int idAjudas { get; set; }
        public string titulo { get; set; }
        public string descricao { get; set; }
        public string corFonte { get; set; }
        public string obs { get; set; }
        public string obs2 { get; set; }
        public string linkVideo { get; set; }
        public string linkVideo2 { get; set; }
        public int idTelas { get; set; }
        public int idModulos { get; set; }
    }
}
