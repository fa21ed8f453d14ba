/*
 * Links Planos to an empty metadata class, so attributes later placed on its members apply to
 * matching Planos properties.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Classes de metadados

    [MetadataTypeAttribute(typeof(Planos.PlanosMetadata))]
    public partial class Planos
    {

        // Classe de metadados deste tipo
        internal sealed class PlanosMetadata
        {

            /// <summary>
            /// Private, because the class only carries attributes and is never instantiated.
            /// </summary>
            private PlanosMetadata()
            {
            }
        }
    }
    #endregion

}
