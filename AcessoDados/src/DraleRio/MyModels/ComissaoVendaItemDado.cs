/*
 * Client-side entity for one record with an integer key, an integer id paired with a name string,
 * and a decimal total, serialized under the same contract namespace as its sibling types. Each
 * non-key setter drops unchanged values, then raises changing, validates, stores and raises
 * changed, so the base Entity can track edits. The key is set once and returned by GetIdentity.
 */
namespace DraleRio.MyModels {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ComissaoVendaItemDado : Entity {
        
        private int _id;
        
        private int _idForn;
        
        private string _nomeForn;
        
        private decimal _total;
        public ComissaoVendaItemDado() {
        }

        /// <summary>
        /// The key accepts an initial value only, and its original value goes back with updates so
        /// the server can locate the record.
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
                // The key setter raises a plain property change instead of the changing/changed
                // pair used by the tracked members below.
                if ((this._id != value)) {
                    ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int idForn {
            get {
                return this._idForn;
            }
            set {
                if ((this._idForn != value)) {
                    this.RaiseDataMemberChanging("idForn");
                    ValidateProperty("idForn", value);
                    this._idForn = value;
                    this.RaiseDataMemberChanged("idForn");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string nomeForn {
            get {
                return this._nomeForn;
            }
            set {
                if ((this._nomeForn != value)) {
                    this.RaiseDataMemberChanging("nomeForn");
                    ValidateProperty("nomeForn", value);
                    this._nomeForn = value;
                    this.RaiseDataMemberChanged("nomeForn");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal total {
            get {
                return this._total;
            }
            set {
                // Decimal comparison ignores trailing zeros, so assigning 3.00 over a stored 3.0
                // is treated as no change and raises nothing.
                if ((this._total != value)) {
                    this.RaiseDataMemberChanging("total");
                    ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                }
            }
        }
        
        /// <summary>
        /// The boxed id alone decides identity, so two instances sharing an id count as the same
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
