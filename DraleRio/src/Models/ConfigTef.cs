/*
 * Maps a DadosModel ConfigTef row onto an Entity Framework EntityObject. The row holds SiTef
 * connection values, three TEFDial directory paths, an integer type code, a flag and several
 * optional texts. Scalar setters validate through StructuralObject.SetValidValue and report each
 * write to the change tracker; the non-nullable strings throw on null as soon as they are
 * assigned. FormaPagamento, TEFDial and PagamentosCupomFiscal rows hang off each configuration as
 * EntityCollections served by the RelationshipManager. A nested buddy class, named by
 * MetadataType, supplies DataAnnotations Required rules with Portuguese messages. Validators apply
 * those rules by matching property names, and the rules are stricter than the setters.
 */
namespace DraleRio.Models {
    #region Contexts
    
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    #endregion
    
    /// <summary>
    /// There are no comments for ConfigTef in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ConfigTef")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ConfigTef.ConfigTefMetadata))]
    public class ConfigTef : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ConfigTef object.
        /// </summary>
        /// <param name="idConfigTef">Initial value of the idConfigTef property.</param>
        /// <param name="sitefIP1">Initial value of the sitefIP1 property.</param>
        /// <param name="sitefLoja">Initial value of the sitefLoja property.</param>
        /// <param name="sitefTerminal">Initial value of the sitefTerminal property.</param>
        /// <param name="usaPagSitef">Initial value of the usaPagSitef property.</param>
        /// <param name="tefdialDirReq">Initial value of the tefdialDirReq property.</param>
        /// <param name="tefdialDirResp">Initial value of the tefdialDirResp property.</param>
        /// <param name="tefdialDirBackup">Initial value of the tefdialDirBackup property.</param>
        /// <param name="tipo">Initial value of the tipo property.</param>
        public static ConfigTef CreateConfigTef(int idConfigTef, string sitefIP1, string sitefLoja, string sitefTerminal, bool usaPagSitef, string tefdialDirReq, string tefdialDirResp, string tefdialDirBackup, int tipo) {
            // Creates a detached configuration with every non-nullable member set; sitefIPAtual,
            // descricao, tefdialIdGP and paramIniciaSiTef stay null. A null among the six string
            // arguments makes its setter throw ConstraintException, so the exception escapes and
            // the half-built object is discarded.
            ConfigTef configTef = new ConfigTef();
            configTef.idConfigTef = idConfigTef;
            // The order of these assignments does not matter: each setter checks only its own
            // value.
            configTef.sitefIP1 = sitefIP1;
            configTef.sitefLoja = sitefLoja;
            configTef.sitefTerminal = sitefTerminal;
            configTef.usaPagSitef = usaPagSitef;
            configTef.tefdialDirReq = tefdialDirReq;
            configTef.tefdialDirResp = tefdialDirResp;
            configTef.tefdialDirBackup = tefdialDirBackup;
            configTef.tipo = tipo;
            return configTef;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idConfigTef in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idConfigTef {
            get {
                return _idConfigTef;
            }
            set {
                // Same guard as on every key here: setting the current id raises no notifications.
                // A different id should be set before Object Services tracks the entity as
                // persisted.
                if (_idConfigTef != value) {
                    ReportPropertyChanging("idConfigTef");
                    _idConfigTef = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idConfigTef");
                }
            }
        }
        private int _idConfigTef;
        
        /// <summary>
        /// There are no comments for Property sitefIP1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string sitefIP1 {
            get {
                return _sitefIP1;
            }
            set {
                ReportPropertyChanging("sitefIP1");
                // false declares the column non-nullable, so only null is refused here and
                // ConstraintException is thrown. The stricter Required check in ConfigTefMetadata,
                // which also refuses whitespace-only text, runs only where a validator reads that
                // metadata.
                _sitefIP1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("sitefIP1");
            }
        }
        private string _sitefIP1;
        
