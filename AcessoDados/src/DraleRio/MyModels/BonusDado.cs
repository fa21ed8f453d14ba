/*
 * Client-side RIA Services entity pairing a long documento, two strings and a decimal valorBonus,
 * keyed by an int id. Data setters compare, raise Changing, validate, store and raise Changed. The
 * key setter raises only PropertyChanged, and GetIdentity returns id.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'BonusDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class BonusDado : Entity {
        
        /// <summary>
        /// documento is a long, not the key, so several instances may carry the same documento
        /// without conflicting.
        /// </summary>
        private long _documento;
        
        private int _id;
        
        private string _mensagem;
        
        private string _nomePessoa;
        
        private decimal _valorBonus;
        
        public BonusDado() {
        }
        
        [DataMember()]
        public long documento {
            get {
                return this._documento;
            }
            set {
                // Long comparison is by value, so reassigning the same number is a no-op with no
                // events.
                if ((this._documento != value)) {
                    this.RaiseDataMemberChanging("documento");
                    this.ValidateProperty("documento", value);
                    this._documento = value;
                    this.RaiseDataMemberChanged("documento");
                }
            }
        }
        
        /// <summary>
        /// The key attributes give id its entity-key role, permit only an initial assignment, and
        /// round-trip its original value on submit.
        /// </summary>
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
        public string mensagem {
            get {
                return this._mensagem;
            }
            set {
                if ((this._mensagem != value)) {
                    // mensagem is stored as given; it is never built from the other members.
                    this.RaiseDataMemberChanging("mensagem");
                    this.ValidateProperty("mensagem", value);
                    this._mensagem = value;
                    this.RaiseDataMemberChanged("mensagem");
                }
            }
        }
        
        [DataMember()]
        public string nomePessoa {
            get {
                return this._nomePessoa;
            }
            set {
                if ((this._nomePessoa != value)) {
                    this.RaiseDataMemberChanging("nomePessoa");
                    this.ValidateProperty("nomePessoa", value);
                    this._nomePessoa = value;
                    this.RaiseDataMemberChanged("nomePessoa");
                }
            }
        }
        
        [DataMember()]
        public decimal valorBonus {
            get {
                return this._valorBonus;
            }
            set {
                // Numeric comparison on decimals means 10 and 10.00 are equal here, so that
                // replacement raises nothing.
                if ((this._valorBonus != value)) {
                    this.RaiseDataMemberChanging("valorBonus");
                    this.ValidateProperty("valorBonus", value);
                    this._valorBonus = value;
                    this.RaiseDataMemberChanged("valorBonus");
                }
            }
        }

        public override Object GetIdentity() {
            // Instances share identity only through id; equal documento values do not make two
            // entities match.
            return _id;
        }
    }
}
