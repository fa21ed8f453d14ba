/*
 * Client-side RIA Services entity for a row that references a DespesasFuncionarios parent, a
 * Pessoa and a TipoDespesasFuncionarios, and holds the decimals quant, valor and valorUnit plus an
 * observacao text. Each of the three references resolves lazily through an EntityRef whose filter
 * matches a foreign key of this row against the parent's key. Setting a reference moves the row
 * from the old parent's ItensDespesasFuncionarios collection to the new one and copies the
 * parent's key into the foreign key. Scalar setters act only on a changed value, notify, validate,
 * then assign. The three decimals are stored independently; nothing here derives one from another.
 */
namespace DraleRio.Models {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensDespesasFuncionarios : Entity {
        
        /// <summary>
        /// All three foreign keys are non-nullable ints, so detaching any parent writes 0 instead
        /// of null.
        /// </summary>
        private int _idDespesasFuncionarios;
        
        /// <summary>
        /// Holds the Pessoa key even though Pessoa names its key idPessoa; the association
        /// attribute pairs the two names.
        /// </summary>
        private int _idFuncionario;
        
        private int _idItensDespesasFuncionarios;
        
        private int _idTipoDespesasFuncionarios;
        
        /// <summary>
        /// quant, valor and valorUnit are stored exactly as assigned; no setter computes or checks
        /// one against the others.
        /// </summary>
        private decimal _quant;
        
        /// <summary>
        /// May be null, and no StringLength limit is declared for it.
        /// </summary>
        private string _observacao;
        
        private decimal _valor;
        
        private decimal _valorUnit;
        
        /// <summary>
        /// The EntityRef fields stay null until the matching navigation getter first runs and
        /// creates them with their filter methods.
        /// </summary>
        private EntityRef<DespesasFuncionarios> _despesasFuncionarios;
        
        private EntityRef<Pessoa> _pessoa;
        
        private EntityRef<TipoDespesasFuncionarios> _tipoDespesasFuncionarios;
        
        public ItensDespesasFuncionarios() {
        }
        
        [AssociationAttribute("DespesasFuncionarios_ItensDespesasFuncionarios", "idDespesasFuncionarios", "idDespesasFuncionarios", IsForeignKey=true)]
        [XmlIgnore]
        public DespesasFuncionarios DespesasFuncionarios {
            get {
                // Lazy creation here is what the setter relies on, since it reads this getter
                // before dereferencing _despesasFuncionarios.
                if ((_despesasFuncionarios == null)) {
                    _despesasFuncionarios = new EntityRef<DespesasFuncionarios>(this, "DespesasFuncionarios", FilterDespesasFuncionarios);
                }
                return _despesasFuncionarios.Entity;
            }
            set {
                // Reading through the getter captures the old parent and ensures the EntityRef
                // exists for the assignments below.
                DespesasFuncionarios previous = DespesasFuncionarios;
                // Re-assigning the same instance is a no-op, with no validation, collection change
                // or notification.
                if ((object.ReferenceEquals(previous, value) == false)) {
                    ValidateProperty("DespesasFuncionarios", value);
                    if ((previous != null)) {
                        // The link is cleared on this side, and then the row is removed from the
                        // previous parent's collection, so both sides drop it.
                        _despesasFuncionarios.Entity = null;
                        previous.ItensDespesasFuncionarios.Remove(this);
                    }
                    if ((value != null)) {
                        // The new parent's key becomes the foreign key; a header with
                        // idDespesasFuncionarios 40 sets this field to 40, and
                        // FilterDespesasFuncionarios then accepts only that header.
                        idDespesasFuncionarios = value.idDespesasFuncionarios;
                    }
                    else {
                        // Assigning null detaches the row and leaves 0 in the foreign key.
                        idDespesasFuncionarios = default(int);
                    }
                    _despesasFuncionarios.Entity = value;
                    if ((value != null)) {
                        // Joining the new parent's collection restores the two-way link after the
                        // EntityRef has been pointed at it.
                        value.ItensDespesasFuncionarios.Add(this);
                    }
                    // The navigation change is announced only after the key, the reference and
                    // both collections are updated, so listeners see the final state.
                    RaisePropertyChanged("DespesasFuncionarios");
                }
            }
        }
        
        /// <summary>
        /// Predicate passed to the EntityRef; it selects the header whose key equals the current
        /// idDespesasFuncionarios.
        /// </summary>
        private bool FilterDespesasFuncionarios(DespesasFuncionarios entity) {
            return (entity.idDespesasFuncionarios == idDespesasFuncionarios);
        }
        
