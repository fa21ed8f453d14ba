#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'MensagemHome' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class MensagemHome : Entity
    {
        /// <summary>
        /// Backing fields for the properties below. Reads return them directly. Writing a field
        /// directly instead of going through its property would skip change tracking, validation
        /// and notifications.
        /// </summary>
        private string _corFonte;
        private string _corFundo;
        /// <summary>
        /// Both dates are nullable, so a missing start or end is stored as null rather than as a
        /// default date.
        /// </summary>
        private DateTime? _dataFim;
        private DateTime? _dataInicio;
        private string _grupo1;
        private string _grupo2;
        private string _grupo3;
        /// <summary>
        /// Holds 0 on a fresh instance until a key is assigned, because the key property is marked
        /// as generated by the database.
        /// </summary>
        private int _idMensagemHome;
        private string _idu;
        /// <summary>
        /// Stores whatever array reference is assigned; the setter compares references, not
        /// contents.
        /// </summary>
        private byte[] _imagem;
        private bool _invisivel;
        private bool _lixo;
        private string _mensagem;
        private string _nomeUsuarios;
        private bool _padrao;
        private bool _padrao2;
        private string _pessoa;
        private string _qrcode;
        /// <summary>
        /// Both sizes are nullable, so null (no value) is kept distinct from 0.
        /// </summary>
        private long? _tamanho;
        private long? _tamanhoMinhatura;

        public MensagemHome()
        {
        }

        /// <summary>
        /// Required fails null or empty strings, and StringLength(50) fails anything longer than 50
        /// characters. For example, a 51-character value is reported by ValidateProperty, while a
        /// 50-character one passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                // String != compares content, so assigning an equal string is a no-op: no events
                // are raised and the entity is not marked as changed.
                if ((this._corFonte != value))
                {
                    // Must run before the assignment so the base Entity can record the state
                    // before the change; moved after it, the new value would be seen as the
                    // original.
                    this.RaiseDataMemberChanging("corFonte");
                    // Checks the incoming value against this property's attributes before the
                    // field is overwritten.
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }

        /// <summary>
        /// Same Required rule, 50-character limit and setter sequence as corFonte.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }

        /// <summary>
        /// Carries no validation attributes. The comparison is the lifted nullable !=, so null to
        /// null is no change, while null to a date or a date to null is one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? dataFim
        {
            get
            {
                return this._dataFim;
            }
            set
            {
                if ((this._dataFim != value))
                {
                    this.RaiseDataMemberChanging("dataFim");
                    this.ValidateProperty("dataFim", value);
                    this._dataFim = value;
                    this.RaiseDataMemberChanged("dataFim");
                }
            }
        }

        /// <summary>
        /// Same nullable comparison rules as dataFim, with no validation attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? dataInicio
        {
            get
            {
                return this._dataInicio;
            }
            set
            {
                if ((this._dataInicio != value))
                {
                    this.RaiseDataMemberChanging("dataInicio");
                    this.ValidateProperty("dataInicio", value);
                    this._dataInicio = value;
                    this.RaiseDataMemberChanged("dataInicio");
                }
            }
        }

        /// <summary>
        /// StringLength(200) without Required: null and empty pass, while 201 characters or more
        /// fail. grupo2 and grupo3 below carry the same rules.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string grupo1
        {
            get
            {
                return this._grupo1;
            }
            set
            {
                if ((this._grupo1 != value))
                {
                    this.RaiseDataMemberChanging("grupo1");
                    this.ValidateProperty("grupo1", value);
                    this._grupo1 = value;
                    this.RaiseDataMemberChanged("grupo1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string grupo2
        {
            get
            {
                return this._grupo2;
            }
            set
            {
                if ((this._grupo2 != value))
                {
                    this.RaiseDataMemberChanging("grupo2");
                    this.ValidateProperty("grupo2", value);
                    this._grupo2 = value;
                    this.RaiseDataMemberChanged("grupo2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string grupo3
        {
            get
            {
                return this._grupo3;
            }
            set
            {
                if ((this._grupo3 != value))
                {
                    this.RaiseDataMemberChanging("grupo3");
                    this.ValidateProperty("grupo3", value);
                    this._grupo3 = value;
                    this.RaiseDataMemberChanged("grupo3");
                }
            }
        }

        /// <summary>
        /// The key: Editable(false, AllowInitialValue=true) allows it to be set only as an initial
        /// value, and RoundtripOriginal sends its original value back with updates. Identity
        /// generation leaves the actual number to the database.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int idMensagemHome
        {
            get
            {
                return this._idMensagemHome;
            }
            set
            {
                // Unlike the data members, this setter raises no DataMemberChanging and only a
                // plain PropertyChanged, so a key assignment does not go through the data-member
                // change tracking the other setters use.
                if ((this._idMensagemHome != value))
                {
                    this.ValidateProperty("idMensagemHome", value);
                    this._idMensagemHome = value;
                    this.RaisePropertyChanged("idMensagemHome");
                }
            }
        }

        /// <summary>
        /// Optional, with a limit of 50 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }

        /// <summary>
        /// Because != on arrays compares references, assigning a new array with identical bytes
        /// still raises both events, while changing bytes inside the current array raises none and
        /// is not tracked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                if ((this._imagem != value))
                {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }

        /// <summary>
        /// Plain flag with no attributes; bool != means only a real flip raises events. lixo,
        /// padrao and padrao2 behave the same way.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool invisivel
        {
            get
            {
                return this._invisivel;
            }
            set
            {
                if ((this._invisivel != value))
                {
                    this.RaiseDataMemberChanging("invisivel");
                    this.ValidateProperty("invisivel", value);
                    this._invisivel = value;
                    this.RaiseDataMemberChanged("invisivel");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool lixo
        {
            get
            {
                return this._lixo;
            }
            set
            {
                if ((this._lixo != value))
                {
                    this.RaiseDataMemberChanging("lixo");
                    this.ValidateProperty("lixo", value);
                    this._lixo = value;
                    this.RaiseDataMemberChanged("lixo");
                }
            }
        }

        /// <summary>
        /// Required with its own error message and no length limit: null or empty fails with that
        /// message, and any length passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Mensagem")]
        public string mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                if ((this._mensagem != value))
                {
                    this.RaiseDataMemberChanging("mensagem");
                    this.ValidateProperty("mensagem", value);
                    this._mensagem = value;
                    this.RaiseDataMemberChanged("mensagem");
                }
            }
        }

        /// <summary>
        /// Has no attributes besides DataMember, so any string, including null, passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nomeUsuarios
        {
            get
            {
                return this._nomeUsuarios;
            }
            set
            {
                if ((this._nomeUsuarios != value))
                {
                    this.RaiseDataMemberChanging("nomeUsuarios");
                    this.ValidateProperty("nomeUsuarios", value);
                    this._nomeUsuarios = value;
                    this.RaiseDataMemberChanged("nomeUsuarios");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool padrao
        {
            get
            {
                return this._padrao;
            }
            set
            {
                if ((this._padrao != value))
                {
                    this.RaiseDataMemberChanging("padrao");
                    this.ValidateProperty("padrao", value);
                    this._padrao = value;
                    this.RaiseDataMemberChanged("padrao");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool padrao2
        {
            get
            {
                return this._padrao2;
            }
            set
            {
                if ((this._padrao2 != value))
                {
                    this.RaiseDataMemberChanging("padrao2");
                    this.ValidateProperty("padrao2", value);
                    this._padrao2 = value;
                    this.RaiseDataMemberChanged("padrao2");
                }
            }
        }

        /// <summary>
        /// Optional, with a limit of 200 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string pessoa
        {
            get
            {
                return this._pessoa;
            }
            set
            {
                if ((this._pessoa != value))
                {
                    this.RaiseDataMemberChanging("pessoa");
                    this.ValidateProperty("pessoa", value);
                    this._pessoa = value;
                    this.RaiseDataMemberChanged("pessoa");
                }
            }
        }

        /// <summary>
        /// Optional, with a limit of 200 characters, the same rule as pessoa.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string qrcode
        {
            get
            {
                return this._qrcode;
            }
            set
            {
                if ((this._qrcode != value))
                {
                    this.RaiseDataMemberChanging("qrcode");
                    this.ValidateProperty("qrcode", value);
                    this._qrcode = value;
                    this.RaiseDataMemberChanged("qrcode");
                }
            }
        }

        /// <summary>
        /// Nullable long with no attributes. The lifted != treats null to 0 as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? tamanho
        {
            get
            {
                return this._tamanho;
            }
            set
            {
                if ((this._tamanho != value))
                {
                    this.RaiseDataMemberChanging("tamanho");
                    this.ValidateProperty("tamanho", value);
                    this._tamanho = value;
                    this.RaiseDataMemberChanged("tamanho");
                }
            }
        }

        /// <summary>
        /// Same nullable comparison and lack of validation as tamanho.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long? tamanhoMinhatura
        {
            get
            {
                return this._tamanhoMinhatura;
            }
            set
            {
                if ((this._tamanhoMinhatura != value))
                {
                    this.RaiseDataMemberChanging("tamanhoMinhatura");
                    this.ValidateProperty("tamanhoMinhatura", value);
                    this._tamanhoMinhatura = value;
                    this.RaiseDataMemberChanged("tamanhoMinhatura");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key, which the framework uses to match this instance against others of
        /// its type. A fresh instance reports 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idMensagemHome;
        }
    }
}
#pragma warning restore 1591
