/*
 * Defines the client-side WCF RIA Services entity for a carrier record that shares its key with
 * one Pessoa. idTransportadoras is both the primary key and the foreign key to Pessoa.idPessoa.
 * Assigning Pessoa copies that id into the key and sets the person's single Transportadoras
 * reference, rather than a collection, back to this entity.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Transportadoras : Entity {
        
        private Nullable<System.DateTime> _dataUltUpdate;
        
        private int _idTransportadoras;
        
        private EntityRef<Pessoa> _pessoa;
        
        public Transportadoras() {
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        /// <summary>
        /// The key doubles as the link to Pessoa, and its setter raises the full data-member change
        /// events.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int idTransportadoras {
            get {
                return this._idTransportadoras;
            }
            set {
                if ((this._idTransportadoras != value)) {
                    this.RaiseDataMemberChanging("idTransportadoras");
                    this.ValidateProperty("idTransportadoras", value);
                    this._idTransportadoras = value;
                    this.RaiseDataMemberChanged("idTransportadoras");
                }
            }
        }
        
        /// <summary>
        /// Pairs this entity's idTransportadoras with Pessoa.idPessoa; the other end is
        /// Pessoa.Transportadoras, a single reference.
        /// </summary>
        [Association("Pessoa_Transportadoras", "idTransportadoras", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                Pessoa previousValue = this.Pessoa;
                if ((previousValue != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null)) {
                        this._pessoa.Entity = null;
                        // The old person's single back-reference is cleared after this side's
                        // reference, so a nested reset finds no change.
                        previousValue.Transportadoras = null;
                    }
                    if ((value != null)) {
                        // Assigning a Pessoa with idPessoa 15 sets idTransportadoras, and so
                        // GetIdentity, to 15; a null Pessoa resets it to 0.
                        this.idTransportadoras = value.idPessoa;
                    }
                    else {
                        this.idTransportadoras = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.Transportadoras = this;
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Matches the person whose idPessoa equals this entity's key.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idTransportadoras);
        }
        
        public override object GetIdentity() {
            return this._idTransportadoras;
        }
    }
}
