/*
 * Defines an Entity Framework entity with an integer key, an optional description, two required
 * text columns and six one-to-many navigation collections. Each scalar setter notifies the change
 * tracker in a fixed order of steps, bracketed by partial hooks. The key setter skips the
 * notifications when the value is unchanged; the string setters always raise them. The collections
 * are fetched from the relationship manager by association and role name. Through MetadataType,
 * the nested metadata class adds a WCF RIA Services Include attribute to Produtos.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoProduto")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(TipoProduto.TipoProdutoMetadata))]
    public partial class TipoProduto : EntityObject {
        /// <summary>
        /// Create a new TipoProduto object.
        /// </summary>
        /// <param name="idTipoProduto">Initial value of the idTipoProduto property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static TipoProduto CreateTipoProduto(global::System.Int32 idTipoProduto, global::System.String corFonte, global::System.String corFundo) {
            // Sets the key and the two non-nullable colour columns; descricao is left null, which
            // its setter allows.
            TipoProduto tipoProduto = new TipoProduto();
            // Passing 0 leaves the setter idle, because the field already holds 0 on a new object.
            tipoProduto.idTipoProduto = idTipoProduto;
            // A null corFonte or corFundo makes the factory throw, because those setters reject
            // null.
            tipoProduto.corFonte = corFonte;
            tipoProduto.corFundo = corFundo;
            return tipoProduto;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoProduto
        {
            get
            {
                return _idTipoProduto;
            }
            set
            {
                // Assigning the value the key already holds skips both notifications and both
                // partial hooks.
                if (_idTipoProduto != value)
                {
                    OnidTipoProdutoChanging(value);
                    // The order of steps matters: ReportPropertyChanging before the field changes,
                    // ReportPropertyChanged after it.
                    ReportPropertyChanging("idTipoProduto");
                    // For Int32, SetValidValue returns the value unchanged, so no check happens
                    // here.
                    _idTipoProduto = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoProduto");
                    OnidTipoProdutoChanged();
                }
            }
        }
        private global::System.Int32 _idTipoProduto;
        /// <summary>
        /// If no other part of the class implements these partial methods, the compiler drops their
        /// calls.
        /// </summary>
        partial void OnidTipoProdutoChanging(global::System.Int32 value);
        partial void OnidTipoProdutoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // With no equality guard, assigning the same description again still reports a
                // change and runs both hooks.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The true argument marks descricao as nullable, so null is stored, unlike
                // corFonte and corFundo.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                // The false argument marks the value as non-nullable; assigning null throws, and
                // the stored colour stays as it was.
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                // Follows the same order and null rule as corFonte, and also raises notifications
                // on every assignment.
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                // Rejects null here as well, matching the IsNullable=false flag on the property's
                // EdmScalarProperty attribute.
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_TipoProduto", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                // Fetched on every access from the relationship manager; the association and role
                // strings must match the model's relationship metadata exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_TipoProduto", "Produtos");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place; only a
                // non-null value is used to initialize the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_TipoProduto", "Produtos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAV_TipoProduto", "ItensDAV")]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                // Uses the same pattern through FK_ItensDAV_TipoProduto; assigning null is ignored
                // here too.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_TipoProduto", "ItensDAV");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_TipoProduto", "ItensDAV", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_TipoProduto", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                // Resolved through the FK_ParametrosGerais_TipoProduto association with role
                // "ParametrosGerais".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_TipoProduto", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_TipoProduto", "ParametrosGerais", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_TipoProduto", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                // Resolved through the FK_ItensNFE_TipoProduto association with role "ItensNFE".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_TipoProduto", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_TipoProduto", "ItensNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_TipoProduto", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                // Resolved through the FK_ItensCupomFiscal_TipoProduto association with role
                // "ItensCupomFiscal".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_TipoProduto", "ItensCupomFiscal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_TipoProduto", "ItensCupomFiscal", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_TipoProduto", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                // Resolved through the FK_ItensPreVenda_TipoProduto association with role
                // "ItensPreVenda"; a null assignment below is ignored as in the other collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_TipoProduto", "ItensPreVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_TipoProduto", "ItensPreVenda", value);
                }
            }
        }

        #region Metadata
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        internal sealed class TipoProdutoMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private TipoProdutoMetadata()
            {
            }
        
            /// <summary>
            /// Buddy properties are linked to the entity by matching name; the scalar properties
            /// here carry no attributes.
            /// </summary>
            public string corFonte { get; set; }
        
            public string corFundo { get; set; }
        
            public string descricao { get; set; }
        
            public int idTipoProduto { get; set; }
        
            /// <summary>
            /// WCF RIA Services serializes this association to the client only because of Include;
            /// the other five collections have no Include here and so are not sent along.
            /// </summary>
            [Include()]
            public EntityCollection<Produtos> Produtos { get; set; }
        }
        #endregion
    }
}
