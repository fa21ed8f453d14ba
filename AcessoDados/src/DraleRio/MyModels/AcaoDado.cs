/*
 * Client-side RIA Services entity that holds one string, conteudo, and two integers, keyed by id.
 * Each data setter does nothing when the incoming value equals the stored one. Otherwise it raises
 * Changing, validates, stores and raises Changed, in that order, so the base Entity sees the edit
 * before and after the field moves. The id setter skips the Changing/Changed pair, and GetIdentity
 * hands the same id to identity lookups.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'AcaoDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class AcaoDado : Entity {
        
        private string _conteudo;
        
        private int _id;
        
        private int _tipo;
        
        public AcaoDado() {
        }
        
        [DataMember()]
        public string conteudo {
            get {
                return this._conteudo;
            }
            set {
                // String inequality compares contents, so assigning an equal string raises
                // nothing, while going from null to an empty string counts as a change and fires
                // both events.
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
        
        [DataMember()]
        public int tipo {
            get {
                return this._tipo;
            }
            set {
                if ((this._tipo != value)) {
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }

        public override Object GetIdentity() {
            // The boxed id is the whole identity, so two instances with equal id match in any
            // lookup by identity.
            return _id;
        }
    }
}
