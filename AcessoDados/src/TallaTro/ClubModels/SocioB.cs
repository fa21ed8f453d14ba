/*
 * Defines a client-side entity for a WCF RIA Services domain context. It is a sealed record of
 * strings, nullable flags, nullable integers and nullable dates, each held in a private field and
 * exposed through a serialized property. Every setter except the one for id follows the same
 * order: return if the value is equal, raise the member-changing notice, validate the incoming
 * value, store it, then raise the member-changed notice. The id property is the key; GetIdentity
 * hands that same field to the base Entity. Warning 1591 (missing XML doc comment) is switched off
 * for these undocumented public members and restored at the end of the file.
 */
#pragma warning disable 1591


namespace TallaTro.ClubModels
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// The contract namespace is part of the serialized type name, so the data contract serializer
    /// matches this type only when the other end of the service uses the same namespace string.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed class SocioB : Entity
    {
        /// <summary>
        /// Each backing field starts at its default: null for every string and Nullable member and
        /// 0 for _id, until a value is assigned through its property.
        /// </summary>
        private string _bairro;
        
        private string _bairroTrab;
        
        private string _cartaoRecorrente;
        
        /// <summary>
        /// A nullable flag has three states, null, true and false; the setter's lifted comparison
        /// treats null against null as equal, so clearing an already cleared flag raises nothing.
        /// </summary>
        private Nullable<bool> _cartPiscina;
        
        private Nullable<bool> _cartSocial;
        
        private string _celular1;
        
        private string _celular2;
        
        private string _cep;
        
        private string _cepTrab;
        
        private string _codigoMunicipio;
        
        private string _codigoMunicipioTrab;
        
        private string _codigoUF;
        
        private string _codigoUFExp;
        
        private string _codigoUFTrab;
        
        private string _codSocio;
        
        private Nullable<bool> _convCelular;
        
        private string _cpf;
        
        /// <summary>
        /// Nullable dates compare by DateTime equality, which looks only at ticks and ignores Kind,
        /// so replacing a local time with a UTC value of the same ticks is not seen as a change.
        /// </summary>
        private Nullable<System.DateTime> _dtCadastro;
        
        private Nullable<System.DateTime> _dtFiliacao;
        
        private Nullable<System.DateTime> _dtNasc;
        
        private Nullable<System.DateTime> _dtSituacao;
        
        private string _email;
        
        private string _endereco;
        
        private string _endTrab;
        
        private Nullable<int> _estCivil;
        
        private string _fone1;
        
        private string _fone2;
        
        private string _funcTrab;
        
        /// <summary>
        /// Stays 0 on a new instance until a key is assigned, and GetIdentity reads it directly, so
        /// the identity of an unsaved instance is 0.
        /// </summary>
        private int _id;
        
        private string _identidade;
        
        private string _img;
        
        private Nullable<bool> _indDep;
        
        private string _localTrabalho;
        
        private string _naturalidade;
        
        private string _naturalidadeCodigoUF;
        
        private string _nome;
        
        private Nullable<int> _opCad;
        
        private string _operador;
        
        private string _outrasInf;
        
        private Nullable<bool> _resideApto;
        
        private string _responsavel;
        
        private string _sexo;
        
        private Nullable<int> _situacao;
        
        /// <summary>
        /// Nothing is validated or announced here; attribute checks and change notices run only
        /// when values pass through the property setters.
        /// </summary>
        public SocioB()
        {
        }
        
        /// <summary>
        /// DataMember puts the property in the serialized contract, and StringLength(50) is the
        /// rule ValidateProperty checks: a 51-character value exceeds it, while null passes because
        /// the attribute treats null as valid.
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
                // String != compares contents ordinally and case-sensitively, so going from "abc"
                // to "ABC" raises both notices, while assigning an equal string returns at once
                // with no event and no validation.
                if ((this._bairro != value))
                {
                    // The changing notice goes out while the field still holds the old value, so
                    // the base class does its change-tracking work before anything is overwritten.
                    this.RaiseDataMemberChanging("bairro");
                    // Validation runs on the incoming value before the write, so the StringLength
                    // rule is checked against what is being set rather than what is stored.
                    this.ValidateProperty("bairro", value);
                    this._bairro = value;
                    // The changed notice follows the write, so any listener that reads the
                    // property on this notice sees the new value.
                    this.RaiseDataMemberChanged("bairro");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character limit and the same four-step setter order as bairro.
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
        /// Limit is 60 characters; a value of 61 characters exceeds it.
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
        /// Carries no validation attribute of its own, so the ValidateProperty call has no length
        /// or range rule to apply for this member.
        /// </summary>
        [DataMember()]
        public Nullable<bool> cartPiscina
        {
            get
            {
                return this._cartPiscina;
            }
            set
            {
                // Lifted != returns true for null against false, so moving from unset to false is
                // a real change and raises both notices.
                if ((this._cartPiscina != value))
                {
                    this.RaiseDataMemberChanging("cartPiscina");
                    this.ValidateProperty("cartPiscina", value);
                    this._cartPiscina = value;
                    this.RaiseDataMemberChanged("cartPiscina");
                }
            }
        }
        
        /// <summary>
        /// Same three-state behaviour as cartPiscina; the two flags are stored and tracked
        /// independently.
        /// </summary>
        [DataMember()]
        public Nullable<bool> cartSocial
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
        /// Limit is 20 characters; an empty string passes because the attribute's minimum length
        /// defaults to 0.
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
        
        /// <summary>
        /// Same 20-character rule as celular1, with its own field and notices.
        /// </summary>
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
        /// Limit is 8 characters: an 8-character string passes and a 9-character one exceeds it.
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
        /// Same 8-character limit as cep, tracked separately.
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
        /// Despite holding a code, this member allows up to 50 characters.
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
        
        /// <summary>
        /// Same 50-character limit as codigoMunicipio.
        /// </summary>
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
        /// Limit is 2 characters: "AB" passes, "ABC" exceeds it, and "" passes since no minimum is
        /// set.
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
        /// Same 2-character rule as codigoUF.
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
        
        /// <summary>
        /// Same 2-character rule, tracked apart from the other two UF members.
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
        /// Limit is 20 characters; this is a plain data member and not the entity key, which is id.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string codSocio
        {
            get
            {
                return this._codSocio;
            }
            set
            {
                if ((this._codSocio != value))
                {
                    this.RaiseDataMemberChanging("codSocio");
                    this.ValidateProperty("codSocio", value);
                    this._codSocio = value;
                    this.RaiseDataMemberChanged("codSocio");
                }
            }
        }
        
        /// <summary>
        /// Another three-state flag with no validation attribute of its own.
        /// </summary>
        [DataMember()]
        public Nullable<bool> convCelular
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
        /// Limit is 11 characters; a 12-character value exceeds it, and no attribute checks the
        /// characters themselves.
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
        /// No range attribute, so any DateTime or null gets through validation here.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dtCadastro
        {
            get
            {
                return this._dtCadastro;
            }
            set
            {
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
        /// Same nullable date handling as dtCadastro.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dtFiliacao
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
        /// No attribute bounds this date.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dtNasc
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
        /// Stored independently of situacao; setting one never updates the other.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dtSituacao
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
        /// Limit is 120 characters; only the length is checked, since no format attribute is
        /// applied.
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
        /// Limit is 120 characters, the same as email.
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
        /// Limit is 60 characters, half that of endereco.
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
        /// A nullable int with no range attribute, so any int value or null is accepted by
        /// validation.
        /// </summary>
        [DataMember()]
        public Nullable<int> estCivil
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
        /// Limit is 20 characters.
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
        
        /// <summary>
        /// Same 20-character limit as fone1.
        /// </summary>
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
        /// Limit is 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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
        /// Key marks this as the entity key; DatabaseGenerated(Identity) says the store assigns it;
        /// RoundtripOriginal sends the original value back with updates; Editable(false,
        /// AllowInitialValue=true) allows setting it on a new entity but not editing it afterwards.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this one has no member-changing and member-changed
                // pair, so the key never enters change tracking through this setter and only a
                // plain property-changed notice is raised.
                if ((this._id != value))
                {
                    // Validation still runs before the write, so the attribute rules on the key
                    // apply to each new value.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        /// <summary>
        /// Limit is 50 characters.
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
        /// Limit is 100 characters; the value is a plain string with no format check.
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
        /// Three-state flag; null and false are different values to the setter.
        /// </summary>
        [DataMember()]
        public Nullable<bool> indDep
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
        /// Limit is 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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
        /// Limit is 200 characters, separate from the 2-character naturalidadeCodigoUF.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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
        /// Same 2-character rule as the other UF members.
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
        /// Limit is 400 characters, the largest in this entity.
        /// </summary>
        [DataMember()]
        [StringLength(400)]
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
        /// A nullable int with no range rule, kept apart from the string member operador.
        /// </summary>
        [DataMember()]
        public Nullable<int> opCad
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
        /// Limit is 20 characters.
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
        /// No StringLength here, so validation sets no length bound on this member.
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
        /// Three-state flag with no validation attribute.
        /// </summary>
        [DataMember()]
        public Nullable<bool> resideApto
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
        /// Limit is 8 characters.
        /// </summary>
        [DataMember()]
        [StringLength(8)]
        public string responsavel
        {
            get
            {
                return this._responsavel;
            }
            set
            {
                if ((this._responsavel != value))
                {
                    this.RaiseDataMemberChanging("responsavel");
                    this.ValidateProperty("responsavel", value);
                    this._responsavel = value;
                    this.RaiseDataMemberChanged("responsavel");
                }
            }
        }
        
        /// <summary>
        /// Limit is 1 character: "M" passes, a 2-character value exceeds it, and "" passes.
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
        /// A nullable int with no range attribute; any int or null is accepted.
        /// </summary>
        [DataMember()]
        public Nullable<int> situacao
        {
            get
            {
                return this._situacao;
            }
            set
            {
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
        /// Returns the current key boxed as an object, so each call yields a new object and callers
        /// must compare identities with Equals, not by reference; two unsaved instances both return
        /// 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
#pragma warning restore 1591
