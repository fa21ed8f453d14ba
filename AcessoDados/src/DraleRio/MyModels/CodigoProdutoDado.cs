/*
 * Client-side RIA Services entity whose only member is a long codigo that is also its key and its
 * identity, so an instance carries a single value and nothing else.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'CodigoProdutoDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class CodigoProdutoDado : Entity {
        
        private long _codigo;
        
        public CodigoProdutoDado() {
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public long codigo {
            get {
                return this._codigo;
            }
            set {
                // Key, Editable(false, AllowInitialValue=true) and RoundtripOriginal apply, so
                // codigo gets one initial value. The setter then raises only PropertyChanged, with
                // no Changing/Changed pair.
                if ((this._codigo != value)) {
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaisePropertyChanged("codigo");
                }
            }
        }

        public override Object GetIdentity() {
            // With no other members, GetIdentity and codigo are the entire state; two instances
            // with the same codigo are indistinguishable.
            return _codigo;
        }
    }
}
