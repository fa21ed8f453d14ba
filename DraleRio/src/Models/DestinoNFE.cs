/*
 * Defines the DestinoNFE entity for an Entity Framework ObjectContext: an integer key, a required
 * descricao, and three collections of related CupomFiscalVenda, NaturezaOperacaoNFE and NFE
 * entities. Scalar setters report each write to the change tracker through the partial-hook
 * sequence. The collections are read through the RelationshipManager by association name and are
 * not stored in fields.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Security;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DestinoNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(DestinoNFE.DestinoNFEMetadata))]
    public partial class DestinoNFE : EntityObject {
        /// <summary>
        /// Create a new DestinoNFE object.
        /// </summary>
        /// <param name="idDestinoNFE">Initial value of the idDestinoNFE property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static DestinoNFE CreateDestinoNFE(global::System.Int32 idDestinoNFE, global::System.String descricao) {
            // Both values are required. Passing null for descricao throws from its setter, because
            // that property is not nullable.
            DestinoNFE destinoNFE = new DestinoNFE();
            destinoNFE.idDestinoNFE = idDestinoNFE;
            destinoNFE.descricao = descricao;
            return destinoNFE;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDestinoNFE {
            get {
                return _idDestinoNFE;
            }
            set {
                // Assigning the key value the entity already holds skips every hook and change
                // report.
                if (_idDestinoNFE != value) {
                    OnidDestinoNFEChanging(value);
                    ReportPropertyChanging("idDestinoNFE");
                    _idDestinoNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDestinoNFE");
                    OnidDestinoNFEChanged();
                }
            }
        }
        private global::System.Int32 _idDestinoNFE;
        partial void OnidDestinoNFEChanging(global::System.Int32 value);
        partial void OnidDestinoNFEChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao {
            get {
                return _descricao;
            }
            set {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // false marks descricao as non-nullable, so SetValidValue throws a
                // ConstraintException on null. By that point OndescricaoChanging and
                // ReportPropertyChanging have already run, and the field keeps its old value.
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_DestinoNFE", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda {
            get {
                // Returns a collection rather than null. It is empty until related
                // CupomFiscalVenda entities are added or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_DestinoNFE", "CupomFiscalVenda");
            }
            set {
                // A null assignment is ignored and keeps the current collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_DestinoNFE", "CupomFiscalVenda", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_DestinoNFE", "NaturezaOperacaoNFE")]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE {
            get {
                // This collection is tied to the association FK_NaturezaOperacaoNFE_DestinoNFE,
                // and the name must match the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_DestinoNFE", "NaturezaOperacaoNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_DestinoNFE", "NaturezaOperacaoNFE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_DestinoNFE", "NFE")]
        public EntityCollection<NFE> NFE {
            get {
                // This collection is tied to the association FK_NFE_DestinoNFE. It is empty until
                // NFE entities are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_DestinoNFE", "NFE");
            }
            set {
                // Null is ignored.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_DestinoNFE", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// Empty, so it adds no attributes to DestinoNFE. With no [Include] entry, none of the
        /// three collections is sent along with the entity by a domain service.
        /// </summary>
        internal sealed class DestinoNFEMetadata {
            private DestinoNFEMetadata() { }
        }
    }
}
