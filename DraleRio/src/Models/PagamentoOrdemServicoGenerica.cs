/*
 * Maps one row of the PagamentoOrdemServicoGenerica entity set in the DadosModel conceptual model
 * onto an Entity Framework EntityObject that WCF RIA Services also exposes. Callers build a new
 * instance with the static factory, which passes each required value through its property setter.
 * Every scalar setter runs the same sequence: a partial Changing hook, a change-tracker
 * notification, the store, a second notification and a partial Changed hook. The navigation
 * properties keep no fields of their own; they read and write the related ECF,
 * FormasPagamentoOrdemServico, MaloteMovimentos and OrdemServicoGenerica entities through the
 * entity's RelationshipManager, and the nested metadata class only attaches attributes.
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

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PagamentoOrdemServicoGenerica")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(PagamentoOrdemServicoGenerica.PagamentoOrdemServicoGenericaMetadata))]
    public partial class PagamentoOrdemServicoGenerica : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PagamentoOrdemServicoGenerica object.
        /// </summary>
        /// <param name="idPagamentoOrdemServicoGenerica">Initial value of the idPagamentoOrdemServicoGenerica property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idOrdemServicoGenerica">Initial value of the idOrdemServicoGenerica property.</param>
        /// <param name="idFormasPagamentoOrdemServico">Initial value of the idFormasPagamentoOrdemServico property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="geradoMaloteMovimento">Initial value of the geradoMaloteMovimento property.</param>
        public static PagamentoOrdemServicoGenerica CreatePagamentoOrdemServicoGenerica(global::System.Int32 idPagamentoOrdemServicoGenerica, global::System.Decimal valor, global::System.Int32 idOrdemServicoGenerica, global::System.Int32 idFormasPagamentoOrdemServico, global::System.DateTime data, global::System.Boolean geradoMaloteMovimento)
        {
            // The factory takes only the six non-nullable columns, so idMaloteMovimentos, idECF,
            // dataBoleto, numeroBoleto, referenciaBoleto and integraContaPessoaBoleto stay null
            // until someone sets them. The values go through the setters rather than the fields,
            // so each assignment raises notifications, except a key of 0, because the field
            // already holds 0 and the key setter skips equal values. For example,
            // CreatePagamentoOrdemServicoGenerica(0, 150.00m, 12, 3, DateTime.Today, false) leaves
            // the key untouched and reports the other five properties.
            PagamentoOrdemServicoGenerica pagamentoOrdemServicoGenerica = new PagamentoOrdemServicoGenerica();
            pagamentoOrdemServicoGenerica.idPagamentoOrdemServicoGenerica = idPagamentoOrdemServicoGenerica;
            pagamentoOrdemServicoGenerica.valor = valor;
            pagamentoOrdemServicoGenerica.idOrdemServicoGenerica = idOrdemServicoGenerica;
            pagamentoOrdemServicoGenerica.idFormasPagamentoOrdemServico = idFormasPagamentoOrdemServico;
            pagamentoOrdemServicoGenerica.data = data;
            pagamentoOrdemServicoGenerica.geradoMaloteMovimento = geradoMaloteMovimento;
            return pagamentoOrdemServicoGenerica;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPagamentoOrdemServicoGenerica
        {
            // Returns the key value held in the backing field; this is the only property here
            // marked EntityKeyProperty=true, so the object context identifies the row by it alone.
            get
            {
                return _idPagamentoOrdemServicoGenerica;
            }
            set
            {
                // Only the key setter compares before writing. Entity Framework rejects a key
                // change on an entity it already tracks as unchanged or modified, so skipping
                // equal values lets code assign the same key, such as 5 over 5, without ever
                // reaching ReportPropertyChanging and that rejection.
                if (_idPagamentoOrdemServicoGenerica != value)
                {
                    // The Changing hook runs before anything is reported or stored, so an
                    // implementation sees the incoming value while the field still holds the old
                    // one; an exception thrown there leaves the entity unchanged.
                    OnidPagamentoOrdemServicoGenericaChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten so the
                    // change tracker can capture the original value; the name string must match
                    // the property name exactly because the tracker looks the member up by it.
                    ReportPropertyChanging("idPagamentoOrdemServicoGenerica");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged, so any
                    // int, including 0 or a negative number, is accepted.
                    _idPagamentoOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged marks the property as modified for the next save and
                    // raises PropertyChanged for bound listeners.
                    ReportPropertyChanged("idPagamentoOrdemServicoGenerica");
                    // The Changed hook runs last, when the getter already returns the new value.
                    OnidPagamentoOrdemServicoGenericaChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is 0 on a new instance until assigned.
        /// </summary>
        private global::System.Int32 _idPagamentoOrdemServicoGenerica;
        /// <summary>
        /// These partial hooks do nothing unless a body is declared for them somewhere in the
        /// partial class.
        /// </summary>
        partial void OnidPagamentoOrdemServicoGenericaChanging(global::System.Int32 value);
        partial void OnidPagamentoOrdemServicoGenericaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                // Unlike the key, valor has no equality check, so assigning the current amount
                // still goes through both notifications and the tracker records the property as
                // changed.
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                // Decimal values pass through SetValidValue unchanged; no sign, scale or range
                // rule applies here, so zero or negative amounts are stored as given.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idOrdemServicoGenerica
        {
            // The id of the related order, held as a plain value; no code in this class copies it
            // to or from the OrdemServicoGenerica navigation property below.
            get
            {
                return _idOrdemServicoGenerica;
            }
            set
            {
                // A new id goes through the same notification sequence as valor; nothing here
                // checks that a matching order exists.
                OnidOrdemServicoGenericaChanging(value);
                ReportPropertyChanging("idOrdemServicoGenerica");
                _idOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
                OnidOrdemServicoGenericaChanged();
            }
        }
        private global::System.Int32 _idOrdemServicoGenerica;
        partial void OnidOrdemServicoGenericaChanging(global::System.Int32 value);
        partial void OnidOrdemServicoGenericaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idFormasPagamentoOrdemServico
        {
            // The id of the payment form, stored apart from the FormasPagamentoOrdemServico
            // navigation property; no code in this class keeps the two in step.
            get
            {
                return _idFormasPagamentoOrdemServico;
            }
            set
            {
                OnidFormasPagamentoOrdemServicoChanging(value);
                ReportPropertyChanging("idFormasPagamentoOrdemServico");
                _idFormasPagamentoOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormasPagamentoOrdemServico");
                OnidFormasPagamentoOrdemServicoChanged();
            }
        }
        private global::System.Int32 _idFormasPagamentoOrdemServico;
        partial void OnidFormasPagamentoOrdemServicoChanging(global::System.Int32 value);
        partial void OnidFormasPagamentoOrdemServicoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idMaloteMovimentos
        {
            // Nullable, so null means no MaloteMovimentos id is stored; the factory never sets it.
            get
            {
                return _idMaloteMovimentos;
            }
            set
            {
                OnidMaloteMovimentosChanging(value);
                ReportPropertyChanging("idMaloteMovimentos");
                // The Nullable<Int32> overload of SetValidValue accepts null as well as any int.
                _idMaloteMovimentos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaloteMovimentos");
                OnidMaloteMovimentosChanged();
            }
        }
        private Nullable<global::System.Int32> _idMaloteMovimentos;
        partial void OnidMaloteMovimentosChanging(Nullable<global::System.Int32> value);
        partial void OnidMaloteMovimentosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data
        {
            // DateTime is a value type, so data is never null; an instance built with new rather
            // than the factory holds DateTime.MinValue until it is set.
            get
            {
                return _data;
            }
            set
            {
                OndataChanging(value);
                ReportPropertyChanging("data");
                // The value is stored with whatever Kind it carries; nothing here converts between
                // local time and UTC.
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idECF
        {
            // Nullable id of the related ECF, stored independently of the ECF navigation property.
            get
            {
                return _idECF;
            }
            set
            {
                OnidECFChanging(value);
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
                OnidECFChanged();
            }
        }
        private Nullable<global::System.Int32> _idECF;
        partial void OnidECFChanging(Nullable<global::System.Int32> value);
        partial void OnidECFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean geradoMaloteMovimento
        {
            // Required flag; the factory takes it as an argument, and a plain new instance starts
            // with false.
            get
            {
                return _geradoMaloteMovimento;
            }
            set
            {
                OngeradoMaloteMovimentoChanging(value);
                ReportPropertyChanging("geradoMaloteMovimento");
                // The stored flag is not tied to idMaloteMovimentos here; each of the two changes
                // only through its own setter.
                _geradoMaloteMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geradoMaloteMovimento");
                OngeradoMaloteMovimentoChanged();
            }
        }
        private global::System.Boolean _geradoMaloteMovimento;
        partial void OngeradoMaloteMovimentoChanging(global::System.Boolean value);
        partial void OngeradoMaloteMovimentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataBoleto
        {
            // Nullable date; null is the starting value and the factory leaves it that way.
            get
            {
                return _dataBoleto;
            }
            set
            {
                OndataBoletoChanging(value);
                ReportPropertyChanging("dataBoleto");
                _dataBoleto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataBoleto");
                OndataBoletoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataBoleto;
        partial void OndataBoletoChanging(Nullable<global::System.DateTime> value);
        partial void OndataBoletoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeroBoleto
        {
            // Nullable string with no length or format check in the setter.
            get
            {
                return _numeroBoleto;
            }
            set
            {
                OnnumeroBoletoChanging(value);
                ReportPropertyChanging("numeroBoleto");
                // The second argument, true, tells SetValidValue that null is allowed, which
                // matches IsNullable=true on the attribute; passing false would make it reject
                // null.
                _numeroBoleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroBoleto");
                OnnumeroBoletoChanged();
            }
        }
        private global::System.String _numeroBoleto;
        partial void OnnumeroBoletoChanging(global::System.String value);
        partial void OnnumeroBoletoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String referenciaBoleto
        {
            get
            {
                return _referenciaBoleto;
            }
            set
            {
                OnreferenciaBoletoChanging(value);
                ReportPropertyChanging("referenciaBoleto");
                // Uses the same nullable string handling as numeroBoleto, so null and any text are
                // stored as given.
                _referenciaBoleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("referenciaBoleto");
                OnreferenciaBoletoChanged();
            }
        }
        private global::System.String _referenciaBoleto;
        partial void OnreferenciaBoletoChanging(global::System.String value);
        partial void OnreferenciaBoletoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> integraContaPessoaBoleto
        {
            // Nullable integer with no navigation property of its own in this class; the setter
            // stores any value, including null.
            get
            {
                return _integraContaPessoaBoleto;
            }
            set
            {
                OnintegraContaPessoaBoletoChanging(value);
                ReportPropertyChanging("integraContaPessoaBoleto");
                _integraContaPessoaBoleto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("integraContaPessoaBoleto");
                OnintegraContaPessoaBoletoChanged();
            }
        }
        private Nullable<global::System.Int32> _integraContaPessoaBoleto;
        partial void OnintegraContaPessoaBoletoChanging(Nullable<global::System.Int32> value);
        partial void OnintegraContaPessoaBoletoChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServicoGenerica_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                // Reads the related ECF through the RelationshipManager on every access. Value is
                // null when no ECF is related, or when the ECF has not been loaded and the context
                // does not load it on access. XmlIgnore and SoapIgnore keep it out of XML and SOAP
                // serialization, while DataMember keeps it in data-contract serialization, where
                // IsReference=true lets shared or cyclic references be written once.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServicoGenerica_ECF", "ECF").Value;
            }
            // Assigning through Value sets or replaces the related ECF, and assigning null removes
            // the link. The association name and role strings must match the model definition; a
            // mismatch surfaces as an exception at runtime, not at compile time.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServicoGenerica_ECF", "ECF").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can call Load on it or check
                // IsLoaded instead of reading Value; Browsable(false) hides it from designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServicoGenerica_ECF", "ECF");
            }
            set
            {
                // A null assignment is ignored instead of clearing the reference, so a serializer
                // that writes a null member leaves the existing reference in place; a non-null
                // reference is adopted through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServicoGenerica_ECF", "ECF", value);
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico")]
        public FormasPagamentoOrdemServico FormasPagamentoOrdemServico
        {
            get
            {
                // Resolves the related payment form through the same RelationshipManager path as
                // ECF, using its own association name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico").Value;
            }
            // Assigning null here detaches the payment form, even though
            // idFormasPagamentoOrdemServico is declared non-nullable.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormasPagamentoOrdemServico> FormasPagamentoOrdemServicoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico");
            }
            set
            {
                // As with ECFReference, only a non-null reference is adopted, and null leaves the
                // current one untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "MaloteMovimentos")]
        public MaloteMovimentos MaloteMovimentos
        {
            get
            {
                // The related MaloteMovimentos, read through the RelationshipManager; Value is
                // null when none is related or it has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "MaloteMovimentos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "MaloteMovimentos").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MaloteMovimentos> MaloteMovimentosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "MaloteMovimentos");
            }
            set
            {
                // Only non-null references are adopted through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "MaloteMovimentos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                // The owning order, reached through the RelationshipManager with the
                // OrdemServicoGenerica association name and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica");
            }
            set
            {
                // Null is ignored in the same way as for the other Reference properties.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// This class allows you to attach custom attributes to properties
        /// of the PagamentoOrdemServicoGenerica class.
        /// 
        /// For example, the following marks the Xyz property as a
        /// required property and specifies the format for valid values:
        ///    [Required]
        ///    [RegularExpression("[A-Z][A-Za-z0-9]*")]
        ///    [StringLength(32)]
        ///    public string Xyz { get; set; }
        /// </summary>
        internal sealed class PagamentoOrdemServicoGenericaMetadata
        {
            /// <summary>
            /// The private constructor means the class is never instantiated; its property
            /// declarations serve only as carriers for attributes, which are matched to the
            /// entity's properties by name.
            /// </summary>
            private PagamentoOrdemServicoGenericaMetadata()
            {
            }
        
            /// <summary>
            /// The scalar entries carry no attributes yet. An entry must have the same name as the
            /// entity property for its attributes to apply. dataBoleto, numeroBoleto,
            /// referenciaBoleto and integraContaPessoaBoleto have no entry, so annotating one of
            /// them means adding a matching property here.
            /// </summary>
            public global::System.DateTime data { get; set; }
        
            /// <summary>
            /// Include tells RIA Services to send the related ECF to the client together with this
            /// entity when the query has loaded it.
            /// </summary>
            [Include]
            public ECF ECF { get; set; }
        
            /// <summary>
            /// Include sends the loaded payment form along with the payment.
            /// </summary>
            [Include]
            public FormasPagamentoOrdemServico FormasPagamentoOrdemServico { get; set; }
        
            public global::System.Boolean geradoMaloteMovimento { get; set; }
        
            public global::System.Nullable<global::System.Int32> idECF { get; set; }
        
            public global::System.Int32 idFormasPagamentoOrdemServico { get; set; }
        
            public global::System.Nullable<global::System.Int32> idMaloteMovimentos { get; set; }
        
            public global::System.Int32 idOrdemServicoGenerica { get; set; }
        
            public global::System.Int32 idPagamentoOrdemServicoGenerica { get; set; }
        
            /// <summary>
            /// Include sends the loaded MaloteMovimentos along with the payment.
            /// </summary>
            [Include]
            public MaloteMovimentos MaloteMovimentos { get; set; }
        
            /// <summary>
            /// Include sends the loaded order along with the payment, so the client can navigate to
            /// it without a second query.
            /// </summary>
            [Include]
            public OrdemServicoGenerica OrdemServicoGenerica { get; set; }
        
            public global::System.Decimal valor { get; set; }
        }
    }
}
