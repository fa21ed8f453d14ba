/*
 * Maps the ModalidadeBaseCalculoICMS entity of the DadosModel conceptual model onto an Entity
 * Framework EntityObject, exposing its scalar columns and five related collections. Each scalar
 * setter wraps the field write in ReportPropertyChanging and ReportPropertyChanged so the object
 * context's change tracker sees the edit. String setters also pass a nullability flag to
 * StructuralObject.SetValidValue. Navigation properties keep no fields of their own; they read and
 * attach collections through the entity's RelationshipManager, keyed by relationship name and
 * target role. The nested metadata class is linked through MetadataTypeAttribute, so data
 * annotations placed on its same-named properties would apply to the entity during validation.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity. An object
    /// reached twice through the navigation collections is written once and referenced afterwards,
    /// which lets cyclic graphs serialize.
    /// </summary>
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(ModalidadeBaseCalculoICMS.ModalidadeBaseCalculoICMSMetadata))]
    [SerializableAttribute()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ModalidadeBaseCalculoICMS")]
    public class ModalidadeBaseCalculoICMS : EntityObject
    {
        /// <summary>
        /// This class is read only for its attributes. None of its properties carries one, so it
        /// currently adds no validation rules, and the private constructor keeps it from being
        /// created.
        /// </summary>
        internal sealed class ModalidadeBaseCalculoICMSMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ModalidadeBaseCalculoICMSMetadata()
            {
            }
        
            public int codigoModalidadeBaseCalculoICMS { get; set; }

            public String descricao { get; set; }

            public EntityCollection<ProdutosICMS> ProdutosICMS { get; set; }

            public EntityCollection<ProdutosICMS> ProdutosICMS1 { get; set; }

            public Nullable<Boolean> st { get; set; }
        }
    
        #region Factory Method
    
        /// <summary>
        /// Create a new ModalidadeBaseCalculoICMS object.
        /// </summary>
        /// <param name="codigoModalidadeBaseCalculoICMS">Initial value of the codigoModalidadeBaseCalculoICMS property.</param>
        public static ModalidadeBaseCalculoICMS CreateModalidadeBaseCalculoICMS(global::System.Int32 codigoModalidadeBaseCalculoICMS)
        {
            // Sets only the key, which is the one non-nullable column; descricao, st, codigo and
            // the collections stay at their defaults until assigned. Passing 0 leaves the key
            // untouched, because the setter skips equal values and the field already starts at 0.
            ModalidadeBaseCalculoICMS modalidadeBaseCalculoICMS = new ModalidadeBaseCalculoICMS();
            modalidadeBaseCalculoICMS.codigoModalidadeBaseCalculoICMS = codigoModalidadeBaseCalculoICMS;
            return modalidadeBaseCalculoICMS;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigoModalidadeBaseCalculoICMS
        {
            get
            {
                return this._codigoModalidadeBaseCalculoICMS;
            }
            set
            {
                // The key setter reports a change only when the value differs, so reassigning the
                // current key sends no notifications to the change tracker.
                if (this._codigoModalidadeBaseCalculoICMS != value)
                {
                    this.ReportPropertyChanging("codigoModalidadeBaseCalculoICMS");
                    this._codigoModalidadeBaseCalculoICMS = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("codigoModalidadeBaseCalculoICMS");
                }
            }
        }
        private global::System.Int32 _codigoModalidadeBaseCalculoICMS;
    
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
                // Unlike the key, this setter has no equality check, so assigning the same text
                // still raises both change notifications.
                this.ReportPropertyChanging("descricao");
                // The true argument marks the column as nullable, so null is stored as is instead
                // of being rejected.
                this._descricao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> st
        {
            get
            {
                return this._st;
            }
            set
            {
                this.ReportPropertyChanging("st");
                // For a Nullable<Boolean>, SetValidValue passes the value through, so null, true
                // and false are all accepted.
                this._st = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("st");
            }
        }
        private Nullable<global::System.Boolean> _st;
    
        /// <summary>
        /// codigo is a nullable integer kept apart from the key codigoModalidadeBaseCalculoICMS,
        /// and it has no counterpart in the metadata class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                this.ReportPropertyChanging("codigo");
                this._codigo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("codigo");
            }
        }
        private Nullable<global::System.Int32> _codigo;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for ProdutosICMS in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosICMS_ModalidadeBaseCalculoICMS", "ProdutosICMS")]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                // Returns the collection the RelationshipManager holds for
                // FK_ProdutosICMS_ModalidadeBaseCalculoICMS on its ProdutosICMS end. The
                // relationship and role names must match those declared in DadosModel for the
                // lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_ModalidadeBaseCalculoICMS", "ProdutosICMS");
            }
            set
            {
                // A null assignment is ignored, so setting the property to null does not clear the
                // relationship; a non-null collection is handed to InitializeRelatedCollection to
                // be bound to this relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_ModalidadeBaseCalculoICMS", "ProdutosICMS", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for ProdutosICMS1 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosICMS_ModalidadeBaseCalculoICMS1", "ProdutosICMS")]
        public EntityCollection<ProdutosICMS> ProdutosICMS1
        {
            get
            {
                // ProdutosICMS1 follows a second foreign key,
                // FK_ProdutosICMS_ModalidadeBaseCalculoICMS1, to the same entity type. It is
                // therefore a separate collection from ProdutosICMS, and a ProdutosICMS row can
                // show up in either or both, depending on which of its two references points here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_ModalidadeBaseCalculoICMS1", "ProdutosICMS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_ModalidadeBaseCalculoICMS1", "ProdutosICMS", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for ParametrosGerais in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                // Uses the same get and null-ignoring set pattern as ProdutosICMS, here over
                // FK_ParametrosGerais_ModalidadeBaseCalculoICMS.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ParametrosGerais", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for ItensNFE in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ModalidadeBaseCalculoICMS", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                // ItensNFE and ItensNFE1 mirror the ProdutosICMS pair: two foreign keys from
                // ItensNFE to this entity, each with its own collection, so edits to one do not
                // change the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS", "ItensNFE", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for ItensNFE1 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE1
        {
            get
            {
                // This is the second ItensNFE relationship,
                // FK_ItensNFE_ModalidadeBaseCalculoICMS1, and its contents are independent of the
                // ItensNFE collection above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ItensNFE", value);
                }
            }
        }

        #endregion

    }
}
