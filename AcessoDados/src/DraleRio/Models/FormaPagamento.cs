/*
 * Holds one payment-method record on the client: flags, descriptions, discount and fee figures,
 * installment ranges and foreign keys to other records. All serialized scalar properties except
 * the key share one setter pattern: return early on equal values, raise the changing notice,
 * validate, store, then raise the changed notice. Each single-parent link wraps an EntityRef that
 * finds its parent among loaded entities through a Filter method comparing a stored id. Its setter
 * keeps that id, the reference and the parent's FormaPagamento collection in step. Each child
 * collection is built on first read from a Filter, Attach and Detach triple matched against this
 * entity's idFormaPagamento.
 */
using System;

namespace DraleRio.Models {


    /// <summary>
    /// Client-side RIA Services entity for one payment method. Only the DataMember properties
    /// travel over the wire. The association properties are rebuilt on the client from the
    /// foreign-key ids held in the same entity container.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class FormaPagamento : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The scalar fields in this class are assigned only inside their own property setters. If
        /// new code wrote one directly, the equality check, both change notices and validation
        /// would all be skipped for that edit.
        /// </summary>
        private bool _apenasCalcularOutraOS;
        
        private bool _ativo;
        
        private bool _bol;
        
        private bool _boleto;
        
        private bool _capturaData;
        
        private bool _cartao;
        
        private bool _cheque;

        /// <summary>
        /// Stays null until ConfigTef is first read. The setter reads ConfigTef before anything
        /// else, which creates this field, so it is never null by the time the setter assigns its
        /// Entity.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ConfigTef> _configTef;
        
        private bool _creditarOutraOS;
        
        private bool _creditoAVista;
        
        private bool _creditoDevolucao;
        
        private bool _creditoVenda;

        /// <summary>
        /// The collection fields stay null until their property is first read. None of those
        /// properties has a setter, so every caller works with the single instance the getter
        /// creates.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<DAV> _dav;
        
        private bool _debCreditoPessoa;
        
        private bool _debito;
        
        private global::System.Nullable<decimal> _descontoMaximo;
        
        private string _descricao;
        
        private string _descricaoPagECF;
        
        private int _diasCiclo;
        
        private bool _dinheiro;

        private global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamentoNFCe> _formaPagamentoNFCe;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<FormasPagamentoOrdemServico> _formasPagamentoOrdemServico;
        
        private bool _gerarCupomFiscal;

        private global::System.ServiceModel.DomainServices.Client.EntityRef<GrupoFormaPagamento> _grupoFormaPagamento;
        
        /// <summary>
        /// Compared by FilterBandeiraNFCe and written by the BandeiraNFCe setter, both declared
        /// near the end of the class.
        /// </summary>
        private global::System.Nullable<int> _idBandeiraNFCe;
        
        private global::System.Nullable<int> _idConfigTef;
        
        /// <summary>
        /// Key of this record. Every child-collection filter in this class compares against it, and
        /// GetIdentity returns it. It holds 0 on a new instance until a value is assigned.
        /// </summary>
        private int _idFormaPagamento;
        
        private global::System.Nullable<int> _idFormaPagamentoNFCe;
        
        private global::System.Nullable<int> _idGrupoFormaPagamento;
        
        /// <summary>
        /// Unlike the other foreign keys here, this is a plain int and cannot hold null, so
        /// clearing TipoContaCliente stores 0 in it.
        /// </summary>
        private int _idTipoContaCliente;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<MaloteMovimentos> _maloteMovimentos;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<MaloteValoresInformados> _maloteValoresInformados;
        
        private byte _maxParcelamento;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<OrdemServico> _ordemServico;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentosAdm> _pagamentosAdm;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentosCupomFiscal> _pagamentosCupomFiscal;
        
        private string _paramTef1;
        
        private string _paramTef2;
        
        /// <summary>
        /// One of ten nullable range bounds. Each starts as null on a new instance and stays null
        /// until it is loaded or assigned.
        /// </summary>
        private global::System.Nullable<int> _parcFim1;
        
        private global::System.Nullable<int> _parcFim2;
        
        private global::System.Nullable<int> _parcFim3;
        
        private global::System.Nullable<int> _parcFim4;
        
        private global::System.Nullable<int> _parcFim5;
        
        private global::System.Nullable<int> _parcIni1;
        
        private global::System.Nullable<int> _parcIni2;
        
        private global::System.Nullable<int> _parcIni3;
        
        private global::System.Nullable<int> _parcIni4;
        
        private global::System.Nullable<int> _parcIni5;
        
        private decimal _percentualDesconto;
        
        private bool _permite_parcelamento;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PontoVenda> _pontoVenda;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PreVendas> _preVendas;

        /// <summary>
        /// A second collection of the same child type, kept apart from _preVendas because its
        /// filter and callbacks use a different child key and reference.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PreVendas> _preVendas1;
        
        private decimal _taxaAdm;
        
        private global::System.Nullable<decimal> _taxaAdmParc1;
        
        private global::System.Nullable<decimal> _taxaAdmParc2;
        
        private global::System.Nullable<decimal> _taxaAdmParc3;
        
        private global::System.Nullable<decimal> _taxaAdmParc4;
        
        private global::System.Nullable<decimal> _taxaAdmParc5;
        
        private bool _usaParcelaMinima;
        
        private decimal _valorParcelaMinima;
        
        private global::System.Nullable<int> _viasImpressao;
        

        /// <summary>
        /// Initializes a new instance of the <see cref="FormaPagamento"/> class.
        /// </summary>
        public FormaPagamento() {
        }

