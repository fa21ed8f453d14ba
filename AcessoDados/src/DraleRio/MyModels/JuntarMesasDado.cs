/*
 * Client-side RIA Services entity that pairs an int key with one text member, conteudo. The
 * conteudo setter acts only on a real change, by string value inequality. It then wraps validation
 * and storage in the data-member changing and changed notifications so the edit is tracked, while
 * the key setter raises only PropertyChanged.
 */
namespace DraleRio.MyModels {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class JuntarMesasDado : Entity {
        
        private string _conteudo;
        
        private int _id;
        
        [DataMember()]
        public string conteudo {
            get {
                return this._conteudo;
            }
            set {
                if ((this._conteudo != value)) {
                    this.RaiseDataMemberChanging("conteudo");
                    this.ValidateProperty("conteudo", value);
                    this._conteudo = value;
                    this.RaiseDataMemberChanged("conteudo");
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
        /// Identity is the boxed id, which is 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