        /// <summary>
        /// The association pairs this row's idFuncionario with Pessoa.idPessoa, so the foreign key
        /// and the parent key have different names.
        /// </summary>
        [AssociationAttribute("Pessoa_ItensDespesasFuncionarios", "idFuncionario", "idPessoa", IsForeignKey=true)]
        [XmlIgnore]
        public Pessoa Pessoa {
            get {
                if ((_pessoa == null)) {
                    _pessoa = new EntityRef<Pessoa>(this, "Pessoa", FilterPessoa);
                }
                return _pessoa.Entity;
            }
            set {
                Pessoa previous = Pessoa;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        _pessoa.Entity = null;
                        previous.ItensDespesasFuncionarios.Remove(this);
                    }
                    if ((value != null)) {
                        // The Pessoa key goes into idFuncionario; a Pessoa with idPessoa 15 sets
                        // idFuncionario to 15.
                        idFuncionario = value.idPessoa;
                    }
                    else {
                        idFuncionario = default(int);
                    }
                    _pessoa.Entity = value;
                    if ((value != null)) {
                        value.ItensDespesasFuncionarios.Add(this);
                    }
                    RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Compares across the two names: Pessoa.idPessoa against this row's idFuncionario.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == idFuncionario);
        }
        
        [AssociationAttribute("TipoDespesasFuncionarios_ItensDespesasFuncionarios", "idTipoDespesasFuncionarios", "idTipoDespesasFuncionarios", IsForeignKey=true)]
        [XmlIgnore]
        public TipoDespesasFuncionarios TipoDespesasFuncionarios {
            get {
                if ((_tipoDespesasFuncionarios == null)) {
                    _tipoDespesasFuncionarios = new EntityRef<TipoDespesasFuncionarios>(this, "TipoDespesasFuncionarios", FilterTipoDespesasFuncionarios);
                }
                return _tipoDespesasFuncionarios.Entity;
            }
            set {
                TipoDespesasFuncionarios previous = TipoDespesasFuncionarios;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    ValidateProperty("TipoDespesasFuncionarios", value);
                    if ((previous != null)) {
                        _tipoDespesasFuncionarios.Entity = null;
                        previous.ItensDespesasFuncionarios.Remove(this);
                    }
                    if ((value != null)) {
                        // Same pattern, keyed on idTipoDespesasFuncionarios; detaching writes 0.
                        idTipoDespesasFuncionarios = value.idTipoDespesasFuncionarios;
                    }
                    else {
                        idTipoDespesasFuncionarios = default(int);
                    }
                    _tipoDespesasFuncionarios.Entity = value;
                    if ((value != null)) {
                        value.ItensDespesasFuncionarios.Add(this);
                    }
                    RaisePropertyChanged("TipoDespesasFuncionarios");
                }
            }
        }
        
        private bool FilterTipoDespesasFuncionarios(TipoDespesasFuncionarios entity) {
            // Accepts only the type whose key equals the current idTipoDespesasFuncionarios.
            return (entity.idTipoDespesasFuncionarios == idTipoDespesasFuncionarios);
        }
        
