/*
 * Maps the MotivoDesoneracaoICMS entity of DadosModel onto an Entity Framework EntityObject with
 * an integer key, an optional description and two collections, ProdutosICMS and ItensNFE, of
 * records that reference it. The setters report each change to the object context. The collections
 * live in the entity's RelationshipManager rather than in fields. A metadata class is linked
 * through MetadataTypeAttribute, but none of its properties carries an attribute.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(MotivoDesoneracaoICMS.MotivoDesoneracaoICMSMetadata))]
    [SerializableAttribute()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MotivoDesoneracaoICMS")]
    public class MotivoDesoneracaoICMS : EntityObject
    {
        /// <summary>
        /// Its properties mirror the entity's by name, so annotations placed here would apply to
        /// the entity. As written they add no rules, and the private constructor blocks
        /// instantiation.
        /// </summary>
        internal sealed class MotivoDesoneracaoICMSMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private MotivoDesoneracaoICMSMetadata()
            {
            }
        
            public int codigoMotivoDesoneracao { get; set; }

            public String descricao { get; set; }

            public EntityCollection<ProdutosICMS> ProdutosICMS { get; set; }
        }
    
        #region Factory Method
    
        /// <summary>
        /// Create a new MotivoDesoneracaoICMS object.
        /// </summary>
        /// <param name="codigoMotivoDesoneracao">Initial value of the codigoMotivoDesoneracao property.</param>
        public static MotivoDesoneracaoICMS CreateMotivoDesoneracaoICMS(global::System.Int32 codigoMotivoDesoneracao)
        {
            // Only the key is required, and descricao stays null. Since the field starts at 0,
            // CreateMotivoDesoneracaoICMS(0) skips the key setter's notifications entirely.
            MotivoDesoneracaoICMS motivoDesoneracaoICMS = new MotivoDesoneracaoICMS();
            motivoDesoneracaoICMS.codigoMotivoDesoneracao = codigoMotivoDesoneracao;
            return motivoDesoneracaoICMS;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigoMotivoDesoneracao
        {
            get
            {
                return this._codigoMotivoDesoneracao;
            }
            set
            {
                // Because of the inequality check, only a real key change reaches
                // ReportPropertyChanging.
                if (this._codigoMotivoDesoneracao != value)
                {
                    this.ReportPropertyChanging("codigoMotivoDesoneracao");
                    this._codigoMotivoDesoneracao = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("codigoMotivoDesoneracao");
                }
            }
        }
        private global::System.Int32 _codigoMotivoDesoneracao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                // The true argument accepts null, matching IsNullable=true on the column.
                this._descricao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for ProdutosICMS in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosICMS_MotivoDesoneracaoICMS", "ProdutosICMS")]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                // ProdutosICMS rows are joined by FK_ProdutosICMS_MotivoDesoneracaoICMS. This
                // relationship is separate from the two that ModalidadeBaseCalculoICMS exposes, so
                // one ProdutosICMS row can belong to both entities at once.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_MotivoDesoneracaoICMS", "ProdutosICMS");
            }
            set
            {
                // A null assignment is ignored; a non-null collection is bound through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_MotivoDesoneracaoICMS", "ProdutosICMS", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for ItensNFE in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_MotivoDesoneracaoICMS", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                // ItensNFE rows are joined by FK_ItensNFE_MotivoDesoneracaoICMS and fetched by
                // relationship name and target role on each read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_MotivoDesoneracaoICMS", "ItensNFE");
            }
            set
            {
                // Uses the same null-ignoring setter as ProdutosICMS.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_MotivoDesoneracaoICMS", "ItensNFE", value);
                }
            }
        }

        #endregion

    }
}
