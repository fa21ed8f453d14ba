/*
 * Attaches a metadata class to HistoricoSinc whose Include attributes on the two EmpresaSinc
 * references ask WCF RIA Services to send the related EmpresaSinc entities along with each
 * HistoricoSinc. Its other properties only restate entity names and types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [MetadataTypeAttribute(typeof(HistoricoSinc.HistoricoSincMetadata))]
    public partial class HistoricoSinc
    {

        internal sealed class HistoricoSincMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private HistoricoSincMetadata()
            {
            }
        
            public System.DateTime data { get; set; }
        
            public Nullable<System.DateTime> dataFim { get; set; }
        
            /// <summary>
            /// Without Include, the associated EmpresaSinc would not be serialized to the client
            /// with the history row. EmpresaSinc1 below is marked the same way.
            /// </summary>
            [Include()]
            public EmpresaSinc EmpresaSinc { get; set; }
        
            [Include()]
            public EmpresaSinc EmpresaSinc1 { get; set; }
        
            public int idEmpresaSincDestino { get; set; }
        
            public int idEmpresaSincOrigem { get; set; }
        
            public int idHistoricoSinc { get; set; }
        
            public string mensagem { get; set; }
        
            public bool ok { get; set; }
        
            public Nullable<decimal> pessoasDestino { get; set; }
        
            public Nullable<decimal> pessoasOrigem { get; set; }
        
            public Nullable<decimal> produtosDestino { get; set; }
        
            public Nullable<decimal> produtosOrigem { get; set; }
        }
    }
}