        /// <summary>
        /// Flags such as this one start as false on a new instance, because the constructor assigns
        /// nothing. No validation attribute is declared on this member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool apenasCalcularOutraOS {
            get {
                return this._apenasCalcularOutraOS;
            }
            set {
                // Every data-member setter follows the same steps. Equal values return early, so
                // no change notification or validation occurs. RaiseDataMemberChanging comes
                // before ValidateProperty, and the field is only written if validation does not
                // throw, so a rejected value leaves the old one in place.
                if ((this._apenasCalcularOutraOS != value)) {
                    this.RaiseDataMemberChanging("apenasCalcularOutraOS");
                    // ValidateProperty gets the incoming value while the field still holds the old
                    // one, so anything that inspects the entity during validation still sees the
                    // previous value.
                    this.ValidateProperty("apenasCalcularOutraOS", value);
                    this._apenasCalcularOutraOS = value;
                    this.RaiseDataMemberChanged("apenasCalcularOutraOS");
                }
            }
        }

        /// <summary>
        /// Example of the early return: assigning true to ativo while it already holds true leaves
        /// at the comparison. No changing or changed notice is raised and ValidateProperty does not
        /// run.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                if ((this._ativo != value)) {
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool bol {
            get {
                return this._bol;
            }
            set {
                if ((this._bol != value)) {
                    this.RaiseDataMemberChanging("bol");
                    this.ValidateProperty("bol", value);
                    this._bol = value;
                    this.RaiseDataMemberChanged("bol");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool boleto {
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool capturaData {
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
        public bool cartao {
            get {
                return this._cartao;
            }
            set {
                if ((this._cartao != value)) {
                    this.RaiseDataMemberChanging("cartao");
                    this.ValidateProperty("cartao", value);
                    // The changed notice follows the store, so a handler that reads cartao while
                    // handling that notice sees the new value.
                    this._cartao = value;
                    this.RaiseDataMemberChanged("cartao");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool cheque {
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
        /// Reference side of the link to ConfigTef. idConfigTef is the stored key. This property
        /// resolves lazily through FilterConfigTef against entities already loaded into the
        /// context.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ConfigTef_FormaPagamento", "idConfigTef", "idConfigTef", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ConfigTef ConfigTef {
            get {
                // The EntityRef is created on first access, not in the constructor, so a
                // deserialized instance gets one too. The setter reads through this getter, which
                // also guarantees the field exists before it is written.
                if ((this._configTef == null)) {
                    // The filter passed here is what the EntityRef applies to loaded ConfigTef
                    // instances. It matches on idConfigTef, so which parent is found depends on
                    // the stored key.
                    this._configTef = new global::System.ServiceModel.DomainServices.Client.EntityRef<ConfigTef>(this, "ConfigTef", this.FilterConfigTef);
                }
                return this._configTef.Entity;
            }
            set {
                // The getter returns null when no ConfigTef with a matching key has been loaded,
                // so "previous" can be null even while idConfigTef has a value.
                ConfigTef previous = this.ConfigTef;
                if ((previous != value)) {
                    // Validation runs before anything is touched. If it throws, the old reference,
                    // the stored key and both parents' collections stay exactly as they were.
                    this.ValidateProperty("ConfigTef", value);
                    // The order matters. The reference is cleared before leaving the old parent's
                    // collection. That collection's detach callback assigns null back to this
                    // property, which must then see previous == value and return without
                    // re-entering.
                    if ((previous != null)) {
                        this._configTef.Entity = null;
                        previous.FormaPagamento.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is set. Once the entity is set,
                        // FilterConfigTef checks it against this key.
                        this.idConfigTef = value.idConfigTef;
                    }
                    else {
                        // Passing null clears the stored key, so the association is dropped on
                        // submit and not only on the client.
                        this.idConfigTef = default(global::System.Nullable<int>);
                    }
                    // Example: moving this entity from a ConfigTef keyed 3 to one keyed 7 first
                    // clears the reference and removes it from the first parent's FormaPagamento.
                    // Then it sets idConfigTef to 7, and only then sets the reference, so
                    // FilterConfigTef compares 7 with 7 and matches.
                    this._configTef.Entity = value;
                    if ((value != null)) {
                        // Joining the new parent's collection keeps both sides consistent. The
                        // collection's attach callback sets this property again, which is then a
                        // no-op because the values already match.
                        value.FormaPagamento.Add(this);
                    }
                    // The reference property has no DataMember attribute, so it raises a plain
                    // PropertyChanged. The serialized value is the idConfigTef write above, which
                    // already raised its own data-member notices.
                    this.RaisePropertyChanged("ConfigTef");
                }
            }
        }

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
        public bool creditoAVista {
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
        /// Collection side of FormaPagamento_DAV. Children belong here when their idFormaPagamento
        /// equals this key. Adding or removing a child goes through AttachDAV or DetachDAV, which
        /// rewrites the child's own reference.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_DAV", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<DAV> DAV {
            get {
                // Created lazily. Every access after the first returns the same collection
                // instance.
                if ((this._dav == null)) {
                    // The three callbacks split the work. FilterDAV decides which loaded DAV
                    // instances belong to this collection, while AttachDAV and DetachDAV run when
                    // a DAV is added or removed through it.
                    this._dav = new global::System.ServiceModel.DomainServices.Client.EntityCollection<DAV>(this, "DAV", this.FilterDAV, this.AttachDAV, this.DetachDAV);
                }
                return this._dav;
            }
        }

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
        public bool debito {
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
        /// Null here is distinct from 0, while percentualDesconto cannot be null and defaults to 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> descontoMaximo {
            get {
                return this._descontoMaximo;
            }
            set {
                // The comparison is on nullable values, so moving from null to 0, or from 0 to
                // null, counts as a change: it raises notices and goes through validation.
                // Assigning 5 over 5 returns at once.
                if ((this._descontoMaximo != value)) {
                    this.RaiseDataMemberChanging("descontoMaximo");
                    this.ValidateProperty("descontoMaximo", value);
                    this._descontoMaximo = value;
                    this.RaiseDataMemberChanged("descontoMaximo");
                }
            }
        }

        /// <summary>
        /// This is required and capped at 100 characters. Null or empty text fails validation in
        /// the setter and the field keeps its previous value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // String inequality compares contents, so assigning a separate string with the
                // same characters is a no-op. Null against an empty string counts as a change and
                // is then validated, where Required rejects both.
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }

        /// <summary>
        /// This is required and capped at 16 characters. For example, a 17-character text is
        /// rejected by ValidateProperty before the field changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição de Pagamento ECF")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(16)]
        public string descricaoPagECF {
            get {
                return this._descricaoPagECF;
            }
            set {
                if ((this._descricaoPagECF != value)) {
                    this.RaiseDataMemberChanging("descricaoPagECF");
                    this.ValidateProperty("descricaoPagECF", value);
                    this._descricaoPagECF = value;
                    this.RaiseDataMemberChanged("descricaoPagECF");
                }
            }
        }

        /// <summary>
        /// This is non-nullable and defaults to 0 on a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int diasCiclo {
            get {
                return this._diasCiclo;
            }
            set {
                // No range attribute is declared on this member, so the attributes shown place no
                // bound on the stored value.
                if ((this._diasCiclo != value)) {
                    this.RaiseDataMemberChanging("diasCiclo");
                    this.ValidateProperty("diasCiclo", value);
                    this._diasCiclo = value;
                    this.RaiseDataMemberChanged("diasCiclo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool dinheiro {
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
        /// Same pattern as ConfigTef, keyed by idFormaPagamentoNFCe. The clear, key copy, set, then
        /// add order in the setter must be kept for the same reason.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamentoNFCe_FormaPagamento", "idFormaPagamentoNFCe", "idFormaPagamentoNFCe", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public FormaPagamentoNFCe FormaPagamentoNFCe {
            get {
                if ((this._formaPagamentoNFCe == null)) {
                    // Built on first read with FilterFormaPagamentoNFCe, which compares
                    // idFormaPagamentoNFCe on both sides using the lifted nullable comparison.
                    this._formaPagamentoNFCe = new global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamentoNFCe>(this, "FormaPagamentoNFCe", this.FilterFormaPagamentoNFCe);
                }
                return this._formaPagamentoNFCe.Entity;
            }
            set {
                FormaPagamentoNFCe previous = this.FormaPagamentoNFCe;
                // The check compares instances, not keys. Two different FormaPagamentoNFCe objects
                // that carry the same key still count as a change and run the full sequence below.
                if ((previous != value)) {
                    this.ValidateProperty("FormaPagamentoNFCe", value);
                    if ((previous != null)) {
                        // The reference is cleared before removal so the old parent's detach
                        // callback finds nothing to change and does not recurse.
                        this._formaPagamentoNFCe.Entity = null;
                        previous.FormaPagamento.Remove(this);
                    }
                    if ((value != null)) {
                        // This write runs the idFormaPagamentoNFCe setter in full. If the new
                        // parent's key equals the one already stored, that setter returns early
                        // and raises nothing, while the reference below still changes.
                        this.idFormaPagamentoNFCe = value.idFormaPagamentoNFCe;
                    }
                    else {
                        this.idFormaPagamentoNFCe = default(global::System.Nullable<int>);
                    }
                    this._formaPagamentoNFCe.Entity = value;
                    if ((value != null)) {
                        value.FormaPagamento.Add(this);
                    }
                    // Raised only when the reference actually changed, since an equal value
                    // returns at the top of the setter.
                    this.RaisePropertyChanged("FormaPagamentoNFCe");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_FormasPagamentoOrdemServico", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<FormasPagamentoOrdemServico> FormasPagamentoOrdemServico {
            get {
                if ((this._formasPagamentoOrdemServico == null)) {
                    // FilterFormasPagamentoOrdemServico selects children by idFormaPagamento.
                    // Adding one through this collection calls AttachFormasPagamentoOrdemServico,
                    // which points the child's FormaPagamento at this entity.
                    this._formasPagamentoOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<FormasPagamentoOrdemServico>(this, "FormasPagamentoOrdemServico", this.FilterFormasPagamentoOrdemServico, this.AttachFormasPagamentoOrdemServico, this.DetachFormasPagamentoOrdemServico);
                }
                return this._formasPagamentoOrdemServico;
            }
        }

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

        /// <summary>
        /// Same pattern as ConfigTef, keyed by idGrupoFormaPagamento.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("GrupoFormaPagamento_FormaPagamento", "idGrupoFormaPagamento", "idGrupoFormaPagamento", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public GrupoFormaPagamento GrupoFormaPagamento {
            get {
                if ((this._grupoFormaPagamento == null)) {
                    this._grupoFormaPagamento = new global::System.ServiceModel.DomainServices.Client.EntityRef<GrupoFormaPagamento>(this, "GrupoFormaPagamento", this.FilterGrupoFormaPagamento);
                }
                return this._grupoFormaPagamento.Entity;
            }
            set {
                GrupoFormaPagamento previous = this.GrupoFormaPagamento;
                if ((previous != value)) {
                    this.ValidateProperty("GrupoFormaPagamento", value);
                    if ((previous != null)) {
                        // The reference is cleared first so the old group's detach callback does
                        // not re-enter this setter.
                        this._grupoFormaPagamento.Entity = null;
                        previous.FormaPagamento.Remove(this);
                    }
                    if ((value != null)) {
                        this.idGrupoFormaPagamento = value.idGrupoFormaPagamento;
                    }
                    else {
                        // Clearing the group stores null in idGrupoFormaPagamento through its
                        // setter, so that change is validated and raises data-member notices
                        // before the EntityRef is assigned null below.
                        this.idGrupoFormaPagamento = default(global::System.Nullable<int>);
                    }
                    this._grupoFormaPagamento.Entity = value;
                    if ((value != null)) {
                        value.FormaPagamento.Add(this);
                    }
                    this.RaisePropertyChanged("GrupoFormaPagamento");
                }
            }
        }

        /// <summary>
        /// This is a nullable id with no association declared in this class, so it resolves to no
        /// entity here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idBandeiraNFCe {
            get {
                return this._idBandeiraNFCe;
            }
            set {
                // Written by the BandeiraNFCe setter from the chosen parent's key, and compared by
                // FilterBandeiraNFCe against loaded BandeiraNFCe entries.
                if ((this._idBandeiraNFCe != value)) {
                    this.RaiseDataMemberChanging("idBandeiraNFCe");
                    this.ValidateProperty("idBandeiraNFCe", value);
                    this._idBandeiraNFCe = value;
                    this.RaiseDataMemberChanged("idBandeiraNFCe");
                }
            }
        }

        /// <summary>
        /// This is a foreign key marked RoundtripOriginal, so the value loaded from the server is
        /// sent alongside the current one on update. Assigning ConfigTef writes it, and writing it
        /// directly does not update the ConfigTef reference until the reference is read again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idConfigTef {
            get {
                return this._idConfigTef;
            }
            set {
                // The ConfigTef setter writes this through the property. This setter itself writes
                // only the field and raises only its own notices, and it never assigns the
                // EntityRef.
                if ((this._idConfigTef != value)) {
                    this.RaiseDataMemberChanging("idConfigTef");
                    this.ValidateProperty("idConfigTef", value);
                    this._idConfigTef = value;
                    this.RaiseDataMemberChanged("idConfigTef");
                }
            }
        }

        /// <summary>
        /// This is the entity key. Editable(false, AllowInitialValue=true) allows one initial
        /// assignment, normally from the server. A later change is rejected by ValidateProperty.
        /// RoundtripOriginal sends the loaded value back on update so the server can locate the
        /// row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idFormaPagamento {
            get {
                return this._idFormaPagamento;
            }
            set {
                if ((this._idFormaPagamento != value)) {
                    // Unlike the other data members, this setter does not raise DataMemberChanging
                    // or DataMemberChanged. It only validates and raises PropertyChanged, so a key
                    // assignment does not go through change tracking the way other fields do.
                    this.ValidateProperty("idFormaPagamento", value);
                    // Changing the key also changes which children every collection filter in this
                    // class matches, because each one compares a child key against this value.
                    this._idFormaPagamento = value;
                    this.RaisePropertyChanged("idFormaPagamento");
                }
            }
        }

        /// <summary>
        /// This is a foreign key with original-value round trip, written by the FormaPagamentoNFCe
        /// setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idFormaPagamentoNFCe {
            get {
                return this._idFormaPagamentoNFCe;
            }
            set {
                if ((this._idFormaPagamentoNFCe != value)) {
                    this.RaiseDataMemberChanging("idFormaPagamentoNFCe");
                    this.ValidateProperty("idFormaPagamentoNFCe", value);
                    this._idFormaPagamentoNFCe = value;
                    this.RaiseDataMemberChanged("idFormaPagamentoNFCe");
                }
            }
        }

        /// <summary>
        /// This is a foreign key with original-value round trip, written by the GrupoFormaPagamento
        /// setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idGrupoFormaPagamento {
            get {
                return this._idGrupoFormaPagamento;
            }
            set {
                if ((this._idGrupoFormaPagamento != value)) {
                    this.RaiseDataMemberChanging("idGrupoFormaPagamento");
                    this.ValidateProperty("idGrupoFormaPagamento", value);
                    this._idGrupoFormaPagamento = value;
                    this.RaiseDataMemberChanged("idGrupoFormaPagamento");
                }
            }
        }

        /// <summary>
        /// This is a plain int with no association declared in this class. It defaults to 0 on a
        /// new instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoContaCliente {
            get {
                return this._idTipoContaCliente;
            }
            set {
                // Written by the TipoContaCliente setter. Because the type is int, a cleared link
                // reads as 0 rather than null.
                if ((this._idTipoContaCliente != value)) {
                    this.RaiseDataMemberChanging("idTipoContaCliente");
                    this.ValidateProperty("idTipoContaCliente", value);
                    this._idTipoContaCliente = value;
                    this.RaiseDataMemberChanged("idTipoContaCliente");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_MaloteMovimentos", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                if ((this._maloteMovimentos == null)) {
                    // Children are matched on idFormaPagamento. Removing one through this
                    // collection calls DetachMaloteMovimentos, which sets the child's
                    // FormaPagamento to null.
                    this._maloteMovimentos = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_MaloteValoresInformados", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<MaloteValoresInformados> MaloteValoresInformados {
            get {
                if ((this._maloteValoresInformados == null)) {
                    // Built from the same kind of Filter, Attach and Detach triple as the other
                    // child collections. Only the child type and the callback names differ.
                    this._maloteValoresInformados = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MaloteValoresInformados>(this, "MaloteValoresInformados", this.FilterMaloteValoresInformados, this.AttachMaloteValoresInformados, this.DetachMaloteValoresInformados);
                }
                return this._maloteValoresInformados;
            }
        }

        /// <summary>
        /// Being a byte, this holds 0 to 255. No further range is declared here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte maxParcelamento {
            get {
                return this._maxParcelamento;
            }
            set {
                // Example: assigning 12 stores 12. A caller holding an int of 300 must cast it to
                // byte first, and an unchecked cast wraps it to 44 before this setter ever sees
                // it.
                if ((this._maxParcelamento != value)) {
                    this.RaiseDataMemberChanging("maxParcelamento");
                    this.ValidateProperty("maxParcelamento", value);
                    this._maxParcelamento = value;
                    this.RaiseDataMemberChanged("maxParcelamento");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_MovimentoContaPessoa", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                if ((this._movimentoContaPessoa == null)) {
                    // Like the other collections and references, this property has XmlIgnore and
                    // no DataMember. It is rebuilt on the client from keys and is not part of the
                    // serialized record.
                    this._movimentoContaPessoa = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_OrdemServico", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<OrdemServico> OrdemServico {
            get {
                if ((this._ordemServico == null)) {
                    // Matches OrdemServico children whose idFormaPagamento equals this key. Adding
                    // one through the collection runs AttachOrdemServico, and removing one runs
                    // DetachOrdemServico.
                    this._ordemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_OrdemServicoGenerica", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    this._ordemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_PagamentosAdm", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentosAdm> PagamentosAdm {
            get {
                if ((this._pagamentosAdm == null)) {
                    // Adding a PagamentosAdm here runs AttachPagamentosAdm, so the child's
                    // FormaPagamento is set to this entity as part of the add.
                    this._pagamentosAdm = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentosAdm>(this, "PagamentosAdm", this.FilterPagamentosAdm, this.AttachPagamentosAdm, this.DetachPagamentosAdm);
                }
                return this._pagamentosAdm;
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_PagamentosCupomFiscal", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal {
            get {
                if ((this._pagamentosCupomFiscal == null)) {
                    // FilterPagamentosCupomFiscal decides membership by key.
                    // AttachPagamentosCupomFiscal and DetachPagamentosCupomFiscal keep the child's
                    // own reference in step with adds and removals.
                    this._pagamentosCupomFiscal = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentosCupomFiscal>(this, "PagamentosCupomFiscal", this.FilterPagamentosCupomFiscal, this.AttachPagamentosCupomFiscal, this.DetachPagamentosCupomFiscal);
                }
                return this._pagamentosCupomFiscal;
            }
        }

        /// <summary>
        /// This is optional and at most 200 characters. It is validated on set like every other
        /// string member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string paramTef1 {
            get {
                return this._paramTef1;
            }
            set {
                // StringLength accepts null, so clearing paramTef1 passes validation. A
                // 201-character value throws from ValidateProperty before the field changes.
                if ((this._paramTef1 != value)) {
                    this.RaiseDataMemberChanging("paramTef1");
                    this.ValidateProperty("paramTef1", value);
                    this._paramTef1 = value;
                    this.RaiseDataMemberChanged("paramTef1");
                }
            }
        }

        /// <summary>
        /// This is optional and at most 200 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string paramTef2 {
            get {
                return this._paramTef2;
            }
            set {
                if ((this._paramTef2 != value)) {
                    this.RaiseDataMemberChanging("paramTef2");
                    this.ValidateProperty("paramTef2", value);
                    this._paramTef2 = value;
                    this.RaiseDataMemberChanged("paramTef2");
                }
            }
        }

        /// <summary>
        /// The parcIni1..5 and parcFim1..5 pairs, together with taxaAdmParc1..5, hold up to five
        /// installment ranges, each with its own rate. Each value is nullable and independent, and
        /// none of the attributes here relate one to another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcFim1 {
            get {
                return this._parcFim1;
            }
            set {
                if ((this._parcFim1 != value)) {
                    this.RaiseDataMemberChanging("parcFim1");
                    this.ValidateProperty("parcFim1", value);
                    this._parcFim1 = value;
                    this.RaiseDataMemberChanged("parcFim1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcFim2 {
            get {
                return this._parcFim2;
            }
            set {
                if ((this._parcFim2 != value)) {
                    this.RaiseDataMemberChanging("parcFim2");
                    this.ValidateProperty("parcFim2", value);
                    this._parcFim2 = value;
                    this.RaiseDataMemberChanged("parcFim2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcFim3 {
            get {
                return this._parcFim3;
            }
            set {
                if ((this._parcFim3 != value)) {
                    this.RaiseDataMemberChanging("parcFim3");
                    this.ValidateProperty("parcFim3", value);
                    this._parcFim3 = value;
                    this.RaiseDataMemberChanged("parcFim3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcFim4 {
            get {
                return this._parcFim4;
            }
            set {
                if ((this._parcFim4 != value)) {
                    this.RaiseDataMemberChanging("parcFim4");
                    this.ValidateProperty("parcFim4", value);
                    this._parcFim4 = value;
                    this.RaiseDataMemberChanged("parcFim4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcFim5 {
            get {
                return this._parcFim5;
            }
            set {
                if ((this._parcFim5 != value)) {
                    this.RaiseDataMemberChanging("parcFim5");
                    this.ValidateProperty("parcFim5", value);
                    this._parcFim5 = value;
                    this.RaiseDataMemberChanged("parcFim5");
                }
            }
        }

        /// <summary>
        /// Starts as null. No attribute here gives it a range or makes it required.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcIni1 {
            get {
                return this._parcIni1;
            }
            set {
                if ((this._parcIni1 != value)) {
                    this.RaiseDataMemberChanging("parcIni1");
                    this.ValidateProperty("parcIni1", value);
                    this._parcIni1 = value;
                    this.RaiseDataMemberChanged("parcIni1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcIni2 {
            get {
                return this._parcIni2;
            }
            set {
                if ((this._parcIni2 != value)) {
                    this.RaiseDataMemberChanging("parcIni2");
                    this.ValidateProperty("parcIni2", value);
                    this._parcIni2 = value;
                    this.RaiseDataMemberChanged("parcIni2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcIni3 {
            get {
                return this._parcIni3;
            }
            set {
                if ((this._parcIni3 != value)) {
                    this.RaiseDataMemberChanging("parcIni3");
                    this.ValidateProperty("parcIni3", value);
                    this._parcIni3 = value;
                    this.RaiseDataMemberChanged("parcIni3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcIni4 {
            get {
                return this._parcIni4;
            }
            set {
                if ((this._parcIni4 != value)) {
                    this.RaiseDataMemberChanging("parcIni4");
                    this.ValidateProperty("parcIni4", value);
                    this._parcIni4 = value;
                    this.RaiseDataMemberChanged("parcIni4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcIni5 {
            get {
                return this._parcIni5;
            }
            set {
                if ((this._parcIni5 != value)) {
                    this.RaiseDataMemberChanging("parcIni5");
                    this.ValidateProperty("parcIni5", value);
                    this._parcIni5 = value;
                    this.RaiseDataMemberChanged("parcIni5");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal percentualDesconto {
            get {
                return this._percentualDesconto;
            }
            set {
                // Decimal equality ignores scale. Assigning 5.00 while 5.0 is stored returns
                // early, and the stored 5.0 keeps its scale.
                if ((this._percentualDesconto != value)) {
                    this.RaiseDataMemberChanging("percentualDesconto");
                    this.ValidateProperty("percentualDesconto", value);
                    this._percentualDesconto = value;
                    this.RaiseDataMemberChanged("percentualDesconto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool permite_parcelamento {
            get {
                return this._permite_parcelamento;
            }
            set {
                // This flag is stored on its own. The setter does not read or change
                // maxParcelamento or the range bounds.
                if ((this._permite_parcelamento != value)) {
                    this.RaiseDataMemberChanging("permite_parcelamento");
                    this.ValidateProperty("permite_parcelamento", value);
                    this._permite_parcelamento = value;
                    this.RaiseDataMemberChanged("permite_parcelamento");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_PontoVenda", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PontoVenda> PontoVenda {
            get {
                if ((this._pontoVenda == null)) {
                    // Matches PontoVenda children on idFormaPagamento. Each add or remove through
                    // the collection runs AttachPontoVenda or DetachPontoVenda on that child.
                    this._pontoVenda = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PontoVenda>(this, "PontoVenda", this.FilterPontoVenda, this.AttachPontoVenda, this.DetachPontoVenda);
                }
                return this._pontoVenda;
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_PreVendas", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PreVendas> PreVendas {
            get {
                if ((this._preVendas == null)) {
                    this._preVendas = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PreVendas>(this, "PreVendas", this.FilterPreVendas, this.AttachPreVendas, this.DetachPreVendas);
                }
                return this._preVendas;
            }
        }

        /// <summary>
        /// This is a second, distinct association to PreVendas. It matches on the child's
        /// idFormaPagamento2 and links through FormaPagamento1, not through idFormaPagamento and
        /// FormaPagamento like PreVendas. One PreVendas can therefore appear in both collections of
        /// the same or different payment methods.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_PreVendas1", "idFormaPagamento", "idFormaPagamento2")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PreVendas> PreVendas1 {
            get {
                if ((this._preVendas1 == null)) {
                    // This collection has its own field and callbacks. An add here goes through
                    // AttachPreVendas1, never through AttachPreVendas.
                    this._preVendas1 = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PreVendas>(this, "PreVendas1", this.FilterPreVendas1, this.AttachPreVendas1, this.DetachPreVendas1);
                }
                return this._preVendas1;
            }
        }

        /// <summary>
        /// This is non-nullable, so it defaults to 0 on a new instance, unlike the per-range rates,
        /// which default to null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal taxaAdm {
            get {
                return this._taxaAdm;
            }
            set {
                if ((this._taxaAdm != value)) {
                    this.RaiseDataMemberChanging("taxaAdm");
                    this.ValidateProperty("taxaAdm", value);
                    this._taxaAdm = value;
                    this.RaiseDataMemberChanged("taxaAdm");
                }
            }
        }

        /// <summary>
        /// This rate pairs with parcIni1 and parcFim1 by its suffix. Null is distinct from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxaAdmParc1 {
            get {
                return this._taxaAdmParc1;
            }
            set {
                // Nullable, so it starts as null. Moving between null and 0 raises both notices
                // and runs validation.
                if ((this._taxaAdmParc1 != value)) {
                    this.RaiseDataMemberChanging("taxaAdmParc1");
                    this.ValidateProperty("taxaAdmParc1", value);
                    this._taxaAdmParc1 = value;
                    this.RaiseDataMemberChanged("taxaAdmParc1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxaAdmParc2 {
            get {
                return this._taxaAdmParc2;
            }
            set {
                if ((this._taxaAdmParc2 != value)) {
                    this.RaiseDataMemberChanging("taxaAdmParc2");
                    this.ValidateProperty("taxaAdmParc2", value);
                    this._taxaAdmParc2 = value;
                    this.RaiseDataMemberChanged("taxaAdmParc2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxaAdmParc3 {
            get {
                return this._taxaAdmParc3;
            }
            set {
                if ((this._taxaAdmParc3 != value)) {
                    this.RaiseDataMemberChanging("taxaAdmParc3");
                    this.ValidateProperty("taxaAdmParc3", value);
                    this._taxaAdmParc3 = value;
                    this.RaiseDataMemberChanged("taxaAdmParc3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxaAdmParc4 {
            get {
                return this._taxaAdmParc4;
            }
            set {
                if ((this._taxaAdmParc4 != value)) {
                    this.RaiseDataMemberChanging("taxaAdmParc4");
                    this.ValidateProperty("taxaAdmParc4", value);
                    this._taxaAdmParc4 = value;
                    this.RaiseDataMemberChanged("taxaAdmParc4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxaAdmParc5 {
            get {
                return this._taxaAdmParc5;
            }
            set {
                if ((this._taxaAdmParc5 != value)) {
                    this.RaiseDataMemberChanging("taxaAdmParc5");
                    this.ValidateProperty("taxaAdmParc5", value);
                    this._taxaAdmParc5 = value;
                    this.RaiseDataMemberChanged("taxaAdmParc5");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool usaParcelaMinima {
            get {
                return this._usaParcelaMinima;
            }
            set {
                // Toggling this flag leaves valorParcelaMinima untouched, because the setter
                // writes only _usaParcelaMinima.
                if ((this._usaParcelaMinima != value)) {
                    this.RaiseDataMemberChanging("usaParcelaMinima");
                    this.ValidateProperty("usaParcelaMinima", value);
                    this._usaParcelaMinima = value;
                    this.RaiseDataMemberChanged("usaParcelaMinima");
                }
            }
        }

        /// <summary>
        /// This is non-nullable and defaults to 0. It is stored independently of usaParcelaMinima,
        /// which is a separate flag.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorParcelaMinima {
            get {
                return this._valorParcelaMinima;
            }
            set {
                if ((this._valorParcelaMinima != value)) {
                    this.RaiseDataMemberChanging("valorParcelaMinima");
                    this.ValidateProperty("valorParcelaMinima", value);
                    this._valorParcelaMinima = value;
                    this.RaiseDataMemberChanged("valorParcelaMinima");
                }
            }
        }

        /// <summary>
        /// This is nullable, so "not set" is distinct from 0 copies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> viasImpressao {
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

        private bool FilterConfigTef(ConfigTef entity) {
            // This is the lifted comparison on the nullable key. When idConfigTef is null, only an
            // entity whose own key is also null would match.
            return (entity.idConfigTef == this.idConfigTef);
        }

        private void AttachDAV(DAV entity) {
            // The collection calls this when a DAV is added. Assigning the child's reference also
            // updates the child's foreign key through its own setter.
            entity.FormaPagamento = this;
        }

        private void DetachDAV(DAV entity) {
            // The collection calls this on removal. The child's reference and key are cleared.
            entity.FormaPagamento = null;
        }

        /// <summary>
        /// Both sides hold the record key. While this entity still has the default key 0, every
        /// loaded DAV whose idFormaPagamento is 0 also passes.
        /// </summary>
        private bool FilterDAV(DAV entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private bool FilterFormaPagamentoNFCe(FormaPagamentoNFCe entity) {
            // This uses the same nullable comparison as FilterConfigTef. A null
            // idFormaPagamentoNFCe resolves to no entity for any non-null key.
            return (entity.idFormaPagamentoNFCe == this.idFormaPagamentoNFCe);
        }

        /// <summary>
        /// The collection calls this on add. It rewrites the child's FormaPagamento reference, and
        /// through it the child's key.
        /// </summary>
        private void AttachFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity) {
            entity.FormaPagamento = this;
        }

        private void DetachFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity) {
            // Runs when a child leaves this collection. The child's reference becomes null, and
            // whatever happens to its key is up to the child's own setter.
            entity.FormaPagamento = null;
        }

        private bool FilterFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private bool FilterGrupoFormaPagamento(GrupoFormaPagamento entity) {
            // This uses the same nullable comparison. A null idGrupoFormaPagamento means the group
            // reference reads as null.
            return (entity.idGrupoFormaPagamento == this.idGrupoFormaPagamento);
        }

        private void AttachMaloteMovimentos(MaloteMovimentos entity) {
            // Called by the MaloteMovimentos collection on add. Afterwards the child's reference
            // points at this entity.
            entity.FormaPagamento = this;
        }

        private void DetachMaloteMovimentos(MaloteMovimentos entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterMaloteMovimentos(MaloteMovimentos entity) {
            // Membership test for the collection: a child belongs only when its idFormaPagamento
            // equals this key.
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private void AttachMaloteValoresInformados(MaloteValoresInformados entity) {
            entity.FormaPagamento = this;
        }

        private void DetachMaloteValoresInformados(MaloteValoresInformados entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterMaloteValoresInformados(MaloteValoresInformados entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            // Called on add to MovimentoContaPessoa. The child's FormaPagamento is pointed here
            // through its own setter.
            entity.FormaPagamento = this;
        }

        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private void AttachOrdemServico(OrdemServico entity) {
            entity.FormaPagamento = this;
        }

        private void DetachOrdemServico(OrdemServico entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterOrdemServico(OrdemServico entity) {
            // A child joins OrdemServico only when its idFormaPagamento equals this entity's key.
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.FormaPagamento = this;
        }

        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            // Membership test for OrdemServicoGenerica, comparing the child's idFormaPagamento
            // with this key.
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private void AttachPagamentosAdm(PagamentosAdm entity) {
            entity.FormaPagamento = this;
        }

        private void DetachPagamentosAdm(PagamentosAdm entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterPagamentosAdm(PagamentosAdm entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private void AttachPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            entity.FormaPagamento = this;
        }

        private void DetachPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        private void AttachPontoVenda(PontoVenda entity) {
            entity.FormaPagamento = this;
        }

        private void DetachPontoVenda(PontoVenda entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterPontoVenda(PontoVenda entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        /// <summary>
        /// Attaches through FormaPagamento, unlike PreVendas1, which uses FormaPagamento1.
        /// </summary>
        private void AttachPreVendas(PreVendas entity) {
            entity.FormaPagamento = this;
        }

        private void DetachPreVendas(PreVendas entity) {
            entity.FormaPagamento = null;
        }

        private bool FilterPreVendas(PreVendas entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        /// <summary>
        /// This sets FormaPagamento1. Setting FormaPagamento instead would move the child into the
        /// PreVendas collection and change the wrong key.
        /// </summary>
        private void AttachPreVendas1(PreVendas entity) {
            entity.FormaPagamento1 = this;
        }

        private void DetachPreVendas1(PreVendas entity) {
            // Clears only FormaPagamento1. The child's FormaPagamento reference, and with it any
            // membership in a PreVendas collection, is left alone.
            entity.FormaPagamento1 = null;
        }

        /// <summary>
        /// This compares idFormaPagamento2, so it must stay in step with the association attribute
        /// on PreVendas1.
        /// </summary>
        private bool FilterPreVendas1(PreVendas entity) {
            return (entity.idFormaPagamento2 == this.idFormaPagamento);
        }

        /// <summary>
        /// Returns a value that uniquely identifies this instance in the scope
        /// of its entity set.
        /// </summary>
        /// <returns>The value of the key properties.</returns>
        public override object GetIdentity() {
            // The identity is the key alone. Two instances with the same idFormaPagamento are
            // treated as the same entity within one entity set. Unsaved instances share the
            // default 0 until the server assigns a key.
            return this._idFormaPagamento;
        }
        
        /// <summary>
        /// Another child collection, matched on idFormaPagamento like most of the others. Its field
        /// and callbacks are declared just below it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_PagamentoExcursao", "idFormaPagamento", "idFormaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentoExcursao> PagamentoExcursao {
            get {
                if ((this._pagamentoExcursao == null)) {
                    // The first read creates the collection with FilterPagamentoExcursao,
                    // AttachPagamentoExcursao and DetachPagamentoExcursao, and later reads return
                    // that same instance.
                    this._pagamentoExcursao = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentoExcursao>(this, "PagamentoExcursao", this.FilterPagamentoExcursao, this.AttachPagamentoExcursao, this.DetachPagamentoExcursao);
                }
                return this._pagamentoExcursao;
            }
        }
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentoExcursao> _pagamentoExcursao;
        
        private void AttachPagamentoExcursao(PagamentoExcursao entity) {
            // Adding a PagamentoExcursao through the collection points the child's FormaPagamento
            // at this entity.
            entity.FormaPagamento = this;
        }
        
        private void DetachPagamentoExcursao(PagamentoExcursao entity) {
            // Removing a PagamentoExcursao through the collection sets the child's FormaPagamento
            // to null.
            entity.FormaPagamento = null;
        }
        
        private bool FilterPagamentoExcursao(PagamentoExcursao entity) {
            // Membership test for PagamentoExcursao: the child's idFormaPagamento must equal this
            // key.
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }
        
        /// <summary>
        /// Single-parent link to BandeiraNFCe, stored through idBandeiraNFCe. The setter follows
        /// the same steps as ConfigTef: validate, leave the old parent, copy the key, set the
        /// reference, then join the new parent.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("BandeiraNFCe_FormaPagamento", "idBandeiraNFCe", "idBandeiraNFCe", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public BandeiraNFCe BandeiraNFCe {
            get {
                if ((this._bandeiraNFCe == null)) {
                    // The EntityRef field for this link is declared after the property. It stays
                    // null until this line runs on the first read.
                    this._bandeiraNFCe = new global::System.ServiceModel.DomainServices.Client.EntityRef<BandeiraNFCe>(this, "BandeiraNFCe", this.FilterBandeiraNFCe);
                }
                return this._bandeiraNFCe.Entity;
            }
            set {
                BandeiraNFCe previous = this.BandeiraNFCe;
                // Compares instances, so a different BandeiraNFCe object with the same key still
                // runs the full sequence.
                if ((previous != value)) {
                    this.ValidateProperty("BandeiraNFCe", value);
                    if ((previous != null)) {
                        this._bandeiraNFCe.Entity = null;
                        previous.FormaPagamento.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: choosing a BandeiraNFCe keyed 4 writes 4 to idBandeiraNFCe
                        // here, so FilterBandeiraNFCe compares 4 with 4 once the reference is set
                        // below.
                        this.idBandeiraNFCe = value.idBandeiraNFCe;
                    }
                    else {
                        this.idBandeiraNFCe = default(global::System.Nullable<int>);
                    }
                    this._bandeiraNFCe.Entity = value;
                    if ((value != null)) {
                        value.FormaPagamento.Add(this);
                    }
                    // A plain PropertyChanged, as for the other references. The key write above
                    // already carried the data-member notices.
                    this.RaisePropertyChanged("BandeiraNFCe");
                }
            }
        }
        
        /// <summary>
        /// Null until BandeiraNFCe is first read. The setter reads the property first, which
        /// creates the field before Entity is written.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<BandeiraNFCe> _bandeiraNFCe;
        
        /// <summary>
        /// Lifted comparison on nullable ints: while idBandeiraNFCe is null, a BandeiraNFCe whose
        /// key is 5 is not matched.
        /// </summary>
        private bool FilterBandeiraNFCe(BandeiraNFCe entity) {
            return (entity.idBandeiraNFCe == this.idBandeiraNFCe);
        }
        
        /// <summary>
        /// Single-parent link to TipoContaCliente through idTipoContaCliente. Its key is a plain
        /// int, which changes what clearing the link stores.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoContaCliente_FormaPagamento", "idTipoContaCliente", "idTipoContaCliente", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoContaCliente TipoContaCliente {
            get {
                if ((this._tipoContaCliente == null)) {
                    // Created on first read with FilterTipoContaCliente, which decides which
                    // loaded TipoContaCliente this reference resolves to.
                    this._tipoContaCliente = new global::System.ServiceModel.DomainServices.Client.EntityRef<TipoContaCliente>(this, "TipoContaCliente", this.FilterTipoContaCliente);
                }
                return this._tipoContaCliente.Entity;
            }
            set {
                // Reading through the property here also creates _tipoContaCliente if this is the
                // first access.
                TipoContaCliente previous = this.TipoContaCliente;
                if ((previous != value)) {
                    this.ValidateProperty("TipoContaCliente", value);
                    if ((previous != null)) {
                        // The reference is cleared before this entity leaves the old parent's
                        // FormaPagamento collection, matching the order used by the other links.
                        this._tipoContaCliente.Entity = null;
                        previous.FormaPagamento.Remove(this);
                    }
                    if ((value != null)) {
                        // The parent's key is copied before the reference is set, so
                        // FilterTipoContaCliente agrees with the new parent.
                        this.idTipoContaCliente = value.idTipoContaCliente;
                    }
                    else {
                        // Example: clearing the link stores 0, the int default, not null.
                        // FilterTipoContaCliente would then match a loaded TipoContaCliente whose
                        // own key is 0, while a null key on that side would not match.
                        this.idTipoContaCliente = default(int);
                    }
                    this._tipoContaCliente.Entity = value;
                    if ((value != null)) {
                        value.FormaPagamento.Add(this);
                    }
                    // Raised after both the key and the reference are updated, so a handler sees
                    // them agree.
                    this.RaisePropertyChanged("TipoContaCliente");
                }
            }
        }
        
        /// <summary>
        /// Same lazy pattern as the other EntityRef fields: the getter above creates it on the
        /// first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TipoContaCliente> _tipoContaCliente;
        
        /// <summary>
        /// Compares the loaded parent's key with idTipoContaCliente. With both at 7, that parent is
        /// chosen.
        /// </summary>
        private bool FilterTipoContaCliente(TipoContaCliente entity) {
            return (entity.idTipoContaCliente == this.idTipoContaCliente);
        }
    }
}
