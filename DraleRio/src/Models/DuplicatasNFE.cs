/*
 * Maps one row of the DuplicatasNFE entity set in the DadosModel conceptual model to a
 * change-tracked Entity Framework object and exposes it to WCF RIA Services. Scalar values live in
 * private backing fields, and the scalar setters wrap each write in ReportPropertyChanging and
 * ReportPropertyChanged so an attached ObjectContext records the change. Related NFE,
 * StatusDuplicata, Veiculos, Devices and TipoDuplicata entities have no fields here. They are
 * reached through the inherited RelationshipManager, with one plain navigation property and one
 * EntityReference property per relationship. The nested metadata class carries the [Include]
 * attributes that tell RIA Services which related entities to send along with a DuplicatasNFE.
 */
namespace DraleRio.Models
{

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DuplicatasNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(DuplicatasNFE.DuplicatasNFEMetadata))]
    public partial class DuplicatasNFE : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new DuplicatasNFE object.
        /// </summary>
        /// <param name="idDuplicatasNFE">Initial value of the idDuplicatasNFE property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="despesaFixa">Initial value of the despesaFixa property.</param>
        /// <param name="semClassificacao">Initial value of the semClassificacao property.</param>
        /// <param name="variavel">Initial value of the variavel property.</param>
        /// <param name="fixa">Initial value of the fixa property.</param>
        public static DuplicatasNFE CreateDuplicatasNFE(global::System.Int32 idDuplicatasNFE, global::System.Decimal valor, global::System.Boolean despesaFixa, global::System.Boolean semClassificacao, global::System.Boolean variavel, global::System.Boolean fixa)
        {
            // Builds a detached instance and fills exactly the properties whose columns are mapped
            // IsNullable=false: the key, valor and the four booleans. Nullable ones such as
            // numero, idNFE or dataVencimento stay null. Each assignment goes through the public
            // setter, so change notifications fire even on this new object. Example:
            // CreateDuplicatasNFE(0, 150.00m, false, true, false, false) yields valor 150.00,
            // semClassificacao true and the other three flags false.
            DuplicatasNFE duplicatasNFE = new DuplicatasNFE();
            duplicatasNFE.idDuplicatasNFE = idDuplicatasNFE;
            duplicatasNFE.valor = valor;
            duplicatasNFE.despesaFixa = despesaFixa;
            duplicatasNFE.semClassificacao = semClassificacao;
            duplicatasNFE.variavel = variavel;
            duplicatasNFE.fixa = fixa;
            return duplicatasNFE;
        }

        #endregion
        /// <summary>
        /// Backing fields for the scalar properties. The Nullable&lt;&gt; ones match columns mapped
        /// IsNullable=true. _idDuplicatasNFE, _valor and the four booleans start at 0 or false
        /// until the factory or a setter assigns them. For strings, nullability is stated only in
        /// the property attribute.
        /// </summary>
        private global::System.Int32 _idDuplicatasNFE;
        private global::System.String _numero;
        private Nullable<global::System.DateTime> _dataVencimento;
        private global::System.Decimal _valor;
        private Nullable<global::System.Int32> _idNFE;
        private global::System.String _observacao;
        private Nullable<global::System.Byte> _idStatusDuplicata;
        private Nullable<global::System.DateTime> _dataPagamento;
        private global::System.String _referencia;
        private global::System.String _localPag;
        private Nullable<global::System.Int32> _idTipoDuplicata;
        private Nullable<global::System.Int32> _idVeiculos;
        private global::System.String _usuario;
        private global::System.String _numeracaoBoleto;
        private global::System.String _apenasNumerosBoleto;
        private Nullable<global::System.Int32> _idDevices;
        /// <summary>
        /// The four flags are independent fields. Setting one never changes the others, so any
        /// combination of true and false can be stored.
        /// </summary>
        private global::System.Boolean _despesaFixa;
        private global::System.Boolean _semClassificacao;
        private global::System.Boolean _variavel;
        private global::System.Boolean _fixa;
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDuplicatasNFE
        {
            get
            {
                return _idDuplicatasNFE;
            }
            set
            {
                // The guard makes assigning the current key a no-op that raises no notifications.
                // Only a different value reaches ReportPropertyChanging. Entity Framework rejects
                // that with an exception once the entity is attached and tracked, because key
                // values may not change then. On a detached object, such as one fresh from the
                // factory, the change goes through.
                if (_idDuplicatasNFE != value)
                {
                    ReportPropertyChanging("idDuplicatasNFE");
                    // For a non-nullable value type, SetValidValue returns the value unchanged.
                    _idDuplicatasNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDuplicatasNFE");
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Unlike the key setter, this one reports a change even when the new string equals
                // the old one. Any assignment to an attached entity therefore marks the column
                // modified, and it is written on save.
                ReportPropertyChanging("numero");
                // The second argument is the isNullable flag. With true, null is accepted and
                // stored as null; with false, SetValidValue would throw on null. An empty string
                // is kept as an empty string, not turned into null.
                _numero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numero");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataVencimento
        {
            get
            {
                return _dataVencimento;
            }
            set
            {
                // Assigning null clears the due date. SetValidValue passes a Nullable<DateTime>
                // through as given.
                ReportPropertyChanging("dataVencimento");
                _dataVencimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataVencimento");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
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
                // No range or sign check happens here, so zero or negative amounts are stored
                // exactly as assigned.
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idNFE
        {
            get
            {
                return _idNFE;
            }
            set
            {
                // Stores only the number and reports the change. It does not go through the
                // RelationshipManager, and it does not load the NFE reached through the navigation
                // property below.
                ReportPropertyChanging("idNFE");
                _idNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFE");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                // Same nullable-string pattern as numero: null, empty or any length of text is
                // accepted at this level.
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> idStatusDuplicata
        {
            get
            {
                return _idStatusDuplicata;
            }
            set
            {
                // Nullable<byte> limits the value to 0–255 or null, so a caller holding an int
                // must cast it before assigning.
                ReportPropertyChanging("idStatusDuplicata");
                _idStatusDuplicata = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatusDuplicata");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataPagamento
        {
            get
            {
                return _dataPagamento;
            }
            set
            {
                // dataPagamento and dataVencimento are set independently. Nothing here requires
                // the payment date to be on or after the due date.
                ReportPropertyChanging("dataPagamento");
                _dataPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPagamento");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String referencia
        {
            get
            {
                return _referencia;
            }
            set
            {
                // Like the other string setters, this one reports unconditionally and allows null
                // because of the true flag.
                ReportPropertyChanging("referencia");
                _referencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("referencia");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String localPag
        {
            get
            {
                return _localPag;
            }
            set
            {
                ReportPropertyChanging("localPag");
                _localPag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("localPag");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoDuplicata
        {
            get
            {
                return _idTipoDuplicata;
            }
            set
            {
                // Holds a plain nullable int. Setting it does not resolve or load the
                // TipoDuplicata navigation value.
                ReportPropertyChanging("idTipoDuplicata");
                _idTipoDuplicata = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDuplicata");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idVeiculos
        {
            get
            {
                return _idVeiculos;
            }
            set
            {
                // Holds a plain nullable int. Setting it does not resolve or load the Veiculos
                // navigation value.
                ReportPropertyChanging("idVeiculos");
                _idVeiculos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVeiculos");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                // Stored as given, with null allowed; nothing here fills it from the current
                // context or session.
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeracaoBoleto
        {
            get
            {
                return _numeracaoBoleto;
            }
            set
            {
                // numeracaoBoleto and apenasNumerosBoleto are separate columns. Setting one does
                // not update the other.
                ReportPropertyChanging("numeracaoBoleto");
                _numeracaoBoleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeracaoBoleto");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String apenasNumerosBoleto
        {
            get
            {
                return _apenasNumerosBoleto;
            }
            set
            {
                // Stored exactly as given. This setter does not strip non-digit characters, and it
                // does not derive the value from numeracaoBoleto.
                ReportPropertyChanging("apenasNumerosBoleto");
                _apenasNumerosBoleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("apenasNumerosBoleto");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                // Holds a plain nullable int. Setting it does not resolve or load the Devices
                // navigation value.
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean despesaFixa
        {
            get
            {
                return _despesaFixa;
            }
            set
            {
                // Each boolean setter reports unconditionally, so assigning false again to an
                // attached entity still flags the column as modified.
                ReportPropertyChanging("despesaFixa");
                _despesaFixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("despesaFixa");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean semClassificacao
        {
            get
            {
                return _semClassificacao;
            }
            set
            {
                ReportPropertyChanging("semClassificacao");
                _semClassificacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("semClassificacao");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean variavel
        {
            get
            {
                return _variavel;
            }
            set
            {
                ReportPropertyChanging("variavel");
                _variavel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("variavel");
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean fixa
        {
            get
            {
                return _fixa;
            }
            set
            {
                // Last of the four non-nullable flags set by the factory. A DuplicatasNFE created
                // with new keeps false until this is assigned.
                ReportPropertyChanging("fixa");
                _fixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fixa");
            }
        }

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_NFE", "NFE")]
        public NFE NFE
        {
            get
            {
                // The relationship name and role name must match the
                // EdmRelationshipNavigationPropertyAttribute above. GetRelatedReference returns
                // the EntityReference, and Value reads whatever NFE it currently holds, which can
                // be null when none is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_DuplicatasNFE_NFE", "NFE").Value;
            }
            // Writing through Value changes the association in the RelationshipManager. Assigning
            // null removes the link; it does not delete the NFE.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_DuplicatasNFE_NFE", "NFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NFE> NFEReference
        {
            get
            {
                // Returns the EntityReference itself. This gives callers Load, IsLoaded and
                // EntityKey for the NFE side without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_DuplicatasNFE_NFE", "NFE");
            }
            set
            {
                // A null assignment is ignored, so the reference the RelationshipManager already
                // holds stays in place. A non-null value goes to InitializeRelatedReference, which
                // attaches a deserialized reference to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_DuplicatasNFE_NFE", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_StatusDuplicata", "StatusDuplicata")]
        public StatusDuplicata StatusDuplicata
        {
            get
            {
                // Same lookup as for NFE but on the FK_DuplicatasNFE_StatusDuplicata relationship.
                // It can return null when no status entity is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusDuplicata>("DadosModel.FK_DuplicatasNFE_StatusDuplicata", "StatusDuplicata").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusDuplicata>("DadosModel.FK_DuplicatasNFE_StatusDuplicata", "StatusDuplicata").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StatusDuplicata> StatusDuplicataReference
        {
            get
            {
                // Gives direct access to the StatusDuplicata reference, for example to call Load
                // when Value is null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusDuplicata>("DadosModel.FK_DuplicatasNFE_StatusDuplicata", "StatusDuplicata");
            }
            set
            {
                // Null is ignored here too. Only a non-null reference, such as one produced by
                // deserialization, replaces the initialized reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StatusDuplicata>("DadosModel.FK_DuplicatasNFE_StatusDuplicata", "StatusDuplicata", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_Veiculos", "Veiculos")]
        public Veiculos Veiculos
        {
            get
            {
                // Reads the Veiculos end of FK_DuplicatasNFE_Veiculos. The result can be null if
                // nothing is loaded or attached for it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_DuplicatasNFE_Veiculos", "Veiculos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_DuplicatasNFE_Veiculos", "Veiculos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Veiculos> VeiculosReference
        {
            get
            {
                // Returns the reference object for the Veiculos relationship, so callers can check
                // IsLoaded before using Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_DuplicatasNFE_Veiculos", "Veiculos");
            }
            set
            {
                // Null assignments leave the current Veiculos reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Veiculos>("DadosModel.FK_DuplicatasNFE_Veiculos", "Veiculos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                // Reads the Devices end of FK_DuplicatasNFE_Devices. The result can be null when
                // no device entity is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DuplicatasNFE_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DuplicatasNFE_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                // Returns the EntityReference for Devices, the same shape as the other Reference
                // properties.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DuplicatasNFE_Devices", "Devices");
            }
            set
            {
                // Null assignments leave the current Devices reference untouched. A non-null one
                // is initialized for this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_DuplicatasNFE_Devices", "Devices", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_TipoDuplicata", "TipoDuplicata")]
        public TipoDuplicata TipoDuplicata
        {
            get
            {
                // Reads the TipoDuplicata end of FK_DuplicatasNFE_TipoDuplicata. The result can be
                // null until the related type is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDuplicata>("DadosModel.FK_DuplicatasNFE_TipoDuplicata", "TipoDuplicata").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDuplicata>("DadosModel.FK_DuplicatasNFE_TipoDuplicata", "TipoDuplicata").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoDuplicata> TipoDuplicataReference
        {
            get
            {
                // Returns the EntityReference for TipoDuplicata, so callers can load or inspect it
                // without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDuplicata>("DadosModel.FK_DuplicatasNFE_TipoDuplicata", "TipoDuplicata");
            }
            set
            {
                // Null assignments leave the current TipoDuplicata reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDuplicata>("DadosModel.FK_DuplicatasNFE_TipoDuplicata", "TipoDuplicata", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Metadata class for the DuplicatasNFE entity.
        /// </summary>
        internal sealed class DuplicatasNFEMetadata
        {
            /// <summary>
            /// The private constructor means the class is never instantiated. Only the attributes
            /// on its members are read, through the MetadataTypeAttribute on DuplicatasNFE.
            /// </summary>
            private DuplicatasNFEMetadata()
            {
            }

            /// <summary>
            /// [Include] makes a RIA Services domain service send the related StatusDuplicata with
            /// each DuplicatasNFE it returns, as long as the query loaded that entity.
            /// </summary>
            [Include]
            public StatusDuplicata StatusDuplicata { get; set; }
            /// <summary>
            /// Sends the owning NFE along with the DuplicatasNFE under the same condition: the
            /// query must have loaded it.
            /// </summary>
            [Include]
            public NFE NFE { get; set; }
            /// <summary>
            /// Sends the related Veiculos along with the DuplicatasNFE when it was loaded.
            /// </summary>
            [Include]
            public Veiculos Veiculos { get; set; }
            /// <summary>
            /// Only these four relations carry [Include]. Devices is not listed, so it is not sent
            /// to the client through this mechanism.
            /// </summary>
            [Include]
            public TipoDuplicata TipoDuplicata { get; set; }
        }
    }
}