        /// <summary>
        /// There are no comments for Property sitefLoja in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string sitefLoja {
            get {
                return _sitefLoja;
            }
            set {
                ReportPropertyChanging("sitefLoja");
                _sitefLoja = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("sitefLoja");
            }
        }
        private string _sitefLoja;
        
        /// <summary>
        /// There are no comments for Property sitefTerminal in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string sitefTerminal {
            get {
                return _sitefTerminal;
            }
            set {
                ReportPropertyChanging("sitefTerminal");
                _sitefTerminal = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("sitefTerminal");
            }
        }
        private string _sitefTerminal;
        
        /// <summary>
        /// There are no comments for Property usaPagSitef in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaPagSitef {
            get {
                return _usaPagSitef;
            }
            set {
                ReportPropertyChanging("usaPagSitef");
                // The bool passes through SetValidValue unchanged. Nothing in this class acts on
                // the flag; it is only stored.
                _usaPagSitef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaPagSitef");
            }
        }
        private bool _usaPagSitef;
        
        /// <summary>
        /// There are no comments for Property tefdialDirReq in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string tefdialDirReq {
            // The three tefdial directory properties are plain strings with no path or existence
            // check; only null is rejected.
            get {
                return _tefdialDirReq;
            }
            set {
                ReportPropertyChanging("tefdialDirReq");
                _tefdialDirReq = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tefdialDirReq");
            }
        }
        private string _tefdialDirReq;
        
        /// <summary>
        /// There are no comments for Property tefdialDirResp in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string tefdialDirResp {
            get {
                return _tefdialDirResp;
            }
            set {
                ReportPropertyChanging("tefdialDirResp");
                _tefdialDirResp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tefdialDirResp");
            }
        }
        private string _tefdialDirResp;
        
        /// <summary>
        /// There are no comments for Property tefdialDirBackup in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string tefdialDirBackup {
            get {
                return _tefdialDirBackup;
            }
            set {
                ReportPropertyChanging("tefdialDirBackup");
                _tefdialDirBackup = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tefdialDirBackup");
            }
        }
        private string _tefdialDirBackup;
        
        /// <summary>
        /// There are no comments for Property sitefIPAtual in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string sitefIPAtual {
            get {
                return _sitefIPAtual;
            }
            set {
                ReportPropertyChanging("sitefIPAtual");
                // sitefIPAtual is nullable, unlike sitefIP1, so it may stay unset while sitefIP1
                // must always hold a value.
                _sitefIPAtual = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sitefIPAtual");
            }
        }
        private string _sitefIPAtual;
        
        /// <summary>
        /// There are no comments for Property tipo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int tipo {
            get {
                return _tipo;
            }
            set {
                ReportPropertyChanging("tipo");
                // No range check is made on tipo, and this class gives no meaning to its numbers.
                _tipo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipo");
            }
        }
        private int _tipo;
        
        /// <summary>
        /// There are no comments for Property descricao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
        /// <summary>
        /// There are no comments for Property tefdialIdGP in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tefdialIdGP {
            get {
                return _tefdialIdGP;
            }
            set {
                ReportPropertyChanging("tefdialIdGP");
                // The nullable int keeps "no value" (null) distinct from 0.
                _tefdialIdGP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tefdialIdGP");
            }
        }
        private Nullable<int> _tefdialIdGP;
        
        /// <summary>
        /// There are no comments for Property paramIniciaSiTef in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string paramIniciaSiTef {
            get {
                return _paramIniciaSiTef;
            }
            set {
                ReportPropertyChanging("paramIniciaSiTef");
                // Stored verbatim as nullable text; nothing here parses it.
                _paramIniciaSiTef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("paramIniciaSiTef");
            }
        }
        private string _paramIniciaSiTef;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// This configuration sits on the one side of FK_FormaPagamento_ConfigTef, so every payment
        /// form that references it is reachable here. Calling Load on the returned collection
        /// fetches the related rows from the store.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_ConfigTef", "FormaPagamento")]
        public EntityCollection<FormaPagamento> FormaPagamento {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_ConfigTef", "FormaPagamento");
            }
            // Null is ignored. A non-null collection is installed with
            // InitializeRelatedCollection, which joins a deserialized collection to this entity.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_ConfigTef", "FormaPagamento", value);
                }
            }
        }
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TEFDial_ConfigTef", "TEFDial")]
        public EntityCollection<TEFDial> TEFDial {
            // Works like FormaPagamento, for TEFDial rows over FK_TEFDial_ConfigTef.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TEFDial>("DadosModel.FK_TEFDial_ConfigTef", "TEFDial");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TEFDial>("DadosModel.FK_TEFDial_ConfigTef", "TEFDial", value);
                }
            }
        }
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_ConfigTef", "PagamentosCupomFiscal")]
        public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal {
            // Works like FormaPagamento, for PagamentosCupomFiscal rows over
            // FK_PagamentosCupomFiscal_ConfigTef.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_ConfigTef", "PagamentosCupomFiscal");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_ConfigTef", "PagamentosCupomFiscal", value);
                }
            }
        }
        #endregion
    
        #region Metadata Type for ConfigTef
        /// <summary>
        /// Buddy class read through the MetadataTypeAttribute on ConfigTef. Validators apply each
        /// attribute to the ConfigTef property with the same name, so renaming a property on either
        /// side silently drops its rule.
        /// </summary>
        internal sealed class ConfigTefMetadata {
            /// <summary>
            /// The private constructor prevents instances; only the member declarations and their
            /// attributes are ever read.
            /// </summary>
            private ConfigTefMetadata() { }
    
            /// <summary>
            /// descricao is nullable in the entity mapping and its setter accepts null, yet
            /// Required here makes a validator demand it.
            /// </summary>
            [Required(ErrorMessage="Informe a Descrição")]
            public string descricao { get; set; }
            /// <summary>
            /// Navigation members listed without attributes add no validation rule.
            /// </summary>
            public EntityCollection<FormaPagamento> FormaPagamento { get; set; }
            /// <summary>
            /// RequiredAttribute fails only for null or blank text, so on this non-nullable Int32
            /// it passes for any number, 0 included.
            /// </summary>
            [Required(ErrorMessage="Informe o ID")]
            public Int32 idConfigTef { get; set; }
            public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal { get; set; }
            /// <summary>
            /// On strings, Required rejects null as well as empty or whitespace-only text, while
            /// the sitefIP1 setter rejects only null.
            /// </summary>
            [Required(ErrorMessage="Informe o SiTef IP1")]
            public string sitefIP1 { get; set; }
            [Required(ErrorMessage="Informe o Sitef da Loja")]
            public string sitefLoja { get; set; }
            [Required(ErrorMessage="Informe o Sitef Terminal")]
            public string sitefTerminal { get; set; }
            public EntityCollection<TEFDial> TEFDial { get; set; }
            /// <summary>
            /// The three directory rules apply to the tefdial path properties, which the setters
            /// otherwise accept as any non-null string.
            /// </summary>
            [Required(ErrorMessage="Informe o Diretorio de Backup")]
            public string tefdialDirBackup { get; set; }
            [Required(ErrorMessage="Informe o Diretorio de Requisição")]
            public string tefdialDirReq { get; set; }
            [Required(ErrorMessage="Informe o Diretorio de Resposta")]
            public string tefdialDirResp { get; set; }
            /// <summary>
            /// Like idConfigTef, this Int32 is never null, so Required passes for every value of
            /// tipo.
            /// </summary>
            [Required(ErrorMessage="Informe o Tipo")]
            public Int32 tipo { get; set; }
            /// <summary>
            /// A Boolean is never null, so this rule passes for both true and false.
            /// </summary>
            [Required(ErrorMessage="Informe se Usa Pagamento sugerido pelo SiTef")]
            public Boolean usaPagSitef { get; set; }
        }
    }
    #endregion
    
}
