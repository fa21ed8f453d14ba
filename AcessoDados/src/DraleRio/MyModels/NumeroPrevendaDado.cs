/*
 * Client-side RIA Services entity keyed by a string id, carrying a long idPreVenda and a colour
 * string cor. The cor and idPreVenda setters run the tracked sequence only on a real change:
 * changing notification, validation, store, changed notification. The key setter raises plain
 * PropertyChanged, and GetIdentity returns the string key.
 */
namespace DraleRio.MyModels {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class NumeroPrevendaDado : Entity {

        private string _cor;
        
        private string _id;
        
        private long _idPreVenda;
        
        [DataMember()]
        public string cor {
            get {
                return this._cor;
            }
            set {
                if ((this._cor != value)) {
                    this.RaiseDataMemberChanging("cor");
                    this.ValidateProperty("cor", value);
                    this._cor = value;
                    this.RaiseDataMemberChanged("cor");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string id {
            get {
                return this._id;
            }
            set {
                // String inequality compares text, so reassigning an equal key is a no-op, and a
                // change from null to a value counts as a change.
                if ((this._id != value)) {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [DataMember()]
        public long idPreVenda {
            get {
                return this._idPreVenda;
            }
            set {
                if ((this._idPreVenda != value)) {
                    this.RaiseDataMemberChanging("idPreVenda");
                    this.ValidateProperty("idPreVenda", value);
                    this._idPreVenda = value;
                    this.RaiseDataMemberChanged("idPreVenda");
                }
            }
        }

        /// <summary>
        /// Returns the string key itself. Strings compare ordinally, so "A1" and "a1" are different
        /// identities.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
