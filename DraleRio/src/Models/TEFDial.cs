/*
 * Maps the DadosModel entity TEFDial onto an Entity Framework EntityObject. It has an integer key,
 * four required columns (autorizada, confirmada, valor and parcelas) and a set of optional
 * numeric, date and text columns. Each scalar setter runs its partial Changing hook, the tracker's
 * changing notice, SetValidValue, the changed notice and its partial Changed hook, in that order.
 * Three navigation properties read and write links through the entity's RelationshipManager. Two
 * are single references, to ConfigTef and to ECF, each paired with a property exposing the
 * EntityReference itself. The third is a collection of PagamentosCupomFiscal.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TEFDial")]
    [DataContractAttribute(IsReference=true)]
    public partial class TEFDial : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TEFDial object.
        /// </summary>
        /// <param name="idTEFDial">Initial value of the idTEFDial property.</param>
        /// <param name="autorizada">Initial value of the autorizada property.</param>
        /// <param name="confirmada">Initial value of the confirmada property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="parcelas">Initial value of the parcelas property.</param>
        public static TEFDial CreateTEFDial(global::System.Int32 idTEFDial, global::System.Boolean autorizada, global::System.Boolean confirmada, global::System.Decimal valor, global::System.Int32 parcelas)
        {
            // Only the key and the four non-nullable columns are set. For example,
            // CreateTEFDial(10, true, false, 150.00m, 3) leaves NSU, every text column,
            // dataTransacao and the optional ids null until assigned. The parameters accept any
            // int or decimal, since nothing here checks ranges.
            TEFDial tEFDial = new TEFDial();
            tEFDial.idTEFDial = idTEFDial;
            tEFDial.autorizada = autorizada;
            tEFDial.confirmada = confirmada;
            tEFDial.valor = valor;
            tEFDial.parcelas = parcelas;
            return tEFDial;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idTEFDial in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTEFDial
        {
            get
            {
                return _idTEFDial;
            }
            set
            {
                // Same-value key assignments are skipped, because the tracker rejects changing the
                // key of an entity it tracks as stored.
                if (_idTEFDial != value)
                {
                    // The partial hook runs only if another part of this partial class implements
                    // it; otherwise the call disappears.
                    OnidTEFDialChanging(value);
                    ReportPropertyChanging("idTEFDial");
                    _idTEFDial = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTEFDial");
                    OnidTEFDialChanged();
                }
            }
        }
        private global::System.Int32 _idTEFDial;
        partial void OnidTEFDialChanging(global::System.Int32 value);
        partial void OnidTEFDialChanged();
    
        /// <summary>
        /// There are no comments for Property NSU in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                // NSU is a nullable 64-bit number. Null means it was never set, which is its state
                // after the factory.
                OnNSUChanging(value);
                ReportPropertyChanging("NSU");
                _NSU = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NSU");
                OnNSUChanged();
            }
        }
        private Nullable<global::System.Int64> _NSU;
        partial void OnNSUChanging(Nullable<global::System.Int64> value);
        partial void OnNSUChanged();
    
        /// <summary>
        /// There are no comments for Property tipoTransacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoTransacao
        {
            get
            {
                return _tipoTransacao;
            }
            set
            {
                OntipoTransacaoChanging(value);
                ReportPropertyChanging("tipoTransacao");
                // true permits null. No length or format is checked for tipoTransacao in this
                // setter.
                _tipoTransacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoTransacao");
                OntipoTransacaoChanged();
            }
        }
        private global::System.String _tipoTransacao;
        partial void OntipoTransacaoChanging(global::System.String value);
        partial void OntipoTransacaoChanged();
    
        /// <summary>
        /// There are no comments for Property autorizacao in the schema.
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
                // autorizacao is stored as text even when it holds digits, so leading zeros
                // survive unchanged.
                _autorizacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("autorizacao");
                OnautorizacaoChanged();
            }
        }
        private global::System.String _autorizacao;
        partial void OnautorizacaoChanging(global::System.String value);
        partial void OnautorizacaoChanged();
    
        /// <summary>
        /// There are no comments for Property lote in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String lote
        {
            get
            {
                return _lote;
            }
            set
            {
                OnloteChanging(value);
                ReportPropertyChanging("lote");
                // lote accepts null the same way as the other optional text columns.
                _lote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lote");
                OnloteChanged();
            }
        }
        private global::System.String _lote;
        partial void OnloteChanging(global::System.String value);
        partial void OnloteChanged();
    
        /// <summary>
        /// There are no comments for Property dataTransacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataTransacao
        {
            get
            {
                return _dataTransacao;
            }
            set
            {
                // Both hooks run on every assignment, even when the value is unchanged, because
                // this setter has no equality check.
                OndataTransacaoChanging(value);
                ReportPropertyChanging("dataTransacao");
                // dataTransacao is independent of dataTransacaoStr, horaTransacaoStr and
                // dataTransacaoServidor: no setter updates any of the others. A caller that fills
                // one must fill the rest itself if they need to agree.
                _dataTransacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataTransacao");
                OndataTransacaoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataTransacao;
        partial void OndataTransacaoChanging(Nullable<global::System.DateTime> value);
        partial void OndataTransacaoChanged();
    
        /// <summary>
        /// There are no comments for Property dataTransacaoServidor in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dataTransacaoServidor
        {
            get
            {
                return _dataTransacaoServidor;
            }
            set
            {
                OndataTransacaoServidorChanging(value);
                ReportPropertyChanging("dataTransacaoServidor");
                // dataTransacaoServidor is a string, not a DateTime, so its content is never
                // parsed or checked as a date here.
                _dataTransacaoServidor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dataTransacaoServidor");
                OndataTransacaoServidorChanged();
            }
        }
        private global::System.String _dataTransacaoServidor;
        partial void OndataTransacaoServidorChanging(global::System.String value);
        partial void OndataTransacaoServidorChanged();
    
        /// <summary>
        /// There are no comments for Property finalizacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String finalizacao
        {
            get
            {
                return _finalizacao;
            }
            set
            {
                OnfinalizacaoChanging(value);
                ReportPropertyChanging("finalizacao");
                _finalizacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("finalizacao");
                OnfinalizacaoChanged();
            }
        }
        private global::System.String _finalizacao;
        partial void OnfinalizacaoChanging(global::System.String value);
        partial void OnfinalizacaoChanged();
    
        /// <summary>
        /// There are no comments for Property idSolicitacaoGP in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idSolicitacaoGP
        {
            get
            {
                return _idSolicitacaoGP;
            }
            set
            {
                OnidSolicitacaoGPChanging(value);
                ReportPropertyChanging("idSolicitacaoGP");
                // idSolicitacaoGP is a nullable int, and null is passed through SetValidValue as
                // is.
                _idSolicitacaoGP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSolicitacaoGP");
                OnidSolicitacaoGPChanged();
            }
        }
        private Nullable<global::System.Int32> _idSolicitacaoGP;
        partial void OnidSolicitacaoGPChanging(Nullable<global::System.Int32> value);
        partial void OnidSolicitacaoGPChanged();
    
        /// <summary>
        /// There are no comments for Property autorizada in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean autorizada
        {
            get
            {
                return _autorizada;
            }
            set
            {
                // autorizada and confirmada are set separately, and no setter relates them. Any of
                // the four true/false combinations can be stored.
                OnautorizadaChanging(value);
                ReportPropertyChanging("autorizada");
                _autorizada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("autorizada");
                OnautorizadaChanged();
            }
        }
        private global::System.Boolean _autorizada;
        partial void OnautorizadaChanging(global::System.Boolean value);
        partial void OnautorizadaChanged();
    
        /// <summary>
        /// There are no comments for Property confirmada in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean confirmada
        {
            get
            {
                return _confirmada;
            }
            set
            {
                OnconfirmadaChanging(value);
                ReportPropertyChanging("confirmada");
                // As a required bool, confirmada is false after construction unless the factory or
                // a caller sets it.
                _confirmada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("confirmada");
                OnconfirmadaChanged();
            }
        }
        private global::System.Boolean _confirmada;
        partial void OnconfirmadaChanging(global::System.Boolean value);
        partial void OnconfirmadaChanged();
    
        /// <summary>
        /// There are no comments for Property idu in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                // idu is optional text, and null is accepted without notice of any error.
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private global::System.String _idu;
        partial void OniduChanging(global::System.String value);
        partial void OniduChanged();
    
        /// <summary>
        /// There are no comments for Property instituicao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String instituicao
        {
            get
            {
                return _instituicao;
            }
            set
            {
                OninstituicaoChanging(value);
                ReportPropertyChanging("instituicao");
                _instituicao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("instituicao");
                OninstituicaoChanged();
            }
        }
        private global::System.String _instituicao;
        partial void OninstituicaoChanging(global::System.String value);
        partial void OninstituicaoChanged();
    
        /// <summary>
        /// There are no comments for Property dataTransacaoStr in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dataTransacaoStr
        {
            get
            {
                return _dataTransacaoStr;
            }
            set
            {
                OndataTransacaoStrChanging(value);
                ReportPropertyChanging("dataTransacaoStr");
                // dataTransacaoStr and horaTransacaoStr hold date and time as separate strings.
                // Neither is checked against dataTransacao.
                _dataTransacaoStr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dataTransacaoStr");
                OndataTransacaoStrChanged();
            }
        }
        private global::System.String _dataTransacaoStr;
        partial void OndataTransacaoStrChanging(global::System.String value);
        partial void OndataTransacaoStrChanged();
    
        /// <summary>
        /// There are no comments for Property coo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> coo
        {
            get
            {
                return _coo;
            }
            set
            {
                OncooChanging(value);
                ReportPropertyChanging("coo");
                // coo is a nullable int, so null and 0 are distinct stored states.
                _coo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("coo");
                OncooChanged();
            }
        }
        private Nullable<global::System.Int32> _coo;
        partial void OncooChanging(Nullable<global::System.Int32> value);
        partial void OncooChanged();
    
        /// <summary>
        /// There are no comments for Property valor in the schema.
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
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                // decimal keeps the amount exact, so 19.99m stays 19.99. SetValidValue returns it
                // unchanged, and negative amounts pass.
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private global::System.Decimal _valor;
        partial void OnvalorChanging(global::System.Decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// There are no comments for Property idConfigTef in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idConfigTef
        {
            get
            {
                return _idConfigTef;
            }
            set
            {
                OnidConfigTefChanging(value);
                ReportPropertyChanging("idConfigTef");
                // idConfigTef is a plain scalar. Its setter does not touch the ConfigTef
                // navigation property.
                _idConfigTef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idConfigTef");
                OnidConfigTefChanged();
            }
        }
        private Nullable<global::System.Int32> _idConfigTef;
        partial void OnidConfigTefChanging(Nullable<global::System.Int32> value);
        partial void OnidConfigTefChanged();
    
        /// <summary>
        /// There are no comments for Property horaTransacaoStr in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String horaTransacaoStr
        {
            get
            {
                return _horaTransacaoStr;
            }
            set
            {
                OnhoraTransacaoStrChanging(value);
                ReportPropertyChanging("horaTransacaoStr");
                _horaTransacaoStr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("horaTransacaoStr");
                OnhoraTransacaoStrChanged();
            }
        }
        private global::System.String _horaTransacaoStr;
        partial void OnhoraTransacaoStrChanging(global::System.String value);
        partial void OnhoraTransacaoStrChanged();
    
        /// <summary>
        /// There are no comments for Property parcelas in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                OnparcelasChanging(value);
                ReportPropertyChanging("parcelas");
                // parcelas is a required int with no range check. Values of 0 or negative numbers
                // are stored as given.
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
                OnparcelasChanged();
            }
        }
        private global::System.Int32 _parcelas;
        partial void OnparcelasChanging(global::System.Int32 value);
        partial void OnparcelasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                OnidECFChanging(value);
                ReportPropertyChanging("idECF");
                // idECF, like idConfigTef, is a scalar whose setter does not touch the ECF
                // navigation property.
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
                OnidECFChanged();
            }
        }
        private Nullable<global::System.Int32> _idECF;
        partial void OnidECFChanging(Nullable<global::System.Int32> value);
        partial void OnidECFChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TEFDial_ConfigTef", "ConfigTef")]
        public ConfigTef ConfigTef
        {
            // XmlIgnore and SoapIgnore keep this link out of XML and SOAP serialization.
            // DataMember keeps it in data-contract serialization, where IsReference on the class
            // lets shared or circular links serialize once. The getter returns the Value of the
            // ConfigTef role in FK_TEFDial_ConfigTef, which is null when no related entity is
            // attached or loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_TEFDial_ConfigTef", "ConfigTef").Value;
            }
            // Assigning through the reference's Value changes the relationship itself; assigning
            // null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_TEFDial_ConfigTef", "ConfigTef").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ConfigTef> ConfigTefReference
        {
            // Returns the EntityReference object rather than the related entity, giving callers
            // its Load method and EntityKey.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_TEFDial_ConfigTef", "ConfigTef");
            }
            set
            {
                // A null value is ignored. A non-null reference, such as one built during
                // deserialization of this DataMember, is wired in through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ConfigTef>("DadosModel.FK_TEFDial_ConfigTef", "ConfigTef", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TEFDial_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                // Same lookup as ConfigTef, using the FK_TEFDial_ECF relationship and the ECF
                // role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_TEFDial_ECF", "ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_TEFDial_ECF", "ECF").Value = value;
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
                // Returns the EntityReference object for the ECF role, giving callers its Load
                // method and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_TEFDial_ECF", "ECF");
            }
            set
            {
                // As with ConfigTefReference, null is ignored and only a supplied reference is
                // initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_TEFDial_ECF", "ECF", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_TEFDial", "PagamentosCupomFiscal")]
        public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal
        {
            get
            {
                // Returns the EntityCollection for the PagamentosCupomFiscal role of
                // FK_PagamentosCupomFiscal_TEFDial. Adding to or removing from it changes the
                // relationship, and its contents are only what the context has loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_TEFDial", "PagamentosCupomFiscal");
            }
            set
            {
                // A null collection is ignored. A non-null one, typically from deserialization, is
                // wired in with InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_TEFDial", "PagamentosCupomFiscal", value);
                }
            }
        }

        #endregion

    }
}
