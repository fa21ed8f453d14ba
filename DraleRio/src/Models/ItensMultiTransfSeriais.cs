/*
 * Represents one row of the ItensMultiTransfSeriais entity in the DadosModel Entity Framework
 * model, linking an ItensMultiTransf record to a ProdutosSeriais record and optionally to a
 * Produtos record. The static factory fills the three non-nullable integer columns. Each scalar
 * setter passes the new value through a partial Changing hook, the base class change reporting and
 * a Changed hook, so the object context can track the edit. Navigation properties read and write
 * related entities through the RelationshipManager, keyed by relationship name and target role.
 * The nested metadata class marks those three relations for inclusion when a RIA domain service
 * sends this entity to a client.
 */
using System;

namespace DraleRio.Models {
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensMultiTransfSeriais")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensMultiTransfSeriais.ItensMultiTransfSeriaisMetadata))]
    public partial class ItensMultiTransfSeriais : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new ItensMultiTransfSeriais object.
        /// </summary>
        /// <param name="idItensMultiTransfSeriais">Initial value of the idItensMultiTransfSeriais property.</param>
        /// <param name="idItensMultiTransf">Initial value of the idItensMultiTransf property.</param>
        /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
        public static ItensMultiTransfSeriais CreateItensMultiTransfSeriais(global::System.Int32 idItensMultiTransfSeriais, global::System.Int32 idItensMultiTransf, global::System.Int32 idProdutosSeriais) {
            // Only the three columns that cannot be null are set here, so idProdutos stays null
            // and every navigation reference stays empty until the caller assigns them after
            // creation.
            ItensMultiTransfSeriais itensMultiTransfSeriais = new ItensMultiTransfSeriais();
            itensMultiTransfSeriais.idItensMultiTransfSeriais = idItensMultiTransfSeriais;
            itensMultiTransfSeriais.idItensMultiTransf = idItensMultiTransf;
            itensMultiTransfSeriais.idProdutosSeriais = idProdutosSeriais;
            return itensMultiTransfSeriais;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idItensMultiTransfSeriais {
            get {
                return _idItensMultiTransfSeriais;
            }
            set {
                // Unlike the other scalar setters, the key setter returns early when the value is
                // unchanged: with key 7, assigning 7 runs nothing, while assigning 8 runs the full
                // hook and notification sequence.
                if (_idItensMultiTransfSeriais != value) {
                    // Order matters: the partial hook sees the incoming value while the field
                    // still holds the old one, ReportPropertyChanging must precede the write so
                    // the tracker can capture the original value, and ReportPropertyChanged
                    // afterwards records the change and raises PropertyChanged.
                    OnidItensMultiTransfSeriaisChanging(value);
                    ReportPropertyChanging("idItensMultiTransfSeriais");
                    _idItensMultiTransfSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensMultiTransfSeriais");
                    OnidItensMultiTransfSeriaisChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; in the shown code it is written only through the
        /// property setter, so change tracking sees every update.
        /// </summary>
        private global::System.Int32 _idItensMultiTransfSeriais;
        /// <summary>
        /// These partial hooks have no body in this part, so calls to them do nothing unless
        /// another part of the partial class implements them; that is where validation or side
        /// effects around a key change belong.
        /// </summary>
        partial void OnidItensMultiTransfSeriaisChanging(global::System.Int32 value);
        partial void OnidItensMultiTransfSeriaisChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idItensMultiTransf {
            get {
                return _idItensMultiTransf;
            }
            set {
                // There is no equality check here, so assigning the current value still calls both
                // hooks and raises both change notifications.
                OnidItensMultiTransfChanging(value);
                ReportPropertyChanging("idItensMultiTransf");
                // For a non-nullable Int32, SetValidValue returns the value as given, so zero or
                // negative ids are stored without any range check.
                _idItensMultiTransf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idItensMultiTransf");
                OnidItensMultiTransfChanged();
            }
        }
        /// <summary>
        /// Plain integer copy of the link to the parent ItensMultiTransf row; the ItensMultiTransf
        /// navigation property resolves the same relation through the RelationshipManager, and
        /// nothing in this class copies one into the other.
        /// </summary>
        private global::System.Int32 _idItensMultiTransf;
        partial void OnidItensMultiTransfChanging(global::System.Int32 value);
        partial void OnidItensMultiTransfChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idProdutosSeriais {
            get {
                return _idProdutosSeriais;
            }
            set {
                // Same sequence as idItensMultiTransf: both hooks and both notifications run on
                // every assignment, whether or not the value differs.
                OnidProdutosSeriaisChanging(value);
                ReportPropertyChanging("idProdutosSeriais");
                _idProdutosSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosSeriais");
                OnidProdutosSeriaisChanged();
            }
        }
        private global::System.Int32 _idProdutosSeriais;
        partial void OnidProdutosSeriaisChanging(global::System.Int32 value);
        partial void OnidProdutosSeriaisChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idProdutos {
            // The only nullable scalar in the entity: null means no product is recorded for this
            // row.
            get {
                return _idProdutos;
            }
            set {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                // The nullable overload of SetValidValue passes null through, so clearing the
                // value is allowed and is still reported as a change.
                _idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        /// <summary>
        /// Stays null after CreateItensMultiTransfSeriais, because the factory never touches it.
        /// </summary>
        private Nullable<global::System.Int32> _idProdutos;
        partial void OnidProdutosChanging(Nullable<global::System.Int32> value);
        partial void OnidProdutosChanged();
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransf")]
        public ItensMultiTransf ItensMultiTransf {
            // Marked XmlIgnore and SoapIgnore, so XML and SOAP serializers skip it, while
            // DataMember keeps it in DataContract serialization; the class-level IsReference=true
            // lets the resulting cycles between related entities serialize as references.
            get {
                // Fetches the EntityReference for relationship
                // FK_ItensMultiTransfSeriais_ItensMultiTransf with target role ItensMultiTransf
                // and returns its Value, which is null when no related entity is attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensMultiTransf>("DadosModel.FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransf").Value;
            }
            // Assigning an entity replaces the relation in the RelationshipManager, and assigning
            // null removes it.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensMultiTransf>("DadosModel.FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransf").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ItensMultiTransf> ItensMultiTransfReference {
            get {
                // Returns the EntityReference object itself rather than the entity, giving callers
                // Load, IsLoaded and EntityKey for this relation.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensMultiTransf>("DadosModel.FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransf");
            }
            set {
                // Null is ignored, so the relation cannot be cleared through this setter. A
                // non-null reference goes to InitializeRelatedReference, which is how a
                // deserialized reference is wired to this entity.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItensMultiTransf>("DadosModel.FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransf", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransfSeriais_Produtos", "Produtos")]
        public Produtos Produtos {
            get {
                // Same lookup as ItensMultiTransf, but using relationship
                // FK_ItensMultiTransfSeriais_Produtos and target role Produtos.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransfSeriais_Produtos", "Produtos").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransfSeriais_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Produtos> ProdutosReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransfSeriais_Produtos", "Produtos");
            }
            set {
                // As with ItensMultiTransfReference, a null assignment is silently dropped.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransfSeriais_Produtos", "Produtos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransfSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais {
            get {
                // Same lookup again, using relationship FK_ItensMultiTransfSeriais_ProdutosSeriais
                // and target role ProdutosSeriais.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ProdutosSeriais> ProdutosSeriaisReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set {
                // As with the other reference setters, null is skipped and only a non-null
                // reference is initialized.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }
        #endregion

        # region Buddy class
        
        /// <summary>
        /// The MetadataTypeAttribute on the entity applies the attributes on this class's
        /// properties to the entity's properties with matching names. The property types and
        /// auto-implemented bodies here are never used, and the private constructor keeps the class
        /// from being instantiated.
        /// </summary>
        internal sealed class ItensMultiTransfSeriaisMetadata {
            // Metadata classes are not meant to be instantiated.
            private ItensMultiTransfSeriaisMetadata() {
                        }

            /// <summary>
            /// IncludeAttribute makes the RIA domain service serialize the related Produtos
            /// together with this entity, but only if the query that produced the entity actually
            /// loaded that relation.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Produtos Produtos { get; set; }

            /// <summary>
            /// Same inclusion rule for the parent ItensMultiTransf row.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ItensMultiTransf ItensMultiTransf { get; set; }

            /// <summary>
            /// Same inclusion rule for the linked ProdutosSeriais row, so a client can receive the
            /// serial record alongside the transfer item.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ProdutosSeriais ProdutosSeriais { get; set; }
        }
        # endregion
    }
}
