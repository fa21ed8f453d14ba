/*
 * Holds one record as a WCF RIA Services client entity, with one public property per private
 * backing field, all serialized under the data contract namespace declared on the class. Every
 * setter except id's runs the same sequence: skip when the new value equals the stored one, raise
 * the data-member changing notification, call ValidateProperty, assign the field, then raise the
 * data-member changed notification. The Entity base class uses these calls to track edits and
 * notify bindings. The id property is the entity key: GetIdentity returns its field, and its
 * setter raises only a property-changed notification. No setter reads or writes any field but its
 * own, so properties can be assigned in any order.
 */
namespace DraleRio.LocalModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PessoaLocal' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.LocalModels")]
    public sealed class PessoaLocal : Entity
    {
        /// <summary>
        /// The constructor assigns nothing, so every backing field starts at its type default: null
        /// for strings, the byte array and every nullable, false for bools, zero for int, long and
        /// decimal, and DateTimeOffset.MinValue for _dataCadastro.
        /// </summary>
        private decimal _acreDescAutomatico;
        private string _apelido;
        private string _bairro;
        private string _cartaoAcesso;
        private string _celular;
        private string _cep;
        /// <summary>
        /// The setter stores the caller's array reference without copying it, so bytes the caller
        /// later changes inside that same array show through this property without any
        /// notification.
        /// </summary>
        private byte[] _certificadoDigital;
        private bool _cli;
        private string _cnaeFiscal;
        /// <summary>
        /// Non-nullable, so a value that was never set reads as 0 and cannot be told apart from an
        /// explicit 0; _rg and _inscricaoEstadual are long? instead and can hold null.
        /// </summary>
        private long _cnpj;
        private int? _codigoEstadoCivil;
        private string _codigoMunicipio;
        private string _codigoPais;
        private string _codigoProdutoPadrao;
        private int? _codigoRegimeTributario;
        private int? _codigoSexo;
        private string _codigoUF;
        private string _codProd1;
        private string _codProd2;
        private string _codProd3;
        private string _codProd4;
        private string _codProd5;
        private string _codProd6;
        private string _complemento;
        private bool _cont;
        private long _cpf;
        private bool _creditarPessoa;
        /// <summary>
        /// The only non-nullable date field, so an unset instance reports DateTimeOffset.MinValue
        /// here, while _dataNascimento and _dataUltUpdate report null.
        /// </summary>
        private DateTimeOffset _dataCadastro;
        private DateTimeOffset? _dataNascimento;
        private DateTimeOffset? _dataUltUpdate;
        private int? _diaNascimento;
        private int? _diaVencimento;
        private string _email;
        private bool _empEmit;
        private string _facebook;
        private string _fax;
        private string _filiacao;
        private bool _fisica;
        private bool _forn;
        private bool _func;
        /// <summary>
        /// Key value returned by GetIdentity; unlike every other field, changes to it are announced
        /// through RaisePropertyChanged rather than the data-member changing and changed pair.
        /// </summary>
        private int _id;
        private string _idEstrangeiro;
        private int _idPessoa;
        private int _idSituacao;
        private int? _idTipoIE;
        private string _iest;
        private bool _importada;
        /// <summary>
        /// Nullable, unlike _cnpj and _cpf, so an absent value is null rather than 0, and null
        /// versus 0 counts as a change in the setter.
        /// </summary>
        private long? _inscricaoEstadual;
        private string _inscricaoMunicipal;
        private bool? _isentaContribuicao;
        private decimal _limiteCredito;
        private string _logradouro;
        private int? _mesNascimento;
        private string _messenger;
        private string _nome;
        private string _nomeFantasia;
        private string _nomeMunicipio;
        private string _nomePais;
        private string _nomeUF;
        private string _numero;
        private string _observacao;
        private string _obsMotivo;
        private string _operador;
        private string _pessoaContato;
        private string _pontoReferencia;
        private bool _recebeMerchan;
        private long? _rg;
        private string _senhaAcesso;
        private string _senhaCertificado;
        private int _serieNFCE;
        private int _serieNFE;
        private string _telefone;
        private string _telefone2;
        private bool _tipoAcreDesc;
        private int _tipoAmbienteNFe;
        private string _tipoRG;
        private bool _transp;
        private string _usuarioAcesso;
        private decimal? _valorProd1;
        private decimal? _valorProd2;
        private decimal? _valorProd3;
        private decimal? _valorProd4;
        private decimal? _valorProd5;
        private decimal? _valorProd6;
        private bool _vend;
        private string _versaoXMLNFe;
        private string _whatsMessenger;
        
        /// <summary>
        /// Leaves every field at its default; a new instance therefore has id 0 until one is
        /// assigned, and that 0 is also what GetIdentity returns.
        /// </summary>
        public PessoaLocal()
        {
        }
        
        /// <summary>
        /// DataMember puts the property in the serialized contract; a property without it would be
        /// neither sent nor received. Every public property here carries it.
        /// </summary>
        [DataMember()]
        public decimal acreDescAutomatico
        {
            get
            {
                return this._acreDescAutomatico;
            }
            set
            {
                // The inequality guard makes reassigning the current value a no-op: no
                // notifications and no validation. For decimal the test is numeric, so changing
                // 1.0 to 1.00 counts as unchanged and the new scale is never stored.
                if ((this._acreDescAutomatico != value))
                {
                    // Raised before validation and assignment, so the base class learns of the
                    // edit while the field still holds its old value.
                    this.RaiseDataMemberChanging("acreDescAutomatico");
                    // Validation runs before the assignment, so if ValidateProperty throws, the
                    // field keeps its old value and no changed notification is raised, although
                    // the changing notification has already been sent.
                    this.ValidateProperty("acreDescAutomatico", value);
                    this._acreDescAutomatico = value;
                    // Raised last, once the field holds the new value, so a listener that reads
                    // the property in response sees the updated value.
                    this.RaiseDataMemberChanged("acreDescAutomatico");
                }
            }
        }
        
        [DataMember()]
        public string apelido
        {
            get
            {
                return this._apelido;
            }
            set
            {
                // String inequality compares contents ordinally, so null and empty are different:
                // going from null to an empty string raises both notifications, while assigning a
                // different instance with the same characters does nothing.
                if ((this._apelido != value))
                {
                    this.RaiseDataMemberChanging("apelido");
                    this.ValidateProperty("apelido", value);
                    this._apelido = value;
                    this.RaiseDataMemberChanged("apelido");
                }
            }
        }
        
        [DataMember()]
        public string bairro
        {
            get
            {
                return this._bairro;
            }
            set
            {
                // No trimming or normalizing is done, so " x" and "x" are distinct values and each
                // is stored exactly as given.
                if ((this._bairro != value))
                {
                    this.RaiseDataMemberChanging("bairro");
                    this.ValidateProperty("bairro", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("bairro");
                }
            }
        }
        
        [DataMember()]
        public string cartaoAcesso
        {
            get
            {
                // Returns the stored reference directly; the getter never turns null into an empty
                // string, so readers must handle null.
                return this._cartaoAcesso;
            }
            set
            {
                if ((this._cartaoAcesso != value))
                {
                    this.RaiseDataMemberChanging("cartaoAcesso");
                    this.ValidateProperty("cartaoAcesso", value);
                    this._cartaoAcesso = value;
                    this.RaiseDataMemberChanged("cartaoAcesso");
                }
            }
        }
        
        [DataMember()]
        public string celular
        {
            get
            {
                return this._celular;
            }
            set
            {
                // No validation attribute is declared on this property, so any string, null
                // included, reaches the field unless ValidateProperty rejects the edit for some
                // other reason.
                if ((this._celular != value))
                {
                    this.RaiseDataMemberChanging("celular");
                    this.ValidateProperty("celular", value);
                    this._celular = value;
                    this.RaiseDataMemberChanged("celular");
                }
            }
        }
        
        [DataMember()]
        public string cep
        {
            get
            {
                return this._cep;
            }
            set
            {
                // Held as text, so leading zeros survive exactly; in the long-typed members a
                // digit string such as 0012 would be held as 12.
                if ((this._cep != value))
                {
                    this.RaiseDataMemberChanging("cep");
                    this.ValidateProperty("cep", value);
                    this._cep = value;
                    this.RaiseDataMemberChanged("cep");
                }
            }
        }
        
        [DataMember()]
        public byte[] certificadoDigital
        {
            get
            {
                return this._certificadoDigital;
            }
            set
            {
                // Array inequality compares references: assigning a new array with identical bytes
                // counts as a change and raises both notifications, while editing bytes inside the
                // current array raises nothing.
                if ((this._certificadoDigital != value))
                {
                    this.RaiseDataMemberChanging("certificadoDigital");
                    this.ValidateProperty("certificadoDigital", value);
                    this._certificadoDigital = value;
                    this.RaiseDataMemberChanged("certificadoDigital");
                }
            }
        }
        
        [DataMember()]
        public bool cli
        {
            get
            {
                return this._cli;
            }
            set
            {
                // A bool can only flip, so assigning true twice in a row raises the notifications
                // once, on the first assignment.
                if ((this._cli != value))
                {
                    this.RaiseDataMemberChanging("cli");
                    this.ValidateProperty("cli", value);
                    this._cli = value;
                    this.RaiseDataMemberChanged("cli");
                }
            }
        }
        
        [DataMember()]
        public string cnaeFiscal
        {
            get
            {
                return this._cnaeFiscal;
            }
            set
            {
                // Comparison is case-sensitive: "a1" and "A1" are different, so assigning one over
                // the other raises both notifications and stores the new casing.
                if ((this._cnaeFiscal != value))
                {
                    this.RaiseDataMemberChanging("cnaeFiscal");
                    this.ValidateProperty("cnaeFiscal", value);
                    this._cnaeFiscal = value;
                    this.RaiseDataMemberChanged("cnaeFiscal");
                }
            }
        }
        
        [DataMember()]
        public long cnpj
        {
            get
            {
                return this._cnpj;
            }
            set
            {
                // Comparison is numeric, and 0 is also the default, so assigning 0 to a fresh
                // instance is skipped and raises nothing.
                if ((this._cnpj != value))
                {
                    this.RaiseDataMemberChanging("cnpj");
                    this.ValidateProperty("cnpj", value);
                    this._cnpj = value;
                    this.RaiseDataMemberChanged("cnpj");
                }
            }
        }
        
        [DataMember()]
        public int? codigoEstadoCivil
        {
            get
            {
                return this._codigoEstadoCivil;
            }
            set
            {
                // Lifted int? inequality: null to 0 is a change, 0 to null is a change, and null
                // to null is not, so clearing an already-null value raises nothing.
                if ((this._codigoEstadoCivil != value))
                {
                    this.RaiseDataMemberChanging("codigoEstadoCivil");
                    this.ValidateProperty("codigoEstadoCivil", value);
                    this._codigoEstadoCivil = value;
                    this.RaiseDataMemberChanged("codigoEstadoCivil");
                }
            }
        }
        
        [DataMember()]
        public string codigoMunicipio
        {
            get
            {
                return this._codigoMunicipio;
            }
            set
            {
                // Kept as text rather than a number, so "0123" and "123" are different values and
                // switching between them raises notifications.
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
        public string codigoPais
        {
            get
            {
                return this._codigoPais;
            }
            set
            {
                // Checked and stored independently of nomePais; setting one never updates the
                // other, so callers keep the pair consistent.
                if ((this._codigoPais != value))
                {
                    this.RaiseDataMemberChanging("codigoPais");
                    this.ValidateProperty("codigoPais", value);
                    this._codigoPais = value;
                    this.RaiseDataMemberChanged("codigoPais");
                }
            }
        }
        
        [DataMember()]
        public string codigoProdutoPadrao
        {
            get
            {
                return this._codigoProdutoPadrao;
            }
            set
            {
                // No setter links this member to codProd1 through codProd6; any of them can change
                // without the others changing.
                if ((this._codigoProdutoPadrao != value))
                {
                    this.RaiseDataMemberChanging("codigoProdutoPadrao");
                    this.ValidateProperty("codigoProdutoPadrao", value);
                    this._codigoProdutoPadrao = value;
                    this.RaiseDataMemberChanged("codigoProdutoPadrao");
                }
            }
        }
        
        [DataMember()]
        public int? codigoRegimeTributario
        {
            get
            {
                return this._codigoRegimeTributario;
            }
            set
            {
                // No range attribute is declared, so any int, including negatives, is stored as
                // given, and null remains distinct from every number.
                if ((this._codigoRegimeTributario != value))
                {
                    this.RaiseDataMemberChanging("codigoRegimeTributario");
                    this.ValidateProperty("codigoRegimeTributario", value);
                    this._codigoRegimeTributario = value;
                    this.RaiseDataMemberChanged("codigoRegimeTributario");
                }
            }
        }
        
        [DataMember()]
        public int? codigoSexo
        {
            get
            {
                return this._codigoSexo;
            }
            set
            {
                // Worked case: on a fresh instance the field is null, so assigning 7 passes the
                // guard, raises changing, validates, stores 7 and raises changed; assigning 7
                // again then does nothing.
                if ((this._codigoSexo != value))
                {
                    this.RaiseDataMemberChanging("codigoSexo");
                    this.ValidateProperty("codigoSexo", value);
                    this._codigoSexo = value;
                    this.RaiseDataMemberChanged("codigoSexo");
                }
            }
        }
        
        [DataMember()]
        public string codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                // Independent of nomeUF; a change to one leaves the other as it was.
                if ((this._codigoUF != value))
                {
                    this.RaiseDataMemberChanging("codigoUF");
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        [DataMember()]
        public string codProd1
        {
            get
            {
                return this._codProd1;
            }
            set
            {
                // codProd1 matches valorProd1 only by name; neither setter reads the other, so a
                // code can be stored with a null value and the reverse.
                if ((this._codProd1 != value))
                {
                    this.RaiseDataMemberChanging("codProd1");
                    this.ValidateProperty("codProd1", value);
                    this._codProd1 = value;
                    this.RaiseDataMemberChanged("codProd1");
                }
            }
        }
        
        [DataMember()]
        public string codProd2
        {
            get
            {
                return this._codProd2;
            }
            set
            {
                // Has its own field and notification name, so an edit here raises events for
                // codProd2 alone and never for the other code slots.
                if ((this._codProd2 != value))
                {
                    this.RaiseDataMemberChanging("codProd2");
                    this.ValidateProperty("codProd2", value);
                    this._codProd2 = value;
                    this.RaiseDataMemberChanged("codProd2");
                }
            }
        }
        
        [DataMember()]
        public string codProd3
        {
            get
            {
                return this._codProd3;
            }
            set
            {
                // Each slot from codProd1 to codProd6 is compared only against its own old value;
                // the same code may sit in several slots at once.
                if ((this._codProd3 != value))
                {
                    this.RaiseDataMemberChanging("codProd3");
                    this.ValidateProperty("codProd3", value);
                    this._codProd3 = value;
                    this.RaiseDataMemberChanged("codProd3");
                }
            }
        }
        
        [DataMember()]
        public string codProd4
        {
            get
            {
                return this._codProd4;
            }
            set
            {
                // Stored as text with ordinal comparison, so "10" and "010" in this slot are
                // different values.
                if ((this._codProd4 != value))
                {
                    this.RaiseDataMemberChanging("codProd4");
                    this.ValidateProperty("codProd4", value);
                    this._codProd4 = value;
                    this.RaiseDataMemberChanged("codProd4");
                }
            }
        }
        
        [DataMember()]
        public string codProd5
        {
            get
            {
                return this._codProd5;
            }
            set
            {
                // Not checked against codigoProdutoPadrao; matching or differing codes are stored
                // alike.
                if ((this._codProd5 != value))
                {
                    this.RaiseDataMemberChanging("codProd5");
                    this.ValidateProperty("codProd5", value);
                    this._codProd5 = value;
                    this.RaiseDataMemberChanged("codProd5");
                }
            }
        }
        
        [DataMember()]
        public string codProd6
        {
            get
            {
                return this._codProd6;
            }
            set
            {
                // The six code slots are not ordered or packed: codProd6 may hold a code while
                // lower slots stay null.
                if ((this._codProd6 != value))
                {
                    this.RaiseDataMemberChanging("codProd6");
                    this.ValidateProperty("codProd6", value);
                    this._codProd6 = value;
                    this.RaiseDataMemberChanged("codProd6");
                }
            }
        }
        
        [DataMember()]
        public string complemento
        {
            get
            {
                return this._complemento;
            }
            set
            {
                // Null and empty are different values here, as in every string member, so clearing
                // from null to "" raises both notifications.
                if ((this._complemento != value))
                {
                    this.RaiseDataMemberChanging("complemento");
                    this.ValidateProperty("complemento", value);
                    this._complemento = value;
                    this.RaiseDataMemberChanged("complemento");
                }
            }
        }
        
        [DataMember()]
        public bool cont
        {
            get
            {
                return this._cont;
            }
            set
            {
                // One of several independent bool flags; the setter does not consult cli, forn,
                // func, vend or transp.
                if ((this._cont != value))
                {
                    this.RaiseDataMemberChanging("cont");
                    this.ValidateProperty("cont", value);
                    this._cont = value;
                    this.RaiseDataMemberChanged("cont");
                }
            }
        }
        
        [DataMember()]
        public long cpf
        {
            get
            {
                return this._cpf;
            }
            set
            {
                // Stored as a number, so a digit string with leading zeros loses them once
                // converted to long, for example 0012 is held as 12.
                if ((this._cpf != value))
                {
                    this.RaiseDataMemberChanging("cpf");
                    this.ValidateProperty("cpf", value);
                    this._cpf = value;
                    this.RaiseDataMemberChanged("cpf");
                }
            }
        }
        
        [DataMember()]
        public bool creditarPessoa
        {
            get
            {
                return this._creditarPessoa;
            }
            set
            {
                // Starts false; on a fresh instance only assigning true passes the guard.
                if ((this._creditarPessoa != value))
                {
                    this.RaiseDataMemberChanging("creditarPessoa");
                    this.ValidateProperty("creditarPessoa", value);
                    this._creditarPessoa = value;
                    this.RaiseDataMemberChanged("creditarPessoa");
                }
            }
        }
        
        [DataMember()]
        public DateTimeOffset dataCadastro
        {
            get
            {
                return this._dataCadastro;
            }
            set
            {
                // DateTimeOffset inequality compares instants, so 10:00 at offset -03:00 equals
                // 13:00 at offset +00:00; assigning one over the other is skipped and the stored
                // offset stays unchanged.
                if ((this._dataCadastro != value))
                {
                    this.RaiseDataMemberChanging("dataCadastro");
                    this.ValidateProperty("dataCadastro", value);
                    this._dataCadastro = value;
                    this.RaiseDataMemberChanged("dataCadastro");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<DateTimeOffset> dataNascimento
        {
            get
            {
                return this._dataNascimento;
            }
            set
            {
                // Setting this date does not update diaNascimento or mesNascimento; those fields
                // change only through their own setters, so the three can disagree.
                if ((this._dataNascimento != value))
                {
                    this.RaiseDataMemberChanging("dataNascimento");
                    this.ValidateProperty("dataNascimento", value);
                    this._dataNascimento = value;
                    this.RaiseDataMemberChanged("dataNascimento");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<DateTimeOffset> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                // Nothing in this class updates this value when other members change; it moves
                // only when assigned here, with the same instant-based comparison as dataCadastro
                // plus null as its own state.
                if ((this._dataUltUpdate != value))
                {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        [DataMember()]
        public int? diaNascimento
        {
            get
            {
                return this._diaNascimento;
            }
            set
            {
                // No range check is declared, so 0, 32 or a negative day is stored as given.
                if ((this._diaNascimento != value))
                {
                    this.RaiseDataMemberChanging("diaNascimento");
                    this.ValidateProperty("diaNascimento", value);
                    this._diaNascimento = value;
                    this.RaiseDataMemberChanged("diaNascimento");
                }
            }
        }
        
        [DataMember()]
        public int? diaVencimento
        {
            get
            {
                return this._diaVencimento;
            }
            set
            {
                // Null and 0 are separate states; moving between them raises notifications, while
                // assigning 0 over 0 does nothing.
                if ((this._diaVencimento != value))
                {
                    this.RaiseDataMemberChanging("diaVencimento");
                    this.ValidateProperty("diaVencimento", value);
                    this._diaVencimento = value;
                    this.RaiseDataMemberChanged("diaVencimento");
                }
            }
        }
        
        [DataMember()]
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                // No format attribute is declared, so a string without an @ is stored like any
                // other.
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("email");
                    this.ValidateProperty("email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("email");
                }
            }
        }
        
        [DataMember()]
        public bool empEmit
        {
            get
            {
                return this._empEmit;
            }
            set
            {
                // Independent flag starting false; no other member reads it in this class.
                if ((this._empEmit != value))
                {
                    this.RaiseDataMemberChanging("empEmit");
                    this.ValidateProperty("empEmit", value);
                    this._empEmit = value;
                    this.RaiseDataMemberChanged("empEmit");
                }
            }
        }
        
        [DataMember()]
        public string facebook
        {
            get
            {
                return this._facebook;
            }
            set
            {
                // Free text with no length rule declared; the stored string is the assigned
                // reference.
                if ((this._facebook != value))
                {
                    this.RaiseDataMemberChanging("facebook");
                    this.ValidateProperty("facebook", value);
                    this._facebook = value;
                    this.RaiseDataMemberChanged("facebook");
                }
            }
        }
        
        [DataMember()]
        public string fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                // Compared ordinally like every other string member, so formatting differences
                // such as spaces or dashes count as changes.
                if ((this._fax != value))
                {
                    this.RaiseDataMemberChanging("fax");
                    this.ValidateProperty("fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("fax");
                }
            }
        }
        
        [DataMember()]
        public string filiacao
        {
            get
            {
                return this._filiacao;
            }
            set
            {
                // Null, empty and whitespace-only strings are three distinct values for the guard.
                if ((this._filiacao != value))
                {
                    this.RaiseDataMemberChanging("filiacao");
                    this.ValidateProperty("filiacao", value);
                    this._filiacao = value;
                    this.RaiseDataMemberChanged("filiacao");
                }
            }
        }
        
        [DataMember()]
        public bool fisica
        {
            get
            {
                return this._fisica;
            }
            set
            {
                // Stored independently of cpf and cnpj; setting it does not clear, require or
                // check either number.
                if ((this._fisica != value))
                {
                    this.RaiseDataMemberChanging("fisica");
                    this.ValidateProperty("fisica", value);
                    this._fisica = value;
                    this.RaiseDataMemberChanged("fisica");
                }
            }
        }
        
        [DataMember()]
        public bool forn
        {
            get
            {
                return this._forn;
            }
            set
            {
                // forn, func, cli, cont, vend and transp are separate flags; any combination, all
                // true or all false included, is accepted.
                if ((this._forn != value))
                {
                    this.RaiseDataMemberChanging("forn");
                    this.ValidateProperty("forn", value);
                    this._forn = value;
                    this.RaiseDataMemberChanged("forn");
                }
            }
        }
        
        [DataMember()]
        public bool func
        {
            get
            {
                return this._func;
            }
            set
            {
                // Flipping this flag raises changing and changed only for "func"; no other flag's
                // notifications fire.
                if ((this._func != value))
                {
                    this.RaiseDataMemberChanging("func");
                    this.ValidateProperty("func", value);
                    this._func = value;
                    this.RaiseDataMemberChanged("func");
                }
            }
        }
        
        /// <summary>
        /// Key marks this member as the entity identity, RoundtripOriginal keeps its original value
        /// for submission, and Editable(false, AllowInitialValue=true) permits only an initial
        /// value, which ValidateProperty enforces.
        /// </summary>
        [DataMember()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Reassigning the same id is skipped, so no validation runs and no notification is
                // raised.
                if ((this._id != value))
                {
                    // Runs before the assignment, so a change rejected under the Editable rule
                    // leaves _id untouched.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    // Only PropertyChanged is raised, with no data-member changing or changed
                    // pair, so a new id is announced to bindings but is not reported as a
                    // data-member edit.
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [DataMember()]
        public string idEstrangeiro
        {
            get
            {
                return this._idEstrangeiro;
            }
            set
            {
                // Text member with no link to any numeric identifier; its value is stored exactly
                // as given.
                if ((this._idEstrangeiro != value))
                {
                    this.RaiseDataMemberChanging("idEstrangeiro");
                    this.ValidateProperty("idEstrangeiro", value);
                    this._idEstrangeiro = value;
                    this.RaiseDataMemberChanged("idEstrangeiro");
                }
            }
        }
        
        [DataMember()]
        public int idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                // Plain data member, not the key: two instances with equal idPessoa but different
                // id have different identities.
                if ((this._idPessoa != value))
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        [DataMember()]
        public int idSituacao
        {
            get
            {
                return this._idSituacao;
            }
            set
            {
                // Non-nullable, so it reads 0 until assigned, and assigning 0 to a fresh instance
                // raises nothing.
                if ((this._idSituacao != value))
                {
                    this.RaiseDataMemberChanging("idSituacao");
                    this.ValidateProperty("idSituacao", value);
                    this._idSituacao = value;
                    this.RaiseDataMemberChanged("idSituacao");
                }
            }
        }
        
        [DataMember()]
        public int? idTipoIE
        {
            get
            {
                return this._idTipoIE;
            }
            set
            {
                // Nullable, so null and 0 are different; no range or list of allowed values is
                // declared.
                if ((this._idTipoIE != value))
                {
                    this.RaiseDataMemberChanging("idTipoIE");
                    this.ValidateProperty("idTipoIE", value);
                    this._idTipoIE = value;
                    this.RaiseDataMemberChanged("idTipoIE");
                }
            }
        }
        
        [DataMember()]
        public string iest
        {
            get
            {
                return this._iest;
            }
            set
            {
                // Stored as text with ordinal comparison; it is not derived from
                // inscricaoEstadual.
                if ((this._iest != value))
                {
                    this.RaiseDataMemberChanging("iest");
                    this.ValidateProperty("iest", value);
                    this._iest = value;
                    this.RaiseDataMemberChanged("iest");
                }
            }
        }
        
        [DataMember()]
        public bool importada
        {
            get
            {
                return this._importada;
            }
            set
            {
                // Independent flag; setting it has no effect on any other member.
                if ((this._importada != value))
                {
                    this.RaiseDataMemberChanging("importada");
                    this.ValidateProperty("importada", value);
                    this._importada = value;
                    this.RaiseDataMemberChanged("importada");
                }
            }
        }
        
        [DataMember()]
        public long? inscricaoEstadual
        {
            get
            {
                return this._inscricaoEstadual;
            }
            set
            {
                // Null, 0 and any positive or negative long are all accepted; only null versus a
                // number, or two different numbers, count as a change.
                if ((this._inscricaoEstadual != value))
                {
                    this.RaiseDataMemberChanging("inscricaoEstadual");
                    this.ValidateProperty("inscricaoEstadual", value);
                    this._inscricaoEstadual = value;
                    this.RaiseDataMemberChanged("inscricaoEstadual");
                }
            }
        }
        
        [DataMember()]
        public string inscricaoMunicipal
        {
            get
            {
                return this._inscricaoMunicipal;
            }
            set
            {
                // Text, unlike the long? inscricaoEstadual, so leading zeros and letters are kept.
                if ((this._inscricaoMunicipal != value))
                {
                    this.RaiseDataMemberChanging("inscricaoMunicipal");
                    this.ValidateProperty("inscricaoMunicipal", value);
                    this._inscricaoMunicipal = value;
                    this.RaiseDataMemberChanged("inscricaoMunicipal");
                }
            }
        }
        
        [DataMember()]
        public bool? isentaContribuicao
        {
            get
            {
                return this._isentaContribuicao;
            }
            set
            {
                // Three states, null, false and true; every move between two different states
                // raises both notifications.
                if ((this._isentaContribuicao != value))
                {
                    this.RaiseDataMemberChanging("isentaContribuicao");
                    this.ValidateProperty("isentaContribuicao", value);
                    this._isentaContribuicao = value;
                    this.RaiseDataMemberChanged("isentaContribuicao");
                }
            }
        }
        
        [DataMember()]
        public decimal limiteCredito
        {
            get
            {
                return this._limiteCredito;
            }
            set
            {
                // No lower bound is declared, so a negative limit such as -50 is stored; 100 and
                // 100.00 compare equal, so the second assignment is skipped and the first scale is
                // kept.
                if ((this._limiteCredito != value))
                {
                    this.RaiseDataMemberChanging("limiteCredito");
                    this.ValidateProperty("limiteCredito", value);
                    this._limiteCredito = value;
                    this.RaiseDataMemberChanged("limiteCredito");
                }
            }
        }
        
        [DataMember()]
        public string logradouro
        {
            get
            {
                return this._logradouro;
            }
            set
            {
                // Free text stored as assigned; it is not joined with numero or complemento
                // anywhere in this class.
                if ((this._logradouro != value))
                {
                    this.RaiseDataMemberChanging("logradouro");
                    this.ValidateProperty("logradouro", value);
                    this._logradouro = value;
                    this.RaiseDataMemberChanged("logradouro");
                }
            }
        }
        
        [DataMember()]
        public int? mesNascimento
        {
            get
            {
                return this._mesNascimento;
            }
            set
            {
                // No range check is declared, so 0 or 13 is stored, and the value is not checked
                // against dataNascimento.
                if ((this._mesNascimento != value))
                {
                    this.RaiseDataMemberChanging("mesNascimento");
                    this.ValidateProperty("mesNascimento", value);
                    this._mesNascimento = value;
                    this.RaiseDataMemberChanged("mesNascimento");
                }
            }
        }
        
        [DataMember()]
        public string messenger
        {
            get
            {
                return this._messenger;
            }
            set
            {
                // Ordinal string comparison, so only an exact character match is treated as
                // unchanged.
                if ((this._messenger != value))
                {
                    this.RaiseDataMemberChanging("messenger");
                    this.ValidateProperty("messenger", value);
                    this._messenger = value;
                    this.RaiseDataMemberChanged("messenger");
                }
            }
        }
        
        [DataMember()]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                // No Required attribute is declared, so null and empty are accepted and stored.
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        [DataMember()]
        public string nomeFantasia
        {
            get
            {
                return this._nomeFantasia;
            }
            set
            {
                // Independent of nome; either can be set alone.
                if ((this._nomeFantasia != value))
                {
                    this.RaiseDataMemberChanging("nomeFantasia");
                    this.ValidateProperty("nomeFantasia", value);
                    this._nomeFantasia = value;
                    this.RaiseDataMemberChanged("nomeFantasia");
                }
            }
        }
        
        [DataMember()]
        public string nomeMunicipio
        {
            get
            {
                return this._nomeMunicipio;
            }
            set
            {
                // Not looked up from codigoMunicipio; the two are set separately and can disagree.
                if ((this._nomeMunicipio != value))
                {
                    this.RaiseDataMemberChanging("nomeMunicipio");
                    this.ValidateProperty("nomeMunicipio", value);
                    this._nomeMunicipio = value;
                    this.RaiseDataMemberChanged("nomeMunicipio");
                }
            }
        }
        
        [DataMember()]
        public string nomePais
        {
            get
            {
                return this._nomePais;
            }
            set
            {
                // A name differing only in case from the stored one, such as "abc" versus "ABC",
                // is still a change.
                if ((this._nomePais != value))
                {
                    this.RaiseDataMemberChanging("nomePais");
                    this.ValidateProperty("nomePais", value);
                    this._nomePais = value;
                    this.RaiseDataMemberChanged("nomePais");
                }
            }
        }
        
        [DataMember()]
        public string nomeUF
        {
            get
            {
                return this._nomeUF;
            }
            set
            {
                // Set only through this property; changing codigoUF leaves it as it was.
                if ((this._nomeUF != value))
                {
                    this.RaiseDataMemberChanging("nomeUF");
                    this.ValidateProperty("nomeUF", value);
                    this._nomeUF = value;
                    this.RaiseDataMemberChanged("nomeUF");
                }
            }
        }
        
        [DataMember()]
        public string numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                // Held as text, so a value such as "12A" is accepted as readily as "12".
                if ((this._numero != value))
                {
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }
        
        [DataMember()]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                // No length limit is declared, so long text is stored whole.
                if ((this._observacao != value))
                {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        [DataMember()]
        public string obsMotivo
        {
            get
            {
                return this._obsMotivo;
            }
            set
            {
                // Not tied to idSituacao or any flag; it changes only when assigned.
                if ((this._obsMotivo != value))
                {
                    this.RaiseDataMemberChanging("obsMotivo");
                    this.ValidateProperty("obsMotivo", value);
                    this._obsMotivo = value;
                    this.RaiseDataMemberChanged("obsMotivo");
                }
            }
        }
        
        [DataMember()]
        public string operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                // Stored as given; nothing in this class fills it in automatically when other
                // members change.
                if ((this._operador != value))
                {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        [DataMember()]
        public string pessoaContato
        {
            get
            {
                return this._pessoaContato;
            }
            set
            {
                // Free text with no format rule declared; null clears it and raises notifications
                // if it held text.
                if ((this._pessoaContato != value))
                {
                    this.RaiseDataMemberChanging("pessoaContato");
                    this.ValidateProperty("pessoaContato", value);
                    this._pessoaContato = value;
                    this.RaiseDataMemberChanged("pessoaContato");
                }
            }
        }
        
        [DataMember()]
        public string pontoReferencia
        {
            get
            {
                return this._pontoReferencia;
            }
            set
            {
                // Same compare, validate, store and notify sequence as the other text members,
                // under its own name.
                if ((this._pontoReferencia != value))
                {
                    this.RaiseDataMemberChanging("pontoReferencia");
                    this.ValidateProperty("pontoReferencia", value);
                    this._pontoReferencia = value;
                    this.RaiseDataMemberChanged("pontoReferencia");
                }
            }
        }
        
        [DataMember()]
        public bool recebeMerchan
        {
            get
            {
                return this._recebeMerchan;
            }
            set
            {
                // Independent flag starting false; only a real flip raises notifications.
                if ((this._recebeMerchan != value))
                {
                    this.RaiseDataMemberChanging("recebeMerchan");
                    this.ValidateProperty("recebeMerchan", value);
                    this._recebeMerchan = value;
                    this.RaiseDataMemberChanged("recebeMerchan");
                }
            }
        }
        
        [DataMember()]
        public long? rg
        {
            get
            {
                return this._rg;
            }
            set
            {
                // Nullable long, so absence is null; leading zeros of a digit string are lost once
                // converted to a number.
                if ((this._rg != value))
                {
                    this.RaiseDataMemberChanging("rg");
                    this.ValidateProperty("rg", value);
                    this._rg = value;
                    this.RaiseDataMemberChanged("rg");
                }
            }
        }
        
        [DataMember()]
        public string senhaAcesso
        {
            get
            {
                return this._senhaAcesso;
            }
            set
            {
                // Stored exactly as assigned, with no transformation in this class, and carried in
                // the data contract like every other DataMember.
                if ((this._senhaAcesso != value))
                {
                    this.RaiseDataMemberChanging("senhaAcesso");
                    this.ValidateProperty("senhaAcesso", value);
                    this._senhaAcesso = value;
                    this.RaiseDataMemberChanged("senhaAcesso");
                }
            }
        }
        
        [DataMember()]
        public string senhaCertificado
        {
            get
            {
                return this._senhaCertificado;
            }
            set
            {
                // Independent of certificadoDigital; setting one does not check or clear the
                // other.
                if ((this._senhaCertificado != value))
                {
                    this.RaiseDataMemberChanging("senhaCertificado");
                    this.ValidateProperty("senhaCertificado", value);
                    this._senhaCertificado = value;
                    this.RaiseDataMemberChanged("senhaCertificado");
                }
            }
        }
        
        [DataMember()]
        public int serieNFCE
        {
            get
            {
                return this._serieNFCE;
            }
            set
            {
                // Non-nullable int reading 0 until assigned; no range check is declared.
                if ((this._serieNFCE != value))
                {
                    this.RaiseDataMemberChanging("serieNFCE");
                    this.ValidateProperty("serieNFCE", value);
                    this._serieNFCE = value;
                    this.RaiseDataMemberChanged("serieNFCE");
                }
            }
        }
        
        [DataMember()]
        public int serieNFE
        {
            get
            {
                return this._serieNFE;
            }
            set
            {
                // Separate from serieNFCE; equal values in both are accepted.
                if ((this._serieNFE != value))
                {
                    this.RaiseDataMemberChanging("serieNFE");
                    this.ValidateProperty("serieNFE", value);
                    this._serieNFE = value;
                    this.RaiseDataMemberChanged("serieNFE");
                }
            }
        }
        
        [DataMember()]
        public string telefone
        {
            get
            {
                return this._telefone;
            }
            set
            {
                // Ordinal comparison, so "1234" and "12 34" are different values.
                if ((this._telefone != value))
                {
                    this.RaiseDataMemberChanging("telefone");
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }
        
        [DataMember()]
        public string telefone2
        {
            get
            {
                return this._telefone2;
            }
            set
            {
                // Independent of telefone; the same number in both is accepted.
                if ((this._telefone2 != value))
                {
                    this.RaiseDataMemberChanging("telefone2");
                    this.ValidateProperty("telefone2", value);
                    this._telefone2 = value;
                    this.RaiseDataMemberChanged("telefone2");
                }
            }
        }
        
        [DataMember()]
        public bool tipoAcreDesc
        {
            get
            {
                return this._tipoAcreDesc;
            }
            set
            {
                // Not read by the acreDescAutomatico setter, and that setter does not read this
                // flag.
                if ((this._tipoAcreDesc != value))
                {
                    this.RaiseDataMemberChanging("tipoAcreDesc");
                    this.ValidateProperty("tipoAcreDesc", value);
                    this._tipoAcreDesc = value;
                    this.RaiseDataMemberChanged("tipoAcreDesc");
                }
            }
        }
        
        [DataMember()]
        public int tipoAmbienteNFe
        {
            get
            {
                return this._tipoAmbienteNFe;
            }
            set
            {
                // Any int is stored, 0 included, which is also its default on a fresh instance.
                if ((this._tipoAmbienteNFe != value))
                {
                    this.RaiseDataMemberChanging("tipoAmbienteNFe");
                    this.ValidateProperty("tipoAmbienteNFe", value);
                    this._tipoAmbienteNFe = value;
                    this.RaiseDataMemberChanged("tipoAmbienteNFe");
                }
            }
        }
        
        [DataMember()]
        public string tipoRG
        {
            get
            {
                return this._tipoRG;
            }
            set
            {
                // Text member unrelated to rg in code; neither setter reads the other.
                if ((this._tipoRG != value))
                {
                    this.RaiseDataMemberChanging("tipoRG");
                    this.ValidateProperty("tipoRG", value);
                    this._tipoRG = value;
                    this.RaiseDataMemberChanged("tipoRG");
                }
            }
        }
        
        [DataMember()]
        public bool transp
        {
            get
            {
                return this._transp;
            }
            set
            {
                // Independent flag; assigning false to a fresh instance raises nothing because
                // false is the default.
                if ((this._transp != value))
                {
                    this.RaiseDataMemberChanging("transp");
                    this.ValidateProperty("transp", value);
                    this._transp = value;
                    this.RaiseDataMemberChanged("transp");
                }
            }
        }
        
        [DataMember()]
        public string usuarioAcesso
        {
            get
            {
                return this._usuarioAcesso;
            }
            set
            {
                // Stored as given, and null is an accepted value.
                if ((this._usuarioAcesso != value))
                {
                    this.RaiseDataMemberChanging("usuarioAcesso");
                    this.ValidateProperty("usuarioAcesso", value);
                    this._usuarioAcesso = value;
                    this.RaiseDataMemberChanged("usuarioAcesso");
                }
            }
        }
        
        [DataMember()]
        public decimal? valorProd1
        {
            get
            {
                return this._valorProd1;
            }
            set
            {
                // Nullable decimal: null and 0 differ, so assigning 0 to a fresh instance raises
                // both notifications, while 5 and 5.0 compare equal.
                if ((this._valorProd1 != value))
                {
                    this.RaiseDataMemberChanging("valorProd1");
                    this.ValidateProperty("valorProd1", value);
                    this._valorProd1 = value;
                    this.RaiseDataMemberChanged("valorProd1");
                }
            }
        }
        
        [DataMember()]
        public decimal? valorProd2
        {
            get
            {
                return this._valorProd2;
            }
            set
            {
                // Worked case: with 2.50 stored, assigning 2.5 is skipped and 2.50 remains;
                // assigning null is a change and stores null.
                if ((this._valorProd2 != value))
                {
                    this.RaiseDataMemberChanging("valorProd2");
                    this.ValidateProperty("valorProd2", value);
                    this._valorProd2 = value;
                    this.RaiseDataMemberChanged("valorProd2");
                }
            }
        }
        
        [DataMember()]
        public decimal? valorProd3
        {
            get
            {
                return this._valorProd3;
            }
            set
            {
                // Not derived from codProd3; either can be assigned alone.
                if ((this._valorProd3 != value))
                {
                    this.RaiseDataMemberChanging("valorProd3");
                    this.ValidateProperty("valorProd3", value);
                    this._valorProd3 = value;
                    this.RaiseDataMemberChanged("valorProd3");
                }
            }
        }
        
        [DataMember()]
        public decimal? valorProd4
        {
            get
            {
                return this._valorProd4;
            }
            set
            {
                // No range is declared, so negative amounts are accepted and stored.
                if ((this._valorProd4 != value))
                {
                    this.RaiseDataMemberChanging("valorProd4");
                    this.ValidateProperty("valorProd4", value);
                    this._valorProd4 = value;
                    this.RaiseDataMemberChanged("valorProd4");
                }
            }
        }
        
        [DataMember()]
        public decimal? valorProd5
        {
            get
            {
                return this._valorProd5;
            }
            set
            {
                // Equality is numeric, so only a different amount or a move to or from null passes
                // the guard.
                if ((this._valorProd5 != value))
                {
                    this.RaiseDataMemberChanging("valorProd5");
                    this.ValidateProperty("valorProd5", value);
                    this._valorProd5 = value;
                    this.RaiseDataMemberChanged("valorProd5");
                }
            }
        }
        
        [DataMember()]
        public decimal? valorProd6
        {
            get
            {
                return this._valorProd6;
            }
            set
            {
                // Last of the six value slots; like the others it is read and written only through
                // this property.
                if ((this._valorProd6 != value))
                {
                    this.RaiseDataMemberChanging("valorProd6");
                    this.ValidateProperty("valorProd6", value);
                    this._valorProd6 = value;
                    this.RaiseDataMemberChanged("valorProd6");
                }
            }
        }
        
        [DataMember()]
        public bool vend
        {
            get
            {
                return this._vend;
            }
            set
            {
                // Independent flag among cli, cont, forn, func and transp; no combination is
                // rejected by this class.
                if ((this._vend != value))
                {
                    this.RaiseDataMemberChanging("vend");
                    this.ValidateProperty("vend", value);
                    this._vend = value;
                    this.RaiseDataMemberChanged("vend");
                }
            }
        }
        
        [DataMember()]
        public string versaoXMLNFe
        {
            get
            {
                return this._versaoXMLNFe;
            }
            set
            {
                // Compared as text, so "4.00" and "4.0" are different values and each is stored as
                // given.
                if ((this._versaoXMLNFe != value))
                {
                    this.RaiseDataMemberChanging("versaoXMLNFe");
                    this.ValidateProperty("versaoXMLNFe", value);
                    this._versaoXMLNFe = value;
                    this.RaiseDataMemberChanged("versaoXMLNFe");
                }
            }
        }
        
        [DataMember()]
        public string whatsMessenger
        {
            get
            {
                return this._whatsMessenger;
            }
            set
            {
                // Independent of messenger and the phone members; the same text may appear in
                // several of them.
                if ((this._whatsMessenger != value))
                {
                    this.RaiseDataMemberChanging("whatsMessenger");
                    this.ValidateProperty("whatsMessenger", value);
                    this._whatsMessenger = value;
                    this.RaiseDataMemberChanged("whatsMessenger");
                }
            }
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the key alone: the boxed int _id, so instances with the same id produce
            // equal identity values under Equals, whatever their other members hold.
            return _id;
        }
    }
}
