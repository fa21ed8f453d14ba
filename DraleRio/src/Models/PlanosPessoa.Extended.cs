/*
 * Links PlanosPessoa to a metadata class whose Include attribute makes the domain service send the
 * related Planos along with each PlanosPessoa.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Classes de metadados

    [MetadataTypeAttribute(typeof(PlanosPessoa.PlanosPessoaMetadata))]
    public partial class PlanosPessoa
    {

        // Classe de metadados deste tipo
        internal sealed class PlanosPessoaMetadata
        {

            /// <summary>
            /// Private, because only attributes are read from this class.
            /// </summary>
            private PlanosPessoaMetadata()
            {
            }

            /// <summary>
            /// Matched to PlanosPessoa.Planos by name. The plan is only sent if the query has
            /// loaded it.
            /// </summary>
            [Include]
            public Planos Planos { get; set; }
        }
    }
    #endregion

}
