/*
 * Defines the client-side WCF RIA Services entity for one RPS transmission record: a lot XML, a
 * protocol string, an id string and a receipt date, linked by foreign key idRPS to one RPS. Scalar
 * setters follow the usual order: return if unchanged, announce, validate, store, announce
 * completion. The RPS setter keeps idRPS and the parent's TransmiteRPS collection in step with the
 * stored reference, and GetIdentity returns idTransmiteRPS.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TransmiteRPS : Entity {
        
        private Nullable<System.DateTime> _dataRecebimento;
        
        private string _id;
        
        /// <summary>
        /// Foreign key to the parent RPS, written by the RPS setter and read by FilterRPS.
        /// </summary>
        private int _idRPS;
        
        private int _idTransmiteRPS;
        
        private string _protocolo;
        
        private EntityRef<RPS> _rps;
        
        private string _xmlLote;
        
        public TransmiteRPS() {
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataRecebimento {
            get {
                return this._dataRecebimento;
            }
            set {
                if ((this._dataRecebimento != value)) {
                    this.RaiseDataMemberChanging("dataRecebimento");
                    this.ValidateProperty("dataRecebimento", value);
                    this._dataRecebimento = value;
                    this.RaiseDataMemberChanged("dataRecebimento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("id");
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("id");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idRPS {
            get {
                return this._idRPS;
            }
            set {
                if ((this._idRPS != value)) {
                    this.RaiseDataMemberChanging("idRPS");
                    this.ValidateProperty("idRPS", value);
                    this._idRPS = value;
                    this.RaiseDataMemberChanged("idRPS");
                }
            }
        }
        
        /// <summary>
        /// The key can be set on a new entity but not edited afterwards. Unlike TransmiteNFE's key,
        /// it carries no DatabaseGenerated attribute.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idTransmiteRPS {
            get {
                return this._idTransmiteRPS;
            }
            set {
                // Raises only PropertyChanged, bypassing the data-member change path the other
                // setters use.
                if ((this._idTransmiteRPS != value)) {
                    this.ValidateProperty("idTransmiteRPS", value);
                    this._idTransmiteRPS = value;
                    this.RaisePropertyChanged("idTransmiteRPS");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string protocolo {
            get {
                return this._protocolo;
            }
            set {
                if ((this._protocolo != value)) {
                    this.RaiseDataMemberChanging("protocolo");
                    this.ValidateProperty("protocolo", value);
                    this._protocolo = value;
                    this.RaiseDataMemberChanged("protocolo");
                }
            }
        }
        
        [Association("RPS_TransmiteRPS", "idRPS", "idRPS", IsForeignKey=true)]
        [XmlIgnore()]
        public RPS RPS {
            get {
                if ((this._rps == null)) {
                    // Built on first read; FilterRPS makes the reference follow idRPS.
                    this._rps = new EntityRef<RPS>(this, "RPS", this.FilterRPS);
                }
                return this._rps.Entity;
            }
            set {
                RPS previousValue = this.RPS;
                if ((previousValue != value)) {
                    this.ValidateProperty("RPS", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before leaving the old parent's collection, so
                        // a nested reset to null finds no change and returns.
                        this._rps.Entity = null;
                        previousValue.TransmiteRPS.Remove(this);
                    }
                    if ((value != null)) {
                        // For an RPS with idRPS 9, idRPS becomes 9; a null parent resets it to 0.
                        this.idRPS = value.idRPS;
                    }
                    else {
                        this.idRPS = default(int);
                    }
                    // The reference is stored before joining the new parent's collection, so a
                    // nested assignment of the same parent stops at the inequality check.
                    this._rps.Entity = value;
                    if ((value != null)) {
                        value.TransmiteRPS.Add(this);
                    }
                    this.RaisePropertyChanged("RPS");
                }
            }
        }
        
        [DataMember()]
        public string xmlLote {
            get {
                return this._xmlLote;
            }
            set {
                if ((this._xmlLote != value)) {
                    this.RaiseDataMemberChanging("xmlLote");
                    this.ValidateProperty("xmlLote", value);
                    this._xmlLote = value;
                    this.RaiseDataMemberChanged("xmlLote");
                }
            }
        }
        
        /// <summary>
        /// Parent match: the RPS whose idRPS equals this entity's idRPS.
        /// </summary>
        private bool FilterRPS(RPS entity) {
            return (entity.idRPS == this.idRPS);
        }
        
        /// <summary>
        /// Returns the key field; an unassigned key reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._idTransmiteRPS;
        }
    }
}
