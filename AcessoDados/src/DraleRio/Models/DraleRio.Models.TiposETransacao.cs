/*
 * Defines client-side entities for several lookup tables (duplicate, animal event, assignor
 * instruction, movement, NFE and service-order types) and for Transacao, each derived from the RIA
 * Services Entity base. Every scalar setter follows one sequence: skip unchanged values, call a
 * partial changing hook, raise the data-member changing notification, validate the incoming value
 * against the property's attributes, store it, raise the changed notification, then call the
 * changed hook. Parent-side associations are EntityCollection instances built on first read, whose
 * filter selects children by foreign key and whose attach and detach callbacks set or clear the
 * child's back reference. Child-side references to Bancos and TipoContaCliente are EntityRef
 * instances whose setters keep the foreign-key field, the reference and the other side's
 * collection in step. GetIdentity returns each entity's key field.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TipoDuplicata' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoDuplicata : Entity {
        /// <summary>
        /// The scalar backing fields are written only by their property setters in this class,
        /// after validation; assigning a field directly would skip the hooks, change notifications
        /// and ValidateProperty.
        /// </summary>
        private string _corFonte;
        private string _corFundo;
        private string _descricao;
        /// <summary>
        /// Null until DuplicatasNFE is first read; from then on the same collection instance is
        /// returned.
        /// </summary>
        private EntityCollection<DuplicatasNFE> _duplicatasNFE;
        /// <summary>
        /// Null until DuplicatasRecebimento is first read, then cached the same way.
        /// </summary>
        private EntityCollection<DuplicatasRecebimento> _duplicatasRecebimento;
        private bool _fixa;
        private int _idTipoDuplicata;
        private string _perfil;
        private bool _semClassificacao;
        private bool _variavel;
        
        #region Métodos de Extensibilidade
        
        /// <summary>
        /// Calls to a partial method that no other part of this partial class implements have no
        /// effect and their arguments are not evaluated, so these hooks are optional extension
        /// points.
        /// </summary>
        partial void OnCreated();
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnfixaChanging(bool value);
        partial void OnfixaChanged();
        partial void OnidTipoDuplicataChanging(int value);
        partial void OnidTipoDuplicataChanged();
        partial void OnperfilChanging(string value);
        partial void OnperfilChanged();
        partial void OnsemClassificacaoChanging(bool value);
        partial void OnsemClassificacaoChanged();
        partial void OnvariavelChanging(bool value);
        partial void OnvariavelChanged();
        #endregion
        
        /// <summary>
        /// OnCreated is the only construction step; fields keep their defaults (null strings,
        /// false, 0), so a new instance does not satisfy the Required rules on corFonte, corFundo
        /// and descricao until they are set.
        /// </summary>
        public TipoDuplicata() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                // The inequality test makes reassigning the current value a no-op: no hooks,
                // notifications or validation run. String comparison is by value, so assigning "A"
                // over a stored "A" does nothing.
                if ((this._corFonte != value)) {
                    // The changing hook and RaiseDataMemberChanging run while the old value is
                    // still stored; ValidateProperty then checks the new value against Required
                    // and the 50-character limit before anything is written.
                    this.OncorFonteChanging(value);
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    // The changed notification follows the write so handlers that read corFonte
                    // see the new value; the changed hook runs last.
                    this.RaiseDataMemberChanged("corFonte");
                    this.OncorFonteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                // Same sequence as corFonte, with the same rules: Required and at most 50
                // characters.
                if ((this._corFundo != value)) {
                    this.OncorFundoChanging(value);
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                    this.OncorFundoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // descricao here allows at most 100 characters, while the other descricao
                // properties in this namespace allow 50, 200 or 1450.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'DuplicatasNFE' association.
        /// </summary>
        [Association("TipoDuplicata_DuplicatasNFE", "idTipoDuplicata", "idTipoDuplicata")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<DuplicatasNFE> DuplicatasNFE {
            get {
                // Built once on first access; FilterDuplicatasNFE decides which loaded
                // DuplicatasNFE belong to this type, and the attach and detach callbacks run when
                // entities are added to or removed from the collection.
                if ((this._duplicatasNFE == null)) {
                    this._duplicatasNFE = new EntityCollection<DuplicatasNFE>(this, "DuplicatasNFE", this.FilterDuplicatasNFE, this.AttachDuplicatasNFE, this.DetachDuplicatasNFE);
                }
                return this._duplicatasNFE;
            }
        }
        
        /// <summary>
        /// Gets the 'DuplicatasRecebimento' association.
        /// </summary>
        [Association("TipoDuplicata_DuplicatasRecebimento", "idTipoDuplicata", "idTipoDuplicata")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento {
            get {
                // Same lazy construction as DuplicatasNFE, wired to the DuplicatasRecebimento
                // filter and callbacks.
                if ((this._duplicatasRecebimento == null)) {
                    this._duplicatasRecebimento = new EntityCollection<DuplicatasRecebimento>(this, "DuplicatasRecebimento", this.FilterDuplicatasRecebimento, this.AttachDuplicatasRecebimento, this.DetachDuplicatasRecebimento);
                }
                return this._duplicatasRecebimento;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'fixa' value.
        /// </summary>
        [DataMember()]
        public bool fixa {
            get {
                return this._fixa;
            }
            set {
                // fixa carries no validation attributes of its own; a write of false over false is
                // skipped like any unchanged value.
                if ((this._fixa != value)) {
                    this.OnfixaChanging(value);
                    this.RaiseDataMemberChanging("fixa");
                    this.ValidateProperty("fixa", value);
                    this._fixa = value;
                    this.RaiseDataMemberChanged("fixa");
                    this.OnfixaChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoDuplicata' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoDuplicata {
            get {
                return this._idTipoDuplicata;
            }
            set {
                // The key is Editable(false) with AllowInitialValue, so it may take a first value
                // but is not meant to be edited afterwards. Unlike the other setters, this one
                // raises only RaisePropertyChanged, without the data-member changing and changed
                // pair.
                if ((this._idTipoDuplicata != value)) {
                    this.OnidTipoDuplicataChanging(value);
                    this.ValidateProperty("idTipoDuplicata", value);
                    this._idTipoDuplicata = value;
                    this.RaisePropertyChanged("idTipoDuplicata");
                    this.OnidTipoDuplicataChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'perfil' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string perfil {
            get {
                return this._perfil;
            }
            set {
                // perfil is optional: null passes, and non-null values may be up to 200
                // characters.
                if ((this._perfil != value)) {
                    this.OnperfilChanging(value);
                    this.RaiseDataMemberChanging("perfil");
                    this.ValidateProperty("perfil", value);
                    this._perfil = value;
                    this.RaiseDataMemberChanged("perfil");
                    this.OnperfilChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'semClassificacao' value.
        /// </summary>
        [DataMember()]
        public bool semClassificacao {
            get {
                return this._semClassificacao;
            }
            set {
                // Plain boolean flag with no attributes; same set sequence as the other scalar
                // properties.
                if ((this._semClassificacao != value)) {
                    this.OnsemClassificacaoChanging(value);
                    this.RaiseDataMemberChanging("semClassificacao");
                    this.ValidateProperty("semClassificacao", value);
                    this._semClassificacao = value;
                    this.RaiseDataMemberChanged("semClassificacao");
                    this.OnsemClassificacaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'variavel' value.
        /// </summary>
        [DataMember()]
        public bool variavel {
            get {
                return this._variavel;
            }
            set {
                // Plain boolean flag; independent of fixa, and nothing here stops both being true.
                if ((this._variavel != value)) {
                    this.OnvariavelChanging(value);
                    this.RaiseDataMemberChanging("variavel");
                    this.ValidateProperty("variavel", value);
                    this._variavel = value;
                    this.RaiseDataMemberChanged("variavel");
                    this.OnvariavelChanged();
                }
            }
        }
        /// <summary>
        /// Runs when a DuplicatasNFE is added to this type's collection; pointing the child's
        /// TipoDuplicata at this instance makes both sides of the association agree.
        /// </summary>
        private void AttachDuplicatasNFE(DuplicatasNFE entity) {
            entity.TipoDuplicata = this;
        }
        
        /// <summary>
        /// Runs when a DuplicatasNFE is removed from the collection; clearing the child's reference
        /// undoes the link made by AttachDuplicatasNFE.
        /// </summary>
        private void DetachDuplicatasNFE(DuplicatasNFE entity) {
            entity.TipoDuplicata = null;
        }
        
        /// <summary>
        /// The child's idTipoDuplicata is nullable, and Nullable.Equals compares it with this key
        /// lifted to a nullable value. Example: key 3 with child FK 3 gives true; child FK 5 gives
        /// false; child FK null fails both tests, so a child with no type is listed under no
        /// TipoDuplicata.
        /// </summary>
        private bool FilterDuplicatasNFE(DuplicatasNFE entity) {
            return (Nullable.Equals(entity.idTipoDuplicata, this.idTipoDuplicata) && entity.idTipoDuplicata.HasValue);
        }
        
        /// <summary>
        /// Same role as AttachDuplicatasNFE, for the DuplicatasRecebimento collection.
        /// </summary>
        private void AttachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            entity.TipoDuplicata = this;
        }
        
        /// <summary>
        /// Clears the back reference of a DuplicatasRecebimento removed from this type's
        /// collection.
        /// </summary>
        private void DetachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            entity.TipoDuplicata = null;
        }
        
        /// <summary>
        /// Same nullable match as FilterDuplicatasNFE: a DuplicatasRecebimento with FK 3 belongs to
        /// the type whose key is 3, and one with a null FK belongs to none.
        /// </summary>
        private bool FilterDuplicatasRecebimento(DuplicatasRecebimento entity) {
            return (Nullable.Equals(entity.idTipoDuplicata, this.idTipoDuplicata) && entity.idTipoDuplicata.HasValue);
        }
        /// <summary>
        /// Returns the boxed key read from the field rather than the property. Two instances with
        /// the same idTipoDuplicata give equal identities, and every new instance gives 0 until a
        /// key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idTipoDuplicata;
        }
    }
    
    /// <summary>
    /// The 'TipoEventosAnimais' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoEventosAnimais : Entity {
        /// <summary>
        /// Holds only colours, a description and the key; this class declares no associations.
        /// </summary>
        private string _corFonte;
        private string _corFundo;
        private string _descricao;
        private int _idTipoEventosAnimais;
        
        #region Métodos de Extensibilidade
        
        partial void OnCreated();
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidTipoEventosAnimaisChanging(int value);
        partial void OnidTipoEventosAnimaisChanged();
        #endregion
        
        /// <summary>
        /// As with the other entities, construction only calls OnCreated, leaving strings null and
        /// the key 0.
        /// </summary>
        public TipoEventosAnimais() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                // Required, at most 50 characters; unchanged values skip the whole sequence.
                if ((this._corFonte != value)) {
                    this.OncorFonteChanging(value);
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                    this.OncorFonteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                // Required, at most 50 characters, using the same sequence as corFonte.
                if ((this._corFundo != value)) {
                    this.OncorFundoChanging(value);
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                    this.OncorFundoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // Unlike TipoDuplicata, descricao here is optional: null passes and the limit is
                // 200 characters.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoEventosAnimais' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoEventosAnimais {
            get {
                return this._idTipoEventosAnimais;
            }
            set {
                // Key setter: raises only RaisePropertyChanged and is restricted by
                // Editable(false, AllowInitialValue=true) like the other integer keys.
                if ((this._idTipoEventosAnimais != value)) {
                    this.OnidTipoEventosAnimaisChanging(value);
                    this.ValidateProperty("idTipoEventosAnimais", value);
                    this._idTipoEventosAnimais = value;
                    this.RaisePropertyChanged("idTipoEventosAnimais");
                    this.OnidTipoEventosAnimaisChanged();
                }
            }
        }
        /// <summary>
        /// Returns the idTipoEventosAnimais field, 0 for an instance whose key has not been set.
        /// </summary>
        public override object GetIdentity() {
            return this._idTipoEventosAnimais;
        }
    }
    
    /// <summary>
    /// The 'TipoInstrucoesCedentes' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoInstrucoesCedentes : Entity {
        /// <summary>
        /// _idBancos is the foreign key behind the Bancos reference below: the Bancos setter writes
        /// it and FilterBancos reads it.
        /// </summary>
        private int _codigo;
        private string _descricao;
        private int _idBancos;
        private int _idTipoInstrucoesCedentes;
        /// <summary>
        /// Integer day count with no range attribute, so any int value, including a negative one,
        /// passes attribute validation.
        /// </summary>
        private int _valDias;
        
        #region Métodos de Extensibilidade
        
        partial void OnCreated();
        partial void OncodigoChanging(int value);
        partial void OncodigoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidBancosChanging(int value);
        partial void OnidBancosChanged();
        partial void OnidTipoInstrucoesCedentesChanging(int value);
        partial void OnidTipoInstrucoesCedentesChanged();
        partial void OnvalDiasChanging(int value);
        partial void OnvalDiasChanged();
        #endregion
        
        public TipoInstrucoesCedentes() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'codigo' value.
        /// </summary>
        [DataMember()]
        public int codigo {
            get {
                return this._codigo;
            }
            set {
                // codigo has no range or Required attribute; 0 is both its default and an accepted
                // value.
                if ((this._codigo != value)) {
                    this.OncodigoChanging(value);
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                    this.OncodigoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // Required and at most 50 characters, stricter than the 200-character descricao
                // used by most other types here.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idBancos' value.
        /// </summary>
        [DataMember()]
        public int idBancos {
            get {
                return this._idBancos;
            }
            set {
                // The Bancos setter assigns the foreign key through this property, so linking a
                // bank also runs these hooks and data-member notifications for idBancos.
                if ((this._idBancos != value)) {
                    this.OnidBancosChanging(value);
                    this.RaiseDataMemberChanging("idBancos");
                    this.ValidateProperty("idBancos", value);
                    this._idBancos = value;
                    this.RaiseDataMemberChanged("idBancos");
                    this.OnidBancosChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoInstrucoesCedentes' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoInstrucoesCedentes {
            get {
                return this._idTipoInstrucoesCedentes;
            }
            set {
                // Key setter with the same restrictions as the other integer keys: Editable(false,
                // AllowInitialValue=true) and only RaisePropertyChanged.
                if ((this._idTipoInstrucoesCedentes != value)) {
                    this.OnidTipoInstrucoesCedentesChanging(value);
                    this.ValidateProperty("idTipoInstrucoesCedentes", value);
                    this._idTipoInstrucoesCedentes = value;
                    this.RaisePropertyChanged("idTipoInstrucoesCedentes");
                    this.OnidTipoInstrucoesCedentesChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valDias' value.
        /// </summary>
        [DataMember()]
        public int valDias {
            get {
                return this._valDias;
            }
            set {
                if ((this._valDias != value)) {
                    this.OnvalDiasChanging(value);
                    this.RaiseDataMemberChanging("valDias");
                    this.ValidateProperty("valDias", value);
                    this._valDias = value;
                    this.RaiseDataMemberChanged("valDias");
                    this.OnvalDiasChanged();
                }
            }
        }
        /// <summary>
        /// Returns the key field, not idBancos; two instructions for the same bank still have
        /// distinct identities.
        /// </summary>
        public override object GetIdentity() {
            return this._idTipoInstrucoesCedentes;
        }
        
        /// <summary>
        /// IsForeignKey marks this side as the holder of idBancos, matched against Bancos.idBancos.
        /// </summary>
        [Association("Bancos_TipoInstrucoesCedentes", "idBancos", "idBancos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Bancos Bancos {
            get {
                // The EntityRef is created with only a filter; the setter below keeps the foreign
                // key and the bank's collection in step.
                if ((this._bancos == null)) {
                    this._bancos = new EntityRef<Bancos>(this, "Bancos", this.FilterBancos);
                }
                return this._bancos.Entity;
            }
            set {
                // Reading the property first returns the current bank and also ensures _bancos
                // exists, so the later _bancos.Entity assignments never meet a null field.
                Bancos previous = this.Bancos;
                // Reference comparison: assigning the instance already linked does nothing, and
                // null over null does nothing.
                if ((previous != value)) {
                    this.ValidateProperty("Bancos", value);
                    // The old link is cut before the new one is made; clearing the reference
                    // before removing this entity from the old bank's collection means that if
                    // that removal assigns Bancos again, the re-entered setter finds null equal to
                    // null and stops.
                    if ((previous != null)) {
                        this._bancos.Entity = null;
                        previous.TipoInstrucoesCedentes.Remove(this);
                    }
                    // Keeps the foreign key in step with the reference. Example: a Bancos whose
                    // idBancos is 7 sets idBancos to 7; null sets it to 0, the int default, since
                    // idBancos is not nullable.
                    if ((value != null)) {
                        this.idBancos = value.idBancos;
                    }
                    else {
                        this.idBancos = default(int);
                    }
                    // The reference is stored before this entity joins the new bank's collection,
                    // so if that add assigns Bancos back, the setter sees the same instance and
                    // returns at once.
                    this._bancos.Entity = value;
                    if ((value != null)) {
                        value.TipoInstrucoesCedentes.Add(this);
                    }
                    // Raised after both sides are updated; idBancos already raised its own
                    // notifications when the foreign key was written.
                    this.RaisePropertyChanged("Bancos");
                }
            }
        }
        
        /// <summary>
        /// Declared after the property that uses it, which C# allows; it stays null until Bancos is
        /// first read or set.
        /// </summary>
        private EntityRef<Bancos> _bancos;
        
        /// <summary>
        /// Plain int comparison with no null case. After Bancos is set to null, idBancos is 0, so
        /// the filter then matches only a Bancos whose key is 0.
        /// </summary>
        private bool FilterBancos(Bancos entity) {
            return (entity.idBancos == this.idBancos);
        }
    }
    
    /// <summary>
    /// The 'TipoMovimento' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoMovimento : Entity {
        /// <summary>
        /// _idTipoContaCliente is the foreign key behind the TipoContaCliente reference;
        /// _maloteMovimentos is created on first read of MaloteMovimentos.
        /// </summary>
        private string _apenasRole;
        private string _descricao;
        private bool _gerarDespesasVeiculos;
        private int _idTipoContaCliente;
        private int _idTipoMovimento;
        private bool _interagirDuplicataRecebimento;
        private EntityCollection<MaloteMovimentos> _maloteMovimentos;
        private bool _permiteDesconto;
        private bool _suprimento;
        
        #region Métodos de Extensibilidade
        
        /// <summary>
        /// Hook names follow the property names, including the capitalised OnSuprimento pair for
        /// the Suprimento property.
        /// </summary>
        partial void OnCreated();
        partial void OnapenasRoleChanging(string value);
        partial void OnapenasRoleChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OngerarDespesasVeiculosChanging(bool value);
        partial void OngerarDespesasVeiculosChanged();
        partial void OnidTipoContaClienteChanging(int value);
        partial void OnidTipoContaClienteChanged();
        partial void OnidTipoMovimentoChanging(int value);
        partial void OnidTipoMovimentoChanged();
        partial void OninteragirDuplicataRecebimentoChanging(bool value);
        partial void OninteragirDuplicataRecebimentoChanged();
        partial void OnpermiteDescontoChanging(bool value);
        partial void OnpermiteDescontoChanged();
        partial void OnSuprimentoChanging(bool value);
        partial void OnSuprimentoChanged();
        #endregion
        
        /// <summary>
        /// Construction only calls OnCreated; all flags start false and both integer keys start at
        /// 0.
        /// </summary>
        public TipoMovimento() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'apenasRole' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string apenasRole {
            get {
                return this._apenasRole;
            }
            set {
                // Optional text of up to 200 characters; null passes validation.
                if ((this._apenasRole != value)) {
                    this.OnapenasRoleChanging(value);
                    this.RaiseDataMemberChanging("apenasRole");
                    this.ValidateProperty("apenasRole", value);
                    this._apenasRole = value;
                    this.RaiseDataMemberChanged("apenasRole");
                    this.OnapenasRoleChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // Required, at most 200 characters.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'gerarDespesasVeiculos' value.
        /// </summary>
        [DataMember()]
        public bool gerarDespesasVeiculos {
            get {
                return this._gerarDespesasVeiculos;
            }
            set {
                // Boolean flag with no validation attributes; same set sequence as the others.
                if ((this._gerarDespesasVeiculos != value)) {
                    this.OngerarDespesasVeiculosChanging(value);
                    this.RaiseDataMemberChanging("gerarDespesasVeiculos");
                    this.ValidateProperty("gerarDespesasVeiculos", value);
                    this._gerarDespesasVeiculos = value;
                    this.RaiseDataMemberChanged("gerarDespesasVeiculos");
                    this.OngerarDespesasVeiculosChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoContaCliente' value.
        /// </summary>
        [DataMember()]
        public int idTipoContaCliente {
            get {
                return this._idTipoContaCliente;
            }
            set {
                // Also written by the TipoContaCliente setter, which keeps it equal to the linked
                // parent's key or resets it to 0.
                if ((this._idTipoContaCliente != value)) {
                    this.OnidTipoContaClienteChanging(value);
                    this.RaiseDataMemberChanging("idTipoContaCliente");
                    this.ValidateProperty("idTipoContaCliente", value);
                    this._idTipoContaCliente = value;
                    this.RaiseDataMemberChanged("idTipoContaCliente");
                    this.OnidTipoContaClienteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoMovimento' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoMovimento {
            get {
                return this._idTipoMovimento;
            }
            set {
                // Key setter: raises only RaisePropertyChanged and is restricted by
                // Editable(false, AllowInitialValue=true).
                if ((this._idTipoMovimento != value)) {
                    this.OnidTipoMovimentoChanging(value);
                    this.ValidateProperty("idTipoMovimento", value);
                    this._idTipoMovimento = value;
                    this.RaisePropertyChanged("idTipoMovimento");
                    this.OnidTipoMovimentoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'interagirDuplicataRecebimento' value.
        /// </summary>
        [DataMember()]
        public bool interagirDuplicataRecebimento {
            get {
                return this._interagirDuplicataRecebimento;
            }
            set {
                // Boolean flag with no attributes; an unchanged value skips hooks and
                // notifications.
                if ((this._interagirDuplicataRecebimento != value)) {
                    this.OninteragirDuplicataRecebimentoChanging(value);
                    this.RaiseDataMemberChanging("interagirDuplicataRecebimento");
                    this.ValidateProperty("interagirDuplicataRecebimento", value);
                    this._interagirDuplicataRecebimento = value;
                    this.RaiseDataMemberChanged("interagirDuplicataRecebimento");
                    this.OninteragirDuplicataRecebimentoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'MaloteMovimentos' association.
        /// </summary>
        [Association("TipoMovimento_MaloteMovimentos", "idTipoMovimento", "idTipoMovimento")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                // Built once and cached; the filter and callbacks below define membership and keep
                // each MaloteMovimentos pointing back at this type.
                if ((this._maloteMovimentos == null)) {
                    this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'permiteDesconto' value.
        /// </summary>
        [DataMember()]
        public bool permiteDesconto {
            get {
                return this._permiteDesconto;
            }
            set {
                // Boolean flag with no attributes, set with the standard sequence.
                if ((this._permiteDesconto != value)) {
                    this.OnpermiteDescontoChanging(value);
                    this.RaiseDataMemberChanging("permiteDesconto");
                    this.ValidateProperty("permiteDesconto", value);
                    this._permiteDesconto = value;
                    this.RaiseDataMemberChanged("permiteDesconto");
                    this.OnpermiteDescontoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Suprimento' value.
        /// </summary>
        [DataMember()]
        public bool Suprimento {
            get {
                return this._suprimento;
            }
            set {
                // The property is capitalised, and the names passed to the notifications and
                // ValidateProperty use the same "Suprimento" spelling; they must match the
                // property name exactly.
                if ((this._suprimento != value)) {
                    this.OnSuprimentoChanging(value);
                    this.RaiseDataMemberChanging("Suprimento");
                    this.ValidateProperty("Suprimento", value);
                    this._suprimento = value;
                    this.RaiseDataMemberChanged("Suprimento");
                    this.OnSuprimentoChanged();
                }
            }
        }
        /// <summary>
        /// Runs when a MaloteMovimentos is added to this type's collection and points its
        /// TipoMovimento reference here.
        /// </summary>
        private void AttachMaloteMovimentos(MaloteMovimentos entity) {
            entity.TipoMovimento = this;
        }
        
        /// <summary>
        /// Runs when a MaloteMovimentos is removed and clears its TipoMovimento reference.
        /// </summary>
        private void DetachMaloteMovimentos(MaloteMovimentos entity) {
            entity.TipoMovimento = null;
        }
        
        /// <summary>
        /// Compares with == and no HasValue test, unlike the nullable filters in the other types; a
        /// MaloteMovimentos belongs here exactly when its idTipoMovimento equals this key.
        /// </summary>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity) {
            return (entity.idTipoMovimento == this.idTipoMovimento);
        }
        /// <summary>
        /// Returns the idTipoMovimento field, 0 for an instance with no key yet.
        /// </summary>
        public override object GetIdentity() {
            return this._idTipoMovimento;
        }
        
        /// <summary>
        /// IsForeignKey marks this side as holding idTipoContaCliente, matched against
        /// TipoContaCliente.idTipoContaCliente.
        /// </summary>
        [Association("TipoContaCliente_TipoMovimento", "idTipoContaCliente", "idTipoContaCliente", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoContaCliente TipoContaCliente {
            get {
                if ((this._tipoContaCliente == null)) {
                    this._tipoContaCliente = new EntityRef<TipoContaCliente>(this, "TipoContaCliente", this.FilterTipoContaCliente);
                }
                return this._tipoContaCliente.Entity;
            }
            set {
                // Same order as the Bancos setter: read the current parent (creating
                // _tipoContaCliente if needed), then cut the old link, sync the foreign key, store
                // the reference and join the new parent's collection, whose name here is
                // TipoMovimento.
                TipoContaCliente previous = this.TipoContaCliente;
                if ((previous != value)) {
                    this.ValidateProperty("TipoContaCliente", value);
                    if ((previous != null)) {
                        this._tipoContaCliente.Entity = null;
                        // Clearing the reference first means a re-entrant assignment caused by
                        // this removal finds null equal to null and stops.
                        previous.TipoMovimento.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: a parent whose idTipoContaCliente is 4 sets the foreign key to
                        // 4; null resets it to 0.
                        this.idTipoContaCliente = value.idTipoContaCliente;
                    }
                    else {
                        this.idTipoContaCliente = default(int);
                    }
                    // Stored before the Add so that if the parent's collection assigns this
                    // property back, the setter sees the same instance and returns.
                    this._tipoContaCliente.Entity = value;
                    if ((value != null)) {
                        value.TipoMovimento.Add(this);
                    }
                    this.RaisePropertyChanged("TipoContaCliente");
                }
            }
        }
        
        /// <summary>
        /// Null until TipoContaCliente is first read or set.
        /// </summary>
        private EntityRef<TipoContaCliente> _tipoContaCliente;
        
        /// <summary>
        /// Plain int match; with the foreign key reset to 0, only a TipoContaCliente whose key is 0
        /// would match.
        /// </summary>
        private bool FilterTipoContaCliente(TipoContaCliente entity) {
            return (entity.idTipoContaCliente == this.idTipoContaCliente);
        }
    }
    
    /// <summary>
    /// The 'TipoNFE' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoNFE : Entity {
        /// <summary>
        /// Colours, description and key, plus the NFE collection that is created on first read.
        /// </summary>
        private string _corFonte;
        private string _corFundo;
        private string _descricao;
        private int _idTipoNFE;
        private EntityCollection<NFE> _nfe;
        
        #region Métodos de Extensibilidade
        
        partial void OnCreated();
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidTipoNFEChanging(int value);
        partial void OnidTipoNFEChanged();
        #endregion
        
        /// <summary>
        /// Construction only calls OnCreated, leaving the Required strings null and the key 0.
        /// </summary>
        public TipoNFE() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                // Required, at most 50 characters, same sequence as the other colour properties.
                if ((this._corFonte != value)) {
                    this.OncorFonteChanging(value);
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                    this.OncorFonteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                // Required, at most 50 characters.
                if ((this._corFundo != value)) {
                    this.OncorFundoChanging(value);
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                    this.OncorFundoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // Required, at most 200 characters.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoNFE' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoNFE {
            get {
                return this._idTipoNFE;
            }
            set {
                // Key setter with the same Editable(false, AllowInitialValue=true) restriction and
                // RaisePropertyChanged-only notification as the other integer keys.
                if ((this._idTipoNFE != value)) {
                    this.OnidTipoNFEChanging(value);
                    this.ValidateProperty("idTipoNFE", value);
                    this._idTipoNFE = value;
                    this.RaisePropertyChanged("idTipoNFE");
                    this.OnidTipoNFEChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'NFE' association.
        /// </summary>
        [Association("TipoNFE_NFE", "idTipoNFE", "idTipoNFE")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<NFE> NFE {
            get {
                // Built once and cached; FilterNFE picks the loaded NFE whose type key matches,
                // and AttachNFE and DetachNFE maintain each NFE's back reference.
                if ((this._nfe == null)) {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        /// <summary>
        /// Points an added NFE at this type so both sides agree.
        /// </summary>
        private void AttachNFE(NFE entity) {
            entity.TipoNFE = this;
        }
        
        /// <summary>
        /// Clears the TipoNFE reference of an NFE removed from the collection.
        /// </summary>
        private void DetachNFE(NFE entity) {
            entity.TipoNFE = null;
        }
        
        /// <summary>
        /// Nullable match on the NFE's idTipoNFE. Example: type key 2 includes NFE with FK 2,
        /// excludes FK 9, and excludes FK null because HasValue is false.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            return (Nullable.Equals(entity.idTipoNFE, this.idTipoNFE) && entity.idTipoNFE.HasValue);
        }
        /// <summary>
        /// Returns the idTipoNFE field as the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._idTipoNFE;
        }
    }
    
    /// <summary>
    /// The 'TipoOS' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoOS : Entity {
        /// <summary>
        /// Service-order type data: flags, text, a day count in prazo and two child collections
        /// that share the idTipoOS key.
        /// </summary>
        private bool _ativo;
        private string _descricao;
        private string _exibir;
        private bool _garantia;
        private int _idTipoOS;
        private EntityCollection<OrdemServico> _ordemServico;
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        private int _prazo;
        
        #region Métodos de Extensibilidade
        
        partial void OnCreated();
        partial void OnativoChanging(bool value);
        partial void OnativoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnexibirChanging(string value);
        partial void OnexibirChanged();
        partial void OngarantiaChanging(bool value);
        partial void OngarantiaChanged();
        partial void OnidTipoOSChanging(int value);
        partial void OnidTipoOSChanged();
        partial void OnprazoChanging(int value);
        partial void OnprazoChanged();
        #endregion
        
        /// <summary>
        /// Construction only calls OnCreated; ativo and garantia start false and prazo starts at 0.
        /// </summary>
        public TipoOS() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ativo' value.
        /// </summary>
        [DataMember()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                // Boolean flag with no attributes; same set sequence as the others.
                if ((this._ativo != value)) {
                    this.OnativoChanging(value);
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                    this.OnativoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // Required, at most 200 characters.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'exibir' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string exibir {
            get {
                return this._exibir;
            }
            set {
                // Optional, up to 200 characters; null passes.
                if ((this._exibir != value)) {
                    this.OnexibirChanging(value);
                    this.RaiseDataMemberChanging("exibir");
                    this.ValidateProperty("exibir", value);
                    this._exibir = value;
                    this.RaiseDataMemberChanged("exibir");
                    this.OnexibirChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'garantia' value.
        /// </summary>
        [DataMember()]
        public bool garantia {
            get {
                return this._garantia;
            }
            set {
                // Boolean flag with no attributes.
                if ((this._garantia != value)) {
                    this.OngarantiaChanging(value);
                    this.RaiseDataMemberChanging("garantia");
                    this.ValidateProperty("garantia", value);
                    this._garantia = value;
                    this.RaiseDataMemberChanged("garantia");
                    this.OngarantiaChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoOS' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoOS {
            get {
                return this._idTipoOS;
            }
            set {
                // Key setter: Editable(false, AllowInitialValue=true), RaisePropertyChanged only,
                // no data-member notifications.
                if ((this._idTipoOS != value)) {
                    this.OnidTipoOSChanging(value);
                    this.ValidateProperty("idTipoOS", value);
                    this._idTipoOS = value;
                    this.RaisePropertyChanged("idTipoOS");
                    this.OnidTipoOSChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'OrdemServico' association.
        /// </summary>
        [Association("TipoOS_OrdemServico", "idTipoOS", "idTipoOS")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                // Built on first read; membership is decided by FilterOrdemServico on the child's
                // nullable idTipoOS.
                if ((this._ordemServico == null)) {
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        /// <summary>
        /// Gets the 'OrdemServicoGenerica' association.
        /// </summary>
        [Association("TipoOS_OrdemServicoGenerica", "idTipoOS", "idTipoOS")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                // Separate collection with its own filter and callbacks, keyed on the same
                // idTipoOS, so one type can list both kinds of order at once.
                if ((this._ordemServicoGenerica == null)) {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazo' value.
        /// </summary>
        [DataMember()]
        public int prazo {
            get {
                return this._prazo;
            }
            set {
                // No range attribute, so 0 and negative day counts pass attribute validation.
                if ((this._prazo != value)) {
                    this.OnprazoChanging(value);
                    this.RaiseDataMemberChanging("prazo");
                    this.ValidateProperty("prazo", value);
                    this._prazo = value;
                    this.RaiseDataMemberChanged("prazo");
                    this.OnprazoChanged();
                }
            }
        }
        /// <summary>
        /// Points an added OrdemServico at this type.
        /// </summary>
        private void AttachOrdemServico(OrdemServico entity) {
            entity.TipoOS = this;
        }
        
        /// <summary>
        /// Clears the TipoOS reference of a removed OrdemServico.
        /// </summary>
        private void DetachOrdemServico(OrdemServico entity) {
            entity.TipoOS = null;
        }
        
        /// <summary>
        /// Includes an OrdemServico only when its nullable idTipoOS has a value equal to this key;
        /// a null FK never matches.
        /// </summary>
        private bool FilterOrdemServico(OrdemServico entity) {
            return (Nullable.Equals(entity.idTipoOS, this.idTipoOS) && entity.idTipoOS.HasValue);
        }
        
        /// <summary>
        /// Points an added OrdemServicoGenerica at this type.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.TipoOS = this;
        }
        
        /// <summary>
        /// Clears the TipoOS reference of a removed OrdemServicoGenerica.
        /// </summary>
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.TipoOS = null;
        }
        
        /// <summary>
        /// Same nullable match as FilterOrdemServico, applied to OrdemServicoGenerica.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (Nullable.Equals(entity.idTipoOS, this.idTipoOS) && entity.idTipoOS.HasValue);
        }
        /// <summary>
        /// Returns the idTipoOS field as the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._idTipoOS;
        }
    }
    
    /// <summary>
    /// The 'Transacao' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Transacao : Entity {
        /// <summary>
        /// Unlike the other entities here, the key is a string and has no DatabaseGenerated
        /// attribute.
        /// </summary>
        private string _descricao;
        private string _idTransacao;
        
        #region Métodos de Extensibilidade
        
        partial void OnCreated();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidTransacaoChanging(string value);
        partial void OnidTransacaoChanged();
        #endregion
        
        /// <summary>
        /// Construction only calls OnCreated, so both strings start null and fail the Required
        /// rules until set.
        /// </summary>
        public Transacao() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe a Descrição")]
        [StringLength(1450)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // Required with a custom message and up to 1450 characters; an unchanged value
                // skips validation.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTransacao' value.
        /// </summary>
        [DataMember()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [Required(ErrorMessage="Informe o Identificador")]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string idTransacao {
            get {
                return this._idTransacao;
            }
            set {
                // Key setter: Required (which rejects null and empty strings by default) with a
                // custom message, at most 50 characters, and Editable(false,
                // AllowInitialValue=true); it raises only RaisePropertyChanged.
                if ((this._idTransacao != value)) {
                    this.OnidTransacaoChanging(value);
                    this.ValidateProperty("idTransacao", value);
                    this._idTransacao = value;
                    this.RaisePropertyChanged("idTransacao");
                    this.OnidTransacaoChanged();
                }
            }
        }
        /// <summary>
        /// Returns the string key, so a new instance with no idTransacao yields a null identity.
        /// </summary>
        public override object GetIdentity() {
            return this._idTransacao;
        }
    }
}