        /// <summary>
        /// RoundtripOriginal sends the original value of this foreign key with the change set
        /// alongside the current value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idDespesasFuncionarios {
            get {
                return this._idDespesasFuncionarios;
            }
            set {
                // An unchanged value skips all steps, including both hooks.
                if ((this._idDespesasFuncionarios != value)) {
                    // The changing hook receives the proposed value before notification and
                    // validation. If no implementation is written, a partial method's calls are
                    // omitted.
                    this.OnidDespesasFuncionariosChanging(value);
                    // The changing notification goes out before validation, so it is raised even
                    // for a value that validation then rejects.
                    this.RaiseDataMemberChanging("idDespesasFuncionarios");
                    // Validation precedes the write, so a value rejected by a throw leaves the
                    // stored key unchanged.
                    this.ValidateProperty("idDespesasFuncionarios", value);
                    this._idDespesasFuncionarios = value;
                    this.RaiseDataMemberChanged("idDespesasFuncionarios");
                    this.OnidDespesasFuncionariosChanged();
                }
            }
        }
        
        /// <summary>
        /// This foreign key is written both directly and by the Pessoa setter, which copies
        /// idPessoa into it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idFuncionario {
            get {
                return this._idFuncionario;
            }
            set {
                if ((this._idFuncionario != value)) {
                    this.OnidFuncionarioChanging(value);
                    this.RaiseDataMemberChanging("idFuncionario");
                    this.ValidateProperty("idFuncionario", value);
                    this._idFuncionario = value;
                    this.RaiseDataMemberChanged("idFuncionario");
                    this.OnidFuncionarioChanged();
                }
            }
        }
        
        /// <summary>
        /// The primary key is a database identity. Editable(false, AllowInitialValue=true) permits
        /// it to be set only as an initial value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensDespesasFuncionarios {
            get {
                return this._idItensDespesasFuncionarios;
            }
            set {
                if ((this._idItensDespesasFuncionarios != value)) {
                    this.OnidItensDespesasFuncionariosChanging(value);
                    this.ValidateProperty("idItensDespesasFuncionarios", value);
                    this._idItensDespesasFuncionarios = value;
                    // The key setter raises plain RaisePropertyChanged, unlike the data-member
                    // events used by the other setters.
                    this.RaisePropertyChanged("idItensDespesasFuncionarios");
                    this.OnidItensDespesasFuncionariosChanged();
                }
            }
        }
        
        /// <summary>
        /// Also set by the TipoDespesasFuncionarios setter, which copies the type's key into it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idTipoDespesasFuncionarios {
            get {
                return this._idTipoDespesasFuncionarios;
            }
            set {
                if ((this._idTipoDespesasFuncionarios != value)) {
                    this.OnidTipoDespesasFuncionariosChanging(value);
                    this.RaiseDataMemberChanging("idTipoDespesasFuncionarios");
                    this.ValidateProperty("idTipoDespesasFuncionarios", value);
                    this._idTipoDespesasFuncionarios = value;
                    this.RaiseDataMemberChanged("idTipoDespesasFuncionarios");
                    this.OnidTipoDespesasFuncionariosChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike the id fields, observacao and the decimals carry no RoundtripOriginal, so only
        /// their current values are sent.
        /// </summary>
        [DataMemberAttribute()]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                // The string != operator compares contents, so assigning an equal string held in a
                // different instance changes nothing.
                if ((this._observacao != value)) {
                    this.OnobservacaoChanging(value);
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                    this.OnobservacaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Any decimal value is accepted here unless validation attributes elsewhere reject it; no
        /// range is declared.
        /// </summary>
        [DataMemberAttribute()]
        public decimal quant {
            get {
                return this._quant;
            }
            set {
                // Decimal comparison is by value, so assigning 1.00 when 1.0 is held counts as no
                // change and fires nothing.
                if ((this._quant != value)) {
                    this.OnquantChanging(value);
                    this.RaiseDataMemberChanging("quant");
                    this.ValidateProperty("quant", value);
                    this._quant = value;
                    this.RaiseDataMemberChanged("quant");
                    this.OnquantChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored independently of quant and valorUnit; setting quant 2 and valorUnit 5 leaves
        /// valor at whatever was last assigned.
        /// </summary>
        [DataMemberAttribute()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                if ((this._valor != value)) {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }
        
        /// <summary>
        /// Same change, validation and notification sequence as valor, with no link to the other
        /// amounts.
        /// </summary>
        [DataMemberAttribute()]
        public decimal valorUnit {
            get {
                return this._valorUnit;
            }
            set {
                if ((this._valorUnit != value)) {
                    this.OnvalorUnitChanging(value);
                    this.RaiseDataMemberChanging("valorUnit");
                    this.ValidateProperty("valorUnit", value);
                    this._valorUnit = value;
                    this.RaiseDataMemberChanged("valorUnit");
                    this.OnvalorUnitChanged();
                }
            }
        }
        
        /// <summary>
        /// The entity set identifies this row by idItensDespesasFuncionarios alone; a new row
        /// reports 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idItensDespesasFuncionarios;
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked just before the value of the idDespesasFuncionarios property changes.</summary>
        partial void OnidDespesasFuncionariosChanging(int value);
        
        /// <summary>This method is invoked immediately after the value of the idDespesasFuncionarios property has changed.</summary>
        partial void OnidDespesasFuncionariosChanged();
        
        /// <summary>This method is invoked just before the value of the idFuncionario property changes.</summary>
        partial void OnidFuncionarioChanging(int value);
        
        /// <summary>This method is invoked immediately after the value of the idFuncionario property has changed.</summary>
        partial void OnidFuncionarioChanged();
        
        /// <summary>This method is invoked just before the value of the idItensDespesasFuncionarios property changes.</summary>
        partial void OnidItensDespesasFuncionariosChanging(int value);

        /// <summary>This method is invoked immediately after the value of the idItensDespesasFuncionarios property has changed.</summary>
        partial void OnidItensDespesasFuncionariosChanged();
        
        /// <summary>This method is invoked just before the value of the idTipoDespesasFuncionarios property changes.</summary>
        partial void OnidTipoDespesasFuncionariosChanging(int value);
        
        /// <summary>This method is invoked immediately after the value of the idTipoDespesasFuncionarios property has changed.</summary>
        partial void OnidTipoDespesasFuncionariosChanged();
        
        /// <summary>This method is invoked just before the value of the observacao property changes.</summary>
        partial void OnobservacaoChanging(string value);
        
        /// <summary>This method is invoked immediately after the value of the observacao property has changed.</summary>
        partial void OnobservacaoChanged();
        
        /// <summary>This method is invoked just before the value of the quant property changes.</summary>
        partial void OnquantChanging(decimal value);
        
        /// <summary>This method is invoked immediately after the value of the quant property has changed.</summary>
        partial void OnquantChanged();
                
        /// <summary>This method is invoked just before the value of the valor property changes.</summary>
        partial void OnvalorChanging(decimal value);
        
        /// <summary>This method is invoked immediately after the value of the valor property has changed.</summary>
        partial void OnvalorChanged();
        
        /// <summary>This method is invoked just before the value of the valorUnit property changes.</summary>
        partial void OnvalorUnitChanging(decimal value);
        
        /// <summary>This method is invoked immediately after the value of the valorUnit property has changed.</summary>
        partial void OnvalorUnitChanged();
        #endregion
    }
}
