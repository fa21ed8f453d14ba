using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies ServicosOSMetadata as the class
    // that carries additional metadata for the ServicosOS class.
    [MetadataTypeAttribute(typeof(ServicosOS.ServicosOSMetadata))]
    public partial class ServicosOS
    {

        // Metadata classes are not meant to be instantiated.
        internal sealed class ServicosOSMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private ServicosOSMetadata()
            {
            }

            /// <summary>
            /// The entity setter rejects null for this column, and no hint here checks it first.
            /// </summary>
            public string descricao { get; set; }

            public int idServicosOS { get; set; }

            /// <summary>
            /// Without [Include], this collection stays on the server and the client never receives
            /// the linked service-order lines.
            /// </summary>
            public EntityCollection<ServicosOrdemServico> ServicosOrdemServico { get; set; }

            public decimal valor { get; set; }
        }
    }
}
