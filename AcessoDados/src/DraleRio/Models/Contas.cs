/*
 * Holds the Contas entity as RIA Services client code, built on the base Entity class that tracks
 * changes. Scalar members are backing fields. Their setters skip unchanged values and otherwise
 * wrap the store in changing and changed notifications around validation. Five single-valued
 * associations each hold a lazily created EntityRef and keep a numeric foreign-key field in step
 * with the referenced entity. One collection association lists ContasPagar rows matched on
 * idContas. The private Filter, Attach and Detach methods at the end are the callbacks that those
 * ref and collection objects use to find and link related entities.
 */
namespace DraleRio.Models {
    
    /// <summary>
    /// The 'Contas' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Contas : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Each scalar data member below reads its backing field directly and writes it only from
        /// its own setter, after the equality check and the notification calls.
        /// </summary>
        private bool _cancelado;
        
        /// <summary>
        /// Created on the first read of ContasPagar rather than in the constructor, so a Contas
        /// whose collection is never read carries no collection object.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ContasPagar> _contasPagar;
        
        /// <summary>
        /// A non-nullable date, so an unset value is default(DateTime), not null.
        /// </summary>
        private global::System.DateTime _dataCadastro;
        
        /// <summary>
        /// Nullable, unlike _dataInicio, so a Contas can have no end date at all; its setter uses
        /// lifted equality, where null against null counts as unchanged.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _dataFim;
        
        private global::System.DateTime _dataInicio;
        
        /// <summary>
        /// Seven independent bool flags (_domingo through _terca); nothing in this class ties them
        /// together, so any combination, including all false, can be stored.
        /// </summary>
        private bool _domingo;
        
        /// <summary>
        /// Each EntityRef field stays null until its navigation property is first read; the setters
        /// read that property before touching the field, so the field exists by the time they
        /// assign its Entity.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EspecificacaoContas> _especificacaoContas;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Funcionarios> _funcionarios;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<GrupoContas> _grupoContas;
        
        /// <summary>
        /// Primary key backing field; GetIdentity returns it, so this value is what distinguishes
        /// one loaded Contas from another.
        /// </summary>
        private int _idContas;
        
        /// <summary>
        /// Foreign-key fields mirror the key of the referenced entity. The navigation setters
        /// overwrite them and the Filter methods compare against them. The nullable ones
        /// (idFuncionarios, idPessoa) allow no related entity, while the short and byte ones fall
        /// back to 0 when their reference is cleared.
        /// </summary>
        private short _idEspecificacaoContas;
        
        private global::System.Nullable<int> _idFuncionarios;
        
        private short _idGrupoContas;
        
        private short _idNomeContas;
        
        private global::System.Nullable<int> _idPessoa;
        
        private byte _idRecorrencia;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<NomeContas> _nomeContas;
        
        private string _observacao;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa> _pessoa;
        
        private bool _quarta;
        
        private bool _quinta;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Recorrencia> _recorrencia;
        
        private bool _sabado;
        
        private bool _segunda;
        
        private bool _sexta;
        
        private bool _terca;
        
        /// <summary>
        /// Decimal, so the setter's equality check follows decimal rules, where values differing
        /// only in trailing zeros compare equal.
        /// </summary>
        private decimal _valorReferencia;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Contas"/> class.
        /// </summary>
        public Contas() {
        }
        
