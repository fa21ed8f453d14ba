/*
 * Supplies a metadata companion for the ProdutosOrdemServicoGenerica entity, which data
 * annotations and domain-service code read through the MetadataTypeAttribute below. Its properties
 * are matched by name to the entity's own. The Include attributes mark the order, product and
 * serial-number links so those related entities are sent along with each row to the client.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models {
    [MetadataTypeAttribute(typeof(ProdutosOrdemServicoGenerica.ProdutosOrdemServicoGenericaMetadata))]
    public partial class ProdutosOrdemServicoGenerica {
        internal sealed class ProdutosOrdemServicoGenericaMetadata {
            
            /// <summary>
            /// The private constructor means the class is never created; it is only reflected over
            /// for its property declarations.
            /// </summary>
            private ProdutosOrdemServicoGenericaMetadata() {
            }

            public string codigoEAN { get; set; }

            public string codigoProduto { get; set; }

            public string descricaoOcorrencia { get; set; }

            public string descricaoProduto { get; set; }

            public bool geradoEstoqueReservado { get; set; }

            public int idOrdemServicoGenerica { get; set; }

            public int idProdutos { get; set; }

            public int idProdutosOrdemServicoGenerica { get; set; }

            [Include]
            public OrdemServicoGenerica OrdemServicoGenerica { get; set; }

            [Include]
            public Produtos Produtos { get; set; }

            public decimal quantidade { get; set; }

            public string unidade { get; set; }

            public decimal valorTotal { get; set; }

            public decimal valorUnitario { get; set; }

            [Include]
            public EntityCollection<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais { get; set; }
        }
    }
}
