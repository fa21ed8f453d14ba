/*
 * Plain data holder with an integer id, five string values and an integer IdNota, all public
 * auto-properties with no logic or validation.
 */
using System.Data.EntityClient;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.ModelDANFE
{
    public class DuplicatasNFeCAB
    {
        public int id { get; set; }

        public string campo1 { get; set; }

        public string campo2 { get; set; }

        public string campo3 { get; set; }

        public string campo4 { get; set; }

        public string campo5 { get; set; }

        public int IdNota { get; set; }
    }
}
