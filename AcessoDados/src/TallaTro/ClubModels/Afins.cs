/*
 * Holds one person record as a client-side WCF RIA Services entity, with personal, contact,
 * address, workplace and membership fields serialized under a data contract. Every property except
 * id writes through the same five steps: skip if the value is unchanged, raise the data-member
 * changing notification, run ValidateProperty, store the field, then raise the changed
 * notification. The id property is the entity key, and GetIdentity hands its value to the
 * framework. Properties do not read one another, so the only shared state is each backing field
 * and the base Entity's tracking and validation state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
namespace TallaTro.ClubModels
{
    /// <summary>
    /// The serializer matches members by this namespace plus the property names, so renaming a
    /// property or changing the namespace stops values from being read from or written to a peer
    /// that still uses the old names.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed class Afins : Entity
    {
        /// <summary>
        /// Backing fields start at their type defaults: strings and every Nullable field are null,
        /// and _id is 0, until a setter or the serializer assigns them.
        /// </summary>
        private string _bairro;
        private string _bairroTrab;
        private string _cartaoRecorrente;
        /// <summary>
        /// A Nullable&lt;bool&gt; keeps three states, and null means no value was given, which
        /// differs from false in both storage and the setter's change check.
        /// </summary>
        private Nullable<bool> _cartPiscina;
        private Nullable<bool> _cartSocial;
        private string _categoria;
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
        /// The Nullable&lt;DateTime&gt; fields use null for an unknown date, so there is no
        /// sentinel date to test against.
        /// </summary>
        private Nullable<System.DateTime> _dtCadastro;
        private Nullable<System.DateTime> _dtFiliacao;
        private Nullable<System.DateTime> _dtNasc;
        private Nullable<System.DateTime> _dtSituacao;
        private string _email;
        private string _endereco;
        private string _endTrab;
        private string _estCivil;
        private string _fone1;
        private string _fone2;
        private string _funcTrab;
        /// <summary>
        /// _id is a plain int, so a new instance reports 0 until a key is assigned.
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
        private Nullable<bool> _redmed;
        private Nullable<bool> _resideApto;
        private string _responsavel;
        private string _sexo;
        private Nullable<int> _situacao;

        /// <summary>
        /// The constructor sets nothing, so a new instance holds only the field defaults and starts
        /// with no validation run on any property.
        /// </summary>
        public Afins()
        {
        }

        /// <summary>
        /// StringLength(50) sets only a maximum, and its minimum defaults to 0, so null, an empty
        /// string and up to 50 characters all pass, while 51 fail.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string bairro
        {
            get { return _bairro; }
            set
            {
                // String != compares characters ordinally, so assigning an equal string held in a
                // different instance changes nothing and raises no events, but "Centro" replacing
                // "centro" counts as a change.
                if (_bairro != value)
                {
                    // The changing notification is raised before validation and assignment so the
                    // base entity sees the member while it still holds the old value. Every
                    // tracked setter here uses the same order, and a new property should copy it.
                    RaiseDataMemberChanging("bairro");
                    // ValidateProperty checks the incoming value against the attributes on this
                    // property (here the 50-character limit) before the field is written.
                    ValidateProperty("bairro", value);
                    _bairro = value;
                    // The changed notification follows the assignment, so a listener that reads
                    // bairro in response gets the new value.
                    RaiseDataMemberChanged("bairro");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string bairroTrab
        {
            get { return _bairroTrab; }
            set
            {
                // This setter follows the same sequence as bairro, so both keep the same
                // 50-character limit and change rules.
                if (_bairroTrab != value)
                {
                    RaiseDataMemberChanging("bairroTrab");
                    ValidateProperty("bairroTrab", value);
                    _bairroTrab = value;
                    RaiseDataMemberChanged("bairroTrab");
                }
            }
        }

        /// <summary>
        /// The limit here is 60, not 50, so a 55-character value passes this property but would
        /// fail bairro.
        /// </summary>
        [DataMember]
        [StringLength(60)]
        public string cartaoRecorrente
        {
            get { return _cartaoRecorrente; }
            set
            {
                if (_cartaoRecorrente != value)
                {
                    RaiseDataMemberChanging("cartaoRecorrente");
                    ValidateProperty("cartaoRecorrente", value);
                    _cartaoRecorrente = value;
                    RaiseDataMemberChanged("cartaoRecorrente");
                }
            }
        }

        /// <summary>
        /// No attributes are declared on cartPiscina, so ValidateProperty has no length rule to
        /// apply to it.
        /// </summary>
        [DataMember]
        public Nullable<bool> cartPiscina
        {
            get { return _cartPiscina; }
            set
            {
                // The lifted != treats null against false as different, so null to false raises
                // both notifications, while false to false does nothing.
                if (_cartPiscina != value)
                {
                    RaiseDataMemberChanging("cartPiscina");
                    ValidateProperty("cartPiscina", value);
                    _cartPiscina = value;
                    RaiseDataMemberChanged("cartPiscina");
                }
            }
        }

        [DataMember]
        public Nullable<bool> cartSocial
        {
            get { return _cartSocial; }
            set
            {
                if (_cartSocial != value)
                {
                    RaiseDataMemberChanging("cartSocial");
                    ValidateProperty("cartSocial", value);
                    _cartSocial = value;
                    RaiseDataMemberChanged("cartSocial");
                }
            }
        }

        /// <summary>
        /// StringLength(1) allows one character at most: "A" passes, "AB" fails, and an empty
        /// string also passes because there is no minimum.
        /// </summary>
        [DataMember]
        [StringLength(1)]
        public string categoria
        {
            get { return _categoria; }
            set
            {
                if (_categoria != value)
                {
                    RaiseDataMemberChanging("categoria");
                    ValidateProperty("categoria", value);
                    _categoria = value;
                    RaiseDataMemberChanged("categoria");
                }
            }
        }

        [DataMember]
        [StringLength(20)]
        public string celular1
        {
            get { return _celular1; }
            set
            {
                // A 20-character limit applies to both celular1 and celular2, and they are stored
                // and checked independently, with no rule linking the two.
                if (_celular1 != value)
                {
                    RaiseDataMemberChanging("celular1");
                    ValidateProperty("celular1", value);
                    _celular1 = value;
                    RaiseDataMemberChanged("celular1");
                }
            }
        }

        [DataMember]
        [StringLength(20)]
        public string celular2
        {
            get { return _celular2; }
            set
            {
                if (_celular2 != value)
                {
                    RaiseDataMemberChanging("celular2");
                    ValidateProperty("celular2", value);
                    _celular2 = value;
                    RaiseDataMemberChanged("celular2");
                }
            }
        }

        /// <summary>
        /// StringLength(8) counts every character, so "12345678" passes but "12345-678", nine
        /// characters with the hyphen, fails validation.
        /// </summary>
        [DataMember]
        [StringLength(8)]
        public string cep
        {
            get { return _cep; }
            set
            {
                if (_cep != value)
                {
                    RaiseDataMemberChanging("cep");
                    ValidateProperty("cep", value);
                    _cep = value;
                    RaiseDataMemberChanged("cep");
                }
            }
        }

        /// <summary>
        /// cepTrab repeats the 8-character rule of cep but keeps its own field, so changing one
        /// never touches the other.
        /// </summary>
        [DataMember]
        [StringLength(8)]
        public string cepTrab
        {
            get { return _cepTrab; }
            set
            {
                if (_cepTrab != value)
                {
                    RaiseDataMemberChanging("cepTrab");
                    ValidateProperty("cepTrab", value);
                    _cepTrab = value;
                    RaiseDataMemberChanged("cepTrab");
                }
            }
        }

        /// <summary>
        /// Although stored as a string of up to 50 characters, codigoMunicipio has no format rule,
        /// so any text within the limit is accepted.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string codigoMunicipio
        {
            get { return _codigoMunicipio; }
            set
            {
                if (_codigoMunicipio != value)
                {
                    RaiseDataMemberChanging("codigoMunicipio");
                    ValidateProperty("codigoMunicipio", value);
                    _codigoMunicipio = value;
                    RaiseDataMemberChanged("codigoMunicipio");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string codigoMunicipioTrab
        {
            get { return _codigoMunicipioTrab; }
            set
            {
                if (_codigoMunicipioTrab != value)
                {
                    RaiseDataMemberChanging("codigoMunicipioTrab");
                    ValidateProperty("codigoMunicipioTrab", value);
                    _codigoMunicipioTrab = value;
                    RaiseDataMemberChanged("codigoMunicipioTrab");
                }
            }
        }

        /// <summary>
        /// codigoUF, codigoUFExp, codigoUFTrab and naturalidadeCodigoUF all share a 2-character
        /// limit, and a three-letter value fails on each.
        /// </summary>
        [DataMember]
        [StringLength(2)]
        public string codigoUF
        {
            get { return _codigoUF; }
            set
            {
                if (_codigoUF != value)
                {
                    RaiseDataMemberChanging("codigoUF");
                    ValidateProperty("codigoUF", value);
                    _codigoUF = value;
                    RaiseDataMemberChanged("codigoUF");
                }
            }
        }

        [DataMember]
        [StringLength(2)]
        public string codigoUFExp
        {
            get { return _codigoUFExp; }
            set
            {
                if (_codigoUFExp != value)
                {
                    RaiseDataMemberChanging("codigoUFExp");
                    ValidateProperty("codigoUFExp", value);
                    _codigoUFExp = value;
                    RaiseDataMemberChanged("codigoUFExp");
                }
            }
        }

        [DataMember]
        [StringLength(2)]
        public string codigoUFTrab
        {
            get { return _codigoUFTrab; }
            set
            {
                if (_codigoUFTrab != value)
                {
                    RaiseDataMemberChanging("codigoUFTrab");
                    ValidateProperty("codigoUFTrab", value);
                    _codigoUFTrab = value;
                    RaiseDataMemberChanged("codigoUFTrab");
                }
            }
        }

        /// <summary>
        /// codSocio is a string capped at 20 characters, not a number, so "007" and "7" are
        /// different values and replacing one with the other counts as a change.
        /// </summary>
        [DataMember]
        [StringLength(20)]
        public string codSocio
        {
            get { return _codSocio; }
            set
            {
                if (_codSocio != value)
                {
                    RaiseDataMemberChanging("codSocio");
                    ValidateProperty("codSocio", value);
                    _codSocio = value;
                    RaiseDataMemberChanged("codSocio");
                }
            }
        }

        [DataMember]
        public Nullable<bool> convCelular
        {
            get { return _convCelular; }
            set
            {
                // As with the other Nullable<bool> members, moving from true or false back to null
                // also counts as a change and raises both notifications.
                if (_convCelular != value)
                {
                    RaiseDataMemberChanging("convCelular");
                    ValidateProperty("convCelular", value);
                    _convCelular = value;
                    RaiseDataMemberChanged("convCelular");
                }
            }
        }

        /// <summary>
        /// Up to eleven characters are allowed, and the twelfth fails validation.
        /// </summary>
        [DataMember]
        [StringLength(11)]
        public string cpf
        {
            get { return _cpf; }
            set
            {
                if (_cpf != value)
                {
                    RaiseDataMemberChanging("cpf");
                    ValidateProperty("cpf", value);
                    _cpf = value;
                    RaiseDataMemberChanged("cpf");
                }
            }
        }

        /// <summary>
        /// Lifted DateTime equality compares ticks only and ignores Kind, so assigning the same
        /// instant tagged with a different Kind is treated as unchanged and raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> dtCadastro
        {
            get { return _dtCadastro; }
            set
            {
                if (_dtCadastro != value)
                {
                    RaiseDataMemberChanging("dtCadastro");
                    ValidateProperty("dtCadastro", value);
                    _dtCadastro = value;
                    RaiseDataMemberChanged("dtCadastro");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> dtFiliacao
        {
            get { return _dtFiliacao; }
            set
            {
                if (_dtFiliacao != value)
                {
                    RaiseDataMemberChanging("dtFiliacao");
                    ValidateProperty("dtFiliacao", value);
                    _dtFiliacao = value;
                    RaiseDataMemberChanged("dtFiliacao");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> dtNasc
        {
            get { return _dtNasc; }
            set
            {
                // Only a difference in ticks or a switch to or from null passes this check, the
                // same as for the other dates.
                if (_dtNasc != value)
                {
                    RaiseDataMemberChanging("dtNasc");
                    ValidateProperty("dtNasc", value);
                    _dtNasc = value;
                    RaiseDataMemberChanged("dtNasc");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> dtSituacao
        {
            get { return _dtSituacao; }
            set
            {
                if (_dtSituacao != value)
                {
                    RaiseDataMemberChanging("dtSituacao");
                    ValidateProperty("dtSituacao", value);
                    _dtSituacao = value;
                    RaiseDataMemberChanged("dtSituacao");
                }
            }
        }

        /// <summary>
        /// Only the 120-character length is checked for email, and no format attribute is applied,
        /// so any text within the limit is accepted.
        /// </summary>
        [DataMember]
        [StringLength(120)]
        public string email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    RaiseDataMemberChanging("email");
                    ValidateProperty("email", value);
                    _email = value;
                    RaiseDataMemberChanged("email");
                }
            }
        }

        [DataMember]
        [StringLength(120)]
        public string endereco
        {
            get { return _endereco; }
            set
            {
                if (_endereco != value)
                {
                    RaiseDataMemberChanging("endereco");
                    ValidateProperty("endereco", value);
                    _endereco = value;
                    RaiseDataMemberChanged("endereco");
                }
            }
        }

        /// <summary>
        /// endTrab is capped at 60 characters while endereco allows 120, so the same text can be
        /// valid in one and fail in the other.
        /// </summary>
        [DataMember]
        [StringLength(60)]
        public string endTrab
        {
            get { return _endTrab; }
            set
            {
                if (_endTrab != value)
                {
                    RaiseDataMemberChanging("endTrab");
                    ValidateProperty("endTrab", value);
                    _endTrab = value;
                    RaiseDataMemberChanged("endTrab");
                }
            }
        }

        /// <summary>
        /// estCivil, categoria and sexo each hold one character at most, and none of them limits
        /// which character is used.
        /// </summary>
        [DataMember]
        [StringLength(1)]
        public string estCivil
        {
            get { return _estCivil; }
            set
            {
                if (_estCivil != value)
                {
                    RaiseDataMemberChanging("estCivil");
                    ValidateProperty("estCivil", value);
                    _estCivil = value;
                    RaiseDataMemberChanged("estCivil");
                }
            }
        }

        [DataMember]
        [StringLength(20)]
        public string fone1
        {
            get { return _fone1; }
            set
            {
                if (_fone1 != value)
                {
                    RaiseDataMemberChanging("fone1");
                    ValidateProperty("fone1", value);
                    _fone1 = value;
                    RaiseDataMemberChanged("fone1");
                }
            }
        }

        [DataMember]
        [StringLength(20)]
        public string fone2
        {
            get { return _fone2; }
            set
            {
                if (_fone2 != value)
                {
                    RaiseDataMemberChanging("fone2");
                    ValidateProperty("fone2", value);
                    _fone2 = value;
                    RaiseDataMemberChanged("fone2");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string funcTrab
        {
            get { return _funcTrab; }
            set
            {
                if (_funcTrab != value)
                {
                    RaiseDataMemberChanging("funcTrab");
                    ValidateProperty("funcTrab", value);
                    _funcTrab = value;
                    RaiseDataMemberChanged("funcTrab");
                }
            }
        }

        /// <summary>
        /// Key marks id as the entity key. DatabaseGenerated(Identity) says the store produces the
        /// value. Editable(false, AllowInitialValue = true) declares it read-only apart from an
        /// initial value. RoundtripOriginal asks for the original value to travel back with
        /// updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int id
        {
            get { return _id; }
            set
            {
                // Equal int values return early, so assigning the current key again raises no
                // notification.
                if (_id != value)
                {
                    // Unlike the other setters, this one raises no data-member changing or changed
                    // notification. It validates, stores, and raises only RaisePropertyChanged, so
                    // bound views still learn of the new key.
                    ValidateProperty("id", value);
                    _id = value;
                    RaisePropertyChanged("id");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string identidade
        {
            get { return _identidade; }
            set
            {
                if (_identidade != value)
                {
                    RaiseDataMemberChanging("identidade");
                    ValidateProperty("identidade", value);
                    _identidade = value;
                    RaiseDataMemberChanged("identidade");
                }
            }
        }

        /// <summary>
        /// img is capped at 100 characters, so a longer reference fails validation before it is
        /// stored.
        /// </summary>
        [DataMember]
        [StringLength(100)]
        public string img
        {
            get { return _img; }
            set
            {
                if (_img != value)
                {
                    RaiseDataMemberChanging("img");
                    ValidateProperty("img", value);
                    _img = value;
                    RaiseDataMemberChanged("img");
                }
            }
        }

        [DataMember]
        public Nullable<bool> indDep
        {
            get { return _indDep; }
            set
            {
                // indDep follows the same three-state comparison as the other Nullable<bool>
                // members.
                if (_indDep != value)
                {
                    RaiseDataMemberChanging("indDep");
                    ValidateProperty("indDep", value);
                    _indDep = value;
                    RaiseDataMemberChanged("indDep");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string localTrabalho
        {
            get { return _localTrabalho; }
            set
            {
                if (_localTrabalho != value)
                {
                    RaiseDataMemberChanging("localTrabalho");
                    ValidateProperty("localTrabalho", value);
                    _localTrabalho = value;
                    RaiseDataMemberChanged("localTrabalho");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string naturalidade
        {
            get { return _naturalidade; }
            set
            {
                if (_naturalidade != value)
                {
                    RaiseDataMemberChanging("naturalidade");
                    ValidateProperty("naturalidade", value);
                    _naturalidade = value;
                    RaiseDataMemberChanged("naturalidade");
                }
            }
        }

        [DataMember]
        [StringLength(2)]
        public string naturalidadeCodigoUF
        {
            get { return _naturalidadeCodigoUF; }
            set
            {
                if (_naturalidadeCodigoUF != value)
                {
                    RaiseDataMemberChanging("naturalidadeCodigoUF");
                    ValidateProperty("naturalidadeCodigoUF", value);
                    _naturalidadeCodigoUF = value;
                    RaiseDataMemberChanged("naturalidadeCodigoUF");
                }
            }
        }

        /// <summary>
        /// nome allows up to 50 characters, and null is also accepted because no required attribute
        /// is declared.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string nome
        {
            get { return _nome; }
            set
            {
                if (_nome != value)
                {
                    RaiseDataMemberChanging("nome");
                    ValidateProperty("nome", value);
                    _nome = value;
                    RaiseDataMemberChanged("nome");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; keeps null apart from 0, so null to 0 raises both notifications, and
        /// with no range attribute any int, negative ones included, passes validation.
        /// </summary>
        [DataMember]
        public Nullable<int> opCad
        {
            get { return _opCad; }
            set
            {
                if (_opCad != value)
                {
                    RaiseDataMemberChanging("opCad");
                    ValidateProperty("opCad", value);
                    _opCad = value;
                    RaiseDataMemberChanged("opCad");
                }
            }
        }

        /// <summary>
        /// operador has the widest length limit here, 200 characters, so text that fits it can
        /// still exceed every other limited string property.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        public string operador
        {
            get { return _operador; }
            set
            {
                if (_operador != value)
                {
                    RaiseDataMemberChanging("operador");
                    ValidateProperty("operador", value);
                    _operador = value;
                    RaiseDataMemberChanged("operador");
                }
            }
        }

        /// <summary>
        /// outrasInf has no StringLength attribute, so validation sets no length bound on it.
        /// </summary>
        [DataMember]
        public string outrasInf
        {
            get { return _outrasInf; }
            set
            {
                if (_outrasInf != value)
                {
                    RaiseDataMemberChanging("outrasInf");
                    ValidateProperty("outrasInf", value);
                    _outrasInf = value;
                    RaiseDataMemberChanged("outrasInf");
                }
            }
        }

        [DataMember]
        public Nullable<bool> redmed
        {
            get { return _redmed; }
            set
            {
                if (_redmed != value)
                {
                    RaiseDataMemberChanging("redmed");
                    ValidateProperty("redmed", value);
                    _redmed = value;
                    RaiseDataMemberChanged("redmed");
                }
            }
        }

        [DataMember]
        public Nullable<bool> resideApto
        {
            get { return _resideApto; }
            set
            {
                // resideApto follows the same three-state comparison as the other Nullable<bool>
                // members.
                if (_resideApto != value)
                {
                    RaiseDataMemberChanging("resideApto");
                    ValidateProperty("resideApto", value);
                    _resideApto = value;
                    RaiseDataMemberChanged("resideApto");
                }
            }
        }

        /// <summary>
        /// responsavel is limited to 8 characters, and there is no link in this code between it and
        /// any other record.
        /// </summary>
        [DataMember]
        [StringLength(8)]
        public string responsavel
        {
            get { return _responsavel; }
            set
            {
                if (_responsavel != value)
                {
                    RaiseDataMemberChanging("responsavel");
                    ValidateProperty("responsavel", value);
                    _responsavel = value;
                    RaiseDataMemberChanged("responsavel");
                }
            }
        }

        [DataMember]
        [StringLength(1)]
        public string sexo
        {
            get { return _sexo; }
            set
            {
                if (_sexo != value)
                {
                    RaiseDataMemberChanging("sexo");
                    ValidateProperty("sexo", value);
                    _sexo = value;
                    RaiseDataMemberChanged("sexo");
                }
            }
        }

        /// <summary>
        /// As with opCad, no range attribute applies, so every int value and null pass validation.
        /// </summary>
        [DataMember]
        public Nullable<int> situacao
        {
            get { return _situacao; }
            set
            {
                if (_situacao != value)
                {
                    RaiseDataMemberChanging("situacao");
                    ValidateProperty("situacao", value);
                    _situacao = value;
                    RaiseDataMemberChanged("situacao");
                }
            }
        }

        /// <summary>
        /// The identity is read from _id and boxed as an object on each call. Two calls return
        /// separate boxes, so comparing identities with == on object compares references and fails,
        /// while Equals compares the int values. If id changes, the identity changes with it.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
