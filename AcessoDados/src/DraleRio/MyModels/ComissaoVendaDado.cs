/*
 * Client-side entity for one record: a date, an integer key, two integer ids each paired with a
 * name string, two list strings, a type string and a decimal total, exchanged with a domain
 * service through data contract serialization. Every non-key setter runs the same sequence: it
 * skips an unchanged value, announces the coming change, validates, stores, then announces
 * completion, so the base Entity can track edits and notify bound views. The key is set
 * differently and is the sole source of GetIdentity, which the client uses to tell instances
 * apart.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The contract namespace has to match the one the server serializes this type under; with a
    /// mismatch the serializer does not recognise the payload as this type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ComissaoVendaDado : Entity {
        
        /// <summary>
        /// In this class each backing field is assigned only inside its own property setter, so
        /// public assignments always pass through the change notification and validation below.
        /// </summary>
        private System.DateTime _dataMov;
        
        private int _id;
        
        private int _idCliente;
        
        private int _idVend;
        
        private string _listaInfo;
        
        private string _listaItensStr;
        
        private string _nomeCliente;
        
        private string _nomeVend;
        
        private string _tipo;
        
        private decimal _total;
        /// <summary>
        /// The parameterless constructor lets the serializer and client code create an empty
        /// instance before members are filled; fields start at their defaults (0, null,
        /// DateTime.MinValue, 0m).
        /// </summary>
        public ComissaoVendaDado() {
        }

        [DataMemberAttribute()]
        public System.DateTime dataMov {
            get {
                return this._dataMov;
            }
            set {
                // The inequality guard means assigning the current value raises no events and runs
                // no validation; DateTime comparison looks only at ticks, so a value that differs
                // only in Kind counts as equal and is ignored.
                if ((this._dataMov != value)) {
                    // Changing is raised first, while the old value is still stored, so the base
                    // class learns of the edit before validation or the write happens.
                    this.RaiseDataMemberChanging("dataMov");
                    // Validation sees the incoming value before it is written to the field.
                    ValidateProperty("dataMov", value);
                    this._dataMov = value;
                    this.RaiseDataMemberChanged("dataMov");
                }
            }
        }
        
        /// <summary>
        /// The key may be given an initial value but is not editable after that, and its original
        /// value is sent back with updates so the server can find the record being changed.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int id {
            get {
                return this._id;
            }
            set {
                // Unlike the other setters, the key skips the changing/changed pair used for
                // tracked data members and raises only a plain property change.
                if ((this._id != value)) {
                    ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int idCliente {
            get {
                return this._idCliente;
            }
            set {
                if ((this._idCliente != value)) {
                    this.RaiseDataMemberChanging("idCliente");
                    ValidateProperty("idCliente", value);
                    this._idCliente = value;
                    this.RaiseDataMemberChanged("idCliente");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int idVend {
            get {
                return this._idVend;
            }
            set {
                if ((this._idVend != value)) {
                    this.RaiseDataMemberChanging("idVend");
                    ValidateProperty("idVend", value);
                    this._idVend = value;
                    this.RaiseDataMemberChanged("idVend");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string listaInfo {
            get {
                return this._listaInfo;
            }
            set {
                // String inequality compares content, so assigning an equal string from another
                // instance does nothing; null and an empty string are not equal, so switching
                // between them does raise the events.
                if ((this._listaInfo != value)) {
                    this.RaiseDataMemberChanging("listaInfo");
                    ValidateProperty("listaInfo", value);
                    this._listaInfo = value;
                    this.RaiseDataMemberChanged("listaInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string listaItensStr {
            get {
                return this._listaItensStr;
            }
            set {
                if ((this._listaItensStr != value)) {
                    this.RaiseDataMemberChanging("listaItensStr");
                    ValidateProperty("listaItensStr", value);
                    this._listaItensStr = value;
                    this.RaiseDataMemberChanged("listaItensStr");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string nomeCliente {
            get {
                return this._nomeCliente;
            }
            set {
                if ((this._nomeCliente != value)) {
                    this.RaiseDataMemberChanging("nomeCliente");
                    ValidateProperty("nomeCliente", value);
                    this._nomeCliente = value;
                    this.RaiseDataMemberChanged("nomeCliente");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string nomeVend {
            get {
                return this._nomeVend;
            }
            set {
                if ((this._nomeVend != value)) {
                    this.RaiseDataMemberChanging("nomeVend");
                    ValidateProperty("nomeVend", value);
                    this._nomeVend = value;
                    this.RaiseDataMemberChanged("nomeVend");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string tipo {
            get {
                return this._tipo;
            }
            set {
                if ((this._tipo != value)) {
                    this.RaiseDataMemberChanging("tipo");
                    ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal total {
            get {
                return this._total;
            }
            set {
                // Decimal equality ignores scale: with 10.5 stored, assigning 10.50 compares
                // equal, so nothing is raised and the stored scale stays 10.5.
                if ((this._total != value)) {
                    this.RaiseDataMemberChanging("total");
                    ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed key alone, so two instances with the same id are treated as one
        /// entity by the client's identity tracking, whatever their other fields hold.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
