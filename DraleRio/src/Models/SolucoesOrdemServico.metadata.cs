/*
 * Holds the metadata classes that the two entity classes name through MetadataTypeAttribute, so
 * WCF RIA Services reads attributes from these matching properties instead of from the entity
 * code.
 */
using System;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
    public partial class SolucoesOrdemServico
    {
        internal sealed class SolucoesOrdemServicoMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being created; it is only read for its
            /// attributes.
            /// </summary>
            private SolucoesOrdemServicoMetadata()
            {
            }

            public string analise { get; set; }

            public Nullable<DateTime> data { get; set; }

            public Nullable<int> idAnalista { get; set; }

            public int idOrdemServico { get; set; }

            /// <summary>
            /// This property has no Include, so the related OrdemServico is not serialized with
            /// this entity, unlike Pessoa below.
            /// </summary>
            public OrdemServico OrdemServico { get; set; }

            [Include]
            public Pessoa Pessoa { get; set; }
        }
    }

    public partial class SolucoesOrdemServicoGenerica
    {
        internal sealed class SolucoesOrdemServicoGenericaMetadata
        {
            private SolucoesOrdemServicoGenericaMetadata()
            {
            }

            public string analise { get; set; }

            public Nullable<DateTime> data { get; set; }

            public Nullable<int> idAnalista { get; set; }

            public int idOrdemServicoGenerica { get; set; }

            public int idSolucoesOrdemServicoGenerica { get; set; }

            /// <summary>
            /// Include makes RIA Services send the loaded related entity along with each serialized
            /// SolucoesOrdemServicoGenerica.
            /// </summary>
            [Include]
            public OrdemServicoGenerica OrdemServicoGenerica { get; set; }

            [Include]
            public Pessoa Pessoa { get; set; }
        }
    }
}
