using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies SetoresMetadata as the class
    // that carries additional metadata for the Setores class.
    [MetadataTypeAttribute(typeof(Setores.SetoresMetadata))]
    public partial class Setores
    {

        // Metadata classes are not meant to be instantiated.
        internal sealed class SetoresMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private SetoresMetadata()
            {
            }

            /// <summary>
            /// The store column accepts null, so only this hint keeps the description filled. Null,
            /// empty or whitespace-only text fails and shows this message.
            /// </summary>
            [Required(ErrorMessage="Informe a Descrição")]
            public string descricao { get; set; }

            [Include]
            public EntityCollection<Funcionarios> Funcionarios { get; set; }

            public int idSetores { get; set; }
        }
    }
}
