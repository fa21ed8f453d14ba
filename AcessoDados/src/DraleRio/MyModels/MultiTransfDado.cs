/*
 * Client-side RIA Services entity with an int key, a date and a description, loaded from the
 * server and tracked on the client. data and descricao run the changing notification, validation,
 * store and changed notification only when the new value differs. The id key raises plain
 * PropertyChanged and is what GetIdentity returns.
 */
namespace DraleRio.MyModels {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class MultiTransfDado : Entity {
        
        private System.DateTime _data;
        
        private string _descricao;
        
        private int _id;
        
        [DataMember()]
        public System.DateTime data {
            get {
                return this._data;
            }
            set {
                // DateTime comparison uses ticks only, so reassigning the same ticks with a
                // different Kind is ignored and nothing is stored.
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        [DataMember()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // String inequality compares content, so an equal text from a different instance
                // raises no notifications.
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed int id, which is 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
