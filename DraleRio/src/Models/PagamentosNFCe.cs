/*
 * Maps one row of DadosModel's PagamentosNFCe set onto an Entity Framework EntityObject. The row
 * holds a payment amount, references to an NFE, a payment form and an optional card brand, and
 * optional accreditor, authorization and SAT fields. Each scalar setter runs the same sequence: a
 * partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. This lets the ObjectContext change tracker
 * and PropertyChanged listeners see each write. The three navigation pairs keep no fields and
 * delegate all relationship state to the RelationshipManager. Attributes let
 * DataContractSerializer carry related entities while XmlSerializer and SOAP serialization skip
 * them.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PagamentosNFCe")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(PagamentosNFCe.PagamentosNFCeMetadata))]
    public partial class PagamentosNFCe : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new PagamentosNFCe object.
        /// </summary>
        /// <param name="idPagamentosNFCe">Initial value of the idPagamentosNFCe property.</param>
        /// <param name="idFormaPagamentoNFCe">Initial value of the idFormaPagamentoNFCe property.</param>
        /// <param name="idNFE">Initial value of the idNFE property.</param>
        /// <param name="valorPago">Initial value of the valorPago property.</param>
        public static PagamentosNFCe CreatePagamentosNFCe(global::System.Int32 idPagamentosNFCe, global::System.Int32 idFormaPagamentoNFCe, global::System.Int32 idNFE, global::System.Decimal valorPago) {
            // Sets every non-nullable column in one call through the full setters. A new instance
            // belongs to no ObjectContext, so these writes are not recorded as modifications.
            // Nullable columns such as idBandeiraNFCe, tpIntegracao and the strings stay null
            // until assigned afterwards.
            PagamentosNFCe pagamentosNFCe = new PagamentosNFCe();
            pagamentosNFCe.idPagamentosNFCe = idPagamentosNFCe;
            pagamentosNFCe.idFormaPagamentoNFCe = idFormaPagamentoNFCe;
            pagamentosNFCe.idNFE = idNFE;
            pagamentosNFCe.valorPago = valorPago;
            return pagamentosNFCe;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPagamentosNFCe
        {
            get
            {
                return _idPagamentosNFCe;
            }
            set
            {
                // Only the key setter compares first, so assigning the current value skips both
                // hooks and both reports. On an entity attached in a state other than Added,
                // Entity Framework's change tracker refuses a different key value, because keys
                // can't be edited once tracked.
                if (_idPagamentosNFCe != value)
                {
                    // The Changing hook gets the incoming value while the field still holds the
                    // old one, so an implementation can compare them. It runs before the tracker
                    // hears of the change.
                    OnidPagamentosNFCeChanging(value);
                    // Must come before the assignment: the tracker captures the original value
                    // here. ReportPropertyChanged below expects this matching call for the same
                    // property name; reversing or dropping either call breaks that pairing.
                    ReportPropertyChanging("idPagamentosNFCe");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged. The
                    // call keeps every setter on one validation path.
                    _idPagamentosNFCe = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPagamentosNFCe");
                    // The Changed hook runs last, after listeners have been told, so it sees the
                    // new field value.
                    OnidPagamentosNFCeChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, and the only field whose setter checks equality before
        /// writing.
        /// </summary>
        private global::System.Int32 _idPagamentosNFCe;
        partial void OnidPagamentosNFCeChanging(global::System.Int32 value);
        partial void OnidPagamentosNFCeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idFormaPagamentoNFCe
        {
            get
            {
                return _idFormaPagamentoNFCe;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Writing the same payment form
                // id still goes through both reports and can leave the property flagged as
                // modified on a tracked entity.
                OnidFormaPagamentoNFCeChanging(value);
                ReportPropertyChanging("idFormaPagamentoNFCe");
                _idFormaPagamentoNFCe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamentoNFCe");
                OnidFormaPagamentoNFCeChanged();
            }
        }
        private global::System.Int32 _idFormaPagamentoNFCe;
        partial void OnidFormaPagamentoNFCeChanging(global::System.Int32 value);
        partial void OnidFormaPagamentoNFCeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idBandeiraNFCe
        {
            get
            {
                return _idBandeiraNFCe;
            }
            set
            {
                // Nullable<Int32>: null means no card brand is set, and SetValidValue accepts it,
                // so clearing the brand is allowed.
                OnidBandeiraNFCeChanging(value);
                ReportPropertyChanging("idBandeiraNFCe");
                _idBandeiraNFCe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idBandeiraNFCe");
                OnidBandeiraNFCeChanged();
            }
        }
        private Nullable<global::System.Int32> _idBandeiraNFCe;
        partial void OnidBandeiraNFCeChanging(Nullable<global::System.Int32> value);
        partial void OnidBandeiraNFCeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idNFE
        {
            get
            {
                return _idNFE;
            }
            set
            {
                // idNFE is non-nullable, so a payment row always carries an invoice id, which is 0
                // until assigned. It and the NFE navigation property below describe the same link,
                // FK_PagamentosNFCe_NFE.
                OnidNFEChanging(value);
                ReportPropertyChanging("idNFE");
                _idNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFE");
                OnidNFEChanged();
            }
        }
        private global::System.Int32 _idNFE;
        partial void OnidNFEChanging(global::System.Int32 value);
        partial void OnidNFEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorPago
        {
            get
            {
                return _valorPago;
            }
            set
            {
                // Any Decimal is stored as given, including zero or negative amounts. No rounding
                // or range check happens here.
                OnvalorPagoChanging(value);
                ReportPropertyChanging("valorPago");
                _valorPago = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPago");
                OnvalorPagoChanged();
            }
        }
        private global::System.Decimal _valorPago;
        partial void OnvalorPagoChanging(global::System.Decimal value);
        partial void OnvalorPagoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cnpjCredenciadora
        {
            get
            {
                return _cnpjCredenciadora;
            }
            set
            {
                OncnpjCredenciadoraChanging(value);
                ReportPropertyChanging("cnpjCredenciadora");
                // The true argument marks the column nullable, so null passes. With false,
                // SetValidValue would throw a ConstraintException on null. No length or format
                // check runs.
                _cnpjCredenciadora = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnpjCredenciadora");
                OncnpjCredenciadoraChanged();
            }
        }
        private global::System.String _cnpjCredenciadora;
        partial void OncnpjCredenciadoraChanging(global::System.String value);
        partial void OncnpjCredenciadoraChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String autorizacao
        {
            get
            {
                return _autorizacao;
            }
            set
            {
                OnautorizacaoChanging(value);
                ReportPropertyChanging("autorizacao");
                // Same nullable-string path as cnpjCredenciadora: null is accepted and any text is
                // stored unchanged.
                _autorizacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("autorizacao");
                OnautorizacaoChanged();
            }
        }
        private global::System.String _autorizacao;
        partial void OnautorizacaoChanging(global::System.String value);
        partial void OnautorizacaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> tpIntegracao
        {
            get
            {
                return _tpIntegracao;
            }
            set
            {
                // Null and any Int32 are stored; the setter checks the value against no list.
                OntpIntegracaoChanging(value);
                ReportPropertyChanging("tpIntegracao");
                _tpIntegracao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tpIntegracao");
                OntpIntegracaoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _tpIntegracao;
        partial void OntpIntegracaoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OntpIntegracaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> codigoFormaPagamentoSAT
        {
            get
            {
                return _codigoFormaPagamentoSAT;
            }
            set
            {
                OncodigoFormaPagamentoSATChanging(value);
                ReportPropertyChanging("codigoFormaPagamentoSAT");
                _codigoFormaPagamentoSAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoFormaPagamentoSAT");
                OncodigoFormaPagamentoSATChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _codigoFormaPagamentoSAT;
        partial void OncodigoFormaPagamentoSATChanging(global::System.Nullable<global::System.Int32> value);
        partial void OncodigoFormaPagamentoSATChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoBandeiraSAT
        {
            get
            {
                return _codigoBandeiraSAT;
            }
            set
            {
                OncodigoBandeiraSATChanging(value);
                ReportPropertyChanging("codigoBandeiraSAT");
                // Stored as a string, unlike the Int32 codigoFormaPagamentoSAT, with null allowed
                // by the true flag.
                _codigoBandeiraSAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoBandeiraSAT");
                OncodigoBandeiraSATChanged();
            }
        }
        private global::System.String _codigoBandeiraSAT;
        partial void OncodigoBandeiraSATChanging(global::System.String value);
        partial void OncodigoBandeiraSATChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosNFCe_BandeiraNFCe", "BandeiraNFCe")]
        public BandeiraNFCe BandeiraNFCe
        {
            get
            {
                // Reads through the RelationshipManager on each call instead of a field. Value is
                // null while no BandeiraNFCe has been loaded or attached for this payment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BandeiraNFCe>("DadosModel.FK_PagamentosNFCe_BandeiraNFCe", "BandeiraNFCe").Value;
            }
            // Assigning sets the link in the RelationshipManager, and assigning null clears it.
            // Nothing reaches the database until the context saves.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BandeiraNFCe>("DadosModel.FK_PagamentosNFCe_BandeiraNFCe", "BandeiraNFCe").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BandeiraNFCe> BandeiraNFCeReference
        {
            get
            {
                // Returns the EntityReference itself, which callers can use to Load the brand or
                // read its EntityKey without fetching it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BandeiraNFCe>("DadosModel.FK_PagamentosNFCe_BandeiraNFCe", "BandeiraNFCe");
            }
            set
            {
                // A null assignment is ignored, so it never detaches anything. A non-null
                // reference is installed through InitializeRelatedReference. DataMember means
                // DataContractSerializer can reach this setter while rebuilding a graph.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BandeiraNFCe>("DadosModel.FK_PagamentosNFCe_BandeiraNFCe", "BandeiraNFCe", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosNFCe_FormaPagamentoNFCe", "FormaPagamentoNFCe")]
        public FormaPagamentoNFCe FormaPagamentoNFCe
        {
            get
            {
                // Same pattern for the payment form: null until the FormaPagamentoNFCe is loaded
                // or attached, even though idFormaPagamentoNFCe is non-nullable.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_PagamentosNFCe_FormaPagamentoNFCe", "FormaPagamentoNFCe").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_PagamentosNFCe_FormaPagamentoNFCe", "FormaPagamentoNFCe").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormaPagamentoNFCe> FormaPagamentoNFCeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_PagamentosNFCe_FormaPagamentoNFCe", "FormaPagamentoNFCe");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_PagamentosNFCe_FormaPagamentoNFCe", "FormaPagamentoNFCe", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosNFCe_NFE", "NFE")]
        public NFE NFE
        {
            get
            {
                // XmlIgnore and SoapIgnore keep the invoice out of XML and SOAP output. DataMember
                // keeps it in data-contract output, where the class's IsReference=true writes
                // repeated or cyclic references once.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_PagamentosNFCe_NFE", "NFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_PagamentosNFCe_NFE", "NFE").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NFE> NFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_PagamentosNFCe_NFE", "NFE");
            }
            set
            {
                // Same null-ignoring initialization as the other two reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_PagamentosNFCe_NFE", "NFE", value);
                }
            }
        }

        #endregion

        
        #region Nested type: PagamentosNFCeMetadata

        /// <summary>
        /// Buddy class named by the MetadataType attribute. DataAnnotations validation reads
        /// attributes from its members by matching property names. It declares none, so it adds no
        /// validation rules to PagamentosNFCe.
        /// </summary>
        internal sealed class PagamentosNFCeMetadata
        {
    	    /// <summary>
    	    /// The private constructor prevents creating instances from outside; the type is only
    	    /// inspected through reflection.
    	    /// </summary>
    	    private PagamentosNFCeMetadata()
            {
            }

        }

        #endregion

    }
}
