/*
 * Attaches validation and serialization attributes to the generated PreVendas entity through a
 * nested metadata class that the MetadataType attribute links to it. Each property here is matched
 * by name to an entity property, so only its attributes take effect.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;


namespace DraleRio.Models
{ 
    [MetadataType(typeof(PreVendasMetadata))]
    public partial class PreVendas
    {
        internal sealed class PreVendasMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private PreVendasMetadata()
            {
            }
        
            public decimal acrescimo { get; set; }
            public decimal cancelamentoAcrescimo { get; set; }
            /// <summary>
            /// Include lets the associated entity be sent along with a PreVendas returned by a
            /// domain service; ECF below has no Include, so it is not sent along.
            /// </summary>
            [Include]
            public Pessoa Pessoa { get; set; }
            [Include]
            public Pessoa Pessoa1 { get; set; }
            public int? COO { get; set; }
            public System.DateTime dataInicioEmissao { get; set; }
            public decimal desconto { get; set; }
            public ECF ECF { get; set; }
            [Include]
            public Funcionarios Funcionarios { get; set; }
            [Include]
            public FormaPagamento FormaPagamento { get; set; }
            public int? idClientes { get; set; }
            public int? idECF { get; set; }
            public long idPreVendas { get; set; }
            public int idSituacoesItens { get; set; }
            public int? idVendedor { get; set; }
            /// <summary>
            /// Including the item collection lets the client receive the sale's items together with
            /// the sale.
            /// </summary>
            [Include]
            public EntityCollection<ItensPreVenda> ItensPreVenda { get; set; }
            public string observacao { get; set; }
            public string ordemAplicacao { get; set; }
            [Include]
            public SituacoesItens SituacoesItens { get; set; }
            public decimal subtotal { get; set; }
            /// <summary>
            /// Required rejects null or empty strings with this message, while the matching
            /// acrescimo and desconto amounts have no such check.
            /// </summary>
            [Required(ErrorMessage="Tipo de Acrescimo é obrigatório")]
            public string tipoAcrescimo { get; set; }
            [Required(ErrorMessage="Tipo de Desconto é obrigatório")]
            public string tipoDesconto { get; set; }
            public decimal valorTotalLiquido { get; set; }
        }
    }
}
