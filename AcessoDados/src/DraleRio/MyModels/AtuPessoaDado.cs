/*
 * Client-side RIA Services entity holding a person-related record of ten strings, an int idPessoa
 * and a decimal taxaEntrega, keyed by a separate int id. Because the key is id, idPessoa is an
 * ordinary data member whose changes are tracked like any other field. Each data setter compares,
 * raises Changing, validates, stores and raises Changed. The id setter only raises
 * PropertyChanged. GetIdentity returns id, so instances with the same idPessoa but different id
 * remain distinct entities.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'AtuPessoaDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class AtuPessoaDado : Entity {
        
        /// <summary>
        /// Every string field starts as null. A property read before any assignment returns null,
        /// not an empty string.
        /// </summary>
        private string _bairro;
        
        private string _celular;
        
        private string _cep;
        
        private string _complemento;
        
        /// <summary>
        /// id and idPessoa are independent ints, and no code here copies one into the other.
        /// </summary>
        private int _id;
        
        private int _idPessoa;
        
        private string _logradouro;
        
        private string _nome;
        
        private string _numero;
        
        private string _pontoRef;
        
        private decimal _taxaEntrega;
        
        private string _telefone;
        
        private string _telefoneAtual;
        
        public AtuPessoaDado() {
        }
        
        [DataMember()]
        public string bairro {
            get {
                return this._bairro;
            }
            set {
                if ((this._bairro != value)) {
                    this.RaiseDataMemberChanging("bairro");
                    this.ValidateProperty("bairro", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("bairro");
                }
            }
        }
        
        [DataMember()]
        public string celular {
            get {
                return this._celular;
            }
            set {
                // String comparison is ordinal by content. Assigning "9999" over "9999" is
                // ignored, but adding a space or changing case counts as a new value.
                if ((this._celular != value)) {
                    this.RaiseDataMemberChanging("celular");
                    this.ValidateProperty("celular", value);
                    this._celular = value;
                    this.RaiseDataMemberChanged("celular");
                }
            }
        }
        
        /// <summary>
        /// cep is stored as text, so leading zeros survive; nothing in this class checks its length
        /// or characters.
        /// </summary>
        [DataMember()]
        public string cep {
            get {
                return this._cep;
            }
            set {
                if ((this._cep != value)) {
                    this.RaiseDataMemberChanging("cep");
                    this.ValidateProperty("cep", value);
                    this._cep = value;
                    this.RaiseDataMemberChanged("cep");
                }
            }
        }
        
        [DataMember()]
        public string complemento {
            get {
                return this._complemento;
            }
            set {
                if ((this._complemento != value)) {
                    this.RaiseDataMemberChanging("complemento");
                    this.ValidateProperty("complemento", value);
                    this._complemento = value;
                    this.RaiseDataMemberChanged("complemento");
                }
            }
        }
        
        /// <summary>
        /// The key attributes allow id only an initial value, mark it as the entity key, and have
        /// its original value round-tripped on submit.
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
                    // Validation runs before the key is stored, and then only PropertyChanged is
                    // raised instead of the Changing/Changed pair the data members use.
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
                if ((this._idPessoa != value)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        [DataMember()]
        public string logradouro {
            get {
                return this._logradouro;
            }
            set {
                if ((this._logradouro != value)) {
                    this.RaiseDataMemberChanging("logradouro");
                    this.ValidateProperty("logradouro", value);
                    this._logradouro = value;
                    this.RaiseDataMemberChanged("logradouro");
                }
            }
        }
        
        [DataMember()]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        [DataMember()]
        public string numero {
            get {
                return this._numero;
            }
            set {
                // numero is a string, so values with letters or ranges are accepted as they are,
                // with no numeric parsing.
                if ((this._numero != value)) {
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }
        
        [DataMember()]
        public string pontoRef {
            get {
                return this._pontoRef;
            }
            set {
                if ((this._pontoRef != value)) {
                    this.RaiseDataMemberChanging("pontoRef");
                    this.ValidateProperty("pontoRef", value);
                    this._pontoRef = value;
                    this.RaiseDataMemberChanged("pontoRef");
                }
            }
        }
        
        [DataMember()]
        public decimal taxaEntrega {
            get {
                return this._taxaEntrega;
            }
            set {
                // Decimal comparison is numeric. A taxaEntrega of 5 replaced by 5.00 counts as
                // equal and raises nothing.
                if ((this._taxaEntrega != value)) {
                    this.RaiseDataMemberChanging("taxaEntrega");
                    this.ValidateProperty("taxaEntrega", value);
                    this._taxaEntrega = value;
                    this.RaiseDataMemberChanged("taxaEntrega");
                }
            }
        }
        
        [DataMember()]
        public string telefone {
            get {
                return this._telefone;
            }
            set {
                if ((this._telefone != value)) {
                    this.RaiseDataMemberChanging("telefone");
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }
        
        /// <summary>
        /// telefoneAtual and telefone are separate members. Setting one does not change or compare
        /// against the other.
        /// </summary>
        [DataMember()]
        public string telefoneAtual {
            get {
                return this._telefoneAtual;
            }
            set {
                if ((this._telefoneAtual != value)) {
                    this.RaiseDataMemberChanging("telefoneAtual");
                    this.ValidateProperty("telefoneAtual", value);
                    this._telefoneAtual = value;
                    this.RaiseDataMemberChanged("telefoneAtual");
                }
            }
        }

        public override Object GetIdentity() {
            // Identity depends on id alone; an instance whose id is still 0 matches every other
            // one left at 0.
            return _id;
        }
    }
}
