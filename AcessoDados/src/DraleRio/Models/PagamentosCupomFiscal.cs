/*
 * Holds one payment row as a client-side WCF RIA Services entity: flags, amounts, counts and id
 * values that cross the wire by data contract, plus five single references and three child
 * collections built on the Entity base class. Each scalar setter returns at once on an equal
 * value; otherwise it raises the data-member changing notice, validates, stores and raises the
 * changed notice, in that order. Reference setters keep the object link, the matching id property
 * and the other side's collection in step, leaving the old parent before joining the new one. The
 * private filter, attach and detach methods are handed to the lazily created EntityRef and
 * EntityCollection wrappers, which use them to match related entities by id and to set or clear
 * the child side's back-reference.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'PagamentosCupomFiscal' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PagamentosCupomFiscal : Entity {
        
        /// <summary>
        /// Scalar backing fields are written only by their own property setters, which wrap each
        /// write in change notices and validation. Assigning a field directly from new code would
        /// bypass both.
        /// </summary>
        private bool _apenasCalcularOutraOS;
        
        /// <summary>
        /// Nullable flags have three states, null, false and true, and the setters treat each as
        /// distinct.
        /// </summary>
        private System.Nullable<bool> _bol;
        
        private System.Nullable<bool> _boleto;
        
        private System.Nullable<bool> _capturaData;
        
        private System.Nullable<bool> _cartao;
        
        private System.Nullable<bool> _cheque;
        
        /// <summary>
        /// Reference and collection wrappers start null and are created on first read of their
        /// property. Each reference setter reads through its getter before touching the wrapper, so
        /// the wrapper always exists by then.
        /// </summary>
        private EntityRef<ConfigTef> _configTef;
        
        private bool _creditarOutraOS;
        
        private System.Nullable<bool> _creditoAVista;
        
        private bool _creditoDevolucao;
        
        private bool _creditoVenda;
        
        private EntityRef<CupomFiscalVenda> _cupomFiscalVenda;
        
        private System.Nullable<System.DateTime> _dataReferencia;
        
        private bool _debCreditoPessoa;
        
        private System.Nullable<bool> _debito;
        
        private System.Nullable<decimal> _descontoMaximo;
        
        private decimal _descontoOperadora;
        
        private System.Nullable<bool> _dinheiro;
        
        private EntityRef<FormaPagamento> _formaPagamento;
        
        private bool _gerarCupomFiscal;
        
        /// <summary>
        /// Backing field for GNF, a nullable int with no attributes beyond DataMember.
        /// </summary>
        private System.Nullable<int> _gnf;
        
        private System.Nullable<int> _idConfigTef;
        
        /// <summary>
        /// Non-nullable, so a row linked to no sale holds 0 here rather than null.
        /// </summary>
        private int _idCupomFiscalVenda;
        
        private int _idFormaPagamento;
        
        /// <summary>
        /// Primary key, read directly by GetIdentity. It is 0 on a new instance until an identity
        /// value is assigned, since int defaults to 0.
        /// </summary>
        private int _idPagamentosCupomFiscal;
        
        private System.Nullable<int> _idSITEF;
        
        private System.Nullable<int> _idTEFDial;
        
        private System.Nullable<int> _idTipoContaPessoa;
        
        /// <summary>
        /// Starts as null, which the Required rule on indicadorEstorno rejects, so a new instance
        /// is not valid until this is set.
        /// </summary>
        private string _indicadorEstorno;
        
        private bool _maqCielo;
        
        private bool _maqOutra;
        
        private bool _maqRede;
        
        private bool _maqStone;
        
        private bool _maqSumup;
        
        private string _meioPagamento;
        
        /// <summary>
        /// Child collections for the three one-to-many links. They are filtered on this row's key,
        /// so their contents depend on _idPagamentosCupomFiscal.
        /// </summary>
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        private EntityCollection<PagamentosAdm> _pagamentosAdm;
        
        private EntityCollection<PagamentosCartaoToken> _pagamentosCartaoToken;
        
        private int _parcelas;
        
        private System.Nullable<decimal> _percentualDesconto;
        
        private System.Nullable<bool> _permite_parcelamento;
        
        private decimal _saqueCartao;
        
        private EntityRef<SITEF> _sitef;
        
        private EntityRef<TEFDial> _tefDial;
        
        private decimal _valorEstornado;
        
        private decimal _valorPago;
        
        private System.Nullable<int> _viasImpressao;
        
        /// <summary>
        /// Leaves every field at its default: bool flags false, nullable values null, decimals and
        /// ints 0, strings null, and wrappers uncreated until first read.
        /// </summary>
        public PagamentosCupomFiscal() {
        }
        
        /// <summary>
        /// Plain bool: unlike the nullable flags, this one can only be false or true and starts
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool apenasCalcularOutraOS {
            get {
                return this._apenasCalcularOutraOS;
            }
            set {
                // An equal value returns here, so assigning the current value raises no notice and
                // does not mark the entity as changed.
                if ((this._apenasCalcularOutraOS != value)) {
                    // The changing notice comes before the store so the base class sees the entity
                    // while it still holds the value it had before this edit.
                    this.RaiseDataMemberChanging("apenasCalcularOutraOS");
                    // Validation runs against the incoming value before the field is written. The
                    // property carries no annotations beyond its type, so only the base class
                    // checks apply.
                    this.ValidateProperty("apenasCalcularOutraOS", value);
                    this._apenasCalcularOutraOS = value;
                    // The changed notice follows the store, so a listener reading the property
                    // during the notice gets the new value.
                    this.RaiseDataMemberChanged("apenasCalcularOutraOS");
                }
            }
        }
        
        /// <summary>
        /// bol and boleto are separate members with separate backing fields. Nothing in this class
        /// links their values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bol {
            get {
                return this._bol;
            }
            set {
                // Lifted inequality on bool?: null to false counts as a change and raises both
                // notices, while false to false does not.
                if ((this._bol != value)) {
                    this.RaiseDataMemberChanging("bol");
                    this.ValidateProperty("bol", value);
                    this._bol = value;
                    this.RaiseDataMemberChanged("bol");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> boleto {
            get {
                return this._boleto;
            }
            set {
                if ((this._boleto != value)) {
                    this.RaiseDataMemberChanging("boleto");
                    this.ValidateProperty("boleto", value);
                    this._boleto = value;
                    this.RaiseDataMemberChanged("boleto");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern as the other nullable flags. A null here is kept as null and is not
        /// turned into false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> capturaData {
            get {
                return this._capturaData;
            }
            set {
                if ((this._capturaData != value)) {
                    this.RaiseDataMemberChanging("capturaData");
                    this.ValidateProperty("capturaData", value);
                    this._capturaData = value;
                    this.RaiseDataMemberChanged("capturaData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cartao {
            get {
                return this._cartao;
            }
            set {
                if ((this._cartao != value)) {
                    this.RaiseDataMemberChanging("cartao");
                    this.ValidateProperty("cartao", value);
                    this._cartao = value;
                    this.RaiseDataMemberChanged("cartao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cheque {
            get {
                return this._cheque;
            }
            set {
                if ((this._cheque != value)) {
                    this.RaiseDataMemberChanging("cheque");
                    this.ValidateProperty("cheque", value);
                    this._cheque = value;
                    this.RaiseDataMemberChanged("cheque");
                }
            }
        }
        
        /// <summary>
        /// Ties idConfigTef here to idConfigTef on ConfigTef, with IsForeignKey marking this side
        /// as the holder of the key. XmlIgnore stops XmlSerializer from following the link, which
        /// would loop back through ConfigTef's own PagamentosCupomFiscal collection to this row.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ConfigTef_PagamentosCupomFiscal", "idConfigTef", "idConfigTef", IsForeignKey=true)]
        [XmlIgnore()]
        public ConfigTef ConfigTef {
            get {
                // The wrapper is built once, with FilterConfigTef as its matching rule, and kept
                // for later reads.
                if ((this._configTef == null)) {
                    this._configTef = new EntityRef<ConfigTef>(this, "ConfigTef", this.FilterConfigTef);
                }
                // Can be null, either when idConfigTef is null or when no matching ConfigTef is
                // reachable through the wrapper.
                return this._configTef.Entity;
            }
            set {
                // Reading through the getter both creates _configTef if it is still missing and
                // supplies the current link to compare against.
                ConfigTef previousValue = this.ConfigTef;
                if ((previousValue != value)) {
                    this.ValidateProperty("ConfigTef", value);
                    // The link is cleared before this row leaves the old parent's collection. If
                    // that removal runs a detach step that sets this property to null, the getter
                    // already returns null, the setter sees no change, and the call does not
                    // recurse.
                    if ((previousValue != null)) {
                        this._configTef.Entity = null;
                        previousValue.PagamentosCupomFiscal.Remove(this);
                    }
                    // The id follows the object. Assigning null writes a null idConfigTef, and
                    // this write raises the data-member notices of the idConfigTef setter.
                    if ((value != null)) {
                        this.idConfigTef = value.idConfigTef;
                    }
                    else {
                        this.idConfigTef = default(Nullable<int>);
                    }
                    // The new link is stored before this row joins the new parent's collection. If
                    // an attach step there assigns this property back to the same parent, the
                    // setter sees no change and stops.
                    this._configTef.Entity = value;
                    if ((value != null)) {
                        value.PagamentosCupomFiscal.Add(this);
                    }
                    // Only a plain property notice is raised here. Any data-member change tracking
                    // already happened through the idConfigTef setter when the id moved.
                    this.RaisePropertyChanged("ConfigTef");
                }
            }
        }
        
        /// <summary>
        /// Plain bool with no annotations. Nothing in this class ties it to apenasCalcularOutraOS
        /// or to the credito flags.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditarOutraOS {
            get {
                return this._creditarOutraOS;
            }
            set {
                if ((this._creditarOutraOS != value)) {
                    this.RaiseDataMemberChanging("creditarOutraOS");
                    this.ValidateProperty("creditarOutraOS", value);
                    this._creditarOutraOS = value;
                    this.RaiseDataMemberChanged("creditarOutraOS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> creditoAVista {
            get {
                return this._creditoAVista;
            }
            set {
                if ((this._creditoAVista != value)) {
                    this.RaiseDataMemberChanging("creditoAVista");
                    this.ValidateProperty("creditoAVista", value);
                    this._creditoAVista = value;
                    this.RaiseDataMemberChanged("creditoAVista");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditoDevolucao {
            get {
                return this._creditoDevolucao;
            }
            set {
                if ((this._creditoDevolucao != value)) {
                    this.RaiseDataMemberChanging("creditoDevolucao");
                    this.ValidateProperty("creditoDevolucao", value);
                    this._creditoDevolucao = value;
                    this.RaiseDataMemberChanged("creditoDevolucao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditoVenda {
            get {
                return this._creditoVenda;
            }
            set {
                if ((this._creditoVenda != value)) {
                    this.RaiseDataMemberChanging("creditoVenda");
                    this.ValidateProperty("creditoVenda", value);
                    this._creditoVenda = value;
                    this.RaiseDataMemberChanged("creditoVenda");
                }
            }
        }
        
        /// <summary>
        /// Same steps and order as ConfigTef, but the key here is a non-nullable int, so clearing
        /// the link cannot produce a null id.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CupomFiscalVenda_PagamentosCupomFiscal", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        [XmlIgnore()]
        public CupomFiscalVenda CupomFiscalVenda {
            get {
                if ((this._cupomFiscalVenda == null)) {
                    this._cupomFiscalVenda = new EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            set {
                CupomFiscalVenda previousValue = this.CupomFiscalVenda;
                if ((previousValue != value)) {
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previousValue != null)) {
                        this._cupomFiscalVenda.Entity = null;
                        previousValue.PagamentosCupomFiscal.Remove(this);
                    }
                    if ((value != null)) {
                        this.idCupomFiscalVenda = value.idCupomFiscalVenda;
                    }
                    else {
                        // Detaching writes 0. FilterCupomFiscalVenda then matches only a sale
                        // whose id is 0.
                        this.idCupomFiscalVenda = default(int);
                    }
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null)) {
                        value.PagamentosCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }
        
        /// <summary>
        /// Nullable date compared with lifted inequality, so two DateTime values with the same
        /// ticks count as equal even if their Kind differs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataReferencia {
            get {
                return this._dataReferencia;
            }
            set {
                if ((this._dataReferencia != value)) {
                    this.RaiseDataMemberChanging("dataReferencia");
                    this.ValidateProperty("dataReferencia", value);
                    this._dataReferencia = value;
                    this.RaiseDataMemberChanged("dataReferencia");
                }
            }
        }
        
        /// <summary>
        /// Plain bool, false by default, with no relation enforced to idTipoContaPessoa or to
        /// MovimentoContaPessoa.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool debCreditoPessoa {
            get {
                return this._debCreditoPessoa;
            }
            set {
                if ((this._debCreditoPessoa != value)) {
                    this.RaiseDataMemberChanging("debCreditoPessoa");
                    this.ValidateProperty("debCreditoPessoa", value);
                    this._debCreditoPessoa = value;
                    this.RaiseDataMemberChanged("debCreditoPessoa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> debito {
            get {
                return this._debito;
            }
            set {
                if ((this._debito != value)) {
                    this.RaiseDataMemberChanging("debito");
                    this.ValidateProperty("debito", value);
                    this._debito = value;
                    this.RaiseDataMemberChanged("debito");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality compares numeric value and ignores scale. Assigning 5.00 over 5.0 is
        /// treated as no change, so the stored value keeps its old scale of 5.0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> descontoMaximo {
            get {
                return this._descontoMaximo;
            }
            set {
                if ((this._descontoMaximo != value)) {
                    this.RaiseDataMemberChanging("descontoMaximo");
                    this.ValidateProperty("descontoMaximo", value);
                    this._descontoMaximo = value;
                    this.RaiseDataMemberChanged("descontoMaximo");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal, so it starts at 0 and cannot hold an absent value the way
        /// descontoMaximo can.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal descontoOperadora {
            get {
                return this._descontoOperadora;
            }
            set {
                if ((this._descontoOperadora != value)) {
                    this.RaiseDataMemberChanging("descontoOperadora");
                    this.ValidateProperty("descontoOperadora", value);
                    this._descontoOperadora = value;
                    this.RaiseDataMemberChanged("descontoOperadora");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> dinheiro {
            get {
                return this._dinheiro;
            }
            set {
                if ((this._dinheiro != value)) {
                    this.RaiseDataMemberChanging("dinheiro");
                    this.ValidateProperty("dinheiro", value);
                    this._dinheiro = value;
                    this.RaiseDataMemberChanged("dinheiro");
                }
            }
        }
        
        /// <summary>
        /// Same link pattern as CupomFiscalVenda, with an int key, so detaching writes 0 to
        /// idFormaPagamento.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_PagamentosCupomFiscal", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [XmlIgnore()]
        public FormaPagamento FormaPagamento {
            get {
                if ((this._formaPagamento == null)) {
                    this._formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set {
                FormaPagamento previousValue = this.FormaPagamento;
                if ((previousValue != value)) {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previousValue != null)) {
                        this._formaPagamento.Entity = null;
                        previousValue.PagamentosCupomFiscal.Remove(this);
                    }
                    if ((value != null)) {
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else {
                        this.idFormaPagamento = default(int);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null)) {
                        value.PagamentosCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Plain bool with no annotations. It starts false on a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool gerarCupomFiscal {
            get {
                return this._gerarCupomFiscal;
            }
            set {
                if ((this._gerarCupomFiscal != value)) {
                    this.RaiseDataMemberChanging("gerarCupomFiscal");
                    this.ValidateProperty("gerarCupomFiscal", value);
                    this._gerarCupomFiscal = value;
                    this.RaiseDataMemberChanged("gerarCupomFiscal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GNF {
            get {
                return this._gnf;
            }
            set {
                if ((this._gnf != value)) {
                    this.RaiseDataMemberChanging("GNF");
                    this.ValidateProperty("GNF", value);
                    this._gnf = value;
                    this.RaiseDataMemberChanged("GNF");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the originally loaded value back to the service along with the
        /// current one. Setting this id directly does not move this row between ConfigTef
        /// collections; only the ConfigTef setter does that.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> idConfigTef {
            get {
                return this._idConfigTef;
            }
            set {
                if ((this._idConfigTef != value)) {
                    this.RaiseDataMemberChanging("idConfigTef");
                    this.ValidateProperty("idConfigTef", value);
                    this._idConfigTef = value;
                    this.RaiseDataMemberChanged("idConfigTef");
                }
            }
        }
        
        /// <summary>
        /// Written by the CupomFiscalVenda setter as well as by direct assignment. Direct
        /// assignment leaves the old sale's collection unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idCupomFiscalVenda {
            get {
                return this._idCupomFiscalVenda;
            }
            set {
                if ((this._idCupomFiscalVenda != value)) {
                    this.RaiseDataMemberChanging("idCupomFiscalVenda");
                    this.ValidateProperty("idCupomFiscalVenda", value);
                    this._idCupomFiscalVenda = value;
                    this.RaiseDataMemberChanged("idCupomFiscalVenda");
                }
            }
        }
        
        /// <summary>
        /// Written by the FormaPagamento setter, which sets it to 0 when the link is cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idFormaPagamento {
            get {
                return this._idFormaPagamento;
            }
            set {
                if ((this._idFormaPagamento != value)) {
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Key with a database-generated identity. Editable(false, AllowInitialValue=true) allows
        /// an initial value but marks the member as not editable afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idPagamentosCupomFiscal {
            get {
                return this._idPagamentosCupomFiscal;
            }
            set {
                // Unlike the other scalar setters, this one raises no data-member changing or
                // changed notice, only a plain property notice, so the key bypasses the
                // data-member tracking the rest use.
                if ((this._idPagamentosCupomFiscal != value)) {
                    this.ValidateProperty("idPagamentosCupomFiscal", value);
                    this._idPagamentosCupomFiscal = value;
                    this.RaisePropertyChanged("idPagamentosCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so clearing SITEF stores null rather than 0 here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> idSITEF {
            get {
                return this._idSITEF;
            }
            set {
                if ((this._idSITEF != value)) {
                    this.RaiseDataMemberChanging("idSITEF");
                    this.ValidateProperty("idSITEF", value);
                    this._idSITEF = value;
                    this.RaiseDataMemberChanged("idSITEF");
                }
            }
        }
        
        /// <summary>
        /// Kept in step by the TEFDial setter. Like idSITEF, it may be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> idTEFDial {
            get {
                return this._idTEFDial;
            }
            set {
                if ((this._idTEFDial != value)) {
                    this.RaiseDataMemberChanging("idTEFDial");
                    this.ValidateProperty("idTEFDial", value);
                    this._idTEFDial = value;
                    this.RaiseDataMemberChanged("idTEFDial");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other id properties, this one has no RoundtripOriginal and no matching
        /// reference property, so no setter in this class updates it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idTipoContaPessoa {
            get {
                return this._idTipoContaPessoa;
            }
            set {
                if ((this._idTipoContaPessoa != value)) {
                    this.RaiseDataMemberChanging("idTipoContaPessoa");
                    this.ValidateProperty("idTipoContaPessoa", value);
                    this._idTipoContaPessoa = value;
                    this.RaiseDataMemberChanged("idTipoContaPessoa");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength(1) caps the
        /// length at one character. So "S" passes, while "" and " " fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string indicadorEstorno {
            get {
                return this._indicadorEstorno;
            }
            set {
                // String inequality compares content ordinally, so a new string with the same
                // characters counts as no change.
                if ((this._indicadorEstorno != value)) {
                    this.RaiseDataMemberChanging("indicadorEstorno");
                    this.ValidateProperty("indicadorEstorno", value);
                    this._indicadorEstorno = value;
                    this.RaiseDataMemberChanged("indicadorEstorno");
                }
            }
        }
        
        /// <summary>
        /// maqCielo, maqOutra, maqRede, maqStone and maqSumup are five independent bools. Nothing
        /// in this class prevents several of them from being true at once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool maqCielo {
            get {
                return this._maqCielo;
            }
            set {
                if ((this._maqCielo != value)) {
                    this.RaiseDataMemberChanging("maqCielo");
                    this.ValidateProperty("maqCielo", value);
                    this._maqCielo = value;
                    this.RaiseDataMemberChanged("maqCielo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool maqOutra {
            get {
                return this._maqOutra;
            }
            set {
                if ((this._maqOutra != value)) {
                    this.RaiseDataMemberChanging("maqOutra");
                    this.ValidateProperty("maqOutra", value);
                    this._maqOutra = value;
                    this.RaiseDataMemberChanged("maqOutra");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool maqRede {
            get {
                return this._maqRede;
            }
            set {
                if ((this._maqRede != value)) {
                    this.RaiseDataMemberChanging("maqRede");
                    this.ValidateProperty("maqRede", value);
                    this._maqRede = value;
                    this.RaiseDataMemberChanged("maqRede");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool maqStone {
            get {
                return this._maqStone;
            }
            set {
                if ((this._maqStone != value)) {
                    this.RaiseDataMemberChanging("maqStone");
                    this.ValidateProperty("maqStone", value);
                    this._maqStone = value;
                    this.RaiseDataMemberChanged("maqStone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool maqSumup {
            get {
                return this._maqSumup;
            }
            set {
                if ((this._maqSumup != value)) {
                    this.RaiseDataMemberChanging("maqSumup");
                    this.ValidateProperty("maqSumup", value);
                    this._maqSumup = value;
                    this.RaiseDataMemberChanged("maqSumup");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(50): valid values have 1 to 50 characters and are not all
        /// whitespace, so a 51-character value fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string meioPagamento {
            get {
                return this._meioPagamento;
            }
            set {
                if ((this._meioPagamento != value)) {
                    this.RaiseDataMemberChanging("meioPagamento");
                    this.ValidateProperty("meioPagamento", value);
                    this._meioPagamento = value;
                    this.RaiseDataMemberChanged("meioPagamento");
                }
            }
        }
        
        /// <summary>
        /// Child rows point here through their own idPagamentosCupomFiscal. The property has no
        /// setter, so callers change membership through the returned collection, which runs the
        /// attach and detach methods below.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PagamentosCupomFiscal_MovimentoContaPessoa", "idPagamentosCupomFiscal", "idPagamentosCupomFiscal")]
        [XmlIgnore()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                // Built once with its filter, attach and detach delegates, then reused on every
                // read.
                if ((this._movimentoContaPessoa == null)) {
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// Same collection pattern as MovimentoContaPessoa, keyed on the same
        /// idPagamentosCupomFiscal.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PagamentosCupomFiscal_PagamentosAdm", "idPagamentosCupomFiscal", "idPagamentosCupomFiscal")]
        [XmlIgnore()]
        public EntityCollection<PagamentosAdm> PagamentosAdm {
            get {
                if ((this._pagamentosAdm == null)) {
                    this._pagamentosAdm = new EntityCollection<PagamentosAdm>(this, "PagamentosAdm", this.FilterPagamentosAdm, this.AttachPagamentosAdm, this.DetachPagamentosAdm);
                }
                return this._pagamentosAdm;
            }
        }
        
        /// <summary>
        /// Third child collection, wired the same way. Its filter reads this row's key at each
        /// call.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PagamentosCupomFiscal_PagamentosCartaoToken", "idPagamentosCupomFiscal", "idPagamentosCupomFiscal")]
        [XmlIgnore()]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken {
            get {
                if ((this._pagamentosCartaoToken == null)) {
                    this._pagamentosCartaoToken = new EntityCollection<PagamentosCartaoToken>(this, "PagamentosCartaoToken", this.FilterPagamentosCartaoToken, this.AttachPagamentosCartaoToken, this.DetachPagamentosCartaoToken);
                }
                return this._pagamentosCartaoToken;
            }
        }
        
        /// <summary>
        /// Non-nullable int starting at 0. With no Range annotation, 0 or a negative count passes
        /// the validation here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int parcelas {
            get {
                return this._parcelas;
            }
            set {
                if ((this._parcelas != value)) {
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no Range annotation, so values above 100 or below 0 are not
        /// rejected here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> percentualDesconto {
            get {
                return this._percentualDesconto;
            }
            set {
                if ((this._percentualDesconto != value)) {
                    this.RaiseDataMemberChanging("percentualDesconto");
                    this.ValidateProperty("percentualDesconto", value);
                    this._percentualDesconto = value;
                    this.RaiseDataMemberChanged("percentualDesconto");
                }
            }
        }
        
        /// <summary>
        /// Nullable flag with no link in this class to parcelas.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> permite_parcelamento {
            get {
                return this._permite_parcelamento;
            }
            set {
                if ((this._permite_parcelamento != value)) {
                    this.RaiseDataMemberChanging("permite_parcelamento");
                    this.ValidateProperty("permite_parcelamento", value);
                    this._permite_parcelamento = value;
                    this.RaiseDataMemberChanged("permite_parcelamento");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal, 0 by default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal saqueCartao {
            get {
                return this._saqueCartao;
            }
            set {
                if ((this._saqueCartao != value)) {
                    this.RaiseDataMemberChanging("saqueCartao");
                    this.ValidateProperty("saqueCartao", value);
                    this._saqueCartao = value;
                    this.RaiseDataMemberChanged("saqueCartao");
                }
            }
        }
        
        /// <summary>
        /// Same link pattern as ConfigTef, with a nullable key, so clearing it stores a null
        /// idSITEF.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SITEF_PagamentosCupomFiscal", "idSITEF", "idSITEF", IsForeignKey=true)]
        [XmlIgnore()]
        public SITEF SITEF {
            get {
                if ((this._sitef == null)) {
                    this._sitef = new EntityRef<SITEF>(this, "SITEF", this.FilterSITEF);
                }
                return this._sitef.Entity;
            }
            set {
                SITEF previousValue = this.SITEF;
                if ((previousValue != value)) {
                    this.ValidateProperty("SITEF", value);
                    if ((previousValue != null)) {
                        this._sitef.Entity = null;
                        previousValue.PagamentosCupomFiscal.Remove(this);
                    }
                    if ((value != null)) {
                        this.idSITEF = value.idSITEF;
                    }
                    else {
                        this.idSITEF = default(Nullable<int>);
                    }
                    this._sitef.Entity = value;
                    if ((value != null)) {
                        value.PagamentosCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("SITEF");
                }
            }
        }
        
        /// <summary>
        /// Same link pattern as SITEF: idTEFDial becomes null when the reference is cleared.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TEFDial_PagamentosCupomFiscal", "idTEFDial", "idTEFDial", IsForeignKey=true)]
        [XmlIgnore()]
        public TEFDial TEFDial {
            get {
                if ((this._tefDial == null)) {
                    this._tefDial = new EntityRef<TEFDial>(this, "TEFDial", this.FilterTEFDial);
                }
                return this._tefDial.Entity;
            }
            set {
                TEFDial previousValue = this.TEFDial;
                if ((previousValue != value)) {
                    this.ValidateProperty("TEFDial", value);
                    if ((previousValue != null)) {
                        this._tefDial.Entity = null;
                        previousValue.PagamentosCupomFiscal.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTEFDial = value.idTEFDial;
                    }
                    else {
                        this.idTEFDial = default(Nullable<int>);
                    }
                    this._tefDial.Entity = value;
                    if ((value != null)) {
                        value.PagamentosCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("TEFDial");
                }
            }
        }
        
        /// <summary>
        /// valorEstornado and valorPago are independent decimals. The class imposes no relation
        /// between them, and neither has a Range annotation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorEstornado {
            get {
                return this._valorEstornado;
            }
            set {
                if ((this._valorEstornado != value)) {
                    this.RaiseDataMemberChanging("valorEstornado");
                    this.ValidateProperty("valorEstornado", value);
                    this._valorEstornado = value;
                    this.RaiseDataMemberChanged("valorEstornado");
                }
            }
        }
        
        /// <summary>
        /// Defaults to 0. Equal decimal values with different scale, such as 10.0 and 10.00, raise
        /// no notices.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorPago {
            get {
                return this._valorPago;
            }
            set {
                if ((this._valorPago != value)) {
                    this.RaiseDataMemberChanging("valorPago");
                    this.ValidateProperty("valorPago", value);
                    this._valorPago = value;
                    this.RaiseDataMemberChanged("valorPago");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no Range annotation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> viasImpressao {
            get {
                return this._viasImpressao;
            }
            set {
                if ((this._viasImpressao != value)) {
                    this.RaiseDataMemberChanging("viasImpressao");
                    this.ValidateProperty("viasImpressao", value);
                    this._viasImpressao = value;
                    this.RaiseDataMemberChanged("viasImpressao");
                }
            }
        }
        
        /// <summary>
        /// Matching rule for the ConfigTef wrapper, reading idConfigTef at each call. With lifted
        /// equality, a null idConfigTef matches only an entity whose own id is also null.
        /// </summary>
        private bool FilterConfigTef(ConfigTef entity) {
            return (entity.idConfigTef == this.idConfigTef);
        }
        
        /// <summary>
        /// Compares against the current key on every call, so after idCupomFiscalVenda changes the
        /// filter looks for the new value.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity) {
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        /// <summary>
        /// While idFormaPagamento is 0, as on a new or detached row, only a FormaPagamento with id
        /// 0 matches.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }
        
        /// <summary>
        /// Called when an entity is added to the collection. It goes through the child's
        /// PagamentosCupomFiscal setter rather than a field, so whatever that setter does to the
        /// child's key happens too.
        /// </summary>
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            entity.PagamentosCupomFiscal = this;
        }
        
        /// <summary>
        /// The reverse of the attach step: it clears the child's back-reference through its setter
        /// when the entity leaves the collection.
        /// </summary>
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            entity.PagamentosCupomFiscal = null;
        }
        
        /// <summary>
        /// Before the key is assigned, this row's key is 0, so the filter selects children whose
        /// idPagamentosCupomFiscal is 0.
        /// </summary>
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity) {
            return (entity.idPagamentosCupomFiscal == this.idPagamentosCupomFiscal);
        }
        
        private void AttachPagamentosAdm(PagamentosAdm entity) {
            entity.PagamentosCupomFiscal = this;
        }
        
        private void DetachPagamentosAdm(PagamentosAdm entity) {
            entity.PagamentosCupomFiscal = null;
        }
        
        /// <summary>
        /// Same key comparison as the other child filters, so all three collections change together
        /// when the key changes.
        /// </summary>
        private bool FilterPagamentosAdm(PagamentosAdm entity) {
            return (entity.idPagamentosCupomFiscal == this.idPagamentosCupomFiscal);
        }
        
        /// <summary>
        /// Same attach pattern as MovimentoContaPessoa, setting the child's back-reference to this
        /// row.
        /// </summary>
        private void AttachPagamentosCartaoToken(PagamentosCartaoToken entity) {
            entity.PagamentosCupomFiscal = this;
        }
        
        private void DetachPagamentosCartaoToken(PagamentosCartaoToken entity) {
            entity.PagamentosCupomFiscal = null;
        }
        
        /// <summary>
        /// Matches children by idPagamentosCupomFiscal against the current key of this row.
        /// </summary>
        private bool FilterPagamentosCartaoToken(PagamentosCartaoToken entity) {
            return (entity.idPagamentosCupomFiscal == this.idPagamentosCupomFiscal);
        }
        
        /// <summary>
        /// Lifted equality on nullable ids: a null idSITEF matches only an entity whose id is also
        /// null.
        /// </summary>
        private bool FilterSITEF(SITEF entity) {
            return (entity.idSITEF == this.idSITEF);
        }
        
        /// <summary>
        /// Reads idTEFDial at each call, so it tracks id changes made by the TEFDial setter.
        /// </summary>
        private bool FilterTEFDial(TEFDial entity) {
            return (entity.idTEFDial == this.idTEFDial);
        }
        
        /// <summary>
        /// Returns the backing field directly, boxed. Two new instances whose keys are still 0
        /// report the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._idPagamentosCupomFiscal;
        }
    }
}
