/*
 * Maps one ItensDAVSeriais entity of the DadosModel model onto an Entity Framework EntityObject,
 * with four scalar columns and three single-valued links to ItensDAV, Produtos and
 * ProdutosSeriais. Each scalar setter runs, in order, a partial Changing hook,
 * ReportPropertyChanging, the field write, ReportPropertyChanged and a partial Changed hook. The
 * change tracker relies on that order to see the old value before it is replaced. Navigation
 * properties keep no fields of their own; they read and write references held by the entity's
 * RelationshipManager under the relationship names in their attributes.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
    [MetadataTypeAttribute(typeof(ItensDAVSeriais.ItensDAVSeriaisMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensDAVSeriais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ItensDAVSeriais : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ItensDAVSeriais object.
        /// </summary>
        /// <param name="idItensDAVSeriais">Initial value of the idItensDAVSeriais property.</param>
        /// <param name="idItensDAV">Initial value of the idItensDAV property.</param>
        /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
        public static ItensDAVSeriais CreateItensDAVSeriais(global::System.Int32 idItensDAVSeriais, global::System.Int32 idItensDAV, global::System.Int32 idProdutosSeriais)
        {
            // Builds a detached instance and assigns the three non-nullable columns through their
            // public setters, so each assignment runs the same hooks and notifications as a later
            // edit; idProdutos is not a parameter and stays null. Example:
            // CreateItensDAVSeriais(0, 5, 9) leaves the key alone, because its setter finds 0
            // equal to the field's default 0 and skips its body, while idItensDAV becomes 5 and
            // idProdutosSeriais 9, each with notifications raised.
            ItensDAVSeriais itensDAVSeriais = new ItensDAVSeriais();
            itensDAVSeriais.idItensDAVSeriais = idItensDAVSeriais;
            itensDAVSeriais.idItensDAV = idItensDAV;
            itensDAVSeriais.idProdutosSeriais = idProdutosSeriais;
            return itensDAVSeriais;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the type (EntityKeyProperty=true), not nullable, and the only scalar here
        /// whose setter compares before writing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensDAVSeriais
        {
            get
            {
                return _idItensDAVSeriais;
            }
            set
            {
                // Entity Framework rejects a reported change to a key property once the entity is
                // tracked by a context, so this check lets code reassign the current key without
                // an exception and without any notification; a different value still goes through
                // the full sequence.
                if (_idItensDAVSeriais != value)
                {
                    OnidItensDAVSeriaisChanging(value);
                    // Reported before the field is written so the tracker can still read the old
                    // value; ReportPropertyChanged after the write then raises PropertyChanged
                    // with the new one.
                    ReportPropertyChanging("idItensDAVSeriais");
                    _idItensDAVSeriais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensDAVSeriais");
                    OnidItensDAVSeriaisChanged();
                }
            }
        }
        private global::System.Int32 _idItensDAVSeriais;
        /// <summary>
        /// Partial hooks with no body here; if no other part of the class implements them, calls to
        /// them do nothing, and a Changing implementation receives the new value while the field
        /// still holds the old one.
        /// </summary>
        partial void OnidItensDAVSeriaisChanging(global::System.Int32 value);
        partial void OnidItensDAVSeriaisChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensDAV
        {
            get
            {
                return _idItensDAV;
            }
            set
            {
                // No equality guard on this or the other non-key setters: assigning the value
                // already stored still raises both notifications and both hooks.
                OnidItensDAVChanging(value);
                ReportPropertyChanging("idItensDAV");
                _idItensDAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idItensDAV");
                OnidItensDAVChanged();
            }
        }
        private global::System.Int32 _idItensDAV;
        partial void OnidItensDAVChanging(global::System.Int32 value);
        partial void OnidItensDAVChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutosSeriais
        {
            get
            {
                return _idProdutosSeriais;
            }
            set
            {
                OnidProdutosSeriaisChanging(value);
                ReportPropertyChanging("idProdutosSeriais");
                _idProdutosSeriais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosSeriais");
                OnidProdutosSeriaisChanged();
            }
        }
        private global::System.Int32 _idProdutosSeriais;
        partial void OnidProdutosSeriaisChanging(global::System.Int32 value);
        partial void OnidProdutosSeriaisChanged();
    
        /// <summary>
        /// The only nullable scalar here; the Nullable&lt;Int32&gt; overload of SetValidValue
        /// accepts null, and since the factory never sets it a new instance starts without a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private Nullable<global::System.Int32> _idProdutos;
        partial void OnidProdutosChanging(Nullable<global::System.Int32> value);
        partial void OnidProdutosChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serialization from following this link, while
        /// DataMember keeps it in DataContractSerializer output, where IsReference=true on the
        /// class writes an object reached twice only once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAVSeriais_ItensDAV", "ItensDAV")]
        public ItensDAV ItensDAV
        {
            get
            {
                // The related object lives in the EntityReference kept for the
                // FK_ItensDAVSeriais_ItensDAV relationship and its ItensDAV role; Value is null
                // while that reference holds nothing.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensDAV>("DadosModel.FK_ItensDAVSeriais_ItensDAV", "ItensDAV").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensDAV>("DadosModel.FK_ItensDAVSeriais_ItensDAV", "ItensDAV").Value = value;
            }
        }
        /// <summary>
        /// Hands out the EntityReference itself rather than the related entity, for callers that
        /// need its Load method or EntityKey; Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ItensDAV> ItensDAVReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensDAV>("DadosModel.FK_ItensDAVSeriais_ItensDAV", "ItensDAV");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the reference; a
                // non-null value is passed to InitializeRelatedReference for the same relationship
                // and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItensDAV>("DadosModel.FK_ItensDAVSeriais_ItensDAV", "ItensDAV", value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as ItensDAV, over the FK_ItensDAVSeriais_Produtos relationship and the
        /// Produtos role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAVSeriais_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensDAVSeriais_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensDAVSeriais_Produtos", "Produtos").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensDAVSeriais_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensDAVSeriais_Produtos", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// Third link, over FK_ItensDAVSeriais_ProdutosSeriais, with the same access and
        /// serialization rules as the two above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAVSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensDAVSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensDAVSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosSeriais> ProdutosSeriaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensDAVSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensDAVSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }

        #endregion

        #region Buddy classes

        /// <summary>
        /// Buddy class named by MetadataTypeAttribute on the entity: its properties are never used
        /// for data and only carry attributes applied to the entity's properties of the same names,
        /// and the private constructor stops it being instantiated.
        /// </summary>
        internal sealed class ItensDAVSeriaisMetadata
        {
            private ItensDAVSeriaisMetadata()
            {
            }
            /// <summary>
            /// IncludeAttribute from WCF RIA Services tells a domain service to send the related
            /// Produtos, ItensDAV and ProdutosSeriais entities along with this one when they are
            /// present.
            /// </summary>
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }[IncludeAttribute()]
            public ItensDAV ItensDAV { get; set; }[IncludeAttribute()]
            public ProdutosSeriais ProdutosSeriais { get; set; }
        }

        #endregion
    }
}
