/*
 * Represents one serial-number record of a product as an Entity Framework entity: scalar columns
 * plus links to the product, a returned product, a fiscal-receipt item and several collections of
 * related serial rows. Every scalar setter wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged so the context's state manager can record the modification, and passes the
 * value through StructuralObject.SetValidValue, which rejects null for string columns mapped as
 * non-nullable. The navigation properties keep no fields of their own; each one resolves through
 * the RelationshipManager by association name and target role, so those strings must match the
 * DadosModel associations exactly. The nested metadata class carries RIA Services attributes that
 * MetadataTypeAttribute applies to this entity, and DataContract with IsReference lets the object
 * graph, which contains back-references, serialize without looping.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosSeriais")]
    [MetadataTypeAttribute(typeof(ProdutosSeriais.ProdutosSeriaisMetadata))]
    public class ProdutosSeriais : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new ProdutosSeriais object.
        /// </summary>
        /// <param name="idProdutosSeriais">Initial value of idProdutosSeriais.</param>
        /// <param name="dataCadastro">Initial value of dataCadastro.</param>
        /// <param name="idProdutos">Initial value of idProdutos.</param>
        /// <param name="eANSistema">Initial value of EANSistema.</param>
        /// <param name="serial">Initial value of serial.</param>
        /// <param name="disponivel">Initial value of disponivel.</param>
        public static ProdutosSeriais CreateProdutosSeriais(int idProdutosSeriais, global::System.DateTime dataCadastro, int idProdutos, string eANSistema, string serial, bool disponivel) {
            // Goes through the public setters rather than the backing fields, so each assignment
            // raises change notifications and the two string arguments are validated: a null
            // eANSistema or serial makes SetValidValue throw before any object is returned. All
            // six columns mapped with IsNullable=false are filled here, while the nullable ones
            // (dataUltUpdate, obs, marca1, marca2, the cupom and devolução ids, usuario) stay null
            // until assigned.
            ProdutosSeriais produtosSeriais = new ProdutosSeriais();
            // Because the key setter skips work when the value is unchanged, passing 0 leaves the
            // default field untouched with no notification, while passing 15 reports the change
            // and stores 15.
            produtosSeriais.idProdutosSeriais = idProdutosSeriais;
            produtosSeriais.dataCadastro = dataCadastro;
            produtosSeriais.idProdutos = idProdutos;
            produtosSeriais.EANSistema = eANSistema;
            produtosSeriais.serial = serial;
            produtosSeriais.disponivel = disponivel;
            return produtosSeriais;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosSeriais {
            // Marked as the entity key in the EDM attributes, so this value identifies the row for
            // the context and in relationship keys.
            get {
                return _idProdutosSeriais;
            }
            set {
                // Only the key setter compares before writing; assigning the value the field
                // already holds raises no changing/changed pair for the key.
                if (_idProdutosSeriais != value) {
                    ReportPropertyChanging("idProdutosSeriais");
                    _idProdutosSeriais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosSeriais");
                }
            }
        }
        private int _idProdutosSeriais;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataCadastro {
            // Required column; the factory is the usual place it gets its first value, since a
            // plain new object starts at DateTime's default.
            get {
                return _dataCadastro;
            }
            set {
                // Unlike the key, the non-key setters report a change even when the new value
                // equals the stored one, so reassigning the same date still goes through the full
                // notification pair.
                ReportPropertyChanging("dataCadastro");
                _dataCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCadastro");
            }
        }
        private global::System.DateTime _dataCadastro;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate {
            // Nullable date: the factory never sets it, so it reads null until a caller assigns
            // it.
            get {
                return _dataUltUpdate;
            }
            set {
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutos {
            // Required integer column; it is distinct from the Produtos navigation property below,
            // and nothing in this class copies one into the other.
            get {
                return _idProdutos;
            }
            set {
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        private int _idProdutos;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string EANSistema {
            get {
                return _EANSistema;
            }
            set {
                ReportPropertyChanging("EANSistema");
                // The false argument marks the column non-nullable, so assigning null throws from
                // SetValidValue and leaves the previous value in place; ReportPropertyChanging has
                // already run by then.
                _EANSistema = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EANSistema");
            }
        }
        private string _EANSistema;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string serial {
            get {
                return _serial;
            }
            set {
                ReportPropertyChanging("serial");
                // Same non-null rule as EANSistema: a null serial is rejected at assignment time
                // rather than when the context saves.
                _serial = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("serial");
            }
        }
        private string _serial;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string obs {
            get {
                return _obs;
            }
            set {
                ReportPropertyChanging("obs");
                // The true argument lets obs hold null, which is also its state after the factory
                // runs.
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
            }
        }
        private string _obs;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool disponivel {
            get {
                return _disponivel;
            }
            set {
                ReportPropertyChanging("disponivel");
                // Required flag; a new object from the factory gets whatever disponivel value the
                // caller passed, with no default chosen here.
                _disponivel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("disponivel");
            }
        }
        private bool _disponivel;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> marca1 {
            // Nullable flag with three states (null, true, false); the factory leaves it null, and
            // marca2 below follows the same rule.
            get {
                return _marca1;
            }
            set {
                ReportPropertyChanging("marca1");
                _marca1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("marca1");
            }
        }
        private Nullable<bool> _marca1;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> marca2 {
            get {
                return _marca2;
            }
            set {
                ReportPropertyChanging("marca2");
                _marca2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("marca2");
            }
        }
        private Nullable<bool> _marca2;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idItensCupomFiscal {
            // Nullable integer left null by the factory; its setter reports changes but does not
            // touch the ItensCupomFiscal navigation property.
            get {
                return _idItensCupomFiscal;
            }
            set {
                ReportPropertyChanging("idItensCupomFiscal");
                _idItensCupomFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idItensCupomFiscal");
            }
        }
        private Nullable<int> _idItensCupomFiscal;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDevolucoesProdutos {
            // Nullable integer with the same pattern; the DevolucoesProdutos navigation property
            // is handled separately by the RelationshipManager.
            get {
                return _idDevolucoesProdutos;
            }
            set {
                ReportPropertyChanging("idDevolucoesProdutos");
                _idDevolucoesProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoesProdutos");
            }
        }
        private Nullable<int> _idDevolucoesProdutos;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduItensCupomFiscal {
            // A separate nullable string column next to the integer idItensCupomFiscal; each has
            // its own setter and nothing here keeps the two consistent.
            get {
                return _iduItensCupomFiscal;
            }
            set {
                ReportPropertyChanging("iduItensCupomFiscal");
                _iduItensCupomFiscal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduItensCupomFiscal");
            }
        }
        private string _iduItensCupomFiscal;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduDevolucoes {
            // Nullable string paired in name with idDevolucoesProdutos but stored and validated
            // independently of it.
            get {
                return _iduDevolucoes;
            }
            set {
                ReportPropertyChanging("iduDevolucoes");
                _iduDevolucoes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduDevolucoes");
            }
        }
        private string _iduDevolucoes;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string usuario {
            // Nullable string; it stays null unless a caller assigns it after creation.
            get {
                return _usuario;
            }
            set {
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }
        private string _usuario;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ItensCupomFiscalSeriais")]
        public EntityCollection<ItensCupomFiscalSeriais> ItensCupomFiscalSeriais {
            // Returns the collection the RelationshipManager keeps for this association and role;
            // DataMember includes it in data-contract serialization while XmlIgnore and SoapIgnore
            // leave it out of XML and SOAP output.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscalSeriais>("DadosModel.FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ItensCupomFiscalSeriais");
            }
            // A null assignment is ignored, so setting this property to null neither clears nor
            // replaces the collection; only a non-null value is handed to
            // InitializeRelatedCollection.
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscalSeriais>("DadosModel.FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ItensCupomFiscalSeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVendaSeriais_ProdutosSeriais", "ItensPreVendaSeriais")]
        public EntityCollection<ItensPreVendaSeriais> ItensPreVendaSeriais {
            // Same collection pattern as ItensCupomFiscalSeriais, bound to the
            // ItensPreVendaSeriais association.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVendaSeriais>("DadosModel.FK_ItensPreVendaSeriais_ProdutosSeriais", "ItensPreVendaSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVendaSeriais>("DadosModel.FK_ItensPreVendaSeriais_ProdutosSeriais", "ItensPreVendaSeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosSeriais_Produtos", "Produtos")]
        public Produtos Produtos {
            // Returns the Value of the EntityReference for FK_ProdutosSeriais_Produtos, which is
            // null while the related product is not attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosSeriais_Produtos", "Produtos").Value;
            }
            // Writes straight to the reference's Value with no null check, so assigning null
            // removes the link, unlike the collection and Reference setters that ignore null.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosSeriais_Produtos", "Produtos").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference {
            // Exposes the EntityReference object itself for the same association as Produtos, so
            // both properties see the same link; BrowsableAttribute(false) hides it from designer
            // property grids.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosSeriais_Produtos", "Produtos");
            }
            set {
                // Null is ignored here too; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosSeriais_Produtos", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAVSeriais_ProdutosSeriais", "ItensDAVSeriais")]
        public EntityCollection<ItensDAVSeriais> ItensDAVSeriais {
            // Collection bound to FK_ItensDAVSeriais_ProdutosSeriais; reading it and assigning
            // null behave as in the other collection properties.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAVSeriais>("DadosModel.FK_ItensDAVSeriais_ProdutosSeriais", "ItensDAVSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAVSeriais>("DadosModel.FK_ItensDAVSeriais_ProdutosSeriais", "ItensDAVSeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ItensEntradaSaidaSeriais")]
        public EntityCollection<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais {
            // Collection bound to FK_ItensEntradaSaidaSeriais_ProdutosSeriais with the same getter
            // and null-ignoring setter.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensEntradaSaidaSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ItensEntradaSaidaSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensEntradaSaidaSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ItensEntradaSaidaSeriais", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransfSeriais_ProdutosSeriais", "ItensMultiTransfSeriais")]
        public EntityCollection<ItensMultiTransfSeriais> ItensMultiTransfSeriais {
            // Collection bound to FK_ItensMultiTransfSeriais_ProdutosSeriais with the same getter
            // and null-ignoring setter.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensMultiTransfSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ProdutosSeriais", "ItensMultiTransfSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensMultiTransfSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ProdutosSeriais", "ItensMultiTransfSeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFESeriais_ProdutosSeriais", "ItensNFESeriais")]
        public EntityCollection<ItensNFESeriais> ItensNFESeriais {
            // Collection bound to FK_ItensNFESeriais_ProdutosSeriais with the same getter and
            // null-ignoring setter.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFESeriais>("DadosModel.FK_ItensNFESeriais_ProdutosSeriais", "ItensNFESeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFESeriais>("DadosModel.FK_ItensNFESeriais_ProdutosSeriais", "ItensNFESeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferenciaSeriais_ProdutosSeriais", "ItensTransferenciaSeriais")]
        public EntityCollection<ItensTransferenciaSeriais> ItensTransferenciaSeriais {
            // Collection bound to FK_ItensTransferenciaSeriais_ProdutosSeriais with the same
            // getter and null-ignoring setter.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensTransferenciaSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ProdutosSeriais", "ItensTransferenciaSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensTransferenciaSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ProdutosSeriais", "ItensTransferenciaSeriais", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos")]
        public DevolucoesProdutos DevolucoesProdutos {
            // Single-valued link through FK_ProdutosSeriais_DevolucoesProdutos; returns null while
            // no related row is attached.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DevolucoesProdutos>("DadosModel.FK_ProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos").Value;
            }
            // As with Produtos, assigning null here clears the link instead of being ignored.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DevolucoesProdutos>("DadosModel.FK_ProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DevolucoesProdutos> DevolucoesProdutosReference {
            // Same association as DevolucoesProdutos, exposed as the EntityReference object and
            // hidden from designers.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DevolucoesProdutos>("DadosModel.FK_ProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DevolucoesProdutos>("DadosModel.FK_ProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutosSeriais_ProdutosSeriais", "DevolucoesProdutosSeriais")]
        public EntityCollection<DevolucoesProdutosSeriais> DevolucoesProdutosSeriais {
            // Collection bound to FK_DevolucoesProdutosSeriais_ProdutosSeriais; it is a different
            // association from the single DevolucoesProdutos reference above.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DevolucoesProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_ProdutosSeriais", "DevolucoesProdutosSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DevolucoesProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_ProdutosSeriais", "DevolucoesProdutosSeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosOrdemServicoGenericaSeriais")]
        public EntityCollection<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais {
            // Collection bound to FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais with the
            // same getter and null-ignoring setter.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosOrdemServicoGenericaSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosOrdemServicoGenericaSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosOrdemServicoGenericaSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosOrdemServicoGenericaSeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosOrdemServicoSeriais")]
        public EntityCollection<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais {
            // Collection bound to FK_ProdutosOrdemServicoSeriais_ProdutosSeriais with the same
            // getter and null-ignoring setter.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosOrdemServicoSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosOrdemServicoSeriais");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosOrdemServicoSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosOrdemServicoSeriais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosSeriais_ItensCupomFiscal", "ItensCupomFiscal")]
        public ItensCupomFiscal ItensCupomFiscal {
            // Single-valued link through FK_ProdutosSeriais_ItensCupomFiscal, returning null while
            // no related item is attached.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensCupomFiscal>("DadosModel.FK_ProdutosSeriais_ItensCupomFiscal", "ItensCupomFiscal").Value;
            }
            // Assigning null clears this link; the nullable idItensCupomFiscal column is not
            // changed by this setter.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensCupomFiscal>("DadosModel.FK_ProdutosSeriais_ItensCupomFiscal", "ItensCupomFiscal").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ItensCupomFiscal> ItensCupomFiscalReference {
            // Exposes the EntityReference for the same association as ItensCupomFiscal, hidden
            // from designers by BrowsableAttribute(false).
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensCupomFiscal>("DadosModel.FK_ProdutosSeriais_ItensCupomFiscal", "ItensCupomFiscal");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItensCupomFiscal>("DadosModel.FK_ProdutosSeriais_ItensCupomFiscal", "ItensCupomFiscal", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Holds attributes only, which MetadataTypeAttribute on the entity merges into its
        /// members; the IncludeAttribute on Produtos tells RIA Services to send the related product
        /// along with this entity when a query has loaded it.
        /// </summary>
        internal sealed class ProdutosSeriaisMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being instantiated, since it is read
            /// only through reflection for its attributes.
            /// </summary>
            private ProdutosSeriaisMetadata () { }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }
        }
    }
}
