/*
 * Holds one NFEImportadas record on the client side of a domain service. It tracks each edit to
 * its values and keeps two foreign keys in step with the Devices and NFE entities they point to.
 * Each scalar setter other than the key's ignores a value equal to the stored one. Otherwise it
 * validates the value against the property's attributes and stores it between the change
 * notifications the base Entity uses to record edits. The Devices and NFE properties build their
 * EntityRef on first read. Setting either one rewrites the matching id field and moves this entity
 * between the old and new parent's NFEImportadas collections.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    // Implementation of the NFEImportadas entity.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class NFEImportadas : Entity {
        
        private string _chaveAcesso;
        
        private string _corFonte;
        
        private string _corFundo;
        
        /// <summary>
        /// Not nullable, so a new instance holds DateTime.MinValue here until data is assigned.
        /// </summary>
        private System.DateTime _data;
        
        private string _detalhes;
        
        /// <summary>
        /// Stays null until the Devices getter first runs; the Devices setter depends on that
        /// getter having created it.
        /// </summary>
        private EntityRef<Devices> _devices;
        
        private bool _download;
        
        /// <summary>
        /// Foreign key for the Devices link; null means no device is linked, and the Devices setter
        /// rewrites it whenever the link changes.
        /// </summary>
        private System.Nullable<int> _idDevices;
        
        private System.Nullable<int> _idFuncionario;
        
        /// <summary>
        /// Foreign key for the NFE link, kept in step by the NFE setter in the same way as
        /// idDevices.
        /// </summary>
        private System.Nullable<int> _idNFE;
        
        /// <summary>
        /// Primary key and the value GetIdentity returns; it holds 0 on a new instance until the
        /// database assigns it.
        /// </summary>
        private int _idNFEImportadas;
        
        /// <summary>
        /// Created lazily by the NFE getter, like _devices.
        /// </summary>
        private EntityRef<NFE> _nfe;
        
        private System.Nullable<bool> _ok;
        
        private string _parametros;
        
        private string _resultado;
        
        private string _schNFE;
        
        private string _xmlNota;

        public NFEImportadas() {
        }
        
        /// <summary>
        /// Limited to 50 characters, so a 51-character value fails ValidateProperty; null passes
        /// because StringLength does not check null.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string chaveAcesso {
            get {
                return this._chaveAcesso;
            }
            set {
                // string != compares content, so assigning an equal string raises no events and
                // skips validation.
                if ((this._chaveAcesso != value)) {
                    // Changing is raised before the field is written and Changed after it, so the
                    // base Entity sees the edit around the store; ValidateProperty checks the
                    // incoming value before the write.
                    this.RaiseDataMemberChanging("chaveAcesso");
                    this.ValidateProperty("chaveAcesso", value);
                    this._chaveAcesso = value;
                    this.RaiseDataMemberChanged("chaveAcesso");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                if ((this._corFonte != value)) {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                if ((this._corFundo != value)) {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only, so the same instant with a different Kind counts
        /// as unchanged and is ignored.
        /// </summary>
        [DataMember()]
        public System.DateTime data {
            get {
                return this._data;
            }
            set {
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        /// <summary>
        /// No StringLength here, so detalhes accepts text of any length on the client.
        /// </summary>
        [DataMember()]
        public string detalhes {
            get {
                return this._detalhes;
            }
            set {
                if ((this._detalhes != value)) {
                    this.RaiseDataMemberChanging("detalhes");
                    this.ValidateProperty("detalhes", value);
                    this._detalhes = value;
                    this.RaiseDataMemberChanged("detalhes");
                }
            }
        }
        
        /// <summary>
        /// Neither a DataMember nor XML-serialized, so the linked Devices object does not travel
        /// with this entity; only idDevices does.
        /// </summary>
        [Association("Devices_NFEImportadas", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices {
            get {
                // Built on first access with FilterDevices, which picks the loaded Devices whose
                // idDevices equals this entity's idDevices.
                if ((this._devices == null)) {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set {
                // Reading through the getter both fetches the current link and ensures _devices
                // exists before the lines below write to it.
                Devices previous = this.Devices;
                if ((previous != value)) {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null)) {
                        // The reference is cleared before this entity leaves the old parent's
                        // collection. If that removal sets Devices back to null, the nested set
                        // finds previous already null and stops at the equality check.
                        this._devices.Entity = null;
                        previous.NFEImportadas.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key follows the new parent: linking a Devices whose
                        // idDevices is 7 sets idDevices to 7, and a null parent sets it to null.
                        // Each case raises its own change events through the idDevices setter.
                        this.idDevices = value.idDevices;
                    }
                    else {
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null)) {
                        // Added only after the reference is in place, so a callback from the
                        // collection that sets Devices to this same value stops at the equality
                        // check.
                        value.NFEImportadas.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation property; the tracked edit
                    // happens through the idDevices setter above.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        [DataMember()]
        public bool download {
            get {
                return this._download;
            }
            set {
                if ((this._download != value)) {
                    this.RaiseDataMemberChanging("download");
                    this.ValidateProperty("download", value);
                    this._download = value;
                    this.RaiseDataMemberChanged("download");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value as loaded and sends it back alongside the new one when
        /// changes are submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idDevices {
            get {
                return this._idDevices;
            }
            set {
                // Lifted comparison: null equals null, and null differs from every number, so
                // clearing an already cleared key does nothing.
                if ((this._idDevices != value)) {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        /// <summary>
        /// A plain nullable value with no association and no RoundtripOriginal, so nothing here
        /// keeps it in step with another entity.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> idFuncionario {
            get {
                return this._idFuncionario;
            }
            set {
                if ((this._idFuncionario != value)) {
                    this.RaiseDataMemberChanging("idFuncionario");
                    this.ValidateProperty("idFuncionario", value);
                    this._idFuncionario = value;
                    this.RaiseDataMemberChanged("idFuncionario");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idNFE {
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
        
        /// <summary>
        /// The key may be given an initial value but not edited afterward. DatabaseGenerated
        /// Identity means the database supplies it when the row is inserted.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idNFEImportadas {
            get {
                return this._idNFEImportadas;
            }
            set {
                // Unlike the data setters, this raises no Changing/Changed pair, only
                // PropertyChanged, so setting the key is not recorded as an edit.
                if ((this._idNFEImportadas != value)) {
                    this.ValidateProperty("idNFEImportadas", value);
                    this._idNFEImportadas = value;
                    this.RaisePropertyChanged("idNFEImportadas");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Devices: a lazy EntityRef, clear-then-remove from the old parent, then
        /// set-then-add to the new one, with idNFE as the foreign key.
        /// </summary>
        [Association("NFE_NFEImportadas", "idNFE", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE {
            get {
                if ((this._nfe == null)) {
                    this._nfe = new EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set {
                NFE previous = this.NFE;
                if ((previous != value)) {
                    this.ValidateProperty("NFE", value);
                    if ((previous != null)) {
                        this._nfe.Entity = null;
                        previous.NFEImportadas.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, an NFE whose idNFE is 12 sets idNFE to 12, and a null NFE
                        // sets idNFE to null.
                        this.idNFE = value.idNFE;
                    }
                    else {
                        this.idNFE = default(Nullable<int>);
                    }
                    this._nfe.Entity = value;
                    if ((value != null)) {
                        value.NFEImportadas.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        /// <summary>
        /// Tri-state: null, true or false, and null compares unequal to both, so moving from null
        /// to false raises the change events.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> ok {
            get {
                return this._ok;
            }
            set {
                if ((this._ok != value)) {
                    this.RaiseDataMemberChanging("ok");
                    this.ValidateProperty("ok", value);
                    this._ok = value;
                    this.RaiseDataMemberChanged("ok");
                }
            }
        }
        
        [DataMember()]
        public string parametros {
            get {
                return this._parametros;
            }
            set {
                if ((this._parametros != value)) {
                    this.RaiseDataMemberChanging("parametros");
                    this.ValidateProperty("parametros", value);
                    this._parametros = value;
                    this.RaiseDataMemberChanged("parametros");
                }
            }
        }
        
        [DataMember()]
        public string resultado {
            get {
                return this._resultado;
            }
            set {
                if ((this._resultado != value)) {
                    this.RaiseDataMemberChanging("resultado");
                    this.ValidateProperty("resultado", value);
                    this._resultado = value;
                    this.RaiseDataMemberChanged("resultado");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 100 characters, twice the limit of chaveAcesso and the colour fields.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string schNFE {
            get {
                return this._schNFE;
            }
            set {
                if ((this._schNFE != value)) {
                    this.RaiseDataMemberChanging("schNFE");
                    this.ValidateProperty("schNFE", value);
                    this._schNFE = value;
                    this.RaiseDataMemberChanged("schNFE");
                }
            }
        }
        
        /// <summary>
        /// No length limit on the client, like detalhes, parametros and resultado.
        /// </summary>
        [DataMember()]
        public string xmlNota {
            get {
                return this._xmlNota;
            }
            set {
                if ((this._xmlNota != value)) {
                    this.RaiseDataMemberChanging("xmlNota");
                    this.ValidateProperty("xmlNota", value);
                    this._xmlNota = value;
                    this.RaiseDataMemberChanged("xmlNota");
                }
            }
        }
        
        /// <summary>
        /// Used by the Devices EntityRef to pick, among loaded Devices, the one whose idDevices
        /// equals this entity's idDevices.
        /// </summary>
        private bool FilterDevices(Devices entity) {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Used by the NFE EntityRef in the same way, matching on idNFE.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Returns the boxed key, so two new instances both report 0 until the database assigns
        /// their keys.
        /// </summary>
        public override object GetIdentity() {
            return this._idNFEImportadas;
        }
    }
}
