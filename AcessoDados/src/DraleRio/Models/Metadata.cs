/*
 * Client-side entity classes for orders, external audit records of orders, and profiles, built on
 * the RIA Services client Entity base so edits are tracked, validated and reported. Each non-key
 * scalar setter does nothing if the value is unchanged; otherwise it raises changing, validates,
 * stores, and raises changed. Key setters skip the changing/changed pair and raise only
 * PropertyChanged. Association properties lazily create an EntityRef or EntityCollection whose
 * filter matches a foreign key to a key, and reference setters keep the foreign key and the
 * parent's collection in step. GetIdentity hands the base the key value that tells instances
 * apart.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'PedidosApp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PedidosApp : Entity {
        
        /// <summary>
        /// Backing fields hold the raw values; every change to a data member goes through the
        /// matching property so the Entity base sees it.
        /// </summary>
        private bool _cancelado;
        
        private bool _concluido;
        
        private Nullable<DateTime> _dataCancelado;
        
        private Nullable<DateTime> _dataEntregue;
        
        private Nullable<DateTime> _dataItensOk;
        
        private Nullable<DateTime> _dataPagConfirmado;
        
        /// <summary>
        /// Unlike the other date fields this one is not nullable, so a newly built order holds
        /// DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _dataPedido;
        
        private Nullable<DateTime> _dataSaida;
        
        private string _enderecoEntrega;
        
        private string _formaPag;
        
        /// <summary>
        /// Key value, also returned by GetIdentity; it stays 0 until something assigns it.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Foreign key compared by FilterPessoa against Pessoa.idPessoa, and rewritten by the
        /// Pessoa setter whenever the reference changes.
        /// </summary>
        private Nullable<int> _idCliente;
        
        /// <summary>
        /// Foreign key compared by FilterPagamentosCartaoToken against the token's id; null means
        /// no token can match, because the lifted int comparison with null is false.
        /// </summary>
        private Nullable<int> _idPagamentosCartaoToken;
        
        private string _idu;
        
        private string _origem;
        
        /// <summary>
        /// Stays null until the PagamentosCartaoToken getter first runs, which creates it with this
        /// order's filter.
        /// </summary>
        private EntityRef<PagamentosCartaoToken> _pagamentosCartaoToken;
        
        private int _parcelas;
        
        /// <summary>
        /// Stays null until the Pessoa getter first runs, which creates it with FilterPessoa.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        private string _pessoaRecebeu;
        
        private int _tipoPagId;
        
        private decimal _total;
        
        private decimal _totalFrete;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PedidosApp"/> class.
        /// </summary>
        public PedidosApp() {
        }
        
        /// <summary>
        /// Gets or sets the 'cancelado' value.
        /// </summary>
        [DataMember()]
        public bool cancelado {
            get {
                return this._cancelado;
            }
            set {
                // Assigning the current value returns at once, with no validation and no change
                // events.
                if ((this._cancelado != value)) {
                    // The base is told of the change before the field is written, so the entity's
                    // state before the edit is still intact when it is notified.
                    this.RaiseDataMemberChanging("cancelado");
                    // Checks the value against the property's annotations before it is stored;
                    // this property has none, but the call keeps every setter on the same path.
                    this.ValidateProperty("cancelado", value);
                    this._cancelado = value;
                    // Raised only after the store, so listeners that read the property see the new
                    // value.
                    this.RaiseDataMemberChanged("cancelado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'concluido' value.
        /// </summary>
        [DataMember()]
        public bool concluido {
            get {
                return this._concluido;
            }
            set {
                if ((this._concluido != value)) {
                    this.RaiseDataMemberChanging("concluido");
                    this.ValidateProperty("concluido", value);
                    this._concluido = value;
                    this.RaiseDataMemberChanged("concluido");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataCancelado' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataCancelado {
            get {
                return this._dataCancelado;
            }
            set {
                // Lifted Nullable comparison: null against null counts as equal and is skipped,
                // while null against any date counts as a change.
                if ((this._dataCancelado != value)) {
                    this.RaiseDataMemberChanging("dataCancelado");
                    this.ValidateProperty("dataCancelado", value);
                    this._dataCancelado = value;
                    this.RaiseDataMemberChanged("dataCancelado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataEntregue' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataEntregue {
            get {
                return this._dataEntregue;
            }
            set {
                if ((this._dataEntregue != value)) {
                    this.RaiseDataMemberChanging("dataEntregue");
                    this.ValidateProperty("dataEntregue", value);
                    this._dataEntregue = value;
                    this.RaiseDataMemberChanged("dataEntregue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataItensOk' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataItensOk {
            get {
                return this._dataItensOk;
            }
            set {
                if ((this._dataItensOk != value)) {
                    this.RaiseDataMemberChanging("dataItensOk");
                    this.ValidateProperty("dataItensOk", value);
                    this._dataItensOk = value;
                    this.RaiseDataMemberChanged("dataItensOk");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataPagConfirmado' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataPagConfirmado {
            get {
                return this._dataPagConfirmado;
            }
            set {
                if ((this._dataPagConfirmado != value)) {
                    this.RaiseDataMemberChanging("dataPagConfirmado");
                    this.ValidateProperty("dataPagConfirmado", value);
                    this._dataPagConfirmado = value;
                    this.RaiseDataMemberChanged("dataPagConfirmado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataPedido' value.
        /// </summary>
        [DataMember()]
        public DateTime dataPedido {
            get {
                return this._dataPedido;
            }
            set {
                if ((this._dataPedido != value)) {
                    this.RaiseDataMemberChanging("dataPedido");
                    this.ValidateProperty("dataPedido", value);
                    this._dataPedido = value;
                    this.RaiseDataMemberChanged("dataPedido");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataSaida' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataSaida {
            get {
                return this._dataSaida;
            }
            set {
                if ((this._dataSaida != value)) {
                    this.RaiseDataMemberChanging("dataSaida");
                    this.ValidateProperty("dataSaida", value);
                    this._dataSaida = value;
                    this.RaiseDataMemberChanged("dataSaida");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'enderecoEntrega' value.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        public string enderecoEntrega {
            get {
                return this._enderecoEntrega;
            }
            set {
                // String inequality compares content, so assigning an equal string built elsewhere
                // raises nothing.
                if ((this._enderecoEntrega != value)) {
                    this.RaiseDataMemberChanging("enderecoEntrega");
                    // StringLength(500) is enforced here; null passes because the property is not
                    // marked Required.
                    this.ValidateProperty("enderecoEntrega", value);
                    this._enderecoEntrega = value;
                    this.RaiseDataMemberChanged("enderecoEntrega");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'formaPag' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string formaPag {
            get {
                return this._formaPag;
            }
            set {
                // A value longer than 50 characters fails the StringLength check here, before the
                // field is written.
                if ((this._formaPag != value)) {
                    this.RaiseDataMemberChanging("formaPag");
                    this.ValidateProperty("formaPag", value);
                    this._formaPag = value;
                    this.RaiseDataMemberChanged("formaPag");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'id' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int id {
            get {
                return this._id;
            }
            set {
                // Key setter: it skips RaiseDataMemberChanging/Changed and raises only
                // PropertyChanged, and since GetIdentity reads this same field, a new value
                // changes the identity the base sees.
                if ((this._id != value)) {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idCliente' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idCliente {
            get {
                return this._idCliente;
            }
            set {
                // The Pessoa setter also lands here; setting idCliente directly changes the key
                // that FilterPessoa matches on without touching the Pessoa collections.
                if ((this._idCliente != value)) {
                    this.RaiseDataMemberChanging("idCliente");
                    this.ValidateProperty("idCliente", value);
                    this._idCliente = value;
                    this.RaiseDataMemberChanged("idCliente");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPagamentosCartaoToken' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPagamentosCartaoToken {
            get {
                return this._idPagamentosCartaoToken;
            }
            set {
                // Written by the PagamentosCartaoToken setter, so the full changing, validate and
                // changed sequence also runs when the reference is reassigned.
                if ((this._idPagamentosCartaoToken != value)) {
                    this.RaiseDataMemberChanging("idPagamentosCartaoToken");
                    this.ValidateProperty("idPagamentosCartaoToken", value);
                    this._idPagamentosCartaoToken = value;
                    this.RaiseDataMemberChanged("idPagamentosCartaoToken");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idu' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string idu {
            get {
                return this._idu;
            }
            set {
                if ((this._idu != value)) {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'origem' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string origem {
            get {
                return this._origem;
            }
            set {
                if ((this._origem != value)) {
                    this.RaiseDataMemberChanging("origem");
                    this.ValidateProperty("origem", value);
                    this._origem = value;
                    this.RaiseDataMemberChanged("origem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="PagamentosCartaoToken"/> entity.
        /// </summary>
        [Association("PagamentosCartaoToken_PedidosApp", "idPagamentosCartaoToken", "id", IsForeignKey=true)]
        [XmlIgnore()]
        public PagamentosCartaoToken PagamentosCartaoToken {
            get {
                // Lazy creation: the EntityRef gets this order as owner and
                // FilterPagamentosCartaoToken as the test that picks the related token.
                if ((this._pagamentosCartaoToken == null)) {
                    this._pagamentosCartaoToken = new EntityRef<PagamentosCartaoToken>(this, "PagamentosCartaoToken", this.FilterPagamentosCartaoToken);
                }
                // With idPagamentosCartaoToken null the filter matches nothing, so the reference
                // cannot resolve to any token.
                return this._pagamentosCartaoToken.Entity;
            }
            set {
                // Reading through the getter both fetches the current token and guarantees
                // _pagamentosCartaoToken exists before the lines below dereference it.
                PagamentosCartaoToken previous = this.PagamentosCartaoToken;
                // Assigning the token already attached ends here without validation or events.
                if ((previous != value)) {
                    this.ValidateProperty("PagamentosCartaoToken", value);
                    // The old token's reference is cleared and this order is removed from that
                    // token's PedidosApp collection, so the old parent no longer lists it.
                    if ((previous != null)) {
                        this._pagamentosCartaoToken.Entity = null;
                        previous.PedidosApp.Remove(this);
                    }
                    // The foreign key is copied through its own property, so its change events and
                    // validation run; for example a token with id 42 leaves
                    // idPagamentosCartaoToken at 42, and null clears it to null.
                    if ((value != null)) {
                        this.idPagamentosCartaoToken = value.id;
                    }
                    else {
                        this.idPagamentosCartaoToken = default(Nullable<int>);
                    }
                    // The reference is stored before the Add below, so any callback that assigns
                    // this property back to the same token finds previous equal to value and
                    // returns at once.
                    this._pagamentosCartaoToken.Entity = value;
                    if ((value != null)) {
                        // Adding this order to the new token's collection makes both sides of the
                        // link agree.
                        value.PedidosApp.Add(this);
                    }
                    // The navigation property raises plain PropertyChanged, not the data-member
                    // pair, since the tracked change is the foreign key written above.
                    this.RaisePropertyChanged("PagamentosCartaoToken");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'parcelas' value.
        /// </summary>
        [DataMember()]
        public int parcelas {
            get {
                return this._parcelas;
            }
            set {
                // parcelas is a plain int with no range annotation, so 0 and negative values pass
                // validation.
                if ((this._parcelas != value)) {
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="Pessoa"/> entity.
        /// </summary>
        [Association("Pessoa_PedidosApp", "idCliente", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa {
            // Same lazy pattern as PagamentosCartaoToken, but the match is on Pessoa.idPessoa
            // rather than a field named id.
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // The getter call also creates _pessoa if needed, which the later lines depend on.
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    // The old person loses this order from its PedidosApp collection before the
                    // new link is made.
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.PedidosApp.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is taken from idPessoa: a person with idPessoa 7 sets idCliente
                        // to 7, and a null person sets it to null.
                        this.idCliente = value.idPessoa;
                    }
                    else {
                        this.idCliente = default(Nullable<int>);
                    }
                    // Stored before the Add, so a callback that sets Pessoa back to the same value
                    // hits the guard and does nothing.
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.PedidosApp.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pessoaRecebeu' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string pessoaRecebeu {
            get {
                return this._pessoaRecebeu;
            }
            set {
                // StringLength(200) is checked by the ValidateProperty call below; null is
                // accepted.
                if ((this._pessoaRecebeu != value)) {
                    this.RaiseDataMemberChanging("pessoaRecebeu");
                    this.ValidateProperty("pessoaRecebeu", value);
                    this._pessoaRecebeu = value;
                    this.RaiseDataMemberChanged("pessoaRecebeu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tipoPagId' value.
        /// </summary>
        [DataMember()]
        public int tipoPagId {
            get {
                return this._tipoPagId;
            }
            set {
                if ((this._tipoPagId != value)) {
                    this.RaiseDataMemberChanging("tipoPagId");
                    this.ValidateProperty("tipoPagId", value);
                    this._tipoPagId = value;
                    this.RaiseDataMemberChanged("tipoPagId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'total' value.
        /// </summary>
        [DataMember()]
        public decimal total {
            get {
                return this._total;
            }
            set {
                // decimal inequality compares numeric value, so replacing 10.0m with 10.00m is
                // treated as no change and the stored scale stays 10.0m.
                if ((this._total != value)) {
                    this.RaiseDataMemberChanging("total");
                    this.ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'totalFrete' value.
        /// </summary>
        [DataMember()]
        public decimal totalFrete {
            get {
                return this._totalFrete;
            }
            set {
                // The same exact decimal comparison as total; no relation between total and
                // totalFrete is enforced here.
                if ((this._totalFrete != value)) {
                    this.RaiseDataMemberChanging("totalFrete");
                    this.ValidateProperty("totalFrete", value);
                    this._totalFrete = value;
                    this.RaiseDataMemberChanged("totalFrete");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the related token: an int compared with the
        /// nullable key, false whenever the key is null.
        /// </summary>
        private bool FilterPagamentosCartaoToken(PagamentosCartaoToken entity) {
            return (entity.id == this.idPagamentosCartaoToken);
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the related person: it matches on idPessoa equal to
        /// this order's idCliente.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idCliente);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the key field; two orders whose id has not been assigned both report 0.
            return this._id;
        }
    }

    /// <summary>
    /// The 'PedidosAuditoriaExterna' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PedidosAuditoriaExterna : Entity {
        
        /// <summary>
        /// Non-nullable, so it starts at DateTime.MinValue; nothing here ties it to dataPedidoInt.
        /// </summary>
        private DateTime _dataPedido;
        
        private int _dataPedidoInt;
        
        private DateTime _dataTransmissao;
        
        private int _idPedidosAuditoriaExterna;
        
        /// <summary>
        /// Plain int foreign key, so it can never be null; 0 is what is left after the reference is
        /// cleared.
        /// </summary>
        private int _idTransmiteAuditoriaExterna;
        
        /// <summary>
        /// Marked Required and limited to 200 characters below; both checks run in the setter's
        /// ValidateProperty call.
        /// </summary>
        private string _pedidoCode;
        
        private string _tipo;
        
        /// <summary>
        /// Stays null until the TransmiteAuditoriaExterna getter first runs and creates it with
        /// this record's filter.
        /// </summary>
        private EntityRef<TransmiteAuditoriaExterna> _transmiteAuditoriaExterna;
        
        private decimal _valorTotal;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PedidosAuditoriaExterna"/> class.
        /// </summary>
        public PedidosAuditoriaExterna() {
        }
        
        /// <summary>
        /// Gets or sets the 'dataPedido' value.
        /// </summary>
        [DataMember()]
        public DateTime dataPedido {
            get {
                return this._dataPedido;
            }
            set {
                // Same guarded sequence as the order class: unchanged values return at once,
                // otherwise changing, validate, store, changed.
                if ((this._dataPedido != value)) {
                    this.RaiseDataMemberChanging("dataPedido");
                    this.ValidateProperty("dataPedido", value);
                    this._dataPedido = value;
                    this.RaiseDataMemberChanged("dataPedido");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataPedidoInt' value.
        /// </summary>
        [DataMember()]
        public int dataPedidoInt {
            get {
                return this._dataPedidoInt;
            }
            set {
                if ((this._dataPedidoInt != value)) {
                    this.RaiseDataMemberChanging("dataPedidoInt");
                    this.ValidateProperty("dataPedidoInt", value);
                    this._dataPedidoInt = value;
                    this.RaiseDataMemberChanged("dataPedidoInt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataTransmissao' value.
        /// </summary>
        [DataMember()]
        public DateTime dataTransmissao {
            get {
                return this._dataTransmissao;
            }
            set {
                if ((this._dataTransmissao != value)) {
                    this.RaiseDataMemberChanging("dataTransmissao");
                    this.ValidateProperty("dataTransmissao", value);
                    this._dataTransmissao = value;
                    this.RaiseDataMemberChanged("dataTransmissao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPedidosAuditoriaExterna' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idPedidosAuditoriaExterna {
            get {
                return this._idPedidosAuditoriaExterna;
            }
            set {
                // Key setter: only PropertyChanged is raised, and GetIdentity returns this same
                // field.
                if ((this._idPedidosAuditoriaExterna != value)) {
                    this.ValidateProperty("idPedidosAuditoriaExterna", value);
                    this._idPedidosAuditoriaExterna = value;
                    this.RaisePropertyChanged("idPedidosAuditoriaExterna");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTransmiteAuditoriaExterna' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idTransmiteAuditoriaExterna {
            get {
                return this._idTransmiteAuditoriaExterna;
            }
            set {
                // Written directly or by the TransmiteAuditoriaExterna setter; either way the
                // data-member events and validation run.
                if ((this._idTransmiteAuditoriaExterna != value)) {
                    this.RaiseDataMemberChanging("idTransmiteAuditoriaExterna");
                    this.ValidateProperty("idTransmiteAuditoriaExterna", value);
                    this._idTransmiteAuditoriaExterna = value;
                    this.RaiseDataMemberChanged("idTransmiteAuditoriaExterna");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pedidoCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string pedidoCode {
            get {
                return this._pedidoCode;
            }
            set {
                if ((this._pedidoCode != value)) {
                    this.RaiseDataMemberChanging("pedidoCode");
                    // Required rejects null and, by default, an empty string, and
                    // StringLength(200) rejects longer text, all before the field is written.
                    this.ValidateProperty("pedidoCode", value);
                    this._pedidoCode = value;
                    this.RaiseDataMemberChanged("pedidoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tipo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string tipo {
            get {
                return this._tipo;
            }
            set {
                if ((this._tipo != value)) {
                    this.RaiseDataMemberChanging("tipo");
                    // Required with a 50-character limit, checked by ValidateProperty before the
                    // store.
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="TransmiteAuditoriaExterna"/> entity.
        /// </summary>
        [Association("TransmiteAuditoriaExterna_PedidosAuditoriaExterna", "idTransmiteAuditoriaExterna", "idTransmiteAuditoriaExterna", IsForeignKey=true)]
        [XmlIgnore()]
        public TransmiteAuditoriaExterna TransmiteAuditoriaExterna {
            get {
                // Lazy creation with FilterTransmiteAuditoriaExterna, which compares this record's
                // foreign key with the parent's key of the same name.
                if ((this._transmiteAuditoriaExterna == null)) {
                    this._transmiteAuditoriaExterna = new EntityRef<TransmiteAuditoriaExterna>(this, "TransmiteAuditoriaExterna", this.FilterTransmiteAuditoriaExterna);
                }
                return this._transmiteAuditoriaExterna.Entity;
            }
            set {
                // The getter call makes sure the EntityRef exists before it is dereferenced below.
                TransmiteAuditoriaExterna previous = this.TransmiteAuditoriaExterna;
                if ((previous != value)) {
                    this.ValidateProperty("TransmiteAuditoriaExterna", value);
                    // The previous parent's reference is cleared and this record is removed from
                    // its PedidosAuditoriaExterna collection.
                    if ((previous != null)) {
                        this._transmiteAuditoriaExterna.Entity = null;
                        previous.PedidosAuditoriaExterna.Remove(this);
                    }
                    if ((value != null)) {
                        // Parent key copied through the property, so its events fire; a parent
                        // with key 5 leaves idTransmiteAuditoriaExterna at 5.
                        this.idTransmiteAuditoriaExterna = value.idTransmiteAuditoriaExterna;
                    }
                    else {
                        // Because the foreign key is a plain int, clearing the reference sets it
                        // to 0 rather than null.
                        this.idTransmiteAuditoriaExterna = default(int);
                    }
                    // Stored before the Add, so a callback that assigns the same parent back is
                    // stopped by the previous != value guard.
                    this._transmiteAuditoriaExterna.Entity = value;
                    if ((value != null)) {
                        value.PedidosAuditoriaExterna.Add(this);
                    }
                    // Only plain PropertyChanged is raised for the reference itself; the key
                    // change above already raised the data-member events.
                    this.RaisePropertyChanged("TransmiteAuditoriaExterna");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valorTotal' value.
        /// </summary>
        [DataMember()]
        public decimal valorTotal {
            get {
                return this._valorTotal;
            }
            set {
                // Exact decimal comparison: values equal in amount but different in scale count as
                // unchanged.
                if ((this._valorTotal != value)) {
                    this.RaiseDataMemberChanging("valorTotal");
                    this.ValidateProperty("valorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("valorTotal");
                }
            }
        }
        
        /// <summary>
        /// Matches on equal idTransmiteAuditoriaExterna; both sides are plain ints, so with the key
        /// cleared to 0 the test is against 0.
        /// </summary>
        private bool FilterTransmiteAuditoriaExterna(TransmiteAuditoriaExterna entity) {
            return (entity.idTransmiteAuditoriaExterna == this.idTransmiteAuditoriaExterna);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the key field; unsaved records whose key is still 0 share that identity.
            return this._idPedidosAuditoriaExterna;
        }
    }
}
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'Perfil' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Perfil : Entity {
        
        /// <summary>
        /// Optional text limited to 50 characters by the annotation on corFonte.
        /// </summary>
        private string _corFonte;
        
        /// <summary>
        /// Backing field for descricao, which is Required, so null or empty fails its validation.
        /// </summary>
        private string _descricao;
        
        /// <summary>
        /// Key field, matched by FilterPessoaPerfil and returned by GetIdentity.
        /// </summary>
        private int _idPerfil;
        
        /// <summary>
        /// Stays null until the PessoaPerfil getter first runs; there is no setter, so the
        /// collection instance is never replaced once created.
        /// </summary>
        private EntityCollection<PessoaPerfil> _pessoaPerfil;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Perfil"/> class.
        /// </summary>
        public Perfil() {
        }
        
        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                // Unchanged values return at once; otherwise the 50-character limit is checked
                // before the store.
                if ((this._corFonte != value)) {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // Required and StringLength(200) are both checked here, so the value must be
                // non-empty and at most 200 characters.
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPerfil' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idPerfil {
            get {
                return this._idPerfil;
            }
            set {
                // Key setter raises only PropertyChanged; FilterPessoaPerfil reads idPerfil at
                // each call, so a new key changes which PessoaPerfil entities it accepts.
                if ((this._idPerfil != value)) {
                    this.ValidateProperty("idPerfil", value);
                    this._idPerfil = value;
                    this.RaisePropertyChanged("idPerfil");
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="PessoaPerfil"/> entity instances.
        /// </summary>
        [Association("Perfil_PessoaPerfil", "idPerfil", "idPerfil")]
        [XmlIgnore()]
        public EntityCollection<PessoaPerfil> PessoaPerfil {
            get {
                // The collection is built with three callbacks: the filter decides membership, and
                // the attach and detach actions run when entities are added to or removed from it.
                if ((this._pessoaPerfil == null)) {
                    this._pessoaPerfil = new EntityCollection<PessoaPerfil>(this, "PessoaPerfil", this.FilterPessoaPerfil, this.AttachPessoaPerfil, this.DetachPessoaPerfil);
                }
                // Returns the same collection instance on every call after the first.
                return this._pessoaPerfil;
            }
        }
        
        /// <summary>
        /// Attach callback: an entity added to this profile's collection gets its Perfil reference
        /// pointed back at this profile, so both sides agree.
        /// </summary>
        private void AttachPessoaPerfil(PessoaPerfil entity) {
            entity.Perfil = this;
        }
        
        /// <summary>
        /// Detach callback: an entity removed from the collection has its Perfil reference cleared.
        /// </summary>
        private void DetachPessoaPerfil(PessoaPerfil entity) {
            entity.Perfil = null;
        }
        
        /// <summary>
        /// Membership test: a PessoaPerfil belongs here when its idPerfil equals this profile's
        /// key.
        /// </summary>
        private bool FilterPessoaPerfil(PessoaPerfil entity) {
            return (entity.idPerfil == this.idPerfil);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            // Boxes idPerfil; profiles whose key has not been assigned all report 0.
            return this._idPerfil;
        }
    }
}
