/*
 * Holds one record for the client side of a domain service. Each value sits in a private backing
 * field behind a public property that is marked for data-contract serialization and is
 * change-tracked through the Entity base. Apart from the key, each setter does nothing when the
 * incoming value equals the stored one. Otherwise it signals the pending change, validates the
 * value against that property's attributes, stores it, then signals completion. The key property
 * matricula skips the data-member change signals and raises a plain property notification instead.
 * GetIdentity reports the key's backing value as the entity identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace TallaTro.ClubModels
{
    /// <summary>
    /// Only members marked DataMember are serialized under this contract namespace. Both ends must
    /// use the same namespace, or the serialized members will not be matched up.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed class Associados : Entity
    {
        /// <summary>
        /// Every backing field is a string or a Nullable value type, so a freshly built instance
        /// holds null in all of them, including the key.
        /// </summary>
        private System.Nullable<System.DateTime> _admissao;
        
        private string _bairro;
        
        private string _bairroTrab;
        
        private string _cartaoRecorrente;
        
        private System.Nullable<bool> _cartPiscina;
        
        private System.Nullable<bool> _cartSocial;
        
        private System.Nullable<int> _categoria;
        
        private string _celular1;
        
        private string _celular2;
        
        private string _cep;
        
        private string _cepTrab;
        
        private string _codigoMunicipio;
        
        private string _codigoMunicipioTrab;
        
        private string _codigoUF;
        
        private string _codigoUFExp;
        
        private string _codigoUFExpRg;
        
        private string _codigoUFTrab;
        
        private System.Nullable<bool> _convCelular;
        
        private string _cpf;
        
        private System.Nullable<System.DateTime> _dtCadastro;
        
        private System.Nullable<System.DateTime> _dtFiliacao;
        
        private System.Nullable<System.DateTime> _dtNasc;
        
        private System.Nullable<System.DateTime> _dtSituacao;
        
        private string _email;
        
        private string _endereco;
        
        private string _endTrab;
        
        private string _estCivil;
        
        private string _fone1;
        
        private string _fone2;
        
        private System.Nullable<int> _funcao;
        
        private string _funcTrab;
        
        private string _identidade;
        
        private string _img;
        
        private System.Nullable<bool> _indDep;
        
        private string _localTrabalho;
        
        private string _matricula;
        
        private string _naturalidade;
        
        private string _naturalidadeCodigoUF;
        
        private string _nome;
        
        private System.Nullable<int> _opCad;
        
        private string _operador;
        
        private string _orgao;
        
        private string _orgExpRg;
        
        private System.Nullable<int> _orgPag;
        
        private string _outrasInf;
        
        private string _ramal;
        
        private System.Nullable<bool> _redmed;
        
        private System.Nullable<bool> _residApto;
        
        private System.Nullable<bool> _resideApto;
        
        private string _sexo;
        
        private System.Nullable<int> _situacao;
        
    /// <summary>
    /// The constructor sets nothing, so every property reads null and GetIdentity returns null
    /// until values are assigned.
    /// </summary>
    public Associados()
    {
    }

        /// <summary>
        /// No validation attributes are declared on admissao, so nothing in this class restricts
        /// which date or null may be stored.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> admissao
        {
            get
            {
                return this._admissao;
            }
            set
            {
                // Nullable comparison is lifted: null against null is equal and skips everything,
                // while null against a date is unequal. DateTime equality compares ticks only, so
                // the same instant with a different Kind counts as unchanged and is not stored.
                if ((this._admissao != value))
                {
                    // This is called before the field is written, so the framework is notified
                    // while the old value is still in place.
                    this.RaiseDataMemberChanging("admissao");
                    // Validation runs on the incoming value before assignment, and the field is
                    // written only after this call returns.
                    this.ValidateProperty("admissao", value);
                    this._admissao = value;
                    // This is raised only after the backing field holds the new date, so handlers
                    // reading admissao see the updated value.
                    this.RaiseDataMemberChanged("admissao");
                }
            }
        }
        
        /// <summary>
        /// Caps bairro at 50 characters. A 51-character string fails validation in the setter,
        /// while null and the empty string pass, because no minimum is set and StringLength does
        /// not reject null.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string bairro
        {
            get
            {
                return this._bairro;
            }
            set
            {
                // Strings compare by content, so assigning an equal string from elsewhere is a
                // no-op. Null and an empty string count as different, so switching between them
                // runs the full change sequence.
                if ((this._bairro != value))
                {
                    this.RaiseDataMemberChanging("bairro");
                    this.ValidateProperty("bairro", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("bairro");
                }
            }
        }
        
        /// <summary>
        /// This is a separate 50-character cap from bairro, and the two fields are validated and
        /// tracked independently.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string bairroTrab
        {
            get
            {
                return this._bairroTrab;
            }
            set
            {
                if ((this._bairroTrab != value))
                {
                    this.RaiseDataMemberChanging("bairroTrab");
                    this.ValidateProperty("bairroTrab", value);
                    this._bairroTrab = value;
                    this.RaiseDataMemberChanged("bairroTrab");
                }
            }
        }
        
        /// <summary>
        /// Limit of 60 characters: a 61-character value fails validation before it reaches
        /// _cartaoRecorrente.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string cartaoRecorrente
        {
            get
            {
                return this._cartaoRecorrente;
            }
            set
            {
                if ((this._cartaoRecorrente != value))
                {
                    this.RaiseDataMemberChanging("cartaoRecorrente");
                    this.ValidateProperty("cartaoRecorrente", value);
                    this._cartaoRecorrente = value;
                    this.RaiseDataMemberChanged("cartaoRecorrente");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag: null, true and false are all distinct, so moving from null to false
        /// counts as a change and raises both notifications.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> cartPiscina
        {
            get
            {
                return this._cartPiscina;
            }
            set
            {
                if ((this._cartPiscina != value))
                {
                    this.RaiseDataMemberChanging("cartPiscina");
                    this.ValidateProperty("cartPiscina", value);
                    this._cartPiscina = value;
                    this.RaiseDataMemberChanged("cartPiscina");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> cartSocial
        {
            get
            {
                return this._cartSocial;
            }
            set
            {
                if ((this._cartSocial != value))
                {
                    this.RaiseDataMemberChanging("cartSocial");
                    this.ValidateProperty("cartSocial", value);
                    this._cartSocial = value;
                    this.RaiseDataMemberChanged("cartSocial");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no Range attribute, so any int (including zero and negatives) or null
        /// passes validation.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> categoria
        {
            get
            {
                return this._categoria;
            }
            set
            {
                // Example: with 3 stored, assigning 3 does nothing. Assigning null runs changing,
                // validation, store and changed, in that order.
                if ((this._categoria != value))
                {
                    this.RaiseDataMemberChanging("categoria");
                    this.ValidateProperty("categoria", value);
                    this._categoria = value;
                    this.RaiseDataMemberChanged("categoria");
                }
            }
        }
        
        /// <summary>
        /// Capped at 20 characters. celular2 below carries the same limit as a separate field.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string celular1
        {
            get
            {
                return this._celular1;
            }
            set
            {
                if ((this._celular1 != value))
                {
                    this.RaiseDataMemberChanging("celular1");
                    this.ValidateProperty("celular1", value);
                    this._celular1 = value;
                    this.RaiseDataMemberChanged("celular1");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string celular2
        {
            get
            {
                return this._celular2;
            }
            set
            {
                if ((this._celular2 != value))
                {
                    this.RaiseDataMemberChanging("celular2");
                    this.ValidateProperty("celular2", value);
                    this._celular2 = value;
                    this.RaiseDataMemberChanged("celular2");
                }
            }
        }
        
        /// <summary>
        /// Capped at 8 characters with no minimum or pattern: a 9-character value fails, while a
        /// 3-character value still passes.
        /// </summary>
        [DataMember()]
        [StringLength(8)]
        public string cep
        {
            get
            {
                return this._cep;
            }
            set
            {
                if ((this._cep != value))
                {
                    this.RaiseDataMemberChanging("cep");
                    this.ValidateProperty("cep", value);
                    this._cep = value;
                    this.RaiseDataMemberChanged("cep");
                }
            }
        }
        
        /// <summary>
        /// Same 8-character cap as cep, checked independently of it.
        /// </summary>
        [DataMember()]
        [StringLength(8)]
        public string cepTrab
        {
            get
            {
                return this._cepTrab;
            }
            set
            {
                if ((this._cepTrab != value))
                {
                    this.RaiseDataMemberChanging("cepTrab");
                    this.ValidateProperty("cepTrab", value);
                    this._cepTrab = value;
                    this.RaiseDataMemberChanged("cepTrab");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap. The value is held as text, so any characters within the limit are
        /// accepted.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string codigoMunicipio
        {
            get
            {
                return this._codigoMunicipio;
            }
            set
            {
                if ((this._codigoMunicipio != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    this.ValidateProperty("codigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("codigoMunicipio");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string codigoMunicipioTrab
        {
            get
            {
                return this._codigoMunicipioTrab;
            }
            set
            {
                if ((this._codigoMunicipioTrab != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipioTrab");
                    this.ValidateProperty("codigoMunicipioTrab", value);
                    this._codigoMunicipioTrab = value;
                    this.RaiseDataMemberChanged("codigoMunicipioTrab");
                }
            }
        }
        
        /// <summary>
        /// Two-character cap with no minimum: "AB" and "A" both pass, and "ABC" fails.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                if ((this._codigoUF != value))
                {
                    this.RaiseDataMemberChanging("codigoUF");
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// Same 2-character rule as codigoUF. This field and codigoUFExpRg are separate, and
        /// setting one leaves the other unchanged.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string codigoUFExp
        {
            get
            {
                return this._codigoUFExp;
            }
            set
            {
                if ((this._codigoUFExp != value))
                {
                    this.RaiseDataMemberChanging("codigoUFExp");
                    this.ValidateProperty("codigoUFExp", value);
                    this._codigoUFExp = value;
                    this.RaiseDataMemberChanged("codigoUFExp");
                }
            }
        }
        
        [DataMember()]
        [StringLength(2)]
        public string codigoUFExpRg
        {
            get
            {
                return this._codigoUFExpRg;
            }
            set
            {
                if ((this._codigoUFExpRg != value))
                {
                    this.RaiseDataMemberChanging("codigoUFExpRg");
                    this.ValidateProperty("codigoUFExpRg", value);
                    this._codigoUFExpRg = value;
                    this.RaiseDataMemberChanged("codigoUFExpRg");
                }
            }
        }
        
        /// <summary>
        /// Another 2-character cap, tracked apart from codigoUF.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string codigoUFTrab
        {
            get
            {
                return this._codigoUFTrab;
            }
            set
            {
                if ((this._codigoUFTrab != value))
                {
                    this.RaiseDataMemberChanging("codigoUFTrab");
                    this.ValidateProperty("codigoUFTrab", value);
                    this._codigoUFTrab = value;
                    this.RaiseDataMemberChanged("codigoUFTrab");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag like cartPiscina, where null is a distinct value and not false.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> convCelular
        {
            get
            {
                return this._convCelular;
            }
            set
            {
                if ((this._convCelular != value))
                {
                    this.RaiseDataMemberChanging("convCelular");
                    this.ValidateProperty("convCelular", value);
                    this._convCelular = value;
                    this.RaiseDataMemberChanged("convCelular");
                }
            }
        }
        
        /// <summary>
        /// Capped at 11 characters with no pattern attribute. A 12-character value fails, while
        /// shorter text, empty text or letters still pass.
        /// </summary>
        [DataMember()]
        [StringLength(11)]
        public string cpf
        {
            get
            {
                return this._cpf;
            }
            set
            {
                if ((this._cpf != value))
                {
                    this.RaiseDataMemberChanging("cpf");
                    this.ValidateProperty("cpf", value);
                    this._cpf = value;
                    this.RaiseDataMemberChanged("cpf");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with no validation attributes. The setter neither fills it in
        /// automatically nor compares it with the other dates in this class.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dtCadastro
        {
            get
            {
                return this._dtCadastro;
            }
            set
            {
                // Time of day counts: the same date at 10:00 and at 10:01 differs, so the change
                // goes through the full sequence.
                if ((this._dtCadastro != value))
                {
                    this.RaiseDataMemberChanging("dtCadastro");
                    this.ValidateProperty("dtCadastro", value);
                    this._dtCadastro = value;
                    this.RaiseDataMemberChanged("dtCadastro");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of dtCadastro, and no ordering between the two dates is checked
        /// here.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dtFiliacao
        {
            get
            {
                return this._dtFiliacao;
            }
            set
            {
                if ((this._dtFiliacao != value))
                {
                    this.RaiseDataMemberChanging("dtFiliacao");
                    this.ValidateProperty("dtFiliacao", value);
                    this._dtFiliacao = value;
                    this.RaiseDataMemberChanged("dtFiliacao");
                }
            }
        }
        
        /// <summary>
        /// No range check applies: a future date or DateTime.MinValue passes the setter's
        /// validation.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dtNasc
        {
            get
            {
                return this._dtNasc;
            }
            set
            {
                if ((this._dtNasc != value))
                {
                    this.RaiseDataMemberChanging("dtNasc");
                    this.ValidateProperty("dtNasc", value);
                    this._dtNasc = value;
                    this.RaiseDataMemberChanged("dtNasc");
                }
            }
        }
        
        /// <summary>
        /// Setting situacao leaves this date unchanged; it changes only when assigned directly.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dtSituacao
        {
            get
            {
                return this._dtSituacao;
            }
            set
            {
                if ((this._dtSituacao != value))
                {
                    this.RaiseDataMemberChanging("dtSituacao");
                    this.ValidateProperty("dtSituacao", value);
                    this._dtSituacao = value;
                    this.RaiseDataMemberChanged("dtSituacao");
                }
            }
        }
        
        /// <summary>
        /// 120-character cap only. No format attribute is declared, so any text within the limit
        /// passes.
        /// </summary>
        [DataMember()]
        [StringLength(120)]
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("email");
                    this.ValidateProperty("email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("email");
                }
            }
        }
        
        /// <summary>
        /// 120-character cap, the same length as email.
        /// </summary>
        [DataMember()]
        [StringLength(120)]
        public string endereco
        {
            get
            {
                return this._endereco;
            }
            set
            {
                if ((this._endereco != value))
                {
                    this.RaiseDataMemberChanging("endereco");
                    this.ValidateProperty("endereco", value);
                    this._endereco = value;
                    this.RaiseDataMemberChanged("endereco");
                }
            }
        }
        
        /// <summary>
        /// 60-character cap, shorter than the 120 allowed for endereco.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string endTrab
        {
            get
            {
                return this._endTrab;
            }
            set
            {
                if ((this._endTrab != value))
                {
                    this.RaiseDataMemberChanging("endTrab");
                    this.ValidateProperty("endTrab", value);
                    this._endTrab = value;
                    this.RaiseDataMemberChanged("endTrab");
                }
            }
        }
        
        /// <summary>
        /// One-character cap with no allowed-values list: any single character or the empty string
        /// passes, and two characters fail.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string estCivil
        {
            get
            {
                return this._estCivil;
            }
            set
            {
                if ((this._estCivil != value))
                {
                    this.RaiseDataMemberChanging("estCivil");
                    this.ValidateProperty("estCivil", value);
                    this._estCivil = value;
                    this.RaiseDataMemberChanged("estCivil");
                }
            }
        }
        
        /// <summary>
        /// 20-character cap, the same as fone2 and the celular fields.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string fone1
        {
            get
            {
                return this._fone1;
            }
            set
            {
                if ((this._fone1 != value))
                {
                    this.RaiseDataMemberChanging("fone1");
                    this.ValidateProperty("fone1", value);
                    this._fone1 = value;
                    this.RaiseDataMemberChanged("fone1");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string fone2
        {
            get
            {
                return this._fone2;
            }
            set
            {
                if ((this._fone2 != value))
                {
                    this.RaiseDataMemberChanging("fone2");
                    this.ValidateProperty("fone2", value);
                    this._fone2 = value;
                    this.RaiseDataMemberChanged("fone2");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so zero, negatives and null all pass validation.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> funcao
        {
            get
            {
                return this._funcao;
            }
            set
            {
                if ((this._funcao != value))
                {
                    this.RaiseDataMemberChanging("funcao");
                    this.ValidateProperty("funcao", value);
                    this._funcao = value;
                    this.RaiseDataMemberChanged("funcao");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap. This field is independent of the int funcao above, and setting one
        /// does not touch the other.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string funcTrab
        {
            get
            {
                return this._funcTrab;
            }
            set
            {
                if ((this._funcTrab != value))
                {
                    this.RaiseDataMemberChanging("funcTrab");
                    this.ValidateProperty("funcTrab", value);
                    this._funcTrab = value;
                    this.RaiseDataMemberChanged("funcTrab");
                }
            }
        }
        
        /// <summary>
        /// Stored as text of up to 50 characters, so leading zeros or letters are kept as entered.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string identidade
        {
            get
            {
                return this._identidade;
            }
            set
            {
                if ((this._identidade != value))
                {
                    this.RaiseDataMemberChanging("identidade");
                    this.ValidateProperty("identidade", value);
                    this._identidade = value;
                    this.RaiseDataMemberChanged("identidade");
                }
            }
        }
        
        /// <summary>
        /// 100-character cap on the stored text. The class holds only this string.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string img
        {
            get
            {
                return this._img;
            }
            set
            {
                if ((this._img != value))
                {
                    this.RaiseDataMemberChanging("img");
                    this.ValidateProperty("img", value);
                    this._img = value;
                    this.RaiseDataMemberChanged("img");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag: null is neither true nor false and compares unequal to both.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> indDep
        {
            get
            {
                return this._indDep;
            }
            set
            {
                if ((this._indDep != value))
                {
                    this.RaiseDataMemberChanging("indDep");
                    this.ValidateProperty("indDep", value);
                    this._indDep = value;
                    this.RaiseDataMemberChanged("indDep");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap, validated only on length.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string localTrabalho
        {
            get
            {
                return this._localTrabalho;
            }
            set
            {
                if ((this._localTrabalho != value))
                {
                    this.RaiseDataMemberChanging("localTrabalho");
                    this.ValidateProperty("localTrabalho", value);
                    this._localTrabalho = value;
                    this.RaiseDataMemberChanged("localTrabalho");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity. Required makes null or empty text fail validation, and StringLength
        /// caps it at 8. Editable with AllowInitialValue lets it be set while the entity is new but
        /// rejects later edits. RoundtripOriginal sends its original value back along with updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(8)]
        public string matricula
        {
            get
            {
                return this._matricula;
            }
            set
            {
                // Assigning the same key again is a no-op, so re-setting the current matricula
                // never reaches the Editable check.
                if ((this._matricula != value))
                {
                    // No RaiseDataMemberChanging call precedes this, so the key is not handled as
                    // an ordinary tracked data member. Validation still runs first, so a null,
                    // empty or 9-character key is caught before the field is written.
                    this.ValidateProperty("matricula", value);
                    this._matricula = value;
                    // Only a plain property notification is raised here, unlike the changed signal
                    // the other setters use.
                    this.RaisePropertyChanged("matricula");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap with no other rule.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string naturalidade
        {
            get
            {
                return this._naturalidade;
            }
            set
            {
                if ((this._naturalidade != value))
                {
                    this.RaiseDataMemberChanging("naturalidade");
                    this.ValidateProperty("naturalidade", value);
                    this._naturalidade = value;
                    this.RaiseDataMemberChanged("naturalidade");
                }
            }
        }
        
        /// <summary>
        /// 2-character cap, the same rule as codigoUF.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string naturalidadeCodigoUF
        {
            get
            {
                return this._naturalidadeCodigoUF;
            }
            set
            {
                if ((this._naturalidadeCodigoUF != value))
                {
                    this.RaiseDataMemberChanging("naturalidadeCodigoUF");
                    this.ValidateProperty("naturalidadeCodigoUF", value);
                    this._naturalidadeCodigoUF = value;
                    this.RaiseDataMemberChanged("naturalidadeCodigoUF");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap with no Required attribute, so null or empty passes validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        /// <summary>
        /// Nullable int kept separate from the string operador field, and neither setter updates
        /// the other.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> opCad
        {
            get
            {
                return this._opCad;
            }
            set
            {
                if ((this._opCad != value))
                {
                    this.RaiseDataMemberChanging("opCad");
                    this.ValidateProperty("opCad", value);
                    this._opCad = value;
                    this.RaiseDataMemberChanged("opCad");
                }
            }
        }
        
        /// <summary>
        /// 20-character cap.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                if ((this._operador != value))
                {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string orgao
        {
            get
            {
                return this._orgao;
            }
            set
            {
                if ((this._orgao != value))
                {
                    this.RaiseDataMemberChanging("orgao");
                    this.ValidateProperty("orgao", value);
                    this._orgao = value;
                    this.RaiseDataMemberChanged("orgao");
                }
            }
        }
        
        /// <summary>
        /// 10-character cap, tracked independently of codigoUFExpRg.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string orgExpRg
        {
            get
            {
                return this._orgExpRg;
            }
            set
            {
                if ((this._orgExpRg != value))
                {
                    this.RaiseDataMemberChanging("orgExpRg");
                    this.ValidateProperty("orgExpRg", value);
                    this._orgExpRg = value;
                    this.RaiseDataMemberChanged("orgExpRg");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> orgPag
        {
            get
            {
                return this._orgPag;
            }
            set
            {
                if ((this._orgPag != value))
                {
                    this.RaiseDataMemberChanging("orgPag");
                    this.ValidateProperty("orgPag", value);
                    this._orgPag = value;
                    this.RaiseDataMemberChanged("orgPag");
                }
            }
        }
        
        /// <summary>
        /// The only string property in this class without StringLength, so validation puts no bound
        /// on its length.
        /// </summary>
        [DataMember()]
        public string outrasInf
        {
            get
            {
                return this._outrasInf;
            }
            set
            {
                if ((this._outrasInf != value))
                {
                    this.RaiseDataMemberChanging("outrasInf");
                    this.ValidateProperty("outrasInf", value);
                    this._outrasInf = value;
                    this.RaiseDataMemberChanged("outrasInf");
                }
            }
        }
        
        /// <summary>
        /// 10-character cap, kept as text, so any characters within the limit pass.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string ramal
        {
            get
            {
                return this._ramal;
            }
            set
            {
                if ((this._ramal != value))
                {
                    this.RaiseDataMemberChanging("ramal");
                    this.ValidateProperty("ramal", value);
                    this._ramal = value;
                    this.RaiseDataMemberChanged("ramal");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag with no validation attributes.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> redmed
        {
            get
            {
                return this._redmed;
            }
            set
            {
                if ((this._redmed != value))
                {
                    this.RaiseDataMemberChanging("redmed");
                    this.ValidateProperty("redmed", value);
                    this._redmed = value;
                    this.RaiseDataMemberChanged("redmed");
                }
            }
        }
        
        /// <summary>
        /// Separate from resideApto below: each has its own backing field and notifications, and
        /// setting one does not change the other.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> residApto
        {
            get
            {
                return this._residApto;
            }
            set
            {
                if ((this._residApto != value))
                {
                    this.RaiseDataMemberChanging("residApto");
                    this.ValidateProperty("residApto", value);
                    this._residApto = value;
                    this.RaiseDataMemberChanged("residApto");
                }
            }
        }
        
        /// <summary>
        /// Independent of residApto, so the two can hold different values at once.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> resideApto
        {
            get
            {
                return this._resideApto;
            }
            set
            {
                if ((this._resideApto != value))
                {
                    this.RaiseDataMemberChanging("resideApto");
                    this.ValidateProperty("resideApto", value);
                    this._resideApto = value;
                    this.RaiseDataMemberChanged("resideApto");
                }
            }
        }
        
        /// <summary>
        /// One-character cap with no allowed-values list, like estCivil.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string sexo
        {
            get
            {
                return this._sexo;
            }
            set
            {
                if ((this._sexo != value))
                {
                    this.RaiseDataMemberChanging("sexo");
                    this.ValidateProperty("sexo", value);
                    this._sexo = value;
                    this.RaiseDataMemberChanged("sexo");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute; changing it does not touch dtSituacao.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> situacao
        {
            get
            {
                return this._situacao;
            }
            set
            {
                // Example: with 1 stored, assigning 2 raises changing, validates, stores 2 and
                // raises changed. Assigning 2 again then does nothing.
                if ((this._situacao != value))
                {
                    this.RaiseDataMemberChanging("situacao");
                    this.ValidateProperty("situacao", value);
                    this._situacao = value;
                    this.RaiseDataMemberChanged("situacao");
                }
            }
        }

        /// <summary>
        /// Hands the framework the key's backing value as this entity's identity. It is null until
        /// matricula is assigned, and after the initial value validation rejects edits through the
        /// property.
        /// </summary>
        public override object GetIdentity()
        {
            return this._matricula;
        }
    }
}
