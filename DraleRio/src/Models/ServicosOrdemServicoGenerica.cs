using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies ServicosOrdemServicoGenericaMetadata as the class
    // that carries additional metadata for the ServicosOrdemServicoGenerica class.
    [MetadataTypeAttribute(typeof(ServicosOrdemServicoGenerica.ServicosOrdemServicoGenericaMetadata))]
    public partial class ServicosOrdemServicoGenerica
    {

        // Metadata classes are not meant to be instantiated.
        internal sealed class ServicosOrdemServicoGenericaMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private ServicosOrdemServicoGenericaMetadata()
            {
            }

            public string descricao { get; set; }

            public string descricaoOcorrencia { get; set; }

            public int idOrdemServicoGenerica { get; set; }

            public int idServicosOrdemServicoGenerica { get; set; }

            public int idServicosOS { get; set; }

            /// <summary>
            /// [Include] makes RIA Services send the parent order with this line, provided the
            /// query loaded it.
            /// </summary>
            [Include]
            public OrdemServicoGenerica OrdemServicoGenerica { get; set; }

            public decimal quantidade { get; set; }

            [Include]
            public ServicosOS ServicosOS { get; set; }

            /// <summary>
            /// Stored as given. The factory takes valorTotal as its own argument, so nothing here
            /// derives it from quantidade and valorUnitario.
            /// </summary>
            public decimal valorTotal { get; set; }

            public decimal valorUnitario { get; set; }
        }
    }
}
