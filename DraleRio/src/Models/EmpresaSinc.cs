/*
 * Links EmpresaSinc to a nested metadata class through MetadataTypeAttribute, so data annotations
 * placed on the metadata properties apply to the entity properties with the same names.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;

    [MetadataTypeAttribute(typeof(EmpresaSinc.EmpresaSincMetadata))]
    public partial class EmpresaSinc
    {
        // Metadata classes are not meant to be instantiated.
        internal sealed class EmpresaSincMetadata
        {
            /// <summary>
            /// The private constructor blocks instantiation; the class is only read by reflection.
            /// </summary>
            private EmpresaSincMetadata()
            {
            }
    
            /// <summary>
            /// The names must match entity properties exactly, or any annotation here is ignored.
            /// </summary>
            public string descricao { get; set; }
    
            public EntityCollection<HistoricoSinc> HistoricoSinc { get; set; }
    
           public EntityCollection<HistoricoSinc> HistoricoSinc1 { get; set; }
    
            public int idEmpresaSinc { get; set; }
    
            public bool sincDicas { get; set; }
    
            public bool sincHome { get; set; }
    
            public bool sincPessoas { get; set; }
    
            public bool sincProdutos { get; set; }
    
            public bool sincSuporte { get; set; }
    
            public string stringConexao { get; set; }
        }
    }
}
