/*
 * Links an empty metadata class to GruposPessoa via MetadataTypeAttribute. Because the class has
 * no members, it adds no attributes to any entity property.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [MetadataTypeAttribute(typeof(GruposPessoa.GruposPessoaMetadata))]
    public partial class GruposPessoa
    {

        internal sealed class GruposPessoaMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private GruposPessoaMetadata()
            {
            }
        
        }
    }
}
