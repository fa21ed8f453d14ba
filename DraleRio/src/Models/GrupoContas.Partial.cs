/*
 * Attaches a buddy metadata class to the GrupoContas entity through MetadataTypeAttribute.
 * Attributes placed on same-named properties there apply to the entity's real properties.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [MetadataTypeAttribute(typeof(GrupoContas.GrupoContasMetadata))]
    public partial class GrupoContas
    {

        /// <summary>
        /// Its properties are never used for storage. They only mirror the entity's property names
        /// and types, and here they carry no attributes.
        /// </summary>
        internal sealed class GrupoContasMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private GrupoContasMetadata()
            {
            }
        
            public string codFonte { get; set; }
        
            public EntityCollection<Contas> Contas { get; set; }
        
            public string corFundo { get; set; }
        
            public string descricao { get; set; }
        
            public short idGrupoContas { get; set; }
        }
    }
}
