/*
 * Defines a client-side RIA Services entity for one duplicata tied to an NFE. It holds scalar data
 * members plus five foreign-key associations: Devices, NFE, StatusDuplicata, TipoDuplicata and
 * Veiculos. Each scalar setter skips equal values and otherwise raises the changing notification,
 * validates, stores, then raises the changed notification. Each association getter lazily builds
 * an EntityRef whose filter matches the related entity by key. Each association setter keeps both
 * sides in step: it detaches from the old parent's DuplicatasNFE collection, copies the new key
 * into the matching id property, then attaches to the new parent. The entity's identity is the
 * idDuplicatasNFE value.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'DuplicatasNFE' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DuplicatasNFE : Entity {
        /// <summary>
        /// Backing fields for the public properties; only the setters below write them, so every
        /// change to a data member passes through validation and notification.
        /// </summary>
        private string _apenasNumerosBoleto;
        private DateTime? _dataPagamento;
        private DateTime? _dataVencimento;
        private bool _despesaFixa;
        /// <summary>
        /// Stays null until the Devices getter first runs; the setter reads that getter before
        /// touching this field, so it is never dereferenced while null.
        /// </summary>
        private EntityRef<Devices> _devices;
        private bool _fixa;
        private int? _idDevices;
        /// <summary>
        /// Primary key value, also returned by GetIdentity; it is 0 until a value is assigned.
        /// </summary>
        private int _idDuplicatasNFE;
        private int? _idNFE;
        private byte? _idStatusDuplicata;
        private int? _idTipoDuplicata;
        private int? _idVeiculos;
        private string _localPag;
        private EntityRef<NFE> _nfe;
        private string _numeracaoBoleto;
        private string _numero;
        private string _observacao;
        private bool? _particular;
        private string _referencia;
        private bool _semClassificacao;
        private EntityRef<StatusDuplicata> _statusDuplicata;
        private EntityRef<TipoDuplicata> _tipoDuplicata;
        private string _usuario;
        private decimal _valor;
        private bool _variavel;
        private EntityRef<Veiculos> _veiculos;
        
        /// <summary>
        /// Leaves every field at its default: nullable ids and dates are null, bools are false,
        /// valor is 0 and strings are null, with no association references created yet.
        /// </summary>
        public DuplicatasNFE() {}
        
        [DataMember()]
        [StringLength(100)]
        public string apenasNumerosBoleto {
            get {
                return this._apenasNumerosBoleto;
            }
            set {
                // Assigning the value already held does nothing, so no notifications fire and the
                // entity is not marked as changed by a no-op assignment.
                if ((this._apenasNumerosBoleto != value)) {
                    // Changing is raised before validation and storage, and Changed after, so
                    // listeners see the old value first and the new value last.
                    this.RaiseDataMemberChanging("apenasNumerosBoleto");
                    this.ValidateProperty("apenasNumerosBoleto", value);
                    this._apenasNumerosBoleto = value;
                    this.RaiseDataMemberChanged("apenasNumerosBoleto");
                }
            }
        }
        
        [DataMember()]
        public DateTime? dataPagamento {
            get {
                return this._dataPagamento;
            }
            set {
                // Lifted comparison on DateTime?: null to null counts as equal and is skipped,
                // while null to a date (or the reverse) counts as different and goes through the
                // full setter.
                if ((this._dataPagamento != value)) {
                    this.RaiseDataMemberChanging("dataPagamento");
                    this.ValidateProperty("dataPagamento", value);
                    this._dataPagamento = value;
                    this.RaiseDataMemberChanged("dataPagamento");
                }
            }
        }
        
        [DataMember()]
        public DateTime? dataVencimento {
            get {
                return this._dataVencimento;
            }
            set {
                if ((this._dataVencimento != value)) {
                    this.RaiseDataMemberChanging("dataVencimento");
                    this.ValidateProperty("dataVencimento", value);
                    this._dataVencimento = value;
                    this.RaiseDataMemberChanged("dataVencimento");
                }
            }
        }
        
        [DataMember()]
        public bool despesaFixa {
            get {
                return this._despesaFixa;
            }
            set {
                if ((this._despesaFixa != value)) {
                    this.RaiseDataMemberChanging("despesaFixa");
                    this.ValidateProperty("despesaFixa", value);
                    this._despesaFixa = value;
                    this.RaiseDataMemberChanged("despesaFixa");
                }
            }
        }
        
        /// <summary>
        /// Links this entity's idDevices to Devices.idDevices; IsForeignKey=true marks this side as
        /// the one holding the key.
        /// </summary>
        [Association("Devices_DuplicatasNFE", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices {
            get {
                // The reference is created on first read and given FilterDevices, so the related
                // Devices is resolved by comparing key values rather than by a stored object.
                if ((this._devices == null)) {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                // May be null when idDevices is null or no matching Devices is resolved.
                return this._devices.Entity;
            }
            set {
                // Reading through the getter rather than the field guarantees _devices exists
                // before the lines below use it.
                Devices previousValue = this.Devices;
                if ((previousValue != value)) {
                    this.ValidateProperty("Devices", value);
                    // The old parent is detached first: the reference is cleared, and this entity
                    // is removed from the old parent's DuplicatasNFE collection, so it is never
                    // listed under two parents.
                    if ((previousValue != null)) {
                        this._devices.Entity = null;
                        previousValue.DuplicatasNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied through the idDevices setter, which raises its own
                        // data-member notifications. For example, assigning a Devices with
                        // idDevices 7 sets idDevices to 7 before the reference is pointed at it.
                        this.idDevices = value.idDevices;
                    }
                    else {
                        // Clearing the association also clears the foreign key, so a null Devices
                        // always leaves idDevices null.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null)) {
                        // The new parent's collection is updated only after the reference is set,
                        // so both sides agree once the setter returns.
                        value.DuplicatasNFE.Add(this);
                    }
                    // Only a plain property change is raised here, because the tracked data change
                    // was already recorded through the idDevices setter.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        [DataMember()]
        public bool fixa {
            get {
                return this._fixa;
            }
            set {
                if ((this._fixa != value)) {
                    this.RaiseDataMemberChanging("fixa");
                    this.ValidateProperty("fixa", value);
                    this._fixa = value;
                    this.RaiseDataMemberChanged("fixa");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int? idDevices {
            get {
                return this._idDevices;
            }
            set {
                if ((this._idDevices != value)) {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idDuplicatasNFE {
            get {
                return this._idDuplicatasNFE;
            }
            set {
                if ((this._idDuplicatasNFE != value)) {
                    // Unlike the other data members, this setter raises no DataMemberChanging or
                    // DataMemberChanged, only PropertyChanged after validation.
                    this.ValidateProperty("idDuplicatasNFE", value);
                    this._idDuplicatasNFE = value;
                    this.RaisePropertyChanged("idDuplicatasNFE");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int? idNFE {
            get {
                return this._idNFE;
            }
            set {
                if ((this._idNFE != value)) {
                    this.RaiseDataMemberChanging("idNFE");
                    this.ValidateProperty("idNFE", value);
                    this._idNFE = value;
                    this.RaiseDataMemberChanged("idNFE");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public byte? idStatusDuplicata {
            get {
                return this._idStatusDuplicata;
            }
            set {
                if ((this._idStatusDuplicata != value)) {
                    this.RaiseDataMemberChanging("idStatusDuplicata");
                    this.ValidateProperty("idStatusDuplicata", value);
                    this._idStatusDuplicata = value;
                    this.RaiseDataMemberChanged("idStatusDuplicata");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int? idTipoDuplicata {
            get {
                return this._idTipoDuplicata;
            }
            set {
                if ((this._idTipoDuplicata != value)) {
                    this.RaiseDataMemberChanging("idTipoDuplicata");
                    this.ValidateProperty("idTipoDuplicata", value);
                    this._idTipoDuplicata = value;
                    this.RaiseDataMemberChanged("idTipoDuplicata");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int? idVeiculos {
            get {
                return this._idVeiculos;
            }
            set {
                if ((this._idVeiculos != value)) {
                    this.RaiseDataMemberChanging("idVeiculos");
                    this.ValidateProperty("idVeiculos", value);
                    this._idVeiculos = value;
                    this.RaiseDataMemberChanged("idVeiculos");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string localPag {
            get {
                return this._localPag;
            }
            set {
                if ((this._localPag != value)) {
                    this.RaiseDataMemberChanging("localPag");
                    this.ValidateProperty("localPag", value);
                    this._localPag = value;
                    this.RaiseDataMemberChanged("localPag");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Devices: idNFE on this entity is the foreign key for NFE.idNFE.
        /// </summary>
        [Association("NFE_DuplicatasNFE", "idNFE", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE {
            get {
                if ((this._nfe == null)) {
                    this._nfe = new EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set {
                // Read through the getter so _nfe is created before the setter uses it.
                NFE previousValue = this.NFE;
                if ((previousValue != value)) {
                    this.ValidateProperty("NFE", value);
                    if ((previousValue != null)) {
                        this._nfe.Entity = null;
                        previousValue.DuplicatasNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, attaching an NFE whose idNFE is 42 sets idNFE to 42;
                        // attaching null sets it to null.
                        this.idNFE = value.idNFE;
                    }
                    else {
                        this.idNFE = default(Nullable<int>);
                    }
                    this._nfe.Entity = value;
                    if ((value != null)) {
                        // Adds this entity to the new NFE's DuplicatasNFE collection after the
                        // reference and key are both in place.
                        value.DuplicatasNFE.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string numeracaoBoleto {
            get {
                return this._numeracaoBoleto;
            }
            set {
                if ((this._numeracaoBoleto != value)) {
                    this.RaiseDataMemberChanging("numeracaoBoleto");
                    this.ValidateProperty("numeracaoBoleto", value);
                    this._numeracaoBoleto = value;
                    this.RaiseDataMemberChanged("numeracaoBoleto");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string numero {
            get {
                return this._numero;
            }
            set {
                if ((this._numero != value)) {
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                if ((this._observacao != value)) {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        [DataMember()]
        public bool? particular {
            get {
                return this._particular;
            }
            set {
                if ((this._particular != value)) {
                    this.RaiseDataMemberChanging("particular");
                    this.ValidateProperty("particular", value);
                    this._particular = value;
                    this.RaiseDataMemberChanged("particular");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string referencia {
            get {
                return this._referencia;
            }
            set {
                if ((this._referencia != value)) {
                    this.RaiseDataMemberChanging("referencia");
                    this.ValidateProperty("referencia", value);
                    this._referencia = value;
                    this.RaiseDataMemberChanged("referencia");
                }
            }
        }
        
        [DataMember()]
        public bool semClassificacao {
            get {
                return this._semClassificacao;
            }
            set {
                if ((this._semClassificacao != value)) {
                    this.RaiseDataMemberChanging("semClassificacao");
                    this.ValidateProperty("semClassificacao", value);
                    this._semClassificacao = value;
                    this.RaiseDataMemberChanged("semClassificacao");
                }
            }
        }
        
        /// <summary>
        /// Foreign key is idStatusDuplicata of type byte?, matching the byte-typed key on
        /// StatusDuplicata.
        /// </summary>
        [Association("StatusDuplicata_DuplicatasNFE", "idStatusDuplicata", "idStatusDuplicata", IsForeignKey=true)]
        [XmlIgnore()]
        public StatusDuplicata StatusDuplicata {
            get {
                if ((this._statusDuplicata == null)) {
                    this._statusDuplicata = new EntityRef<StatusDuplicata>(this, "StatusDuplicata", this.FilterStatusDuplicata);
                }
                return this._statusDuplicata.Entity;
            }
            set {
                // Reading the getter first ensures _statusDuplicata exists before it is cleared or
                // reassigned below.
                StatusDuplicata previousValue = this.StatusDuplicata;
                if ((previousValue != value)) {
                    this.ValidateProperty("StatusDuplicata", value);
                    if ((previousValue != null)) {
                        this._statusDuplicata.Entity = null;
                        previousValue.DuplicatasNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the status key through its setter, so the change is validated and
                        // notified as a data-member change.
                        this.idStatusDuplicata = value.idStatusDuplicata;
                    }
                    else {
                        this.idStatusDuplicata = default(Nullable<byte>);
                    }
                    this._statusDuplicata.Entity = value;
                    if ((value != null)) {
                        value.DuplicatasNFE.Add(this);
                    }
                    this.RaisePropertyChanged("StatusDuplicata");
                }
            }
        }
        
        /// <summary>
        /// Links idTipoDuplicata on this entity to TipoDuplicata.idTipoDuplicata, with this side
        /// holding the key.
        /// </summary>
        [Association("TipoDuplicata_DuplicatasNFE", "idTipoDuplicata", "idTipoDuplicata", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDuplicata TipoDuplicata {
            get {
                if ((this._tipoDuplicata == null)) {
                    this._tipoDuplicata = new EntityRef<TipoDuplicata>(this, "TipoDuplicata", this.FilterTipoDuplicata);
                }
                return this._tipoDuplicata.Entity;
            }
            set {
                // Uses the getter so _tipoDuplicata is created before the setter touches it.
                TipoDuplicata previousValue = this.TipoDuplicata;
                if ((previousValue != value)) {
                    this.ValidateProperty("TipoDuplicata", value);
                    if ((previousValue != null)) {
                        this._tipoDuplicata.Entity = null;
                        // Removes this entity from the previous type's DuplicatasNFE collection
                        // before a new type is attached.
                        previousValue.DuplicatasNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoDuplicata = value.idTipoDuplicata;
                    }
                    else {
                        this.idTipoDuplicata = default(Nullable<int>);
                    }
                    this._tipoDuplicata.Entity = value;
                    if ((value != null)) {
                        value.DuplicatasNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDuplicata");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string usuario {
            get {
                return this._usuario;
            }
            set {
                if ((this._usuario != value)) {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        
        [DataMember()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                if ((this._valor != value)) {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        [DataMember()]
        public bool variavel {
            get {
                return this._variavel;
            }
            set {
                if ((this._variavel != value)) {
                    this.RaiseDataMemberChanging("variavel");
                    this.ValidateProperty("variavel", value);
                    this._variavel = value;
                    this.RaiseDataMemberChanged("variavel");
                }
            }
        }
        
        /// <summary>
        /// Links idVeiculos to Veiculos.idVeiculos, with this entity holding the foreign key.
        /// </summary>
        [Association("Veiculos_DuplicatasNFE", "idVeiculos", "idVeiculos", IsForeignKey=true)]
        [XmlIgnore()]
        public Veiculos Veiculos {
            get {
                if ((this._veiculos == null)) {
                    this._veiculos = new EntityRef<Veiculos>(this, "Veiculos", this.FilterVeiculos);
                }
                return this._veiculos.Entity;
            }
            set {
                // Read through the getter so _veiculos is non-null before the setter uses it.
                Veiculos previousValue = this.Veiculos;
                if ((previousValue != value)) {
                    this.ValidateProperty("Veiculos", value);
                    if ((previousValue != null)) {
                        this._veiculos.Entity = null;
                        previousValue.DuplicatasNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, attaching a Veiculos with idVeiculos 3 sets idVeiculos to
                        // 3; attaching null clears it to null.
                        this.idVeiculos = value.idVeiculos;
                    }
                    else {
                        this.idVeiculos = default(Nullable<int>);
                    }
                    this._veiculos.Entity = value;
                    if ((value != null)) {
                        value.DuplicatasNFE.Add(this);
                    }
                    this.RaisePropertyChanged("Veiculos");
                }
            }
        }
        
        /// <summary>
        /// Compares the candidate's key with the current idDevices; with nullable lifting, when
        /// idDevices is null, no candidate with a non-null id matches.
        /// </summary>
        private bool FilterDevices(Devices entity) {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Matches the NFE whose idNFE equals this entity's current idNFE.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Compares against the byte? key; for example, idStatusDuplicata 2 matches only a
        /// StatusDuplicata whose id is 2.
        /// </summary>
        private bool FilterStatusDuplicata(StatusDuplicata entity) {
            return (entity.idStatusDuplicata == this.idStatusDuplicata);
        }
        
        /// <summary>
        /// Matches the TipoDuplicata whose key equals this entity's current idTipoDuplicata.
        /// </summary>
        private bool FilterTipoDuplicata(TipoDuplicata entity) {
            return (entity.idTipoDuplicata == this.idTipoDuplicata);
        }
        
        /// <summary>
        /// Matches the Veiculos whose key equals this entity's current idVeiculos.
        /// </summary>
        private bool FilterVeiculos(Veiculos entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>
        /// An object containing the value of this entity's 'key'
        /// property (or a Tuple&lt;&gt; if the key is composed of multiple properties).
        /// </returns>
        public override object GetIdentity() {
            // Returns the single-part key as a boxed int read from the field, so an entity whose
            // key was never assigned reports 0.
            return this._idDuplicatasNFE;
        }
    }
}
