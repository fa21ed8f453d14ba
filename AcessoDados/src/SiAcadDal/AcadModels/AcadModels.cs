/*
 * Defines two client-side entity types whose public properties mirror table columns and are
 * serialized under a fixed data-contract namespace. Every property setter follows one pattern:
 * skip if the value is unchanged, notify the base Entity, validate against the property's
 * attributes, store, then notify again, so the base class can track edits and report errors. The
 * integer CODIGO property is each type's key, and GetIdentity hands its value to the base class so
 * entity instances can be told apart.
 */
namespace SiAcadDal.AcadModels {
    
    /// <summary>
    /// The row type keeps one private backing field per column; string columns carry StringLength
    /// limits checked by ValidateProperty, and only NOME and SEXO are Required. The DataContract
    /// namespace must match the one the service writes, because the DataContractSerializer matches
    /// members by name and namespace, so changing it breaks deserialization.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SiAcadDal.AcadModels")]
    public sealed class TB_PROFESSOR : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields are assigned only in the setters below, so each change passes through
        /// notification and validation.
        /// </summary>
        private string _bairro;
        
        private string _cep;
        
        private string _cidade;
        
        /// <summary>
        /// Stays 0 until CODIGO is set, so every new TB_PROFESSOR reports identity 0 from
        /// GetIdentity until then.
        /// </summary>
        private int _codigo;
        
        private string _cpf;
        
        /// <summary>
        /// Nullable, so the column can hold no date at all, and null is distinct from every
        /// DateTime value.
        /// </summary>
        private System.Nullable<System.DateTime> _data_nascimento;
        
        private string _email;
        
        private string _endereco;
        
        private string _estado_civil;
        
        private string _fone1;
        
        private string _fone2;
        
        private string _form_academica;
        
        private string _nacionalidade;
        
        private string _naturalidade;
        
        private string _naturalidade_uf;
        
        private string _nome;
        
        private string _orgao_exp;
        
        private string _rg;
        
        private string _sexo;
        
        private string _uf;
        
        /// <summary>
        /// Leaves every field at its default (strings null, _codigo 0, _data_nascimento null), so
        /// the Required NOME and SEXO are unset until assigned.
        /// </summary>
        public TB_PROFESSOR() {
        }

