namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;

    [MetadataTypeAttribute(typeof(Enderecos.EnderecosMetadata))]
    public partial class Enderecos
    {
        // Metadata classes are not meant to be instantiated.
        internal sealed class EnderecosMetadata
        {
            /// <summary>
            /// With no members, no annotation reaches any Enderecos property.
            /// </summary>
            private EnderecosMetadata()
            {
            }
        }
    }
}
