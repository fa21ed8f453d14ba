/*
 * Client-side RIA Services entity with two decimals, comissao and valorVendido, plus an int
 * idPessoa and a string nomePessoa, keyed by a separate int id. Nothing here derives comissao from
 * valorVendido, so both arrive precomputed. Data setters compare, raise Changing, validate, store
 * and raise Changed. The key setter raises only PropertyChanged, and GetIdentity returns id.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ComissaoDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ComissaoDado : Entity {
        
        /// <summary>
        /// comissao is stored exactly as assigned; no rate or rounding is applied in this class.
        /// </summary>
        private decimal _comissao;
        
        private int _id;
        
        private int _idPessoa;
        
        private string _nomePessoa;
        
        private decimal _valorVendido;
        
        public ComissaoDado() {
        }
        
        [DataMember()]
        public decimal comissao {
            get {
                return this._comissao;
            }
            set {
                // Decimal inequality is numeric, so going from 12.5 to 12.50 raises no events and
                // keeps the first value's scale.
                if ((this._comissao != value)) {
                    this.RaiseDataMemberChanging("comissao");
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                }
            }
        }
        
        /// <summary>
        /// id is the entity key, settable once, with its original value round-tripped on submit;
        /// idPessoa plays no part in identity.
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
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                // idPessoa is an ordinary tracked member, so changing it raises the same
                // Changing/Changed pair as any other data field.
                if ((this._idPessoa != value)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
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
        public decimal valorVendido {
            get {
                return this._valorVendido;
            }
            set {
                // valorVendido accepts zero and negative amounts, since no range attribute is
                // declared on it.
                if ((this._valorVendido != value)) {
                    this.RaiseDataMemberChanging("valorVendido");
                    this.ValidateProperty("valorVendido", value);
                    this._valorVendido = value;
                    this.RaiseDataMemberChanged("valorVendido");
                }
            }
        }

        public override Object GetIdentity() {
            // Identity is id alone, so several instances may share idPessoa without colliding.
            return _id;
        }
    }
}
