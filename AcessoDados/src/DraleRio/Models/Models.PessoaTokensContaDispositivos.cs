/*
 * Defines three RIA Services client entities (a stored card token, a person's account with balance
 * totals, and a person's registered device), and each links to a Pessoa through an idPessoa
 * foreign key. Apart from the key setters, every scalar setter follows one sequence: skip if
 * unchanged, call the partial Changing hook, raise the data-member changing notification,
 * validate, store, raise the changed notification, then call the Changed hook. Relations are
 * created lazily on first read and are bound to private Filter, Attach and Detach methods that
 * match children by key and set or clear the child's back reference. The Pessoa setters also copy
 * the parent's idPessoa into the foreign key, so the key and the reference stay in agreement.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PessoaCartaoTokens' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class PessoaCartaoTokens : Entity {
        
        private bool _ativo;
        
        private string _bandeira;
        
        private string _codigoSeguranca;
        
        private string _cpf;
        
        private string _dataValidade;
        
        private int _id;
        
        private int _idPessoa;
        
        private string _nome;
        
        private string _nomeComprador;
        
        /// <summary>
        /// Stays null until PagamentosCartaoToken is first read. The getter then creates it once
        /// and returns the same instance afterwards.
        /// </summary>
        private EntityCollection<PagamentosCartaoToken> _pagamentosCartaoToken;
        
        /// <summary>
        /// Created lazily by the Pessoa getter. The Pessoa setter reads _pessoa.Entity directly,
        /// which works only because its guard has already called that getter.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        private bool _sel;
        
        private string _tokenCartao;
        
        private string _ultimosDigitos;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each setter calls its Changing hook with the incoming value before any notification, and
        /// its Changed hook after the new value is stored. A call to a partial method that has no
        /// implementing part has no effect.
        /// </summary>
        partial void Onativo_Changed();
        partial void Onativo_Changing(bool value);
        partial void OnbandeiraChanged();
        partial void OnbandeiraChanging(string value);
        partial void OncodigoSegurancaChanged();
        partial void OncodigoSegurancaChanging(string value);
        partial void OncpfChanged();
        partial void OncpfChanging(string value);
        partial void OndataValidadeChanged();
        partial void OndataValidadeChanging(string value);
        partial void OnidChanged();
        partial void OnidChanging(int value);
        partial void OnidPessoaChanged();
        partial void OnidPessoaChanging(int value);
        partial void OnnomeChanged();
        partial void OnnomeChanging(string value);
        partial void OnnomeCompradorChanged();
        partial void OnnomeCompradorChanging(string value);
        partial void OnselChanged();
        partial void OnselChanging(bool value);
        partial void OntokenCartaoChanged();
        partial void OntokenCartaoChanging(string value);
        partial void OnultimosDigitosChanged();
        partial void OnultimosDigitosChanging(string value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PessoaCartaoTokens"/> class.
        /// </summary>
        public PessoaCartaoTokens() {
            // No field has an initialiser, so every field still holds its type default (false,
            // null or 0) when OnCreated runs.
            this.OnCreated();
        }
        
        [DataMember()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                // Guard: assigning the value already held raises no notifications and calls
                // neither hook. For strings, != compares contents, so an equal string held in a
                // different instance counts as no change.
                if ((this._ativo != value)) {
                    // The hook runs first so it sees the incoming value while the field still
                    // holds the old one.
                    this.Onativo_Changing(value);
                    this.RaiseDataMemberChanging("ativo");
                    // Validation runs after the changing notification and before the field is
                    // written, so the stored value is only replaced once the declared attributes
                    // have been checked.
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                    this.Onativo_Changed();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) makes validation reject a value of 51 or more characters. Null passes,
        /// because StringLength does not check null.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string bandeira {
            get {
                return this._bandeira;
            }
            set {
                if ((this._bandeira != value)) {
                    this.OnbandeiraChanging(value);
                    this.RaiseDataMemberChanging("bandeira");
                    this.ValidateProperty("bandeira", value);
                    this._bandeira = value;
                    this.RaiseDataMemberChanged("bandeira");
                    this.OnbandeiraChanged();
                }
            }
        }
        
        /// <summary>
        /// Held as plain text with only the 50-character length check; no format or digit check is
        /// made here.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string codigoSeguranca {
            get {
                return this._codigoSeguranca;
            }
            set {
                if ((this._codigoSeguranca != value)) {
                    this.OncodigoSegurancaChanging(value);
                    this.RaiseDataMemberChanging("codigoSeguranca");
                    this.ValidateProperty("codigoSeguranca", value);
                    this._codigoSeguranca = value;
                    this.RaiseDataMemberChanged("codigoSeguranca");
                    this.OncodigoSegurancaChanged();
                }
            }
        }
        
        /// <summary>
        /// Only the length attribute constrains this text; the value is not checked for digits or a
        /// pattern.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string cpf {
            get {
                return this._cpf;
            }
            set {
                if ((this._cpf != value)) {
                    this.OncpfChanging(value);
                    this.RaiseDataMemberChanging("cpf");
                    this.ValidateProperty("cpf", value);
                    this._cpf = value;
                    this.RaiseDataMemberChanged("cpf");
                    this.OncpfChanged();
                }
            }
        }
        
        /// <summary>
        /// Kept as a string, not a DateTime, so no date parsing or range check happens here. Any
        /// text of up to 50 characters is accepted.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string dataValidade {
            get {
                return this._dataValidade;
            }
            set {
                if ((this._dataValidade != value)) {
                    this.OndataValidadeChanging(value);
                    this.RaiseDataMemberChanging("dataValidade");
                    this.ValidateProperty("dataValidade", value);
                    this._dataValidade = value;
                    this.RaiseDataMemberChanged("dataValidade");
                    this.OndataValidadeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the unique value used for change-tracking the instances of this entity type in the DomainContext.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Object"/> that uniquely identifies this entity instance in the DomainContext.
        /// </returns>
        public override object GetIdentity() {
            // Returns the key field boxed; this value is what tells instances apart in the
            // context. A new instance reports 0 until a key is assigned.
            return this._id;
        }
        
        /// <summary>
        /// The key is marked database-generated and editable only as an initial value.
        /// RoundtripOriginal keeps its original value so it goes back with an update.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnidChanging(value);
                    // Unlike the other setters, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only a plain property change.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }
        
        /// <summary>
        /// FilterPessoa matches on this foreign key. The Pessoa setter keeps it equal to the
        /// assigned parent's idPessoa, or 0 when the parent is cleared.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                if ((this._idPessoa != value)) {
                    this.OnidPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                    this.OnidPessoaChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }
        
        /// <summary>
        /// This field allows up to 200 characters, longer than the 50 used by most text members of
        /// this class.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nomeComprador {
            get {
                return this._nomeComprador;
            }
            set {
                if ((this._nomeComprador != value)) {
                    this.OnnomeCompradorChanging(value);
                    this.RaiseDataMemberChanging("nomeComprador");
                    this.ValidateProperty("nomeComprador", value);
                    this._nomeComprador = value;
                    this.RaiseDataMemberChanged("nomeComprador");
                    this.OnnomeCompradorChanged();
                }
            }
        }
        
        /// <summary>
        /// Pairs this entity's id with the child's idPessoaCartaoToken. XmlIgnore leaves the
        /// navigation collection out of XML serialization.
        /// </summary>
        [Association("PessoaCartaoTokens_PagamentosCartaoToken", "id", "idPessoaCartaoToken")]
        [global::System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken {
            get {
                if ((this._pagamentosCartaoToken == null)) {
                    // The filter decides which loaded payments belong to this collection. The
                    // Attach callback points a payment at this token when it is added, and the
                    // Detach callback clears that reference when it is removed.
                    this._pagamentosCartaoToken = new EntityCollection<PagamentosCartaoToken>(this, "PagamentosCartaoToken", this.FilterPagamentosCartaoToken, this.AttachPagamentosCartaoToken, this.DetachPagamentosCartaoToken);
                }
                return this._pagamentosCartaoToken;
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks idPessoa on this side as the key that points at Pessoa.idPessoa.
        /// </summary>
        [Association("Pessoa_PessoaCartaoTokens", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                // Returns the entity the EntityRef resolves, which can be null when no parent is
                // set or none matches the filter.
                return this._pessoa.Entity;
            }
            set {
                // Reading the property instead of the field does two things: it creates _pessoa if
                // needed, and it turns re-assignment of the same parent into a no-op.
                if ((this.Pessoa != value)) {
                    Pessoa previousValue = this._pessoa.Entity;
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before the old parent's collection removes this
                        // token. If that removal sets this property back to null, the guard above
                        // then sees null and stops the nested call.
                        this._pessoa.Entity = null;
                        previousValue.PessoaCartaoTokens.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: assigning a Pessoa whose idPessoa is 12 sets idPessoa to 12
                        // through its own setter, which raises that member's notifications.
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        // Clearing the parent resets the foreign key to 0, because idPessoa here
                        // is a non-nullable int.
                        this.idPessoa = default(int);
                    }
                    // The new reference is stored before the new parent's Add runs. If Add assigns
                    // this property again with the same parent, the guard ends that call at once.
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.PessoaCartaoTokens.Add(this);
                    }
                    // Only a plain property change is raised here. Any data-member notification
                    // comes from the idPessoa assignment above, and only if the key value actually
                    // changed.
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// A plain bool stored as given. Like every scalar setter, it raises notifications only
        /// when the value flips.
        /// </summary>
        [DataMember()]
        public bool sel {
            get {
                return this._sel;
            }
            set {
                if ((this._sel != value)) {
                    this.OnselChanging(value);
                    this.RaiseDataMemberChanging("sel");
                    this.ValidateProperty("sel", value);
                    this._sel = value;
                    this.RaiseDataMemberChanged("sel");
                    this.OnselChanged();
                }
            }
        }
        
        /// <summary>
        /// This field allows up to 500 characters, the largest limit in this class.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        public string tokenCartao {
            get {
                return this._tokenCartao;
            }
            set {
                if ((this._tokenCartao != value)) {
                    this.OntokenCartaoChanging(value);
                    this.RaiseDataMemberChanging("tokenCartao");
                    this.ValidateProperty("tokenCartao", value);
                    this._tokenCartao = value;
                    this.RaiseDataMemberChanged("tokenCartao");
                    this.OntokenCartaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as text of up to 50 characters; nothing here checks its length against a digit
        /// count or its content against the token.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string ultimosDigitos {
            get {
                return this._ultimosDigitos;
            }
            set {
                if ((this._ultimosDigitos != value)) {
                    this.OnultimosDigitosChanging(value);
                    this.RaiseDataMemberChanging("ultimosDigitos");
                    this.ValidateProperty("ultimosDigitos", value);
                    this._ultimosDigitos = value;
                    this.RaiseDataMemberChanged("ultimosDigitos");
                    this.OnultimosDigitosChanged();
                }
            }
        }
        
        /// <summary>
        /// Called by the PagamentosCartaoToken collection when a payment is added to it. It points
        /// that payment's PessoaCartaoTokens reference at this token.
        /// </summary>
        private void AttachPagamentosCartaoToken(PagamentosCartaoToken entity) {
            entity.PessoaCartaoTokens = this;
        }
        
        /// <summary>
        /// Called by the collection when a payment is removed. It clears that payment's
        /// PessoaCartaoTokens reference.
        /// </summary>
        private void DetachPagamentosCartaoToken(PagamentosCartaoToken entity) {
            entity.PessoaCartaoTokens = null;
        }
        
        /// <summary>
        /// A payment belongs to this collection when its idPessoaCartaoToken equals this id. The id
        /// is read on every call, so the result follows the current key.
        /// </summary>
        private bool FilterPagamentosCartaoToken(PagamentosCartaoToken entity) {
            return (entity.idPessoaCartaoToken == this.id);
        }
        
        /// <summary>
        /// A Pessoa matches when its idPessoa equals this foreign key. While idPessoa is still 0, a
        /// Pessoa whose idPessoa is 0 would match as well.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
    }
    
    /// <summary>
    /// The 'PessoaConta' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class PessoaConta : Entity {
        
        private DateTime _dataAbertura;
        
        /// <summary>
        /// Nullable, unlike dataAbertura, so an account can hold no closing date at all.
        /// </summary>
        private Nullable<System.DateTime> _dataFechamento;
        
        private int _idPessoa;
        
        private int _idPessoaConta;
        
        /// <summary>
        /// Both child collections stay null until their getters first run.
        /// </summary>
        private EntityCollection<MensagensPessoaConta> _mensagensPessoaConta;
        
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        private EntityRef<Pessoa> _pessoa;
        
        private decimal _saldo;
        
        private decimal _totalCreditos;
        
        private decimal _totalDebitos;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OndataAberturaChanged();
        partial void OndataAberturaChanging(DateTime value);
        partial void OndataFechamentoChanged();
        partial void OndataFechamentoChanging(Nullable<System.DateTime> value);
        partial void OnidPessoaChanged();
        partial void OnidPessoaChanging(int value);
        partial void OnidPessoaContaChanged();
        partial void OnidPessoaContaChanging(int value);
        partial void OnsaldoChanged();
        partial void OnsaldoChanging(decimal value);
        partial void OntotalCreditosChanged();
        partial void OntotalCreditosChanging(decimal value);
        partial void OntotalDebitosChanged();
        partial void OntotalDebitosChanging(decimal value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PessoaConta"/> class.
        /// </summary>
        public PessoaConta() {
            // Every field still holds its type default when the hook runs; for dataAbertura that
            // default is DateTime.MinValue.
            this.OnCreated();
        }
        
        [DataMember()]
        public DateTime dataAbertura {
            get {
                return this._dataAbertura;
            }
            set {
                // DateTime != compares ticks only. Two values with equal ticks but a different
                // Kind count as the same value, so the setter does nothing.
                if ((this._dataAbertura != value)) {
                    this.OndataAberturaChanging(value);
                    this.RaiseDataMemberChanging("dataAbertura");
                    this.ValidateProperty("dataAbertura", value);
                    this._dataAbertura = value;
                    this.RaiseDataMemberChanged("dataAbertura");
                    this.OndataAberturaChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataFechamento {
            get {
                return this._dataFechamento;
            }
            set {
                // The lifted != treats null to null as no change, and null to a date (or the
                // reverse) as a change.
                if ((this._dataFechamento != value)) {
                    this.OndataFechamentoChanging(value);
                    this.RaiseDataMemberChanging("dataFechamento");
                    this.ValidateProperty("dataFechamento", value);
                    this._dataFechamento = value;
                    this.RaiseDataMemberChanged("dataFechamento");
                    this.OndataFechamentoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the unique value used for change-tracking the instances of this entity type in the DomainContext.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Object"/> that uniquely identifies this entity instance in the DomainContext.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed idPessoaConta, which is this entity's key, not idPessoa.
            return this._idPessoaConta;
        }
        
        /// <summary>
        /// This foreign key is matched by FilterPessoa and written by the Pessoa setter, which sets
        /// it to 0 when the parent is cleared.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                if ((this._idPessoa != value)) {
                    this.OnidPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                    this.OnidPessoaChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the database-generated key. It is settable only as an initial value and is
        /// round-tripped with its original value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idPessoaConta {
            get {
                return this._idPessoaConta;
            }
            set {
                if ((this._idPessoaConta != value)) {
                    this.OnidPessoaContaChanging(value);
                    // Validation and a plain property change only; this setter raises no
                    // data-member notifications.
                    this.ValidateProperty("idPessoaConta", value);
                    this._idPessoaConta = value;
                    this.RaisePropertyChanged("idPessoaConta");
                    this.OnidPessoaContaChanged();
                }
            }
        }
        
        /// <summary>
        /// Both child associations use idPessoaConta on this side and on the child side.
        /// </summary>
        [Association("PessoaConta_MensagensPessoaConta", "idPessoaConta", "idPessoaConta")]
        [global::System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<MensagensPessoaConta> MensagensPessoaConta {
            get {
                if ((this._mensagensPessoaConta == null)) {
                    // The filter selects messages whose idPessoaConta matches this account. Attach
                    // and Detach set or clear each message's PessoaConta reference as it joins or
                    // leaves the collection.
                    this._mensagensPessoaConta = new EntityCollection<MensagensPessoaConta>(this, "MensagensPessoaConta", this.FilterMensagensPessoaConta, this.AttachMensagensPessoaConta, this.DetachMensagensPessoaConta);
                }
                return this._mensagensPessoaConta;
            }
        }
        
        [Association("PessoaConta_MovimentoContaPessoa", "idPessoaConta", "idPessoaConta")]
        [global::System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                if ((this._movimentoContaPessoa == null)) {
                    // Built the same way as the message collection, with its own filter, Attach
                    // and Detach callbacks for movements.
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// IsForeignKey=true means this account's idPessoa points at Pessoa.idPessoa.
        /// </summary>
        [Association("Pessoa_PessoaConta", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // The guard reads the getter, which creates _pessoa if it is missing and skips
                // re-assignment of the same parent.
                if ((this.Pessoa != value)) {
                    Pessoa previousValue = this._pessoa.Entity;
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before removal from the old parent's
                        // collection, so any nested assignment of null back to this property stops
                        // at the guard.
                        this._pessoa.Entity = null;
                        previousValue.PessoaConta.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the parent's key. For example, assigning a Pessoa with idPessoa 7
                        // leaves this account's idPessoa at 7.
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        // Without a parent, the int foreign key falls back to 0.
                        this.idPessoa = default(int);
                    }
                    // The reference is stored before Add, so a re-entrant assignment with the same
                    // parent ends at the guard.
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.PessoaConta.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Decimal != compares numeric value, so 1.0m and 1.00m are equal. Assigning one over the
        /// other raises nothing, even though their scale differs.
        /// </summary>
        [DataMember()]
        public decimal saldo {
            get {
                return this._saldo;
            }
            set {
                if ((this._saldo != value)) {
                    this.OnsaldoChanging(value);
                    this.RaiseDataMemberChanging("saldo");
                    this.ValidateProperty("saldo", value);
                    this._saldo = value;
                    this.RaiseDataMemberChanged("saldo");
                    this.OnsaldoChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as given, with no sign or range check; the same applies to totalDebitos.
        /// </summary>
        [DataMember()]
        public decimal totalCreditos {
            get {
                return this._totalCreditos;
            }
            set {
                if ((this._totalCreditos != value)) {
                    this.OntotalCreditosChanging(value);
                    this.RaiseDataMemberChanging("totalCreditos");
                    this.ValidateProperty("totalCreditos", value);
                    this._totalCreditos = value;
                    this.RaiseDataMemberChanged("totalCreditos");
                    this.OntotalCreditosChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal totalDebitos {
            get {
                return this._totalDebitos;
            }
            set {
                if ((this._totalDebitos != value)) {
                    this.OntotalDebitosChanging(value);
                    this.RaiseDataMemberChanging("totalDebitos");
                    this.ValidateProperty("totalDebitos", value);
                    this._totalDebitos = value;
                    this.RaiseDataMemberChanged("totalDebitos");
                    this.OntotalDebitosChanged();
                }
            }
        }
        
        /// <summary>
        /// Called when a message is added to MensagensPessoaConta. It points the message's
        /// PessoaConta reference at this account.
        /// </summary>
        private void AttachMensagensPessoaConta(MensagensPessoaConta entity) {
            entity.PessoaConta = this;
        }
        
        /// <summary>
        /// Called when a message is removed from the collection. It clears that message's
        /// PessoaConta reference.
        /// </summary>
        private void DetachMensagensPessoaConta(MensagensPessoaConta entity) {
            entity.PessoaConta = null;
        }
        
        /// <summary>
        /// A message belongs here when its idPessoaConta equals this account's key.
        /// </summary>
        private bool FilterMensagensPessoaConta(MensagensPessoaConta entity) {
            return (entity.idPessoaConta == this.idPessoaConta);
        }
        
        /// <summary>
        /// Called when a movement is added to MovimentoContaPessoa. It sets the movement's
        /// PessoaConta to this account.
        /// </summary>
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            entity.PessoaConta = this;
        }
        
        /// <summary>
        /// Called when a movement is removed. It sets the movement's PessoaConta to null.
        /// </summary>
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            entity.PessoaConta = null;
        }
        
        /// <summary>
        /// A movement belongs here when its idPessoaConta equals this account's key.
        /// </summary>
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity) {
            return (entity.idPessoaConta == this.idPessoaConta);
        }
        
        /// <summary>
        /// The parent filter compares Pessoa.idPessoa with this account's foreign key; while that
        /// key is still 0, a Pessoa with idPessoa 0 also matches.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
    }
    
    /// <summary>
    /// The 'PessoaDispositivos' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class PessoaDispositivos : Entity {
        
        private Nullable<System.DateTime> _dataToken;
        
        /// <summary>
        /// Nullable, unlike the int foreign keys of the other two classes. Null means no Pessoa
        /// reference, and FilterPessoa then matches nothing.
        /// </summary>
        private Nullable<int> _idPessoa;
        
        private int _idPessoaDispositivos;
        
        private bool _inativa;
        
        private string _info1;
        
        private string _info2;
        
        private string _info3;
        
        /// <summary>
        /// Created on first read of Pessoa, as in the other classes.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        private string _token;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OndataTokenChanged();
        partial void OndataTokenChanging(Nullable<System.DateTime> value);
        partial void OnidPessoaChanged();
        partial void OnidPessoaChanging(Nullable<int> value);
        partial void OnidPessoaDispositivosChanged();
        partial void OnidPessoaDispositivosChanging(int value);
        partial void OninativaChanged();
        partial void OninativaChanging(bool value);
        partial void Oninfo1Changed();
        partial void Oninfo1Changing(string value);
        partial void Oninfo2Changed();
        partial void Oninfo2Changing(string value);
        partial void Oninfo3Changed();
        partial void Oninfo3Changing(string value);
        partial void OntokenChanged();
        partial void OntokenChanging(string value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PessoaDispositivos"/> class.
        /// </summary>
        public PessoaDispositivos() {
            // All fields are at their defaults here, including idPessoa, which starts as null
            // rather than 0.
            this.OnCreated();
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataToken {
            get {
                return this._dataToken;
            }
            set {
                // The lifted comparison treats null and null as equal, so assigning null over null
                // raises nothing.
                if ((this._dataToken != value)) {
                    this.OndataTokenChanging(value);
                    this.RaiseDataMemberChanging("dataToken");
                    this.ValidateProperty("dataToken", value);
                    this._dataToken = value;
                    this.RaiseDataMemberChanged("dataToken");
                    this.OndataTokenChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the unique value used for change-tracking the instances of this entity type in the DomainContext.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Object"/> that uniquely identifies this entity instance in the DomainContext.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed idPessoaDispositivos, the key of this entity.
            return this._idPessoaDispositivos;
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the original value, so it can travel back with an update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                // The lifted != counts null to 5 as a change and 5 to 5 as none.
                if ((this._idPessoa != value)) {
                    this.OnidPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                    this.OnidPessoaChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the database-generated key, settable only as an initial value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idPessoaDispositivos {
            get {
                return this._idPessoaDispositivos;
            }
            set {
                if ((this._idPessoaDispositivos != value)) {
                    this.OnidPessoaDispositivosChanging(value);
                    // Validation plus a plain property change; unlike the other members, the key
                    // setter raises no data-member notification.
                    this.ValidateProperty("idPessoaDispositivos", value);
                    this._idPessoaDispositivos = value;
                    this.RaisePropertyChanged("idPessoaDispositivos");
                    this.OnidPessoaDispositivosChanged();
                }
            }
        }
        
        /// <summary>
        /// A bool flag stored as given. No code in this class reads it, and it does not affect
        /// FilterPessoa.
        /// </summary>
        [DataMember()]
        public bool inativa {
            get {
                return this._inativa;
            }
            set {
                if ((this._inativa != value)) {
                    this.OninativaChanging(value);
                    this.RaiseDataMemberChanging("inativa");
                    this.ValidateProperty("inativa", value);
                    this._inativa = value;
                    this.RaiseDataMemberChanged("inativa");
                    this.OninativaChanged();
                }
            }
        }
        
        /// <summary>
        /// info1, info2 and info3 each accept up to 300 characters, and null passes the length
        /// check.
        /// </summary>
        [DataMember()]
        [StringLength(300)]
        public string info1 {
            get {
                return this._info1;
            }
            set {
                if ((this._info1 != value)) {
                    this.Oninfo1Changing(value);
                    this.RaiseDataMemberChanging("info1");
                    this.ValidateProperty("info1", value);
                    this._info1 = value;
                    this.RaiseDataMemberChanged("info1");
                    this.Oninfo1Changed();
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string info2 {
            get {
                return this._info2;
            }
            set {
                if ((this._info2 != value)) {
                    this.Oninfo2Changing(value);
                    this.RaiseDataMemberChanging("info2");
                    this.ValidateProperty("info2", value);
                    this._info2 = value;
                    this.RaiseDataMemberChanged("info2");
                    this.Oninfo2Changed();
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string info3 {
            get {
                return this._info3;
            }
            set {
                if ((this._info3 != value)) {
                    this.Oninfo3Changing(value);
                    this.RaiseDataMemberChanging("info3");
                    this.ValidateProperty("info3", value);
                    this._info3 = value;
                    this.RaiseDataMemberChanged("info3");
                    this.Oninfo3Changed();
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true ties the nullable idPessoa here to Pessoa.idPessoa.
        /// </summary>
        [Association("Pessoa_PessoaDispositivos", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // Reading the getter creates _pessoa when it is missing and makes re-assigning the
                // same parent a no-op.
                if ((this.Pessoa != value)) {
                    Pessoa previousValue = this._pessoa.Entity;
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before the old parent's collection removes this
                        // device, so a nested assignment of null stops at the guard.
                        this._pessoa.Entity = null;
                        previousValue.PessoaDispositivos.Remove(this);
                    }
                    if ((value != null)) {
                        // The parent's key is wrapped into the nullable field. For example, a
                        // Pessoa with idPessoa 3 leaves idPessoa holding 3.
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        // Clearing the parent sets idPessoa to null, not 0, because
                        // default(Nullable<int>) has no value.
                        this.idPessoa = default(Nullable<int>);
                    }
                    // The reference is stored before Add, so a re-entrant assignment with the same
                    // parent ends at the guard.
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.PessoaDispositivos.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// The token is held as text of up to 300 characters. Its setter does not update dataToken;
        /// the two are set separately.
        /// </summary>
        [DataMember()]
        [StringLength(300)]
        public string token {
            get {
                return this._token;
            }
            set {
                if ((this._token != value)) {
                    this.OntokenChanging(value);
                    this.RaiseDataMemberChanging("token");
                    this.ValidateProperty("token", value);
                    this._token = value;
                    this.RaiseDataMemberChanged("token");
                    this.OntokenChanged();
                }
            }
        }
        
        /// <summary>
        /// Matching has to treat a missing idPessoa as "no parent". A plain equality would compare
        /// the Pessoa's int key with the nullable value.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            // The property is read once into a local, so both checks below use the same value.
            int? id = this.idPessoa;
			// Both the key match and HasValue must hold. Example: idPessoa null and
			// entity.idPessoa 0 gives 0 == 0 true but HasValue false, so no match; idPessoa 5 and
			// entity.idPessoa 5 gives a match.
			return	(entity.idPessoa == id.GetValueOrDefault()) && id.HasValue;
        }
    }
}