        /// <summary>
        /// The validation attributes here are read by ValidateProperty in the setter; for example,
        /// a 26-character value breaks the 25-character limit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string BAIRRO {
            get {
                return _bairro;
            }
            set {
                // Strings compare by value, so assigning equal text raises no events and skips
                // validation, and only a real change reaches the base class. The Changing call
                // comes before the assignment and the Changed call after it, so the base entity
                // sees the edit begin while the old value is still in place.
                if ((_bairro != value)) {
                    this.RaiseDataMemberChanging("BAIRRO");
                    this.ValidateProperty("BAIRRO", value);
                    _bairro = value;
                    this.RaiseDataMemberChanged("BAIRRO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CEP {
            get {
                return _cep;
            }
            set {
                if ((_cep != value)) {
                    this.RaiseDataMemberChanging("CEP");
                    this.ValidateProperty("CEP", value);
                    _cep = value;
                    this.RaiseDataMemberChanged("CEP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CIDADE {
            get {
                return _cidade;
            }
            set {
                if ((_cidade != value)) {
                    this.RaiseDataMemberChanging("CIDADE");
                    this.ValidateProperty("CIDADE", value);
                    _cidade = value;
                    this.RaiseDataMemberChanged("CIDADE");
                }
            }
        }
        
        /// <summary>
        /// This is the key column: Editable(false, AllowInitialValue = true) lets a value be
        /// supplied at first but not edited afterwards, and RoundtripOriginal keeps its original
        /// value sent back with updates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CODIGO {
            get {
                return _codigo;
            }
            set {
                // Unlike the other setters, this one raises only RaisePropertyChanged and no
                // DataMemberChanging/Changed pair, so setting the key notifies listeners without
                // going through the data-member change path used for ordinary columns.
                if ((_codigo != value)) {
                    this.ValidateProperty("CODIGO", value);
                    _codigo = value;
                    this.RaisePropertyChanged("CODIGO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CPF {
            get {
                return _cpf;
            }
            set {
                if ((_cpf != value)) {
                    this.RaiseDataMemberChanging("CPF");
                    this.ValidateProperty("CPF", value);
                    _cpf = value;
                    this.RaiseDataMemberChanged("CPF");
                }
            }
        }
        
        /// <summary>
        /// This property has no StringLength attribute, so ValidateProperty still runs in the
        /// setter but no length rule applies to the value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_NASCIMENTO {
            get {
                return _data_nascimento;
            }
            set {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null versus a
                // date as unequal, so clearing an already empty value raises nothing, while going
                // from a date to null raises both events.
                if ((_data_nascimento != value)) {
                    this.RaiseDataMemberChanging("DATA_NASCIMENTO");
                    this.ValidateProperty("DATA_NASCIMENTO", value);
                    _data_nascimento = value;
                    this.RaiseDataMemberChanged("DATA_NASCIMENTO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string EMAIL {
            get {
                return _email;
            }
            set {
                if ((_email != value)) {
                    this.RaiseDataMemberChanging("EMAIL");
                    this.ValidateProperty("EMAIL", value);
                    _email = value;
                    this.RaiseDataMemberChanged("EMAIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string ENDERECO {
            get {
                return _endereco;
            }
            set {
                if ((_endereco != value)) {
                    this.RaiseDataMemberChanging("ENDERECO");
                    this.ValidateProperty("ENDERECO", value);
                    _endereco = value;
                    this.RaiseDataMemberChanged("ENDERECO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string ESTADO_CIVIL {
            get {
                return _estado_civil;
            }
            set {
                if ((_estado_civil != value)) {
                    this.RaiseDataMemberChanging("ESTADO_CIVIL");
                    this.ValidateProperty("ESTADO_CIVIL", value);
                    _estado_civil = value;
                    this.RaiseDataMemberChanged("ESTADO_CIVIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FONE1 {
            get {
                return _fone1;
            }
            set {
                if ((_fone1 != value)) {
                    this.RaiseDataMemberChanging("FONE1");
                    this.ValidateProperty("FONE1", value);
                    _fone1 = value;
                    this.RaiseDataMemberChanged("FONE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FONE2 {
            get {
                return _fone2;
            }
            set {
                if ((_fone2 != value)) {
                    this.RaiseDataMemberChanging("FONE2");
                    this.ValidateProperty("FONE2", value);
                    _fone2 = value;
                    this.RaiseDataMemberChanged("FONE2");
                }
            }
        }
        
        /// <summary>
        /// At 80 characters this is the longest string limit on the type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string FORM_ACADEMICA {
            get {
                return _form_academica;
            }
            set {
                if ((_form_academica != value)) {
                    this.RaiseDataMemberChanging("FORM_ACADEMICA");
                    this.ValidateProperty("FORM_ACADEMICA", value);
                    _form_academica = value;
                    this.RaiseDataMemberChanged("FORM_ACADEMICA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string NACIONALIDADE {
            get {
                return _nacionalidade;
            }
            set {
                if ((_nacionalidade != value)) {
                    this.RaiseDataMemberChanging("NACIONALIDADE");
                    this.ValidateProperty("NACIONALIDADE", value);
                    _nacionalidade = value;
                    this.RaiseDataMemberChanged("NACIONALIDADE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string NATURALIDADE {
            get {
                return _naturalidade;
            }
            set {
                if ((_naturalidade != value)) {
                    this.RaiseDataMemberChanging("NATURALIDADE");
                    this.ValidateProperty("NATURALIDADE", value);
                    _naturalidade = value;
                    this.RaiseDataMemberChanged("NATURALIDADE");
                }
            }
        }
        
        /// <summary>
        /// At most two characters: "AB" passes and "ABC" fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string NATURALIDADE_UF {
            get {
                return _naturalidade_uf;
            }
            set {
                if ((_naturalidade_uf != value)) {
                    this.RaiseDataMemberChanging("NATURALIDADE_UF");
                    this.ValidateProperty("NATURALIDADE_UF", value);
                    _naturalidade_uf = value;
                    this.RaiseDataMemberChanged("NATURALIDADE_UF");
                }
            }
        }
        
        /// <summary>
        /// Required by default rejects null, empty and whitespace-only strings, so a new
        /// TB_PROFESSOR fails this check until NOME is set; the limit is 40 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string NOME {
            get {
                return _nome;
            }
            set {
                if ((_nome != value)) {
                    this.RaiseDataMemberChanging("NOME");
                    this.ValidateProperty("NOME", value);
                    _nome = value;
                    this.RaiseDataMemberChanged("NOME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ORGAO_EXP {
            get {
                return _orgao_exp;
            }
            set {
                if ((_orgao_exp != value)) {
                    this.RaiseDataMemberChanging("ORGAO_EXP");
                    this.ValidateProperty("ORGAO_EXP", value);
                    _orgao_exp = value;
                    this.RaiseDataMemberChanged("ORGAO_EXP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string RG {
            get {
                return _rg;
            }
            set {
                if ((_rg != value)) {
                    this.RaiseDataMemberChanging("RG");
                    this.ValidateProperty("RG", value);
                    _rg = value;
                    this.RaiseDataMemberChanged("RG");
                }
            }
        }
        
        /// <summary>
        /// Required together with a one-character limit means exactly one non-whitespace character
        /// is accepted: "X" passes, while "" and "XY" fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string SEXO {
            get {
                return _sexo;
            }
            set {
                if ((_sexo != value)) {
                    this.RaiseDataMemberChanging("SEXO");
                    this.ValidateProperty("SEXO", value);
                    _sexo = value;
                    this.RaiseDataMemberChanged("SEXO");
                }
            }
        }
        
        /// <summary>
        /// This property has the same two-character limit as NATURALIDADE_UF but is not Required,
        /// so null is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string UF {
            get {
                return _uf;
            }
            set {
                if ((_uf != value)) {
                    this.RaiseDataMemberChanging("UF");
                    this.ValidateProperty("UF", value);
                    _uf = value;
                    this.RaiseDataMemberChanged("UF");
                }
            }
        }

        /// <summary>
        /// Returns the value of the identifying property.
        /// </summary>
        public override object GetIdentity() {
            // Boxes _codigo; the base Entity uses this value to match instances, so two
            // TB_PROFESSOR objects with equal CODIGO count as the same entity.
            return this._codigo;
        }
    }

    /// <summary>
    /// A two-column entity that follows the same key and setter conventions as TB_PROFESSOR: CODIGO
    /// is the key that can be set once, and NOME is Required with at most 30 characters.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SiAcadDal.AcadModels")]
    public sealed class TB_SERIE : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _codigo;
        
        private string _nome;
        
        /// <summary>
        /// New instances start with CODIGO 0 and NOME null, so NOME fails its Required check until
        /// assigned.
        /// </summary>
        public TB_SERIE() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CODIGO {
            get {
                return _codigo;
            }
            set {
                // As in TB_PROFESSOR, the key setter raises only RaisePropertyChanged and skips
                // the data-member change pair used by NOME.
                if ((_codigo != value)) {
                    this.ValidateProperty("CODIGO", value);
                    _codigo = value;
                    this.RaisePropertyChanged("CODIGO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string NOME {
            get {
                return _nome;
            }
            set {
                // Validation runs between the Changing and Changed notifications, and the field is
                // written only after it; a value longer than 30 characters, or an empty one,
                // breaks the attributes above.
                if ((_nome != value)) {
                    this.RaiseDataMemberChanging("NOME");
                    this.ValidateProperty("NOME", value);
                    _nome = value;
                    this.RaiseDataMemberChanged("NOME");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the identifying property.
        /// </summary>
        public override object GetIdentity() {
            // Boxes _codigo, the field behind the property marked Key, so the identity always
            // agrees with CODIGO.
            return this._codigo;
        }
    }
}
