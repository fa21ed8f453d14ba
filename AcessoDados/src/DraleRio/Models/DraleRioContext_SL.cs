/*
 * Defines two client-side entity types for a domain-service client: vwSitef and vwTEFDial. Query
 * results can be deserialized into them, tracked by an entity set and bound to the UI. Each class
 * keeps its columns in private fields. Each field is exposed through a property whose setter
 * ignores equal values, validates the new value, assigns it and then raises notifications.
 * Key-marked members follow a shorter setter path. They also feed GetIdentity, which builds a
 * composite EntityKey so the client can tell instances apart. The two classes share no state, only
 * the same setter pattern.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    #region Entities
    /// <summary>
    /// 'vwSitef' entity class.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class vwSitef : Entity
    {
        /// <summary>
        /// These backing fields hold all of the entity's state. They are written only through the
        /// properties below, and GetIdentity reads the seven key fields directly. Value-type fields
        /// start at 0 or false, and string and nullable fields start at null. DataMember sits on
        /// the properties rather than on the fields, so deserialization fills them through the
        /// setters and runs the same validation and events.
        /// </summary>
        private string _autenticacaoCheque;
        private string _autorizacao;
        private string _cartao;
        private int _coo;
        private Nullable<DateTime> _dataFiscal;
        private Nullable<DateTime> _dataTransacao;
        private string _dataTransacaoStr;
        private decimal _descontoOperadora;
        private string _descricao_instituicao;
        private string _descricao_modalidadePagamento;
        private string _descricao_tipoCartao;
        private Nullable<int> _idECF;
        private int _idSITEF;
        private string _idu;
        private string _instituicao;
        private bool _japassou;
        private string _modalidadePagamento;
        /// <summary>
        /// The _nsu field backs the property named NSU. The contract member and every string passed
        /// to the change and validation calls use the property's casing, not the field's.
        /// </summary>
        private Nullable<long> _nsu;
        private Nullable<long> _nsuHost;
        private string _pagECF;
        private int _parcelas;
        private decimal _saqueCartao;
        private string _tipoCartao;
        private decimal _valor;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public vwSitef()
        {
        }

        /// <summary>
        /// DataMember puts this property into the data contract, so its name and type must line up
        /// with the server's contract. StringLength(50) is enforced by ValidateProperty when a
        /// value is set. The field itself stores any length.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string autenticacaoCheque
        {
            get
            {
                return this._autenticacaoCheque;
            }
            set
            {
                // For strings, != is an ordinal value comparison. Assigning the current value,
                // including null over null, raises no events and skips validation. Only a real
                // change reaches the steps below.
                if ((this._autenticacaoCheque != value))
                {
                    // The order is fixed. RaiseDataMemberChanging lets the base Entity begin
                    // tracking the change before anything moves. ValidateProperty then checks the
                    // value against this property's attributes. Only after both does the field
                    // change and RaiseDataMemberChanged announce it. Assigning before validating
                    // would let listeners see a value that never passed the checks.
                    this.RaiseDataMemberChanging("autenticacaoCheque");
                    this.ValidateProperty("autenticacaoCheque", value);
                    this._autenticacaoCheque = value;
                    this.RaiseDataMemberChanged("autenticacaoCheque");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string autorizacao
        {
            get
            {
                return this._autorizacao;
            }
            set
            {
                if ((this._autorizacao != value))
                {
                    this.RaiseDataMemberChanging("autorizacao");
                    this.ValidateProperty("autorizacao", value);
                    this._autorizacao = value;
                    this.RaiseDataMemberChanged("autorizacao");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string cartao
        {
            get
            {
                return this._cartao;
            }
            set
            {
                if ((this._cartao != value))
                {
                    this.RaiseDataMemberChanging("cartao");
                    this.ValidateProperty("cartao", value);
                    this._cartao = value;
                    this.RaiseDataMemberChanged("cartao");
                }
            }
        }

        /// <summary>
        /// coo is one of the seven key members. Editable(false, AllowInitialValue = true) lets it
        /// take its first value but marks it as not editable afterwards. RoundtripOriginal keeps
        /// its original value travelling back with changes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int coo
        {
            get
            {
                return this._coo;
            }
            set
            {
                // Key setters do not call RaiseDataMemberChanging or RaiseDataMemberChanged. They
                // raise only PropertyChanged, so bindings are notified without going through the
                // data-member change path the other properties use.
                if ((this._coo != value))
                {
                    // Validation still runs before the write. The Editable rule and any other
                    // attribute checks are therefore applied while the old key value is still in
                    // place.
                    this.ValidateProperty("coo", value);
                    this._coo = value;
                    this.RaisePropertyChanged("coo");
                }
            }
        }

        /// <summary>
        /// dataFiscal can be null, meaning no date. The lifted != treats two nulls as equal and
        /// null versus any date as different. Non-null dates compare by ticks only, so assigning
        /// the same instant with a different DateTimeKind raises no event.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataFiscal
        {
            get
            {
                return this._dataFiscal;
            }
            set
            {
                if ((this._dataFiscal != value))
                {
                    this.RaiseDataMemberChanging("dataFiscal");
                    this.ValidateProperty("dataFiscal", value);
                    this._dataFiscal = value;
                    this.RaiseDataMemberChanged("dataFiscal");
                }
            }
        }

        /// <summary>
        /// dataTransacao follows the same nullable rules as dataFiscal. Nothing in this class links
        /// the two dates or checks their order.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataTransacao
        {
            get
            {
                return this._dataTransacao;
            }
            set
            {
                if ((this._dataTransacao != value))
                {
                    this.RaiseDataMemberChanging("dataTransacao");
                    this.ValidateProperty("dataTransacao", value);
                    this._dataTransacao = value;
                    this.RaiseDataMemberChanged("dataTransacao");
                }
            }
        }

        /// <summary>
        /// dataTransacaoStr is a text column kept separately from dataTransacao. Setting either one
        /// leaves the other untouched, so a caller that changes one must update the other itself if
        /// they are meant to agree.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string dataTransacaoStr
        {
            get
            {
                return this._dataTransacaoStr;
            }
            set
            {
                if ((this._dataTransacaoStr != value))
                {
                    this.RaiseDataMemberChanging("dataTransacaoStr");
                    this.ValidateProperty("dataTransacaoStr", value);
                    this._dataTransacaoStr = value;
                    this.RaiseDataMemberChanged("dataTransacaoStr");
                }
            }
        }

        /// <summary>
        /// descontoOperadora is a decimal key member. Decimal equality ignores scale, so 1.0m and
        /// 1.00m compare equal. The setter skips such an assignment, and two entities differing
        /// only in that scale build equal key parts.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public decimal descontoOperadora
        {
            get
            {
                return this._descontoOperadora;
            }
            set
            {
                if ((this._descontoOperadora != value))
                {
                    this.ValidateProperty("descontoOperadora", value);
                    this._descontoOperadora = value;
                    this.RaisePropertyChanged("descontoOperadora");
                }
            }
        }

        /// <summary>
        /// The three descricao_ properties allow 150 characters, three times the cap on the shorter
        /// text columns. A 120-character description passes here but would fail on a 50-character
        /// property.
        /// </summary>
        [DataMember()]
        [StringLength(150)]
        public string descricao_instituicao
        {
            get
            {
                return this._descricao_instituicao;
            }
            set
            {
                if ((this._descricao_instituicao != value))
                {
                    this.RaiseDataMemberChanging("descricao_instituicao");
                    this.ValidateProperty("descricao_instituicao", value);
                    this._descricao_instituicao = value;
                    this.RaiseDataMemberChanged("descricao_instituicao");
                }
            }
        }

        [DataMember()]
        [StringLength(150)]
        public string descricao_modalidadePagamento
        {
            get
            {
                return this._descricao_modalidadePagamento;
            }
            set
            {
                if ((this._descricao_modalidadePagamento != value))
                {
                    this.RaiseDataMemberChanging("descricao_modalidadePagamento");
                    this.ValidateProperty("descricao_modalidadePagamento", value);
                    this._descricao_modalidadePagamento = value;
                    this.RaiseDataMemberChanged("descricao_modalidadePagamento");
                }
            }
        }

        [DataMember()]
        [StringLength(150)]
        public string descricao_tipoCartao
        {
            get
            {
                return this._descricao_tipoCartao;
            }
            set
            {
                if ((this._descricao_tipoCartao != value))
                {
                    this.RaiseDataMemberChanging("descricao_tipoCartao");
                    this.ValidateProperty("descricao_tipoCartao", value);
                    this._descricao_tipoCartao = value;
                    this.RaiseDataMemberChanged("descricao_tipoCartao");
                }
            }
        }

        /// <summary>
        /// idECF is an optional integer. Null and 0 are different values, so changing null to 0
        /// counts as a change and raises both notifications.
        /// </summary>
        [DataMember()]
        public Nullable<int> idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                if ((this._idECF != value))
                {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }

        /// <summary>
        /// idSITEF is a key integer. On its own it does not identify the entity, because
        /// GetIdentity combines it with six other fields.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int idSITEF
        {
            get
            {
                return this._idSITEF;
            }
            set
            {
                if ((this._idSITEF != value))
                {
                    this.ValidateProperty("idSITEF", value);
                    this._idSITEF = value;
                    this.RaisePropertyChanged("idSITEF");
                }
            }
        }

        /// <summary>
        /// idu and instituicao follow the standard 50-character, change-tracked path. Neither takes
        /// part in the identity.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        [DataMember()]
        [StringLength(50)]
        public string instituicao
        {
            get
            {
                return this._instituicao;
            }
            set
            {
                if ((this._instituicao != value))
                {
                    this.RaiseDataMemberChanging("instituicao");
                    this.ValidateProperty("instituicao", value);
                    this._instituicao = value;
                    this.RaiseDataMemberChanged("instituicao");
                }
            }
        }

        /// <summary>
        /// japassou is a boolean key member. Two rows that agree on the other six key fields but
        /// differ here are treated as two separate entities.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public bool japassou
        {
            get
            {
                return this._japassou;
            }
            set
            {
                if ((this._japassou != value))
                {
                    this.ValidateProperty("japassou", value);
                    this._japassou = value;
                    this.RaisePropertyChanged("japassou");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string modalidadePagamento
        {
            get
            {
                return this._modalidadePagamento;
            }
            set
            {
                if ((this._modalidadePagamento != value))
                {
                    this.RaiseDataMemberChanging("modalidadePagamento");
                    this.ValidateProperty("modalidadePagamento", value);
                    this._modalidadePagamento = value;
                    this.RaiseDataMemberChanged("modalidadePagamento");
                }
            }
        }

        /// <summary>
        /// The nullable long NSU accepts null. A value equal to the current one is ignored even if
        /// it arrives as a fresh boxed or deserialized instance, because the lifted comparison
        /// looks at the value.
        /// </summary>
        [DataMember()]
        public Nullable<long> NSU
        {
            get
            {
                return this._nsu;
            }
            set
            {
                if ((this._nsu != value))
                {
                    this.RaiseDataMemberChanging("NSU");
                    this.ValidateProperty("NSU", value);
                    this._nsu = value;
                    this.RaiseDataMemberChanged("NSU");
                }
            }
        }

        /// <summary>
        /// NSUHost is independent of NSU. Nothing here requires either to be set, or the two to
        /// match.
        /// </summary>
        [DataMember()]
        public Nullable<long> NSUHost
        {
            get
            {
                return this._nsuHost;
            }
            set
            {
                if ((this._nsuHost != value))
                {
                    this.RaiseDataMemberChanging("NSUHost");
                    this.ValidateProperty("NSUHost", value);
                    this._nsuHost = value;
                    this.RaiseDataMemberChanged("NSUHost");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string pagECF
        {
            get
            {
                return this._pagECF;
            }
            set
            {
                if ((this._pagECF != value))
                {
                    this.RaiseDataMemberChanging("pagECF");
                    this.ValidateProperty("pagECF", value);
                    this._pagECF = value;
                    this.RaiseDataMemberChanged("pagECF");
                }
            }
        }

        /// <summary>
        /// parcelas is an integer key member whose default is 0. A row deserialized without this
        /// member keeps 0 as its key part.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                if ((this._parcelas != value))
                {
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaisePropertyChanged("parcelas");
                }
            }
        }

        /// <summary>
        /// saqueCartao is a decimal key member. The same scale-insensitive comparison applies as
        /// for descontoOperadora.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public decimal saqueCartao
        {
            get
            {
                return this._saqueCartao;
            }
            set
            {
                if ((this._saqueCartao != value))
                {
                    this.ValidateProperty("saqueCartao", value);
                    this._saqueCartao = value;
                    this.RaisePropertyChanged("saqueCartao");
                }
            }
        }

        /// <summary>
        /// tipoTransacao-style text columns such as tipoCartao and modalidadePagamento carry codes
        /// capped at 50 characters. Their readable descriptions live in the matching descricao_
        /// properties, which are set separately.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string tipoCartao
        {
            get
            {
                return this._tipoCartao;
            }
            set
            {
                if ((this._tipoCartao != value))
                {
                    this.RaiseDataMemberChanging("tipoCartao");
                    this.ValidateProperty("tipoCartao", value);
                    this._tipoCartao = value;
                    this.RaiseDataMemberChanged("tipoCartao");
                }
            }
        }

        /// <summary>
        /// valor is the last of the seven key members and follows the same key-setter path.
        /// Changing it after load alters the parts GetIdentity returns.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if ((this._valor != value))
                {
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaisePropertyChanged("valor");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // GetIdentity builds the composite key from the seven key fields in a fixed order,
            // reading fields directly so no events fire. When a load returns an entity whose
            // identity already exists, the entity set matches it to the cached instance instead of
            // adding a second copy. Example: coo 10, descontoOperadora 0, idSITEF 5, japassou
            // false, parcelas 1, saqueCartao 0, valor 20.00 makes one identity, however much the
            // other columns differ.
            return EntityKey.Create(this._coo, this._descontoOperadora, this._idSITEF, this._japassou, this._parcelas, this._saqueCartao, this._valor);
        }
    }

    /// <summary>
    /// 'vwTEFDial' entity class.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class vwTEFDial : Entity
    {
        /// <summary>
        /// These fields back vwTEFDial and are independent of vwSitef. The key here is five fields:
        /// _autorizada, _confirmada, _idTEFDial, _parcelas and _valor. Unlike in vwSitef, _coo is
        /// nullable and not part of the key.
        /// </summary>
        private string _autorizacao;
        private bool _autorizada;
        private bool _confirmada;
        private Nullable<int> _coo;
        private Nullable<DateTime> _dataTransacao;
        private string _dataTransacaoServidor;
        private string _dataTransacaoStr;
        private string _descricao_instituicao;
        private string _descricao_Transacao;
        private string _finalizacao;
        private string _horaTransacaoStr;
        private Nullable<int> _idConfigTef;
        private Nullable<int> _idECF;
        private Nullable<int> _idSolicitacaoGP;
        private int _idTEFDial;
        private string _idu;
        private string _instituicao;
        private string _lote;
        private Nullable<long> _nsu;
        private int _parcelas;
        private string _tipoTransacao;
        private decimal _valor;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public vwTEFDial()
        {
        }

        [DataMember()]
        [StringLength(50)]
        public string autorizacao
        {
            get
            {
                return this._autorizacao;
            }
            set
            {
                if ((this._autorizacao != value))
                {
                    this.RaiseDataMemberChanging("autorizacao");
                    this.ValidateProperty("autorizacao", value);
                    this._autorizacao = value;
                    this.RaiseDataMemberChanged("autorizacao");
                }
            }
        }

        /// <summary>
        /// autorizada is a boolean key member. Together with confirmada, rows that match on
        /// idTEFDial, parcelas and valor can still form up to four distinct identities.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public bool autorizada
        {
            get
            {
                return this._autorizada;
            }
            set
            {
                if ((this._autorizada != value))
                {
                    this.ValidateProperty("autorizada", value);
                    this._autorizada = value;
                    this.RaisePropertyChanged("autorizada");
                }
            }
        }

        /// <summary>
        /// confirmada uses the key-setter path. It validates first and then raises only
        /// PropertyChanged, with no data-member change notifications.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public bool confirmada
        {
            get
            {
                return this._confirmada;
            }
            set
            {
                if ((this._confirmada != value))
                {
                    this.ValidateProperty("confirmada", value);
                    this._confirmada = value;
                    this.RaisePropertyChanged("confirmada");
                }
            }
        }

        /// <summary>
        /// In this class coo is an optional, ordinary data member. It goes through
        /// RaiseDataMemberChanging and RaiseDataMemberChanged and may be null, whereas vwSitef.coo
        /// is a required key integer.
        /// </summary>
        [DataMember()]
        public Nullable<int> coo
        {
            get
            {
                return this._coo;
            }
            set
            {
                if ((this._coo != value))
                {
                    this.RaiseDataMemberChanging("coo");
                    this.ValidateProperty("coo", value);
                    this._coo = value;
                    this.RaiseDataMemberChanged("coo");
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> dataTransacao
        {
            get
            {
                return this._dataTransacao;
            }
            set
            {
                if ((this._dataTransacao != value))
                {
                    this.RaiseDataMemberChanging("dataTransacao");
                    this.ValidateProperty("dataTransacao", value);
                    this._dataTransacao = value;
                    this.RaiseDataMemberChanged("dataTransacao");
                }
            }
        }

        /// <summary>
        /// dataTransacaoServidor is stored as text capped at 50 characters. Nothing ties it to the
        /// DateTime in dataTransacao or to dataTransacaoStr.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string dataTransacaoServidor
        {
            get
            {
                return this._dataTransacaoServidor;
            }
            set
            {
                if ((this._dataTransacaoServidor != value))
                {
                    this.RaiseDataMemberChanging("dataTransacaoServidor");
                    this.ValidateProperty("dataTransacaoServidor", value);
                    this._dataTransacaoServidor = value;
                    this.RaiseDataMemberChanged("dataTransacaoServidor");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string dataTransacaoStr
        {
            get
            {
                return this._dataTransacaoStr;
            }
            set
            {
                if ((this._dataTransacaoStr != value))
                {
                    this.RaiseDataMemberChanging("dataTransacaoStr");
                    this.ValidateProperty("dataTransacaoStr", value);
                    this._dataTransacaoStr = value;
                    this.RaiseDataMemberChanged("dataTransacaoStr");
                }
            }
        }

        [DataMember()]
        [StringLength(150)]
        public string descricao_instituicao
        {
            get
            {
                return this._descricao_instituicao;
            }
            set
            {
                if ((this._descricao_instituicao != value))
                {
                    this.RaiseDataMemberChanging("descricao_instituicao");
                    this.ValidateProperty("descricao_instituicao", value);
                    this._descricao_instituicao = value;
                    this.RaiseDataMemberChanged("descricao_instituicao");
                }
            }
        }

        /// <summary>
        /// StringLength(1450) is the largest cap in the file. A value up to 1450 characters passes
        /// validation, and anything longer is flagged when it is set.
        /// </summary>
        [DataMember()]
        [StringLength(1450)]
        public string descricao_Transacao
        {
            get
            {
                return this._descricao_Transacao;
            }
            set
            {
                if ((this._descricao_Transacao != value))
                {
                    this.RaiseDataMemberChanging("descricao_Transacao");
                    this.ValidateProperty("descricao_Transacao", value);
                    this._descricao_Transacao = value;
                    this.RaiseDataMemberChanged("descricao_Transacao");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string finalizacao
        {
            get
            {
                return this._finalizacao;
            }
            set
            {
                if ((this._finalizacao != value))
                {
                    this.RaiseDataMemberChanging("finalizacao");
                    this.ValidateProperty("finalizacao", value);
                    this._finalizacao = value;
                    this.RaiseDataMemberChanged("finalizacao");
                }
            }
        }

        /// <summary>
        /// horaTransacaoStr holds the time part as its own string. Date text and time text are
        /// updated independently of each other and of dataTransacao.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string horaTransacaoStr
        {
            get
            {
                return this._horaTransacaoStr;
            }
            set
            {
                if ((this._horaTransacaoStr != value))
                {
                    this.RaiseDataMemberChanging("horaTransacaoStr");
                    this.ValidateProperty("horaTransacaoStr", value);
                    this._horaTransacaoStr = value;
                    this.RaiseDataMemberChanged("horaTransacaoStr");
                }
            }
        }

        /// <summary>
        /// idConfigTef and idSolicitacaoGP are optional integers on the standard tracked path. Null
        /// is a distinct value from 0 for both.
        /// </summary>
        [DataMember()]
        public Nullable<int> idConfigTef
        {
            get
            {
                return this._idConfigTef;
            }
            set
            {
                if ((this._idConfigTef != value))
                {
                    this.RaiseDataMemberChanging("idConfigTef");
                    this.ValidateProperty("idConfigTef", value);
                    this._idConfigTef = value;
                    this.RaiseDataMemberChanged("idConfigTef");
                }
            }
        }

        [DataMember()]
        public Nullable<int> idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                if ((this._idECF != value))
                {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }

        [DataMember()]
        public Nullable<int> idSolicitacaoGP
        {
            get
            {
                return this._idSolicitacaoGP;
            }
            set
            {
                if ((this._idSolicitacaoGP != value))
                {
                    this.RaiseDataMemberChanging("idSolicitacaoGP");
                    this.ValidateProperty("idSolicitacaoGP", value);
                    this._idSolicitacaoGP = value;
                    this.RaiseDataMemberChanged("idSolicitacaoGP");
                }
            }
        }

        /// <summary>
        /// idTEFDial is an integer key member. Its first assignment is allowed, and later edits are
        /// governed by the Editable rule that ValidateProperty checks.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTEFDial
        {
            get
            {
                return this._idTEFDial;
            }
            set
            {
                if ((this._idTEFDial != value))
                {
                    this.ValidateProperty("idTEFDial", value);
                    this._idTEFDial = value;
                    this.RaisePropertyChanged("idTEFDial");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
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
        /// instituicao is capped at 100 characters here, versus 50 on vwSitef.instituicao. A
        /// 60-character value passes here but fails validation there.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string instituicao
        {
            get
            {
                return this._instituicao;
            }
            set
            {
                if ((this._instituicao != value))
                {
                    this.RaiseDataMemberChanging("instituicao");
                    this.ValidateProperty("instituicao", value);
                    this._instituicao = value;
                    this.RaiseDataMemberChanged("instituicao");
                }
            }
        }

        /// <summary>
        /// lote is a 50-character tracked text column. It is not part of the identity, so rows that
        /// differ only in lote collapse to one entity.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string lote
        {
            get
            {
                return this._lote;
            }
            set
            {
                if ((this._lote != value))
                {
                    this.RaiseDataMemberChanging("lote");
                    this.ValidateProperty("lote", value);
                    this._lote = value;
                    this.RaiseDataMemberChanged("lote");
                }
            }
        }

        [DataMember()]
        public Nullable<long> NSU
        {
            get
            {
                return this._nsu;
            }
            set
            {
                if ((this._nsu != value))
                {
                    this.RaiseDataMemberChanging("NSU");
                    this.ValidateProperty("NSU", value);
                    this._nsu = value;
                    this.RaiseDataMemberChanged("NSU");
                }
            }
        }

        /// <summary>
        /// parcelas is a key member here too, with a default of 0 when no value arrives.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                if ((this._parcelas != value))
                {
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaisePropertyChanged("parcelas");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string tipoTransacao
        {
            get
            {
                return this._tipoTransacao;
            }
            set
            {
                if ((this._tipoTransacao != value))
                {
                    this.RaiseDataMemberChanging("tipoTransacao");
                    this.ValidateProperty("tipoTransacao", value);
                    this._tipoTransacao = value;
                    this.RaiseDataMemberChanged("tipoTransacao");
                }
            }
        }

        /// <summary>
        /// valor is a decimal key member. Values such as 20.0m and 20.00m compare equal, so they
        /// give the same key part.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if ((this._valor != value))
                {
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaisePropertyChanged("valor");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // This builds the five-part key in a fixed order from the fields, raising no events.
            // Example: autorizada true, confirmada false, idTEFDial 7, parcelas 2, valor 50.00
            // yields one identity. Two loaded rows with those same five values are matched to a
            // single cached instance even if coo or NSU differ.
            return EntityKey.Create(this._autorizada, this._confirmada, this._idTEFDial, this._parcelas, this._valor);
        }
    }
    #endregion
}
