/*
 * Client-side RIA Services entity for one postal-code record, keyed by the int Num_cep. It holds
 * seven strings and two further ints, Resposta and Resultado. Its public properties use
 * capitalized names that differ from the lower-case backing fields, and those property names are
 * what the change events and ValidateProperty receive. Each data setter compares, raises Changing,
 * validates, stores and raises Changed. The key setter raises only PropertyChanged, and
 * GetIdentity returns _num_cep.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Cep' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class Cep : Entity {
        
        /// <summary>
        /// Fields are lower-case while properties are capitalized. Code that reads a property by
        /// name must use the property spelling, for example "Bairro".
        /// </summary>
        private string _bairro;
        
        private string _cidade;
        
        private string _codigoMunicipio;
        
        private string _estado;
        
        private string _logradouro;
        
        private int _num_cep;
        
        private int _resposta;
        
        private int _resultado;
        
        private string _tipo_logradouro;
        
        private string _uf;
        
        public Cep() {
        }
        
        [DataMember()]
        public string Bairro {
            get {
                return this._bairro;
            }
            set {
                if ((this._bairro != value)) {
                    // The string passed to the events and to validation must match the property
                    // name exactly, or notifications and validation target the wrong member.
                    this.RaiseDataMemberChanging("Bairro");
                    this.ValidateProperty("Bairro", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        
        [DataMember()]
        public string Cidade {
            get {
                return this._cidade;
            }
            set {
                if ((this._cidade != value)) {
                    this.RaiseDataMemberChanging("Cidade");
                    this.ValidateProperty("Cidade", value);
                    this._cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }
        
        [DataMember()]
        public string CodigoMunicipio {
            get {
                return this._codigoMunicipio;
            }
            set {
                if ((this._codigoMunicipio != value)) {
                    this.RaiseDataMemberChanging("CodigoMunicipio");
                    this.ValidateProperty("CodigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("CodigoMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Estado and Uf are separate strings, and setting one leaves the other unchanged.
        /// </summary>
        [DataMember()]
        public string Estado {
            get {
                return this._estado;
            }
            set {
                if ((this._estado != value)) {
                    this.RaiseDataMemberChanging("Estado");
                    this.ValidateProperty("Estado", value);
                    this._estado = value;
                    this.RaiseDataMemberChanged("Estado");
                }
            }
        }
        
        [DataMember()]
        public string Logradouro {
            get {
                return this._logradouro;
            }
            set {
                if ((this._logradouro != value)) {
                    this.RaiseDataMemberChanging("Logradouro");
                    this.ValidateProperty("Logradouro", value);
                    this._logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        
        /// <summary>
        /// Num_cep is the entity key: settable only as an initial value, with its original value
        /// round-tripped on submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Num_cep {
            // Because the key is an int, leading zeros cannot be kept. A code written as 01001000
            // is stored and returned as 1001000, so callers needing the fixed-width form must pad
            // it themselves.
            get {
                return this._num_cep;
            }
            set {
                if ((this._num_cep != value)) {
                    // Only PropertyChanged follows validation here; the key does not go through
                    // the Changing/Changed pair.
                    this.ValidateProperty("Num_cep", value);
                    this._num_cep = value;
                    this.RaisePropertyChanged("Num_cep");
                }
            }
        }
        
        [DataMember()]
        public int Resposta {
            get {
                return this._resposta;
            }
            set {
                // Resposta and Resultado are independent ints with no declared range, so any
                // integer, including 0 and negatives, is stored as given.
                if ((this._resposta != value)) {
                    this.RaiseDataMemberChanging("Resposta");
                    this.ValidateProperty("Resposta", value);
                    this._resposta = value;
                    this.RaiseDataMemberChanged("Resposta");
                }
            }
        }
        
        [DataMember()]
        public int Resultado {
            get {
                return this._resultado;
            }
            set {
                if ((this._resultado != value)) {
                    this.RaiseDataMemberChanging("Resultado");
                    this.ValidateProperty("Resultado", value);
                    this._resultado = value;
                    this.RaiseDataMemberChanged("Resultado");
                }
            }
        }
        
        /// <summary>
        /// Tipo_logradouro and Logradouro are stored separately, and no code here joins them into
        /// one address line.
        /// </summary>
        [DataMember()]
        public string Tipo_logradouro {
            get {
                return this._tipo_logradouro;
            }
            set {
                if ((this._tipo_logradouro != value)) {
                    this.RaiseDataMemberChanging("Tipo_logradouro");
                    this.ValidateProperty("Tipo_logradouro", value);
                    this._tipo_logradouro = value;
                    this.RaiseDataMemberChanged("Tipo_logradouro");
                }
            }
        }
        
        [DataMember()]
        public string Uf {
            get {
                return this._uf;
            }
            set {
                if ((this._uf != value)) {
                    this.RaiseDataMemberChanging("Uf");
                    this.ValidateProperty("Uf", value);
                    this._uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        public override Object GetIdentity() {
            // Identity is the numeric code alone, so two instances with the same Num_cep match
            // however their text fields differ.
            return _num_cep;
        }
    }
}
