/*
 * Defines an Entity Framework entity with an integer key, a required text column and two
 * one-to-many navigation collections, one to NFE and one to EntradaSaida. The scalar setters
 * notify the change tracker through the inherited EntityObject reporting methods. Each setter runs
 * the same order of steps: partial hook, ReportPropertyChanging, store, ReportPropertyChanged,
 * partial hook. The collections hold no field of their own and are fetched from the relationship
 * manager by association and role name. The MetadataType attribute links the nested metadata
 * class, so DataAnnotations attributes placed there apply to the matching entity properties.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoPagamentoNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(TipoPagamentoNFE.TipoPagamentoNFEMetadata))]
    public partial class TipoPagamentoNFE : EntityObject {
        /// <summary>
        /// Create a new TipoPagamentoNFE object.
        /// </summary>
        /// <param name="idTipoPagamentoNFE">Initial value of the idTipoPagamentoNFE property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static TipoPagamentoNFE CreateTipoPagamentoNFE(global::System.Int32 idTipoPagamentoNFE, global::System.String descricao) {
            // Sets only the two non-nullable columns and assigns them through the property
            // setters, not the fields. The object returned is not attached to any context.
            TipoPagamentoNFE tipoPagamentoNFE = new TipoPagamentoNFE();
            // On a new object the key field is 0, so a call such as CreateTipoPagamentoNFE(0, "x")
            // skips the setter body and raises no notifications for the key.
            tipoPagamentoNFE.idTipoPagamentoNFE = idTipoPagamentoNFE;
            tipoPagamentoNFE.descricao = descricao;
            return tipoPagamentoNFE;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoPagamentoNFE
        {
            get
            {
                return _idTipoPagamentoNFE;
            }
            set
            {
                // The equality guard means assigning the current key again raises no change
                // notifications and does not run the partial hooks.
                if (_idTipoPagamentoNFE != value)
                {
                    OnidTipoPagamentoNFEChanging(value);
                    // ReportPropertyChanging must come before the field changes and
                    // ReportPropertyChanged after it, so the change tracker sees the change as a
                    // single bracketed step.
                    ReportPropertyChanging("idTipoPagamentoNFE");
                    _idTipoPagamentoNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoPagamentoNFE");
                    OnidTipoPagamentoNFEChanged();
                }
            }
        }
        private global::System.Int32 _idTipoPagamentoNFE;
        /// <summary>
        /// Partial methods without a body in another part of the class are removed at compile time,
        /// together with their calls.
        /// </summary>
        partial void OnidTipoPagamentoNFEChanging(global::System.Int32 value);
        partial void OnidTipoPagamentoNFEChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // This setter has no equality guard, so assigning the same string again still
                // raises both notifications and both hooks.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The false argument marks the value as non-nullable, so a null assignment makes
                // SetValidValue throw and the field keeps its old value.
                _descricao = StructuralObject.SetValidValue(value, false);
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
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_TipoPagamentoNFE", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                // The collection comes from the relationship manager on every get, so the
                // association name and the role name "NFE" must match the model's relationship
                // metadata exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_TipoPagamentoNFE", "NFE");
            }
            set
            {
                // A null assignment is ignored and any existing collection stays in place; only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_TipoPagamentoNFE", "NFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_TipoPagamentoNFE", "EntradaSaida")]
        public EntityCollection<EntradaSaida> EntradaSaida
        {
            get
            {
                // Resolved the same way as NFE, through the FK_EntradaSaida_TipoPagamentoNFE
                // association and the "EntradaSaida" role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_TipoPagamentoNFE", "EntradaSaida");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_TipoPagamentoNFE", "EntradaSaida", value);
                }
            }
        }

        #region Metadata
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        internal sealed class TipoPagamentoNFEMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private TipoPagamentoNFEMetadata()
            {
            }
        
            /// <summary>
            /// Buddy properties are matched to entity properties by name only, and their types are
            /// not checked; none of them carries a validation attribute yet.
            /// </summary>
            public string descricao { get; set; }
        
            public int idTipoPagamentoNFE { get; set; }
        
            public EntityCollection<NFE> NFE { get; set; }
        }
        #endregion
    }
}
