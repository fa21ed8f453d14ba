/*
 * Maps rows of the PagamentosAdm entity set in the DadosModel conceptual model onto an Entity
 * Framework EntityObject shared with WCF RIA Services clients. The static factory fills the four
 * non-nullable values (idPagamentosAdm, debito, dataParcela and valor) through their setters, and
 * every other column starts as null. Each scalar setter follows one order: the partial Changing
 * hook, ReportPropertyChanging, the store through SetValidValue, ReportPropertyChanged and the
 * partial Changed hook; only the key setter skips equal values. Three navigation properties reach
 * CupomFiscalVenda, FormaPagamento and PagamentosCupomFiscal through the RelationshipManager, and
 * the nested metadata class marks those three with Include.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PagamentosAdm")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(PagamentosAdm.PagamentosAdmMetadata))]
    public partial class PagamentosAdm : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PagamentosAdm object.
        /// </summary>
        /// <param name="idPagamentosAdm">Initial value of the idPagamentosAdm property.</param>
        /// <param name="debito">Initial value of the debito property.</param>
        /// <param name="dataParcela">Initial value of the dataParcela property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        public static PagamentosAdm CreatePagamentosAdm(global::System.Int32 idPagamentosAdm, global::System.Boolean debito, global::System.DateTime dataParcela, global::System.Decimal valor)
        {
            // The values go through the setters, so CreatePagamentosAdm(7, true, someDate, 99.90m)
            // reports all four properties, because 7 differs from the key field's initial 0; with
            // 0 as the id, only debito, dataParcela and valor are reported. The optional ids,
            // rates, installment counts, motivo and usuario stay null.
            PagamentosAdm pagamentosAdm = new PagamentosAdm();
            pagamentosAdm.idPagamentosAdm = idPagamentosAdm;
            pagamentosAdm.debito = debito;
            pagamentosAdm.dataParcela = dataParcela;
            pagamentosAdm.valor = valor;
            return pagamentosAdm;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPagamentosAdm
        {
            // The only property here marked EntityKeyProperty=true, so the context identifies the
            // row by this value alone.
            get
            {
                return _idPagamentosAdm;
            }
            set
            {
                // The equality check means that reassigning the same key never reaches
                // ReportPropertyChanging, which Entity Framework uses to reject a key change on an
                // entity it already tracks as unchanged or modified.
                if (_idPagamentosAdm != value)
                {
                    // The hook sees the incoming value before the field changes; throwing from it
                    // cancels the assignment.
                    OnidPagamentosAdmChanging(value);
                    // The tracker captures the original value here, so this call must precede the
                    // assignment, and the name string must match the property name exactly.
                    ReportPropertyChanging("idPagamentosAdm");
                    _idPagamentosAdm = StructuralObject.SetValidValue(value);
                    // Marks the property as modified for the next save and raises PropertyChanged.
                    ReportPropertyChanged("idPagamentosAdm");
                    OnidPagamentosAdmChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is 0 on a new instance until assigned.
        /// </summary>
        private global::System.Int32 _idPagamentosAdm;
        /// <summary>
        /// These partial hooks do nothing unless a body is declared for them.
        /// </summary>
        partial void OnidPagamentosAdmChanging(global::System.Int32 value);
        partial void OnidPagamentosAdmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCupomFiscalVenda
        {
            // Nullable id of the related CupomFiscalVenda; no code in this class copies it to or
            // from the CupomFiscalVenda navigation property.
            get
            {
                return _idCupomFiscalVenda;
            }
            set
            {
                OnidCupomFiscalVendaChanging(value);
                ReportPropertyChanging("idCupomFiscalVenda");
                // The Nullable<Int32> overload of SetValidValue accepts null and any int.
                _idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
                OnidCupomFiscalVendaChanged();
            }
        }
        private Nullable<global::System.Int32> _idCupomFiscalVenda;
        partial void OnidCupomFiscalVendaChanging(Nullable<global::System.Int32> value);
        partial void OnidCupomFiscalVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idPagamentosCupomFiscal
        {
            // Nullable id of the related PagamentosCupomFiscal, stored apart from its navigation
            // property.
            get
            {
                return _idPagamentosCupomFiscal;
            }
            set
            {
                OnidPagamentosCupomFiscalChanging(value);
                ReportPropertyChanging("idPagamentosCupomFiscal");
                _idPagamentosCupomFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPagamentosCupomFiscal");
                OnidPagamentosCupomFiscalChanged();
            }
        }
        private Nullable<global::System.Int32> _idPagamentosCupomFiscal;
        partial void OnidPagamentosCupomFiscalChanging(Nullable<global::System.Int32> value);
        partial void OnidPagamentosCupomFiscalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPagamento
        {
            // Nullable id of the payment form; it is independent of the FormaPagamento navigation
            // property in this class.
            get
            {
                return _idFormaPagamento;
            }
            set
            {
                OnidFormaPagamentoChanging(value);
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
                OnidFormaPagamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idFormaPagamento;
        partial void OnidFormaPagamentoChanging(Nullable<global::System.Int32> value);
        partial void OnidFormaPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean debito
        {
            // Required flag that is false on a new instance until set; no other property in this
            // class is computed from it.
            get
            {
                return _debito;
            }
            // Like every non-key setter, this has no equality check, so assigning the current
            // value still reports a change.
            set
            {
                OndebitoChanging(value);
                ReportPropertyChanging("debito");
                _debito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("debito");
                OndebitoChanged();
            }
        }
        private global::System.Boolean _debito;
        partial void OndebitoChanging(global::System.Boolean value);
        partial void OndebitoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataParcela
        {
            // DateTime is a value type, so dataParcela holds DateTime.MinValue on an instance
            // built with new until it is assigned.
            get
            {
                return _dataParcela;
            }
            set
            {
                OndataParcelaChanging(value);
                ReportPropertyChanging("dataParcela");
                // The value is stored with whatever Kind it carries, and no conversion between
                // local time and UTC happens here.
                _dataParcela = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataParcela");
                OndataParcelaChanged();
            }
        }
        private global::System.DateTime _dataParcela;
        partial void OndataParcelaChanging(global::System.DateTime value);
        partial void OndataParcelaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> taxaAdm
        {
            // Nullable decimal stored as given. valor, valorSemTaxa, taxaAdm and taxaDebito are
            // independent columns, and nothing here computes one from another, so code that
            // changes one must update the others itself if they are meant to agree.
            get
            {
                return _taxaAdm;
            }
            set
            {
                OntaxaAdmChanging(value);
                ReportPropertyChanging("taxaAdm");
                // Decimal values, null included, pass through SetValidValue unchanged, with no
                // sign or range rule.
                _taxaAdm = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("taxaAdm");
                OntaxaAdmChanged();
            }
        }
        private Nullable<global::System.Decimal> _taxaAdm;
        partial void OntaxaAdmChanging(Nullable<global::System.Decimal> value);
        partial void OntaxaAdmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorSemTaxa
        {
            // Nullable decimal with no link in this class to valor or taxaAdm.
            get
            {
                return _valorSemTaxa;
            }
            set
            {
                OnvalorSemTaxaChanging(value);
                ReportPropertyChanging("valorSemTaxa");
                _valorSemTaxa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorSemTaxa");
                OnvalorSemTaxaChanged();
            }
        }
        private Nullable<global::System.Decimal> _valorSemTaxa;
        partial void OnvalorSemTaxaChanging(Nullable<global::System.Decimal> value);
        partial void OnvalorSemTaxaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            // Required amount; zero and negative values are accepted by the setter.
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private global::System.Decimal _valor;
        partial void OnvalorChanging(global::System.Decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String motivo
        {
            // Nullable free text with no length check here.
            get
            {
                return _motivo;
            }
            set
            {
                OnmotivoChanging(value);
                ReportPropertyChanging("motivo");
                // The true argument lets SetValidValue accept null, which matches IsNullable=true
                // on the attribute; with false, null would be rejected.
                _motivo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivo");
                OnmotivoChanged();
            }
        }
        private global::System.String _motivo;
        partial void OnmotivoChanging(global::System.String value);
        partial void OnmotivoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuario
        {
            // Nullable string, stored as given.
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                // Uses the same nullable string handling as motivo.
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> taxaDebito
        {
            // Nullable decimal, stored through the same sequence as taxaAdm.
            get
            {
                return _taxaDebito;
            }
            set
            {
                OntaxaDebitoChanging(value);
                ReportPropertyChanging("taxaDebito");
                _taxaDebito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("taxaDebito");
                OntaxaDebitoChanged();
            }
        }
        private Nullable<global::System.Decimal> _taxaDebito;
        partial void OntaxaDebitoChanging(Nullable<global::System.Decimal> value);
        partial void OntaxaDebitoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> parcelaAtual
        {
            // Nullable int; the setter enforces no range and no relation to parcelas, so a value
            // of 3 alongside parcelas of 2 is stored as given.
            get
            {
                return _parcelaAtual;
            }
            set
            {
                OnparcelaAtualChanging(value);
                ReportPropertyChanging("parcelaAtual");
                _parcelaAtual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelaAtual");
                OnparcelaAtualChanged();
            }
        }
        private Nullable<global::System.Int32> _parcelaAtual;
        partial void OnparcelaAtualChanging(Nullable<global::System.Int32> value);
        partial void OnparcelaAtualChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> parcelas
        {
            // Nullable count, stored without a lower or upper bound.
            get
            {
                return _parcelas;
            }
            set
            {
                OnparcelasChanging(value);
                ReportPropertyChanging("parcelas");
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
                OnparcelasChanged();
            }
        }
        private Nullable<global::System.Int32> _parcelas;
        partial void OnparcelasChanging(Nullable<global::System.Int32> value);
        partial void OnparcelasChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosAdm_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda
        {
            // Reads the related CupomFiscalVenda through the RelationshipManager on every access;
            // Value is null when none is related or it has not been loaded. XmlIgnore and
            // SoapIgnore keep it out of XML and SOAP output, while DataMember keeps it in
            // data-contract serialization.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosAdm_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            // Setting Value replaces the related CupomFiscalVenda, and null removes the link. The
            // association name and role strings must match the model, or the access fails at
            // runtime.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosAdm_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can call Load on it or check
                // IsLoaded; Browsable(false) hides it from designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosAdm_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set
            {
                // Null is ignored rather than clearing the reference, so a serializer writing a
                // null member leaves the current reference in place; a non-null reference is
                // adopted through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosAdm_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosAdm_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento
        {
            get
            {
                // Resolves the payment form through the FK_PagamentosAdm_FormaPagamento
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosAdm_FormaPagamento", "FormaPagamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosAdm_FormaPagamento", "FormaPagamento").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormaPagamento> FormaPagamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosAdm_FormaPagamento", "FormaPagamento");
            }
            set
            {
                // Only non-null references are adopted; null leaves the current reference
                // unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosAdm_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosCupomFiscal")]
        public PagamentosCupomFiscal PagamentosCupomFiscal
        {
            get
            {
                // Resolves the related PagamentosCupomFiscal through its own association name and
                // role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosCupomFiscal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosCupomFiscal").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PagamentosCupomFiscal> PagamentosCupomFiscalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosCupomFiscal");
            }
            set
            {
                // Null is ignored, as in the other Reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosCupomFiscal", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// This class allows you to attach custom attributes to properties
        /// of the PagamentosAdm class.
        /// 
        /// For example, the following marks the Xyz property as a
        /// required property and specifies the format for valid values:
        ///    [Required]
        ///    [RegularExpression("[A-Z][A-Za-z0-9]*")]
        ///    [StringLength(32)]
        ///    public string Xyz { get; set; }
        /// </summary>
        internal sealed class PagamentosAdmMetadata
        {
            /// <summary>
            /// The private constructor keeps this attribute carrier from being instantiated; only
            /// properties declared here with matching names can add attributes to the entity, and
            /// no scalar property has an entry yet.
            /// </summary>
            private PagamentosAdmMetadata()
            {
            }
        
            /// <summary>
            /// Include tells RIA Services to send the related CupomFiscalVenda with this entity
            /// whenever the query has loaded it.
            /// </summary>
            [Include]
            public CupomFiscalVenda CupomFiscalVenda { get; set; }
        
            /// <summary>
            /// Include sends the loaded PagamentosCupomFiscal along with the entity.
            /// </summary>
            [Include]
            public PagamentosCupomFiscal PagamentosCupomFiscal { get; set; }
        
            /// <summary>
            /// Include sends the loaded FormaPagamento along with the entity, so clients can read
            /// it without a separate query.
            /// </summary>
            [Include]
            public FormaPagamento FormaPagamento { get; set; }
        }
    }
}
