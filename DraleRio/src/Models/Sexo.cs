using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies SexoMetadata as the class
    // that carries additional metadata for the Sexo class.
    [MetadataTypeAttribute(typeof(Sexo.SexoMetadata))]
    public partial class Sexo
    {

        // Metadata classes are not meant to be instantiated.
        internal sealed class SexoMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private SexoMetadata()
            {
            }

            /// <summary>
            /// This is the key. Its setter reports a change only when the value differs.
            /// </summary>
            public int codigoSexo { get; set; }

            public string nome { get; set; }

            /// <summary>
            /// Without [Include], the linked people are not sent to the client.
            /// </summary>
            public EntityCollection<PessoaFisica> PessoaFisica { get; set; }
        }
    }
}
