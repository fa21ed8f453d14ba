/*
 * Maps one row of the DadosModel entity ItensTransferenciaSeriais to an Entity Framework
 * EntityObject that ties a transfer item to a product serial and, optionally, to a product. Scalar
 * properties keep their values in private fields. Each assignment calls a partial Changing hook,
 * reports the change to the base class so the change tracker and property-changed listeners see
 * it, stores the value and then calls a partial Changed hook. Navigation properties keep no fields
 * and read and write through the RelationshipManager by association name and role. The nested
 * metadata class marks all three navigations with IncludeAttribute so that a RIA domain service
 * sends the related entities along.
 */
namespace DraleRio.Models
{
    #region Contextos
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    #endregion
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "DadosModel", Name = "ItensTransferenciaSeriais")]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensTransferenciaSeriais.ItensTransferenciaSeriaisMetadata))]
    [DataContractAttribute(IsReference=true)]
    public partial class ItensTransferenciaSeriais : EntityObject
    {
        #region Factory Method
    
            /// <summary>
            /// Create a new ItensTransferenciaSeriais object.
            /// </summary>
            /// <param name="idItensTransferenciaSeriais">Initial value of the idItensTransferenciaSeriais property.</param>
            /// <param name="idItensTransferencia">Initial value of the idItensTransferencia property.</param>
            /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
            public static ItensTransferenciaSeriais CreateItensTransferenciaSeriais(int idItensTransferenciaSeriais, int idItensTransferencia, int idProdutosSeriais)
            {
                // Builds the entity through its property setters rather than its fields, so each
                // assignment runs the same hooks and change reporting as any later write;
                // idProdutos stays null and no related entity is set.
                ItensTransferenciaSeriais itensTransferenciaSeriais = new ItensTransferenciaSeriais();
                // The key field starts at 0. A call with idItensTransferenciaSeriais 0 fails the
                // setter's inequality test and raises no notification. A call with 7 passes the
                // test, runs both hooks and reports the change.
                itensTransferenciaSeriais.idItensTransferenciaSeriais = idItensTransferenciaSeriais;
                itensTransferenciaSeriais.idItensTransferencia = idItensTransferencia;
                itensTransferenciaSeriais.idProdutosSeriais = idProdutosSeriais;
                return itensTransferenciaSeriais;
            }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idItensTransferenciaSeriais
        {
            get
            {
                return _idItensTransferenciaSeriais;
            }
            set
            {
                // Only the key setter compares first. Assigning the current key again returns
                // without calling the hooks or reporting anything, whereas the other setters in
                // this class report on every assignment, even when the value is equal.
                if (_idItensTransferenciaSeriais != value)
                {
                    // The Changing hook sees the new value before the field is written; if no part
                    // of the partial class implements it, the compiler removes the call.
                    OnidItensTransferenciaSeriaisChanging(value);
                    // ReportPropertyChanging comes before the write and ReportPropertyChanged
                    // after it, so the tracker sees the state on both sides of the change. The
                    // string must match the property name exactly, or the tracker cannot relate
                    // the report to this property.
                    ReportPropertyChanging("idItensTransferenciaSeriais");
                    // For an int, SetValidValue returns the value unchanged.
                    _idItensTransferenciaSeriais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensTransferenciaSeriais");
                    // The Changed hook runs last, after listeners have already been told of the
                    // new value.
                    OnidItensTransferenciaSeriaisChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until a value is assigned.
        /// </summary>
        private int _idItensTransferenciaSeriais;
        partial void OnidItensTransferenciaSeriaisChanging(int value);
        partial void OnidItensTransferenciaSeriaisChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idItensTransferencia
        {
            get
            {
                return _idItensTransferencia;
            }
            set
            {
                // There is no equality test here, so writing the same number again still calls
                // both hooks and both reports.
                OnidItensTransferenciaChanging(value);
                ReportPropertyChanging("idItensTransferencia");
                _idItensTransferencia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idItensTransferencia");
                OnidItensTransferenciaChanged();
            }
        }
        private int _idItensTransferencia;
        partial void OnidItensTransferenciaChanging(int value);
        partial void OnidItensTransferenciaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosSeriais
        {
            get
            {
                return _idProdutosSeriais;
            }
            set
            {
                // Same sequence as idItensTransferencia: hook, report, store, report, hook, with
                // no check for an unchanged value.
                OnidProdutosSeriaisChanging(value);
                ReportPropertyChanging("idProdutosSeriais");
                _idProdutosSeriais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosSeriais");
                OnidProdutosSeriaisChanged();
            }
        }
        private int _idProdutosSeriais;
        partial void OnidProdutosSeriaisChanging(int value);
        partial void OnidProdutosSeriaisChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                // SetValidValue on a Nullable<int> passes null through, which matches
                // IsNullable=true on this column.
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        /// <summary>
        /// Null until assigned; neither the factory nor any other member of this class sets it.
        /// </summary>
        private Nullable<int> _idProdutos;
        partial void OnidProdutosChanging(Nullable<int> value);
        partial void OnidProdutosChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferencia")]
        public ItensTransferencia ItensTransferencia
        {
            get
            {
                // Reads the end of the FK_ItensTransferenciaSeriais_ItensTransferencia association
                // with role ItensTransferencia. The setter and ItensTransferenciaReference use the
                // same two strings, so all three act on one EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensTransferencia>("DadosModel.FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferencia").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensTransferencia>("DadosModel.FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferencia").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ItensTransferencia> ItensTransferenciaReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, so callers can load,
                // inspect or attach the related ItensTransferencia through it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensTransferencia>("DadosModel.FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferencia");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; only a
                // non-null EntityReference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItensTransferencia>("DadosModel.FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferencia", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferenciaSeriais_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // Uses the FK_ItensTransferenciaSeriais_Produtos association with role Produtos;
                // it must carry the same names as ProdutosReference or the two would address
                // different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensTransferenciaSeriais_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensTransferenciaSeriais_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensTransferenciaSeriais_Produtos", "Produtos");
            }
            set
            {
                // As with ItensTransferenciaReference, null is ignored here.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensTransferenciaSeriais_Produtos", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferenciaSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                // Reads the ProdutosSeriais end of FK_ItensTransferenciaSeriais_ProdutosSeriais,
                // the same end that ProdutosSeriaisReference returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosSeriais> ProdutosSeriaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set
            {
                // A null value is dropped; the reference is replaced only when a non-null one is
                // given.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// MetadataTypeAttribute on the entity points here, and attributes on these members apply
        /// to the entity's properties of the same name. The private constructor keeps the class
        /// from being instantiated.
        /// </summary>
        internal sealed class ItensTransferenciaSeriaisMetadata
        {
            private ItensTransferenciaSeriaisMetadata()            
            {
            }

            /// <summary>
            /// IncludeAttribute tells a WCF RIA Services domain service to serialize the related
            /// Produtos along with this entity when it is loaded. Without it the client gets only
            /// the scalar ids.
            /// </summary>
            [IncludeAttribute]
            public Produtos Produtos { get; set; }

            /// <summary>
            /// Marks the related ItensTransferencia for the same inclusion.
            /// </summary>
            [IncludeAttribute]
            public ItensTransferencia ItensTransferencia { get; set; }

            /// <summary>
            /// Marks the related ProdutosSeriais for the same inclusion.
            /// </summary>
            [IncludeAttribute]
            public ProdutosSeriais ProdutosSeriais { get; set; }
        }

        #endregion

    }
}