        /// <summary>
        /// Gets or sets the 'cancelado' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool cancelado {
            get {
                return this._cancelado;
            }
            set {
                // Assigning the value already held returns here with no notification and no
                // recorded change.
                if ((this._cancelado != value)) {
                    // The changing notice comes before validation and assignment, while the field
                    // still holds the old value, so the base Entity can note the member is about
                    // to change.
                    this.RaiseDataMemberChanging("cancelado");
                    // Validation receives the incoming value before it is stored.
                    this.ValidateProperty("cancelado", value);
                    this._cancelado = value;
                    // The changed notice fires only after the field holds the new value, so
                    // listeners that read cancelado see the update.
                    this.RaiseDataMemberChanged("cancelado");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ContasPagar' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Contas_ContasPagar", "idContas", "idContas")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ContasPagar> ContasPagar {
            get {
                // Lazy creation on first access; every later read returns the same collection
                // instance.
                if ((this._contasPagar == null)) {
                    // The collection gets this owner, the property name and three callbacks.
                    // FilterContasPagar decides membership by idContas, and AttachContasPagar and
                    // DetachContasPagar set or clear each item's back-reference when items are
                    // added or removed.
                    this._contasPagar = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ContasPagar>(this, "ContasPagar", this.FilterContasPagar, this.AttachContasPagar, this.DetachContasPagar);
                }
                return this._contasPagar;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataCadastro' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataCadastro {
            get {
                return this._dataCadastro;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind, so assigning a value
                // that differs only in Kind is treated as unchanged and raises nothing.
                if ((this._dataCadastro != value)) {
                    this.RaiseDataMemberChanging("dataCadastro");
                    this.ValidateProperty("dataCadastro", value);
                    this._dataCadastro = value;
                    this.RaiseDataMemberChanged("dataCadastro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataFim' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataFim {
            get {
                return this._dataFim;
            }
            set {
                // Lifted comparison on DateTime?: null to null is no change, null to a date is a
                // change, and two dates compare as plain DateTime values.
                if ((this._dataFim != value)) {
                    this.RaiseDataMemberChanging("dataFim");
                    this.ValidateProperty("dataFim", value);
                    this._dataFim = value;
                    this.RaiseDataMemberChanged("dataFim");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataInicio' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Data de Início é obrigatório")]
        public global::System.DateTime dataInicio {
            get {
                return this._dataInicio;
            }
            set {
                // The Required annotation on this property, with its message, is among the rules
                // the ValidateProperty call below evaluates.
                if ((this._dataInicio != value)) {
                    this.RaiseDataMemberChanging("dataInicio");
                    this.ValidateProperty("dataInicio", value);
                    this._dataInicio = value;
                    this.RaiseDataMemberChanged("dataInicio");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'domingo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool domingo {
            get {
                return this._domingo;
            }
            set {
                if ((this._domingo != value)) {
                    this.RaiseDataMemberChanging("domingo");
                    this.ValidateProperty("domingo", value);
                    this._domingo = value;
                    this.RaiseDataMemberChanged("domingo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EspecificacaoContas' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EspecificacaoContas_Contas", "idEspecificacaoContas", "idEspecificacaoContas", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EspecificacaoContas EspecificacaoContas {
            get {
                // Creates the EntityRef on first read, handing it FilterEspecificacaoContas so it
                // can resolve the referenced entity from idEspecificacaoContas.
                if ((this._especificacaoContas == null)) {
                    this._especificacaoContas = new global::System.ServiceModel.DomainServices.Client.EntityRef<EspecificacaoContas>(this, "EspecificacaoContas", this.FilterEspecificacaoContas);
                }
                // May return null when no EspecificacaoContas matching the current foreign key has
                // been resolved.
                return this._especificacaoContas.Entity;
            }
            set {
                // Reading through the getter rather than the field forces the EntityRef into
                // existence, so the later assignments to its Entity never dereference a null
                // field.
                EspecificacaoContas previous = this.EspecificacaoContas;
                // Reference comparison: reassigning the same instance does nothing and raises
                // nothing.
                if ((previous != value)) {
                    this.ValidateProperty("EspecificacaoContas", value);
                    if ((previous != null)) {
                        // The reference is cleared before this Contas is removed from the old
                        // parent's collection. If that removal calls back into this setter, the
                        // getter then returns null and the equality check stops further work.
                        this._especificacaoContas.Entity = null;
                        previous.Contas.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied before the reference is set, so the filter
                        // agrees with the new entity. For example, assigning an
                        // EspecificacaoContas whose key is 4 sets idEspecificacaoContas to 4
                        // through that property's own setter and its notifications.
                        this.idEspecificacaoContas = value.idEspecificacaoContas;
                    }
                    else {
                        // Clearing the reference writes default(short), which is 0, into the
                        // non-nullable key.
                        this.idEspecificacaoContas = default(short);
                    }
                    // The new entity is stored in the ref only after the key is in step, so the
                    // reference and its key never disagree once the setter returns.
                    this._especificacaoContas.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection keeps both sides of the
                        // association consistent; the reference is already set, so any callback
                        // that assigns it back finds previous equal to value.
                        value.Contas.Add(this);
                    }
                    // Only a plain property-change notice is raised for the navigation property;
                    // the changing and changed pair was already raised by the foreign-key setter
                    // above.
                    this.RaisePropertyChanged("EspecificacaoContas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Funcionarios' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Funcionarios_Contas", "idFuncionarios", "idFuncionarios", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Funcionarios Funcionarios {
            get {
                if ((this._funcionarios == null)) {
                    this._funcionarios = new global::System.ServiceModel.DomainServices.Client.EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            set {
                // Same sequence as EspecificacaoContas: read the previous value through the
                // getter, detach it, sync the key, attach the new value, then notify.
                Funcionarios previous = this.Funcionarios;
                if ((previous != value)) {
                    this.ValidateProperty("Funcionarios", value);
                    if ((previous != null)) {
                        this._funcionarios.Entity = null;
                        previous.Contas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idFuncionarios = value.idFuncionarios;
                    }
                    else {
                        // idFuncionarios is nullable, so clearing the reference stores null rather
                        // than 0, and FilterFuncionarios then matches nothing.
                        this.idFuncionarios = default(global::System.Nullable<int>);
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null)) {
                        value.Contas.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'GrupoContas' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("GrupoContas_Contas", "idGrupoContas", "idGrupoContas", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public GrupoContas GrupoContas {
            get {
                if ((this._grupoContas == null)) {
                    this._grupoContas = new global::System.ServiceModel.DomainServices.Client.EntityRef<GrupoContas>(this, "GrupoContas", this.FilterGrupoContas);
                }
                return this._grupoContas.Entity;
            }
            set {
                // Same detach, key sync and attach order as the other references, with the short
                // key idGrupoContas reset to 0 when cleared.
                GrupoContas previous = this.GrupoContas;
                if ((previous != value)) {
                    this.ValidateProperty("GrupoContas", value);
                    if ((previous != null)) {
                        this._grupoContas.Entity = null;
                        previous.Contas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idGrupoContas = value.idGrupoContas;
                    }
                    else {
                        this.idGrupoContas = default(short);
                    }
                    this._grupoContas.Entity = value;
                    if ((value != null)) {
                        value.Contas.Add(this);
                    }
                    this.RaisePropertyChanged("GrupoContas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idContas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idContas {
            // The key is declared database-generated identity, editable only as an initial value,
            // with its original value round-tripped; a newly constructed Contas holds 0 here until
            // a value is assigned.
            get {
                return this._idContas;
            }
            set {
                // Unlike the other data members, the key setter raises only a plain
                // property-change notice, without the RaiseDataMemberChanging and
                // RaiseDataMemberChanged pair.
                if ((this._idContas != value)) {
                    this.ValidateProperty("idContas", value);
                    this._idContas = value;
                    this.RaisePropertyChanged("idContas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idEspecificacaoContas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short idEspecificacaoContas {
            get {
                return this._idEspecificacaoContas;
            }
            set {
                // Also written by the EspecificacaoContas setter, so changing the navigation
                // property raises this member's changing and changed notices too.
                if ((this._idEspecificacaoContas != value)) {
                    this.RaiseDataMemberChanging("idEspecificacaoContas");
                    this.ValidateProperty("idEspecificacaoContas", value);
                    this._idEspecificacaoContas = value;
                    this.RaiseDataMemberChanged("idEspecificacaoContas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idFuncionarios' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idFuncionarios {
            get {
                return this._idFuncionarios;
            }
            set {
                // Written as (a == b) == false with lifted equality. Null to null is skipped, null
                // to 7 proceeds, 7 to null proceeds, and 7 to 7 is skipped.
                if (((this._idFuncionarios == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("idFuncionarios");
                    this.ValidateProperty("idFuncionarios", value);
                    this._idFuncionarios = value;
                    this.RaiseDataMemberChanged("idFuncionarios");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idGrupoContas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short idGrupoContas {
            get {
                return this._idGrupoContas;
            }
            set {
                // Reset to 0 by the GrupoContas setter when that reference is cleared; 0 then
                // feeds FilterGrupoContas like any other key.
                if ((this._idGrupoContas != value)) {
                    this.RaiseDataMemberChanging("idGrupoContas");
                    this.ValidateProperty("idGrupoContas", value);
                    this._idGrupoContas = value;
                    this.RaiseDataMemberChanged("idGrupoContas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idNomeContas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short idNomeContas {
            get {
                return this._idNomeContas;
            }
            set {
                // Short key for NomeContas; the NomeContas setter keeps it equal to the referenced
                // entity's idNomeContas.
                if ((this._idNomeContas != value)) {
                    this.RaiseDataMemberChanging("idNomeContas");
                    this.ValidateProperty("idNomeContas", value);
                    this._idNomeContas = value;
                    this.RaiseDataMemberChanged("idNomeContas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPessoa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                // Same lifted-equality form as idFuncionarios: setting null when already null is
                // ignored.
                if (((this._idPessoa == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idRecorrencia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte idRecorrencia {
            get {
                return this._idRecorrencia;
            }
            set {
                // Byte key with range 0 to 255; clearing Recorrencia writes 0 here.
                if ((this._idRecorrencia != value)) {
                    this.RaiseDataMemberChanging("idRecorrencia");
                    this.ValidateProperty("idRecorrencia", value);
                    this._idRecorrencia = value;
                    this.RaiseDataMemberChanged("idRecorrencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NomeContas' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("NomeContas_Contas", "idNomeContas", "idNomeContas", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public NomeContas NomeContas {
            get {
                // Lazily built like the other references, using FilterNomeContas to resolve the
                // entity from idNomeContas.
                if ((this._nomeContas == null)) {
                    this._nomeContas = new global::System.ServiceModel.DomainServices.Client.EntityRef<NomeContas>(this, "NomeContas", this.FilterNomeContas);
                }
                return this._nomeContas.Entity;
            }
            set {
                // Same ordered sequence as the other reference setters: read previous, clear the
                // ref, remove from the old collection, sync the key, set the ref, add to the new
                // collection, notify.
                NomeContas previous = this.NomeContas;
                if ((previous != value)) {
                    this.ValidateProperty("NomeContas", value);
                    if ((previous != null)) {
                        this._nomeContas.Entity = null;
                        previous.Contas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idNomeContas = value.idNomeContas;
                    }
                    else {
                        this.idNomeContas = default(short);
                    }
                    this._nomeContas.Entity = value;
                    if ((value != null)) {
                        value.Contas.Add(this);
                    }
                    this.RaisePropertyChanged("NomeContas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'observacao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                // String inequality compares contents, so an equal string from a different
                // instance raises nothing, while null to an empty string counts as a change.
                if ((this._observacao != value)) {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_Contas", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // Pessoa follows the same pattern; because idPessoa is nullable, clearing the
                // reference stores null and FilterPessoa stops matching.
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.Contas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(global::System.Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.Contas.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'quarta' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool quarta {
            get {
                return this._quarta;
            }
            set {
                if ((this._quarta != value)) {
                    this.RaiseDataMemberChanging("quarta");
                    this.ValidateProperty("quarta", value);
                    this._quarta = value;
                    this.RaiseDataMemberChanged("quarta");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'quinta' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool quinta {
            get {
                return this._quinta;
            }
            set {
                if ((this._quinta != value)) {
                    this.RaiseDataMemberChanging("quinta");
                    this.ValidateProperty("quinta", value);
                    this._quinta = value;
                    this.RaiseDataMemberChanged("quinta");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Recorrencia' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Recorrencia_Contas", "idRecorrencia", "idRecorrencia", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Recorrencia Recorrencia {
            get {
                if ((this._recorrencia == null)) {
                    this._recorrencia = new global::System.ServiceModel.DomainServices.Client.EntityRef<Recorrencia>(this, "Recorrencia", this.FilterRecorrencia);
                }
                return this._recorrencia.Entity;
            }
            set {
                // Recorrencia follows the same pattern, with its byte key reset to 0 when the
                // reference is cleared.
                Recorrencia previous = this.Recorrencia;
                if ((previous != value)) {
                    this.ValidateProperty("Recorrencia", value);
                    if ((previous != null)) {
                        this._recorrencia.Entity = null;
                        previous.Contas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idRecorrencia = value.idRecorrencia;
                    }
                    else {
                        this.idRecorrencia = default(byte);
                    }
                    this._recorrencia.Entity = value;
                    if ((value != null)) {
                        value.Contas.Add(this);
                    }
                    this.RaisePropertyChanged("Recorrencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sabado' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool sabado {
            get {
                return this._sabado;
            }
            set {
                if ((this._sabado != value)) {
                    this.RaiseDataMemberChanging("sabado");
                    this.ValidateProperty("sabado", value);
                    this._sabado = value;
                    this.RaiseDataMemberChanged("sabado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'segunda' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool segunda {
            get {
                return this._segunda;
            }
            set {
                if ((this._segunda != value)) {
                    this.RaiseDataMemberChanging("segunda");
                    this.ValidateProperty("segunda", value);
                    this._segunda = value;
                    this.RaiseDataMemberChanged("segunda");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sexta' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool sexta {
            get {
                return this._sexta;
            }
            set {
                if ((this._sexta != value)) {
                    this.RaiseDataMemberChanging("sexta");
                    this.ValidateProperty("sexta", value);
                    this._sexta = value;
                    this.RaiseDataMemberChanged("sexta");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'terca' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool terca {
            get {
                return this._terca;
            }
            set {
                if ((this._terca != value)) {
                    this.RaiseDataMemberChanging("terca");
                    this.ValidateProperty("terca", value);
                    this._terca = value;
                    this.RaiseDataMemberChanged("terca");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valorReferencia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorReferencia {
            get {
                return this._valorReferencia;
            }
            set {
                // Decimal equality ignores scale: changing 10.0m to 10.00m is treated as
                // unchanged, so the stored scale stays as it was.
                if ((this._valorReferencia != value)) {
                    this.RaiseDataMemberChanging("valorReferencia");
                    this.ValidateProperty("valorReferencia", value);
                    this._valorReferencia = value;
                    this.RaiseDataMemberChanged("valorReferencia");
                }
            }
        }
        
        /// <summary>
        /// Returns the key value that identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the int key as the entity's identity, so two Contas holding the same idContas
            // report the same identity.
            return this._idContas;
        }
        
        private void AttachContasPagar(ContasPagar entity) {
            // Called by the ContasPagar collection when an item is added, so the added ContasPagar
            // points back at this Contas.
            entity.Contas = this;
        }
        
        private void DetachContasPagar(ContasPagar entity) {
            // Counterpart on removal: the removed item's Contas reference is cleared.
            entity.Contas = null;
        }
        
        private bool FilterContasPagar(ContasPagar entity) {
            // Matches on equal idContas. For example, a ContasPagar with idContas 12 belongs to
            // the Contas whose key is 12. Because the current key is read on each call, a new
            // Contas still at 0 matches ContasPagar rows whose idContas is also 0.
            return (entity.idContas == this.idContas);
        }
        
        private bool FilterEspecificacaoContas(EspecificacaoContas entity) {
            // The EntityRef uses this test to pick the referenced entity from the current foreign
            // key.
            return (entity.idEspecificacaoContas == this.idEspecificacaoContas);
        }
        
        private bool FilterFuncionarios(Funcionarios entity) {
            // Reads the key once into a local, so the null test and the comparison see the same
            // value.
            global::System.Nullable<int> val = this.idFuncionarios;
            if ((val == null)) {
                // A null foreign key means no related Funcionarios, so returning false keeps a
                // null key from matching any entity.
                return false;
            }
            // GetValueOrDefault returns the real key here because null was excluded above;
            // idFuncionarios 7 matches the Funcionarios whose idFuncionarios is 7.
            return (entity.idFuncionarios == val.GetValueOrDefault());
        }
        
        private bool FilterGrupoContas(GrupoContas entity) {
            return (entity.idGrupoContas == this.idGrupoContas);
        }
        
        private bool FilterNomeContas(NomeContas entity) {
            return (entity.idNomeContas == this.idNomeContas);
        }
        
        private bool FilterPessoa(Pessoa entity) {
            // Same null-guarded match as FilterFuncionarios, applied to idPessoa.
            global::System.Nullable<int> val = this.idPessoa;
            if ((val == null)) {
                return false;
            }
            return (entity.idPessoa == val.GetValueOrDefault());
        }
        
        private bool FilterRecorrencia(Recorrencia entity) {
            // Compares byte keys directly; with the key reset to 0, a Recorrencia whose
            // idRecorrencia is 0 would match.
            return (entity.idRecorrencia == this.idRecorrencia);
        }
    }
}
