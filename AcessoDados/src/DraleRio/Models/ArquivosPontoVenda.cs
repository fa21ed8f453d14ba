/*
 * Client-side record of a file string with an optional md5 string and a nullable checar flag, tied
 * to one PontoVenda through idPontoVenda. Scalar setters share one order: skip if equal, call the
 * Changing hook, open change tracking, validate, store, close tracking, then call the Changed
 * hook. The PontoVenda setter does four steps in turn. It removes the record from the old
 * PontoVenda's ArquivosPontoVenda collection, sets the foreign key from the new parent or to 0,
 * stores the reference, and adds the record to the new parent's collection.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ArquivosPontoVenda : Entity {
        
        /// <summary>
        /// A string, so the setter compares by value; validation rejects more than 250 characters
        /// and allows null.
        /// </summary>
        private string _arquivo;
        
        /// <summary>
        /// Nullable flag with three distinct states.
        /// </summary>
        private Nullable<bool> _checar;
        
        private int _idArquivosPontoVenda;
        
        private int _idPontoVenda;
        
        private string _md5;
        
        private EntityRef<PontoVenda> _pontoVenda;
        
        public ArquivosPontoVenda() {
            this.OnCreated();
        }
        
        partial void OnCreated();
        
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string arquivo {
            get {
                return this._arquivo;
            }
            set {
                if ((this._arquivo != value)) {
                    this.OnarquivoChanging(value);
                    this.RaiseDataMemberChanging("arquivo");
                    this.ValidateProperty("arquivo", value);
                    this._arquivo = value;
                    this.RaiseDataMemberChanged("arquivo");
                    this.OnarquivoChanged();
                }
            }
        }
        partial void OnarquivoChanging(string value);
        partial void OnarquivoChanged();
        
        [DataMemberAttribute()]
        public Nullable<bool> checar {
            get {
                return this._checar;
            }
            set {
                // Lifted comparison treats null, false and true as different, so changing null to
                // false raises a change.
                if ((this._checar != value)) {
                    this.OncheckarChanging(value);
                    this.RaiseDataMemberChanging("checar");
                    this.ValidateProperty("checar", value);
                    this._checar = value;
                    this.RaiseDataMemberChanged("checar");
                    this.OncheckarChanged();
                }
            }
        }
        partial void OncheckarChanging(Nullable<bool> value);
        partial void OncheckarChanged();
        
        /// <summary>
        /// Identity key, settable while new and marked not editable afterwards; its original value
        /// is sent back with updates.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        public int idArquivosPontoVenda {
            get {
                return this._idArquivosPontoVenda;
            }
            set {
                if ((this._idArquivosPontoVenda != value)) {
                    this.OnidArquivosPontoVendaChanging(value);
                    this.ValidateProperty("idArquivosPontoVenda", value);
                    this._idArquivosPontoVenda = value;
                    this.RaisePropertyChanged("idArquivosPontoVenda");
                    this.OnidArquivosPontoVendaChanged();
                }
            }
        }
        partial void OnidArquivosPontoVendaChanging(int value);
        partial void OnidArquivosPontoVendaChanged();
        
        /// <summary>
        /// Normally written by the PontoVenda setter; writing it directly only changes what
        /// FilterPontoVenda matches.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idPontoVenda {
            get {
                return this._idPontoVenda;
            }
            set {
                if ((this._idPontoVenda != value)) {
                    this.OnidPontoVendaChanging(value);
                    this.RaiseDataMemberChanging("idPontoVenda");
                    this.ValidateProperty("idPontoVenda", value);
                    this._idPontoVenda = value;
                    this.RaiseDataMemberChanged("idPontoVenda");
                    this.OnidPontoVendaChanged();
                }
            }
        }
        partial void OnidPontoVendaChanging(int value);
        partial void OnidPontoVendaChanged();
        
        /// <summary>
        /// Optional; a value longer than 50 characters makes ValidateProperty throw and the old
        /// value stays.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string md5 {
            get {
                return this._md5;
            }
            set {
                if ((this._md5 != value)) {
                    this.Onmd5Changing(value);
                    this.RaiseDataMemberChanging("md5");
                    this.ValidateProperty("md5", value);
                    this._md5 = value;
                    this.RaiseDataMemberChanged("md5");
                    this.Onmd5Changed();
                }
            }
        }
        partial void Onmd5Changing(string value);
        partial void Onmd5Changed();
        
        [AssociationAttribute("PontoVenda_ArquivosPontoVenda", "idPontoVenda", "idPontoVenda", IsForeignKey=true)]
        [XmlIgnore()]
        public PontoVenda PontoVenda {
            // The reference holder is created on first read, and the setter reads the property
            // first, so it exists before the setter touches it.
            get {
                if ((this._pontoVenda == null)) {
                    this._pontoVenda = new EntityRef<PontoVenda>(this, "PontoVenda", this.FilterPontoVenda);
                }
                return this._pontoVenda.Entity;
            }
            set {
                PontoVenda previousValue = this.PontoVenda;
                // Assigning the same PontoVenda instance does nothing.
                if ((ReferenceEquals(previousValue, value) != true)) {
                    this.ValidateProperty("PontoVenda", value);
                    if ((previousValue != null)) {
                        // Cleared before Remove, so if removal from the old parent's collection
                        // sets PontoVenda back here, the property already reads null and that
                        // nested call returns at once.
                        this._pontoVenda.Entity = null;
                        previousValue.ArquivosPontoVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // E.g. a parent with idPontoVenda 9 sets the foreign key to 9; a null
                        // parent sets it to 0.
                        this.idPontoVenda = value.idPontoVenda;
                    }
                    else {
                        this.idPontoVenda = 0;
                    }
                    this._pontoVenda.Entity = value;
                    if ((value != null)) {
                        // The reference is already stored, so a callback from Add that assigns
                        // PontoVenda = this finds the same instance and stops.
                        value.ArquivosPontoVenda.Add(this);
                    }
                    this.RaisePropertyChanged("PontoVenda");
                }
            }
        }
        
        private bool FilterPontoVenda(PontoVenda entity)
        {
            // Picks the loaded PontoVenda whose key equals this foreign key.
            return (entity.idPontoVenda == this.idPontoVenda);
        }
        
        public override object GetIdentity() {
            // Returns the boxed key as the entity's identity.
            return this._idArquivosPontoVenda;
        }
    }
}
