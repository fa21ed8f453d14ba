/*
 * Client-side record with three text columns and an integer key, serialized through a data
 * contract and change-tracked by the WCF RIA Services Entity base class. Each text setter follows
 * the same sequence: return if the value is unchanged, call a partial hook, notify the base class,
 * validate, store, notify again, and call a second hook. The key is marked store-generated and
 * editable only for its initial value. GetIdentity hands the key to the entity set so that
 * instances can be matched by it.
 */
namespace DraleRio.Models {
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Classe que represente a entidade CEST.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class CEST : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _cest1;
        
        private string _descricao;
        
        private int _idCEST;
        
        private string _ncm;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string cest1 {
            get {
                return this._cest1;
            }
            set {
                // Equal values, including null replacing null, leave the entity untouched, so no
                // event fires and nothing is recorded as a change.
                if ((this._cest1 != value)) {
                    this.Oncest1Changing(value);
                    // The base class is told before validation and assignment, so its pre-change
                    // processing still sees the old value.
                    this.RaiseDataMemberChanging("cest1");
                    // Validation runs before the field is written and checks the value against the
                    // 10-character StringLength limit declared on this property.
                    this.ValidateProperty("cest1", value);
                    this._cest1 = value;
                    this.RaiseDataMemberChanged("cest1");
                    this.Oncest1Changed();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(600)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idCEST {
            // Unlike the text columns, this key setter skips the data-member changing and changed
            // pair and raises only PropertyChanged.
            get {
                return this._idCEST;
            }
            set {
                if ((this._idCEST != value)) {
                    this.OnidCESTChanging(value);
                    this.ValidateProperty("idCEST", value);
                    this._idCEST = value;
                    this.RaisePropertyChanged("idCEST");
                    this.OnidCESTChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        public string ncm {
            get {
                return this._ncm;
            }
            set {
                if ((this._ncm != value)) {
                    this.OncmChanging(value);
                    this.RaiseDataMemberChanging("ncm");
                    this.ValidateProperty("ncm", value);
                    this._ncm = value;
                    this.RaiseDataMemberChanged("ncm");
                    this.OncmChanged();
                }
            }
        }
        
        /// <summary>
        /// Obtém o identificador estável desse objeto <see cref="CEST"/>.
        /// </summary>
        /// <returns>O identificador estável desse objeto.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as an object, so an instance whose key was never set reports
            // 0, the int default.
            return this._idCEST;
        }
        
        /// <summary>
        /// These partial hooks have no body in this part of the class, and a call to an
        /// unimplemented partial method does nothing. Changing hooks receive the incoming value
        /// before it is validated, and Changed hooks run after the change has been announced.
        /// </summary>
        partial void Oncest1Changing(string value);
        
        partial void Oncest1Changed();
        
        partial void OndescricaoChanging(string value);
        
        partial void OndescricaoChanged();
        
        partial void OnidCESTChanging(int value);
        
        partial void OnidCESTChanged();
        
        partial void OncmChanging(string value);
        
        partial void OncmChanged();
    }
}
