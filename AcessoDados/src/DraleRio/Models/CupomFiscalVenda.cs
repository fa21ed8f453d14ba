/*
 * Client-side entity for one sales receipt, built on the WCF RIA Services client `Entity` base.
 * Each plain value sits in a private field behind a property whose setter does four things in
 * order: raise a changing notice, validate against the property's attributes, store, raise a
 * changed notice. Single-entity links such as `ECF`, `Pessoa` or `PreVendas` are lazily created
 * `EntityRef` objects located by Filter methods that compare the parent's key with the foreign-key
 * fields here. Their setters keep that foreign key, the reference and the parent's inverse
 * collection in step. Child lists are lazily created `EntityCollection` objects filtered by
 * `idCupomFiscalVenda`, whose Attach and Detach callbacks set or clear each child's
 * back-reference. `GetIdentity` exposes the same key field for the client context.
 */
#pragma warning disable 1591

namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Modelo cupom fiscal de vendas
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class CupomFiscalVenda : Entity {
        
        /// <summary>
        /// Backing field for `acrescimo`. It is a plain decimal, so a new receipt holds 0 here, not
        /// null. The nullable money fields such as `_bonusDesconto` can instead tell "never set"
        /// apart from zero.
        /// </summary>
        private decimal _acrescimo;
        
        /// <summary>
        /// Backing field for `app`. Like the other non-nullable bool fields it starts false and has
        /// no "unknown" state. `_indFinal` and `_totalizada` are the nullable flags that can hold
        /// null.
        /// </summary>
        private bool _app;
        
        private string _audit1;
        
        private string _audit2;
        
        /// <summary>
        /// Nullable, so null and 0 are distinct. The `bonusAdquirido` setter treats a move from
        /// null to 0 as a real edit and raises both notices.
        /// </summary>
        private System.Nullable<decimal> _bonusAdquirido;
        
        private System.Nullable<decimal> _bonusDesconto;
        
        /// <summary>
        /// Typed long, so it can hold document numbers beyond the int range. It is a plain stored
        /// number: no Filter method or association in this class reads it.
        /// </summary>
        private System.Nullable<long> _bonusDocumento;
        
        /// <summary>
        /// Non-nullable int, so an unset bonus person reads as 0 rather than null. No association
        /// or Filter here uses it as a key.
        /// </summary>
        private int _bonusPessoa;
        
        private decimal _cancelamentoAcrescimo;
        
        /// <summary>
        /// Backing field for `CCF_CVC_CBP`. The field name is lower case, but the notices and
        /// validation use the property's exact upper-case name.
        /// </summary>
        private int _ccf_cvc_cbp;
        
        private string _chaveNFe;
        
        private string _comentarioSMS;
        
        /// <summary>
        /// Backing field for `COO`. It is a non-nullable int, so it starts at 0.
        /// </summary>
        private int _coo;
        
        private bool _credDevVend;
        
        private System.Nullable<decimal> _creditoPessoa;
        
        private bool _cupomFechado;
        
        private System.Nullable<decimal> _custoTotalLiquido;
        
        /// <summary>
        /// Null until a cancellation date is set. Assigning null when it is already null is a
        /// no-op, because lifted `!=` on two nulls is false.
        /// </summary>
        private System.Nullable<System.DateTime> _dataCancelamento;
        
        /// <summary>
        /// Non-nullable `DateTime`, so a new receipt holds `DateTime.MinValue` here until a start
        /// date is assigned.
        /// </summary>
        private System.DateTime _dataInicioEmissao;
        
        private System.Nullable<System.DateTime> _dataRef;
        
        private System.Nullable<System.DateTime> _dataTerminoEmissao;
        
        private string _dddTel;
        
        private bool _delivery;
        
        private decimal _desconto;
        
        /// <summary>
        /// Starts null. The `Devices` getter creates it on first read, and the `Devices` setter
        /// reads the getter first so this field exists before the setter writes `_devices.Entity`.
        /// </summary>
        private EntityRef<Devices> _devices;
        
        private EntityRef<Devolucoes> _devolucoes;
        
        /// <summary>
        /// Created by the first read of `DevolucoesProdutos`. No setter exists, so callers change
        /// membership only through the collection's Add and Remove.
        /// </summary>
        private EntityCollection<DevolucoesProdutos> _devolucoesProdutos;
        
        private System.Nullable<long> _documento;
        
        private EntityCollection<DuplicatasRecebimento> _duplicatasRecebimento;
        
        private string _ean;
        
        /// <summary>
        /// Reference holder for the `ECF` link. `FilterECF` compares it with the non-nullable
        /// `_idECF`.
        /// </summary>
        private EntityRef<ECF> _ecf;
        
        private string _emailMsg;
        
        private string _endereco;
        
        /// <summary>
        /// Seller link holder, matched through `_idVendedor` by `FilterFuncionarios`.
        /// </summary>
        private EntityRef<Funcionarios> _funcionarios;
        
        /// <summary>
        /// Operator link holder, matched through `_idOperador` by `FilterFuncionarios1`. It is a
        /// separate `EntityRef` of the same `Funcionarios` type, so the seller and operator can be
        /// different employees.
        /// </summary>
        private EntityRef<Funcionarios> _funcionarios1;
        
        /// <summary>
        /// Customer key. The `Pessoa` setter writes it and `FilterPessoa` reads it.
        /// </summary>
        private System.Nullable<int> _idClientes;
        
        /// <summary>
        /// Primary key field. `GetIdentity` returns it directly, and every child-collection filter
        /// compares against it through the `idCupomFiscalVenda` getter.
        /// </summary>
        private int _idCupomFiscalVenda;
        
        private System.Nullable<int> _idDestinoNFE;
        
        private System.Nullable<int> _idDevices;
        
        private System.Nullable<int> _idDevolucoes;
        
        /// <summary>
        /// Non-nullable key of the `ECF` link. It starts at 0 and is reset to 0, not null, when
        /// `ECF` is cleared.
        /// </summary>
        private int _idECF;
        
        private System.Nullable<int> _idIdentificaPresencialNFE;
        
        private System.Nullable<int> _idMaloteCuponsFiscais;
        
        private System.Nullable<int> _idNaturezaOperacaoNFE;
        
        private System.Nullable<int> _idOperador;
        
        private System.Nullable<int> _idParceiro;
        
        private System.Nullable<int> _idPessoaCancelou;
        
        /// <summary>
        /// Typed long to match `PreVendas.idPreVendas`. The `PreVendas` setter assigns
        /// `value.idPreVendas` to the property that stores here.
        /// </summary>
        private System.Nullable<long> _idPreVendas;
        
        /// <summary>
        /// Non-nullable key of the `SituacoesItens` link. It starts at 0 and is set back to 0 when
        /// that link is cleared.
        /// </summary>
        private int _idSituacoesItens;
        
        private System.Nullable<int> _idTipoDANFE;
        
        /// <summary>
        /// Backing field for `idu`. It is a string, so the setter compares contents. Validation
        /// limits it to 50 characters.
        /// </summary>
        private string _idu;
        
        private string _iduOrdemServico;
        
        private string _iduOrdemServicoGenerica;
        
        private string _iduVendaModificada;
        
        private System.Nullable<int> _idVendedor;
        
        private System.Nullable<bool> _indFinal;
        
        private string _info;
        
        private string _info2;
        
        /// <summary>
        /// Created on first read of `ItensCupomFiscal`. Membership is decided by
        /// `FilterItensCupomFiscal` against this receipt's key.
        /// </summary>
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;
        
        private string _logAcoes;
        
        private EntityRef<MaloteCuponsFiscais> _maloteCuponsFiscais;
        
        private string _modelo;
        
        private string _motivoCancelamento;
        
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        private bool _naoGerarCFAuto;
        
        private EntityRef<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        private string _nome;
        
        private string _nomeReferenciaPreVenda;
        
        /// <summary>
        /// Identity used by the client context to track this entity, and it must equal the [Key]
        /// property. A new unsaved receipt reports 0 here until the server returns the generated
        /// value, so two unsaved receipts share the same identity.
        /// </summary>
        private System.Nullable<int> _notaSMS;
        
        private System.Nullable<int> _numContaCliente;
        
        private string _obsVenda;
        
        private string _operador;
        
        private string _ordemAplicacao;
        
        private EntityCollection<OrdemServico> _ordemServico;
        
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        
        private EntityCollection<PagamentosAdm> _pagamentosAdm;
        
        private EntityCollection<PagamentosCupomFiscal> _pagamentosCupomFiscal;
        
        /// <summary>
        /// Customer link, paired with `_idClientes` and the parent's `CupomFiscalVenda` collection.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Canceller link, paired with `_idPessoaCancelou` and the parent's `CupomFiscalVenda1`
        /// collection.
        /// </summary>
        private EntityRef<Pessoa> _pessoa1;
        
        /// <summary>
        /// Partner link, paired with `_idParceiro` and the parent's `CupomFiscalVenda2` collection.
        /// </summary>
        private EntityRef<Pessoa> _pessoa2;
        
        private EntityRef<PreVendas> _preVendas;
        
        private EntityCollection<ProdutosHistMudanca> _produtosHistMudanca;
        
        private EntityCollection<ProdutosReservados> _produtosReservados;
        
        private System.Nullable<decimal> _saldoCred;
        
        private System.Nullable<long> _seqSeg;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        /// <summary>
        /// Backing field for `subtotal`. Being a plain decimal, it starts at 0.
        /// </summary>
        private decimal _subtotal;
        
        private string _tel;
        
        private System.Nullable<int> _tempoNF;
        
        private string _tipoAcrescimo;
        
        private string _tipoDesconto;
        
        private System.Nullable<bool> _totalizada;
        
        private System.Nullable<decimal> _troco;
        
        private bool _usaPromo;
        
        private bool _validada;
        
        /// <summary>
        /// Backing field for `valorTotalLiquido`. Being a plain decimal, it starts at 0.
        /// </summary>
        private decimal _valorTotalLiquido;
        
        private bool _vendaFunc;
        
        private bool _viagem;
        
        private System.Nullable<decimal> _vTotTrib;
        
        /// <summary>
        /// All values start at the type defaults: 0, false or null. The required string codes
        /// therefore start out null and fail validation until they are set.
        /// </summary>
        public CupomFiscalVenda() {
        }
        
        /// <summary>
        /// `[DataMember]` puts this value in the data contract exchanged with the service. None of
        /// the navigation properties below carry it, so they travel only through their key fields.
        /// </summary>
        [DataMember()]
        public decimal acrescimo {
            get {
                return this._acrescimo;
            }
            set {
                // Every scalar setter returns early when the value is unchanged. In that case no
                // changing or changed notice is raised and nothing is validated.
                if ((this._acrescimo != value)) {
                    // The changing notice comes before validation and storage, so change tracking
                    // sees the old value first.
                    this.RaiseDataMemberChanging("acrescimo");
                    // The value is checked against this property's attributes before the field is
                    // written.
                    this.ValidateProperty("acrescimo", value);
                    this._acrescimo = value;
                    // The changed notice comes after the store, so handlers read the new value.
                    // Example: with 0 stored, setting 5.00 raises changing, validates, stores 5.00
                    // and raises changed. A later set to 5.0 compares equal under decimal
                    // equality, so the stored 5.00 keeps its scale and no notice fires.
                    this.RaiseDataMemberChanged("acrescimo");
                }
            }
        }
        
        [DataMember()]
        public bool app {
            get {
                return this._app;
            }
            set {
                if ((this._app != value)) {
                    this.RaiseDataMemberChanging("app");
                    this.ValidateProperty("app", value);
                    this._app = value;
                    this.RaiseDataMemberChanged("app");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string audit1 {
            get {
                return this._audit1;
            }
            set {
                // String `!=` compares contents, not references. An equal string built elsewhere
                // is therefore treated as unchanged and skipped.
                if ((this._audit1 != value)) {
                    this.RaiseDataMemberChanging("audit1");
                    // `StringLength(50)` accepts null and any string of up to 50 characters. A
                    // 51-character value fails this check.
                    this.ValidateProperty("audit1", value);
                    this._audit1 = value;
                    this.RaiseDataMemberChanged("audit1");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string audit2 {
            get {
                return this._audit2;
            }
            set {
                if ((this._audit2 != value)) {
                    this.RaiseDataMemberChanging("audit2");
                    this.ValidateProperty("audit2", value);
                    this._audit2 = value;
                    this.RaiseDataMemberChanged("audit2");
                }
            }
        }
        
        /// <summary>
        /// Valor do Bonus da Pessoa adquirido na venda
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> bonusAdquirido {
            get {
                return this._bonusAdquirido;
            }
            set {
                // Lifted comparison: null against 0 counts as different and 0 against 0 as equal.
                // So moving from null to zero is a tracked edit, while re-setting zero is not.
                if ((this._bonusAdquirido != value)) {
                    this.RaiseDataMemberChanging("bonusAdquirido");
                    this.ValidateProperty("bonusAdquirido", value);
                    this._bonusAdquirido = value;
                    this.RaiseDataMemberChanged("bonusAdquirido");
                }
            }
        }
        
        /// <summary>
        /// Valor do Bonus da Pessoa concedido na compra
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> bonusDesconto {
            get {
                return this._bonusDesconto;
            }
            set {
                if ((this._bonusDesconto != value)) {
                    this.RaiseDataMemberChanging("bonusDesconto");
                    this.ValidateProperty("bonusDesconto", value);
                    this._bonusDesconto = value;
                    this.RaiseDataMemberChanged("bonusDesconto");
                }
            }
        }
        
        /// <summary>
        /// Cupom gerador do Bonus
        /// </summary>
        [DataMember()]
        public System.Nullable<long> bonusDocumento {
            get {
                return this._bonusDocumento;
            }
            set {
                // Nullable long comparison. Moving from 12 to null is a change, and null to null
                // is skipped.
                if ((this._bonusDocumento != value)) {
                    this.RaiseDataMemberChanging("bonusDocumento");
                    this.ValidateProperty("bonusDocumento", value);
                    this._bonusDocumento = value;
                    this.RaiseDataMemberChanged("bonusDocumento");
                }
            }
        }
        
        /// <summary>
        /// Id da pessoa usada no bonus
        /// </summary>
        [DataMember()]
        public int bonusPessoa {
            get {
                return this._bonusPessoa;
            }
            set {
                // No key role here. Writing a person id into this number does not touch any
                // `Pessoa` reference or collection.
                if ((this._bonusPessoa != value)) {
                    this.RaiseDataMemberChanging("bonusPessoa");
                    this.ValidateProperty("bonusPessoa", value);
                    this._bonusPessoa = value;
                    this.RaiseDataMemberChanged("bonusPessoa");
                }
            }
        }
        
        [DataMember()]
        public decimal cancelamentoAcrescimo {
            get {
                return this._cancelamentoAcrescimo;
            }
            set {
                if ((this._cancelamentoAcrescimo != value)) {
                    this.RaiseDataMemberChanging("cancelamentoAcrescimo");
                    this.ValidateProperty("cancelamentoAcrescimo", value);
                    this._cancelamentoAcrescimo = value;
                    this.RaiseDataMemberChanged("cancelamentoAcrescimo");
                }
            }
        }
        
        [DataMember()]
        public int CCF_CVC_CBP {
            get {
                return this._ccf_cvc_cbp;
            }
            set {
                if ((this._ccf_cvc_cbp != value)) {
                    // Every notice and validation call names the property as a string. If the
                    // property is renamed, these strings must follow or tracking will point at a
                    // name that no longer exists.
                    this.RaiseDataMemberChanging("CCF_CVC_CBP");
                    this.ValidateProperty("CCF_CVC_CBP", value);
                    this._ccf_cvc_cbp = value;
                    this.RaiseDataMemberChanged("CCF_CVC_CBP");
                }
            }
        }
        
        /// <summary>
        /// Campo chave NF-e
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string chaveNFe {
            get {
                return this._chaveNFe;
            }
            set {
                if ((this._chaveNFe != value)) {
                    this.RaiseDataMemberChanging("chaveNFe");
                    // `StringLength(50)` is the only limit on `chaveNFe`. Content and format are
                    // not checked here, and null passes.
                    this.ValidateProperty("chaveNFe", value);
                    this._chaveNFe = value;
                    this.RaiseDataMemberChanged("chaveNFe");
                }
            }
        }
        
        [DataMember()]
        public string comentarioSMS {
            get {
                return this._comentarioSMS;
            }
            set {
                // No length attribute, so validation puts no size limit on `comentarioSMS`.
                if ((this._comentarioSMS != value)) {
                    this.RaiseDataMemberChanging("comentarioSMS");
                    this.ValidateProperty("comentarioSMS", value);
                    this._comentarioSMS = value;
                    this.RaiseDataMemberChanged("comentarioSMS");
                }
            }
        }
        
        /// <summary>
        /// Contador Ordem de Operação
        /// </summary>
        [DataMember()]
        public int COO {
            get {
                return this._coo;
            }
            set {
                // Plain int counter stored as given. Nothing in this class increments it or checks
                // its range.
                if ((this._coo != value)) {
                    this.RaiseDataMemberChanging("COO");
                    this.ValidateProperty("COO", value);
                    this._coo = value;
                    this.RaiseDataMemberChanged("COO");
                }
            }
        }
        
        [DataMember()]
        public bool credDevVend {
            get {
                return this._credDevVend;
            }
            set {
                if ((this._credDevVend != value)) {
                    this.RaiseDataMemberChanging("credDevVend");
                    this.ValidateProperty("credDevVend", value);
                    this._credDevVend = value;
                    this.RaiseDataMemberChanged("credDevVend");
                }
            }
        }
        
        /// <summary>
        /// Campo de crédito para recebimento da pessoa
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> creditoPessoa {
            get {
                return this._creditoPessoa;
            }
            set {
                if ((this._creditoPessoa != value)) {
                    this.RaiseDataMemberChanging("creditoPessoa");
                    this.ValidateProperty("creditoPessoa", value);
                    this._creditoPessoa = value;
                    this.RaiseDataMemberChanged("creditoPessoa");
                }
            }
        }
        
        /// <summary>
        /// This flag is only stored. No setter in this class reads it, so a receipt marked closed
        /// can still be edited through every property here.
        /// </summary>
        [DataMember()]
        public bool cupomFechado {
            get {
                return this._cupomFechado;
            }
            set {
                if ((this._cupomFechado != value)) {
                    this.RaiseDataMemberChanging("cupomFechado");
                    this.ValidateProperty("cupomFechado", value);
                    this._cupomFechado = value;
                    this.RaiseDataMemberChanged("cupomFechado");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> custoTotalLiquido {
            get {
                return this._custoTotalLiquido;
            }
            set {
                if ((this._custoTotalLiquido != value)) {
                    this.RaiseDataMemberChanging("custoTotalLiquido");
                    this.ValidateProperty("custoTotalLiquido", value);
                    this._custoTotalLiquido = value;
                    this.RaiseDataMemberChanged("custoTotalLiquido");
                }
            }
        }
        
        /// <summary>
        /// Data do cancelamento
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dataCancelamento {
            get {
                return this._dataCancelamento;
            }
            set {
                // Nullable date. Nothing here ties it to `idPessoaCancelou` or
                // `motivoCancelamento`, so each may be set without the others.
                if ((this._dataCancelamento != value)) {
                    this.RaiseDataMemberChanging("dataCancelamento");
                    this.ValidateProperty("dataCancelamento", value);
                    this._dataCancelamento = value;
                    this.RaiseDataMemberChanged("dataCancelamento");
                }
            }
        }
        
        /// <summary>
        /// Data de emissão do Documento
        /// </summary>
        [DataMember()]
        public System.DateTime dataInicioEmissao {
            get {
                return this._dataInicioEmissao;
            }
            set {
                // `DateTime` `!=` compares ticks only and ignores `Kind`. A value that differs
                // only in `Kind` counts as unchanged and is not stored.
                if ((this._dataInicioEmissao != value)) {
                    this.RaiseDataMemberChanging("dataInicioEmissao");
                    this.ValidateProperty("dataInicioEmissao", value);
                    this._dataInicioEmissao = value;
                    this.RaiseDataMemberChanged("dataInicioEmissao");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> dataRef {
            get {
                return this._dataRef;
            }
            set {
                if ((this._dataRef != value)) {
                    this.RaiseDataMemberChanging("dataRef");
                    this.ValidateProperty("dataRef", value);
                    this._dataRef = value;
                    this.RaiseDataMemberChanged("dataRef");
                }
            }
        }
        
        /// <summary>
        /// Data/hora de encerramento da emissão da NF-e
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dataTerminoEmissao {
            get {
                return this._dataTerminoEmissao;
            }
            set {
                // Nothing here checks this value against `dataInicioEmissao`. An end earlier than
                // the start is stored as given.
                if ((this._dataTerminoEmissao != value)) {
                    this.RaiseDataMemberChanging("dataTerminoEmissao");
                    this.ValidateProperty("dataTerminoEmissao", value);
                    this._dataTerminoEmissao = value;
                    this.RaiseDataMemberChanged("dataTerminoEmissao");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string dddTel {
            get {
                return this._dddTel;
            }
            set {
                // Limited to 50 characters by `StringLength`. Null is accepted.
                if ((this._dddTel != value)) {
                    this.RaiseDataMemberChanging("dddTel");
                    this.ValidateProperty("dddTel", value);
                    this._dddTel = value;
                    this.RaiseDataMemberChanged("dddTel");
                }
            }
        }
        
        [DataMember()]
        public bool delivery {
            get {
                return this._delivery;
            }
            set {
                if ((this._delivery != value)) {
                    this.RaiseDataMemberChanging("delivery");
                    this.ValidateProperty("delivery", value);
                    this._delivery = value;
                    this.RaiseDataMemberChanged("delivery");
                }
            }
        }
        
        [DataMember()]
        public decimal desconto {
            get {
                return this._desconto;
            }
            set {
                // Stored independently of `tipoDesconto` and `subtotal`. This class does not
                // recompute any total when the discount changes.
                if ((this._desconto != value)) {
                    this.RaiseDataMemberChanging("desconto");
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }
        
        /// <summary>
        /// [XmlIgnore] keeps the navigation out of XML serialization, so the link travels through
        /// idDevices.
        /// </summary>
        [Association("Devices_CupomFiscalVenda", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices {
            get {
                // Lazy creation binds the `EntityRef` to this receipt, its name "Devices" and
                // `FilterDevices`. It finds the related entity by comparing keys with
                // `_idDevices`.
                if ((this._devices == null)) {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            // All reference setters follow this order. Read the previous value through the getter
            // first, because that call creates _devices when it is still null and the later
            // _devices.Entity writes depend on it. Clear the reference before removing this
            // receipt from the old parent's collection. Update the foreign key before assigning
            // the new entity, so FilterDevices agrees with the stored key. Add this receipt to the
            // new parent's collection last.
            set {
                Devices previousValue = this.Devices;
                // Assigning the same entity again returns here. Nothing is validated, no key
                // changes and no event is raised.
                if ((previousValue != value)) {
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null)) {
                        // The reference is emptied before the old parent's collection is touched.
                        // Any call back into `Devices = null` during `Remove` then finds the
                        // previous value already null, equal to `value`, and returns at the guard.
                        this._devices.Entity = null;
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied from the parent. If the parent is itself unsaved, this
                        // copies the parent's current key, whatever it holds at that moment.
                        this.idDevices = value.idDevices;
                    }
                    else {
                        // Clearing the reference also clears the nullable foreign key, so the
                        // receipt no longer points at any device.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null)) {
                        // `_devices.Entity` already holds the new parent before `Add` runs. A
                        // reassignment of `Devices` to that same parent during `Add` therefore
                        // finds `previousValue` equal to `value` and returns without repeating the
                        // work.
                        value.CupomFiscalVenda.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation itself. The change
                    // tracking comes from the idDevices setter called above.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        [Association("Devolucoes_CupomFiscalVenda", "idDevolucoes", "idDevolucoes", IsForeignKey=true)]
        [XmlIgnore()]
        public Devolucoes Devolucoes {
            get {
                // Lazy creation of the returns link, matched by `FilterDevolucoes` on
                // `_idDevolucoes`.
                if ((this._devolucoes == null)) {
                    this._devolucoes = new EntityRef<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes);
                }
                return this._devolucoes.Entity;
            }
            set {
                Devolucoes previousValue = this.Devolucoes;
                if ((previousValue != value)) {
                    this.ValidateProperty("Devolucoes", value);
                    if ((previousValue != null)) {
                        this._devolucoes.Entity = null;
                        // On the `Devolucoes` side the inverse collection is named
                        // `CupomFiscalVenda`. The receipt leaves it only after its own reference
                        // is cleared.
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: assigning a `Devolucoes` whose key is 15 sets `idDevolucoes` to
                        // 15 through its setter, raising changing and changed for `idDevolucoes`,
                        // before the reference holds the entity.
                        this.idDevolucoes = value.idDevolucoes;
                    }
                    else {
                        // Clearing the link writes a null int, so `FilterDevolucoes` stops
                        // matching any returns record with a non-null key.
                        this.idDevolucoes = default(Nullable<int>);
                    }
                    this._devolucoes.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Devolucoes");
                }
            }
        }
        
        /// <summary>
        /// Child collection built on first read. It filters loaded DevolucoesProdutos by this
        /// receipt's key, and adding or removing an entry fixes up the child's back-reference.
        /// </summary>
        [Association("CupomFiscalVenda_DevolucoesProdutos", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<DevolucoesProdutos> DevolucoesProdutos {
            get {
                if ((this._devolucoesProdutos == null)) {
                    // The `EntityCollection` gets the owner, the property name, the filter that
                    // decides membership, and the callbacks run when an entity is added or
                    // removed.
                    this._devolucoesProdutos = new EntityCollection<DevolucoesProdutos>(this, "DevolucoesProdutos", this.FilterDevolucoesProdutos, this.AttachDevolucoesProdutos, this.DetachDevolucoesProdutos);
                }
                return this._devolucoesProdutos;
            }
        }
        
        /// <summary>
        /// Numero do Documento que originou o registro
        /// </summary>
        [DataMember()]
        public System.Nullable<long> documento {
            get {
                return this._documento;
            }
            set {
                // Nullable long. It is not linked to any association, so changing it moves no
                // reference.
                if ((this._documento != value)) {
                    this.RaiseDataMemberChanging("documento");
                    this.ValidateProperty("documento", value);
                    this._documento = value;
                    this.RaiseDataMemberChanged("documento");
                }
            }
        }
        
        /// <summary>
        /// Receivable duplicates, keyed by idCupomFiscalVenda.
        /// </summary>
        [Association("CupomFiscalVenda_DuplicatasRecebimento", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento {
            get {
                if ((this._duplicatasRecebimento == null)) {
                    // Same lazy pattern as `DevolucoesProdutos`. Members are receivables whose
                    // `idCupomFiscalVenda` matches this receipt's key.
                    this._duplicatasRecebimento = new EntityCollection<DuplicatasRecebimento>(this, "DuplicatasRecebimento", this.FilterDuplicatasRecebimento, this.AttachDuplicatasRecebimento, this.DetachDuplicatasRecebimento);
                }
                return this._duplicatasRecebimento;
            }
        }
        
        /// <summary>
        /// String contendo todos EAN dos ITENS da venda. Caso não tenha, entãoo campo é nulo para alocar o mínimo possível
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string ean {
            get {
                return this._ean;
            }
            set {
                // Limited to 50 characters. Null is accepted by `StringLength`, so leaving it
                // unset passes validation.
                if ((this._ean != value)) {
                    this.RaiseDataMemberChanging("ean");
                    this.ValidateProperty("ean", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("ean");
                }
            }
        }
        
        [Association("ECF_CupomFiscalVenda", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF {
            get {
                if ((this._ecf == null)) {
                    // Lazy creation of the `ECF` link, matched by `FilterECF` against the
                    // non-nullable `_idECF`.
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set {
                ECF previousValue = this.ECF;
                if ((previousValue != value)) {
                    this.ValidateProperty("ECF", value);
                    if ((previousValue != null)) {
                        this._ecf.Entity = null;
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: assigning an `ECF` whose `idECF` is 3 stores 3 in `idECF`
                        // before the reference is set. `FilterECF` then matches only `ECF`
                        // entities keyed 3.
                        this.idECF = value.idECF;
                    }
                    else {
                        // idECF is not nullable, so clearing the ECF reference writes 0 rather
                        // than null. FilterECF will then match any loaded ECF whose key is 0.
                        this.idECF = 0;
                    }
                    this._ecf.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        [DataMember()]
        public string emailMsg {
            get {
                return this._emailMsg;
            }
            set {
                // No length attribute, so validation sets no size limit for `emailMsg`.
                if ((this._emailMsg != value)) {
                    this.RaiseDataMemberChanging("emailMsg");
                    this.ValidateProperty("emailMsg", value);
                    this._emailMsg = value;
                    this.RaiseDataMemberChanged("emailMsg");
                }
            }
        }
        
        /// <summary>
        /// Limited to 60 characters.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string endereco {
            get {
                return this._endereco;
            }
            set {
                // `StringLength(60)`, so a 61-character address fails while null passes.
                if ((this._endereco != value)) {
                    this.RaiseDataMemberChanging("endereco");
                    this.ValidateProperty("endereco", value);
                    this._endereco = value;
                    this.RaiseDataMemberChanged("endereco");
                }
            }
        }
        
        /// <summary>
        /// The seller reference is stored in idVendedor. The operator uses the same Funcionarios
        /// type through Funcionarios1 and idOperador, so the two must not be swapped.
        /// </summary>
        [Association("Funcionarios_CupomFiscalVenda", "idVendedor", "idFuncionarios", IsForeignKey=true)]
        [XmlIgnore()]
        public Funcionarios Funcionarios {
            get {
                if ((this._funcionarios == null)) {
                    // Lazy creation of the seller link, filtered on `_idVendedor`.
                    this._funcionarios = new EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            set {
                Funcionarios previousValue = this.Funcionarios;
                if ((previousValue != value)) {
                    this.ValidateProperty("Funcionarios", value);
                    if ((previousValue != null)) {
                        this._funcionarios.Entity = null;
                        // On `Funcionarios` the seller receipts live in `CupomFiscalVenda`, while
                        // `CupomFiscalVenda1` holds the operator receipts used by `Funcionarios1`.
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The employee's own key is `idFuncionarios`, but it is stored here as
                        // `idVendedor`. Example: employee 7 yields `idVendedor` 7.
                        this.idVendedor = value.idFuncionarios;
                    }
                    else {
                        this.idVendedor = default(Nullable<int>);
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        /// <summary>
        /// Second link to Funcionarios, keyed by idOperador. Its inverse collection on Funcionarios
        /// is CupomFiscalVenda1, not CupomFiscalVenda.
        /// </summary>
        [Association("Funcionarios_CupomFiscalVenda1", "idOperador", "idFuncionarios", IsForeignKey=true)]
        [XmlIgnore()]
        public Funcionarios Funcionarios1 {
            get {
                if ((this._funcionarios1 == null)) {
                    // Lazy creation of the operator link, filtered on `_idOperador`.
                    this._funcionarios1 = new EntityRef<Funcionarios>(this, "Funcionarios1", this.FilterFuncionarios1);
                }
                return this._funcionarios1.Entity;
            }
            set {
                Funcionarios previousValue = this.Funcionarios1;
                if ((previousValue != value)) {
                    this.ValidateProperty("Funcionarios1", value);
                    if ((previousValue != null)) {
                        this._funcionarios1.Entity = null;
                        // Use the inverse collection for this association, CupomFiscalVenda1.
                        // Using CupomFiscalVenda would detach the receipt from the seller list
                        // instead.
                        previousValue.CupomFiscalVenda1.Remove(this);
                    }
                    if ((value != null)) {
                        // The same employee key, `idFuncionarios`, is copied into `idOperador`
                        // here, not into `idVendedor`, so both links can point at different or
                        // identical employees.
                        this.idOperador = value.idFuncionarios;
                    }
                    else {
                        this.idOperador = default(Nullable<int>);
                    }
                    this._funcionarios1.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda1.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios1");
                }
            }
        }
        
        /// <summary>
        /// [RoundtripOriginal] sends the original customer key to the server with an update,
        /// alongside the new one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idClientes {
            get {
                return this._idClientes;
            }
            set {
                // `FilterPessoa` reads this field, so writing `idClientes` directly changes which
                // `Pessoa` the customer link resolves to. It does not add or remove anything in a
                // `Pessoa` collection.
                if ((this._idClientes != value)) {
                    this.RaiseDataMemberChanging("idClientes");
                    this.ValidateProperty("idClientes", value);
                    this._idClientes = value;
                    this.RaiseDataMemberChanged("idClientes");
                }
            }
        }
        
        /// <summary>
        /// Server-generated key. [Editable(false, AllowInitialValue=true)] means the client may set
        /// it only while it still holds its initial value and must not change it afterwards.
        /// [RoundtripOriginal] sends the original value back with updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idCupomFiscalVenda {
            get {
                return this._idCupomFiscalVenda;
            }
            // Unlike the other scalar setters, this one raises no data-member changing notice. It
            // only validates, stores and raises PropertyChanged, so a key change is not tracked
            // the way a data-member edit is.
            set {
                // Child collections compare children against this property. Example: when the key
                // changes from 0 to 1234, items whose `idCupomFiscalVenda` is 1234 satisfy the
                // filter and items still at 0 no longer do.
                if ((this._idCupomFiscalVenda != value)) {
                    this.ValidateProperty("idCupomFiscalVenda", value);
                    this._idCupomFiscalVenda = value;
                    this.RaisePropertyChanged("idCupomFiscalVenda");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> idDestinoNFE {
            get {
                return this._idDestinoNFE;
            }
            set {
                // Written by the `DestinoNFE` setter. `FilterDestinoNFE` reads it through this
                // property rather than the field, which yields the same value.
                if ((this._idDestinoNFE != value)) {
                    this.RaiseDataMemberChanging("idDestinoNFE");
                    this.ValidateProperty("idDestinoNFE", value);
                    this._idDestinoNFE = value;
                    this.RaiseDataMemberChanged("idDestinoNFE");
                }
            }
        }
        
        /// <summary>
        /// Foreign key of the Devices link. The Devices setter writes it, and FilterDevices reads
        /// the field directly.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idDevices {
            get {
                return this._idDevices;
            }
            set {
                // Writing this key directly changes what `FilterDevices` matches, without touching
                // the `Devices` reference setter or any device collection.
                if ((this._idDevices != value)) {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        /// <summary>
        /// Foreign key of the Devolucoes link.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idDevolucoes {
            get {
                return this._idDevolucoes;
            }
            set {
                if ((this._idDevolucoes != value)) {
                    this.RaiseDataMemberChanging("idDevolucoes");
                    this.ValidateProperty("idDevolucoes", value);
                    this._idDevolucoes = value;
                    this.RaiseDataMemberChanged("idDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// Foreign key of the required ECF link. It is not nullable, and its unset value is 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idECF {
            get {
                return this._idECF;
            }
            set {
                // Non-nullable, so 0 is a real value to the filter. It is not treated as "no ECF".
                if ((this._idECF != value)) {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }
        
        /// <summary>
        /// Campo do NFE: Indicador de presença do comprador no estabelecimento comercial no momento da operação
        /// </summary>
        [DataMember()]
        public System.Nullable<int> idIdentificaPresencialNFE {
            get {
                return this._idIdentificaPresencialNFE;
            }
            set {
                // Nullable int with no association in this class. It is stored and sent as a plain
                // value.
                if ((this._idIdentificaPresencialNFE != value)) {
                    this.RaiseDataMemberChanging("idIdentificaPresencialNFE");
                    this.ValidateProperty("idIdentificaPresencialNFE", value);
                    this._idIdentificaPresencialNFE = value;
                    this.RaiseDataMemberChanged("idIdentificaPresencialNFE");
                }
            }
        }
        
        /// <summary>
        /// Foreign key of the MaloteCuponsFiscais link. It is null when the receipt belongs to no
        /// malote.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idMaloteCuponsFiscais {
            get {
                return this._idMaloteCuponsFiscais;
            }
            set {
                // Null means "no malote" to `FilterMaloteCuponsFiscais`, which then matches no
                // malote with a non-null key.
                if ((this._idMaloteCuponsFiscais != value)) {
                    this.RaiseDataMemberChanging("idMaloteCuponsFiscais");
                    this.ValidateProperty("idMaloteCuponsFiscais", value);
                    this._idMaloteCuponsFiscais = value;
                    this.RaiseDataMemberChanged("idMaloteCuponsFiscais");
                }
            }
        }
        
        /// <summary>
        /// Foreign key of the NaturezaOperacaoNFE link.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idNaturezaOperacaoNFE {
            get {
                return this._idNaturezaOperacaoNFE;
            }
            set {
                if ((this._idNaturezaOperacaoNFE != value)) {
                    this.RaiseDataMemberChanging("idNaturezaOperacaoNFE");
                    this.ValidateProperty("idNaturezaOperacaoNFE", value);
                    this._idNaturezaOperacaoNFE = value;
                    this.RaiseDataMemberChanged("idNaturezaOperacaoNFE");
                }
            }
        }
        
        /// <summary>
        /// Operator key, written by the Funcionarios1 setter. This field is separate from the
        /// free-text operador property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idOperador {
            get {
                return this._idOperador;
            }
            set {
                // Writing `idOperador` directly moves the operator link's filter target, but the
                // receipt stays in whatever `CupomFiscalVenda1` collection it was added to.
                if ((this._idOperador != value)) {
                    this.RaiseDataMemberChanging("idOperador");
                    this.ValidateProperty("idOperador", value);
                    this._idOperador = value;
                    this.RaiseDataMemberChanged("idOperador");
                }
            }
        }
        
        /// <summary>
        /// Partner key, written by Pessoa2.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idParceiro {
            get {
                return this._idParceiro;
            }
            set {
                // Written by `Pessoa2`, whose filter `FilterPessoa2` reads this field.
                if ((this._idParceiro != value)) {
                    this.RaiseDataMemberChanging("idParceiro");
                    this.ValidateProperty("idParceiro", value);
                    this._idParceiro = value;
                    this.RaiseDataMemberChanged("idParceiro");
                }
            }
        }
        
        /// <summary>
        /// Key of the person who cancelled, written by Pessoa1.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idPessoaCancelou {
            get {
                return this._idPessoaCancelou;
            }
            set {
                // Written by `Pessoa1`. A cancellation date or reason elsewhere does not require
                // this key to be set.
                if ((this._idPessoaCancelou != value)) {
                    this.RaiseDataMemberChanging("idPessoaCancelou");
                    this.ValidateProperty("idPessoaCancelou", value);
                    this._idPessoaCancelou = value;
                    this.RaiseDataMemberChanged("idPessoaCancelou");
                }
            }
        }
        
        /// <summary>
        /// Key of the pre-sale, typed long to match PreVendas.idPreVendas.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<long> idPreVendas {
            get {
                return this._idPreVendas;
            }
            set {
                // Nullable long comparison. A change from null to any value, or between values,
                // raises the notices.
                if ((this._idPreVendas != value)) {
                    this.RaiseDataMemberChanging("idPreVendas");
                    this.ValidateProperty("idPreVendas", value);
                    this._idPreVendas = value;
                    this.RaiseDataMemberChanged("idPreVendas");
                }
            }
        }
        
        /// <summary>
        /// Foreign key of the required SituacoesItens link. It is not nullable, and its unset value
        /// is 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idSituacoesItens {
            get {
                return this._idSituacoesItens;
            }
            set {
                // Non-nullable, so clearing `SituacoesItens` leaves 0 here and
                // `FilterSituacoesItens` then looks for a status keyed 0.
                if ((this._idSituacoesItens != value)) {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// Campo NFE: Formato de Impressão do DANFE
        /// </summary>
        [DataMember()]
        public System.Nullable<int> idTipoDANFE {
            get {
                return this._idTipoDANFE;
            }
            set {
                // Written by the `TipoDANFE` setter. `FilterTipoDANFE` reads it back through this
                // property.
                if ((this._idTipoDANFE != value)) {
                    this.RaiseDataMemberChanging("idTipoDANFE");
                    this.ValidateProperty("idTipoDANFE", value);
                    this._idTipoDANFE = value;
                    this.RaiseDataMemberChanged("idTipoDANFE");
                }
            }
        }
        
        /// <summary>
        /// Campo PAF: Identificador único UUID que identifica esta venda
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string idu {
            get {
                return this._idu;
            }
            set {
                // `StringLength(50)` caps the identifier. Uniqueness is not checked by this class.
                if ((this._idu != value)) {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        /// <summary>
        /// Campo PAF: Identificador único UUID que identifica as OS desta venda
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduOrdemServico {
            get {
                return this._iduOrdemServico;
            }
            set {
                // Same 50-character limit as `idu`. It is stored independently of the
                // `OrdemServico` collection.
                if ((this._iduOrdemServico != value)) {
                    this.RaiseDataMemberChanging("iduOrdemServico");
                    this.ValidateProperty("iduOrdemServico", value);
                    this._iduOrdemServico = value;
                    this.RaiseDataMemberChanged("iduOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Campo PAF: Identificador único UUID que identifica as OS Genericas desta venda
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduOrdemServicoGenerica {
            get {
                return this._iduOrdemServicoGenerica;
            }
            set {
                // Same 50-character limit. It is unrelated to the membership of
                // `OrdemServicoGenerica`.
                if ((this._iduOrdemServicoGenerica != value)) {
                    this.RaiseDataMemberChanging("iduOrdemServicoGenerica");
                    this.ValidateProperty("iduOrdemServicoGenerica", value);
                    this._iduOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("iduOrdemServicoGenerica");
                }
            }
        }
        
        /// <summary>
        /// Campo PAF: Identificador único UUID que identifica a venda para referência ao cancelamento de item
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduVendaModificada {
            get {
                return this._iduVendaModificada;
            }
            set {
                // Same 50-character limit. No reference to another receipt is resolved from it
                // here.
                if ((this._iduVendaModificada != value)) {
                    this.RaiseDataMemberChanging("iduVendaModificada");
                    this.ValidateProperty("iduVendaModificada", value);
                    this._iduVendaModificada = value;
                    this.RaiseDataMemberChanged("iduVendaModificada");
                }
            }
        }
        
        /// <summary>
        /// Seller key, written by the Funcionarios setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idVendedor {
            get {
                return this._idVendedor;
            }
            set {
                // Seller key. Writing it directly moves `FilterFuncionarios` to a different
                // employee without updating any employee's collection.
                if ((this._idVendedor != value)) {
                    this.RaiseDataMemberChanging("idVendedor");
                    this.ValidateProperty("idVendedor", value);
                    this._idVendedor = value;
                    this.RaiseDataMemberChanged("idVendedor");
                }
            }
        }
        
        /// <summary>
        /// (Boolean 0 – não ou 1 – sim) indica operação com Consumidor Final
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> indFinal {
            get {
                return this._indFinal;
            }
            set {
                // Nullable bool with three states: null, false and true. Moving from null to false
                // counts as a change.
                if ((this._indFinal != value)) {
                    this.RaiseDataMemberChanging("indFinal");
                    this.ValidateProperty("indFinal", value);
                    this._indFinal = value;
                    this.RaiseDataMemberChanged("indFinal");
                }
            }
        }
        
        [DataMember()]
        public string info {
            get {
                return this._info;
            }
            set {
                // No length attribute on `info`, unlike `info2` which is capped at 200.
                if ((this._info != value)) {
                    this.RaiseDataMemberChanging("info");
                    this.ValidateProperty("info", value);
                    this._info = value;
                    this.RaiseDataMemberChanged("info");
                }
            }
        }
        
        /// <summary>
        /// LOG onde fica registrado todas as informações dos pagamentos e devoluções desta Numeração de Documento Venda
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string info2 {
            get {
                return this._info2;
            }
            set {
                // `StringLength(200)`, so a 201-character log fails validation while null passes.
                if ((this._info2 != value)) {
                    this.RaiseDataMemberChanging("info2");
                    this.ValidateProperty("info2", value);
                    this._info2 = value;
                    this.RaiseDataMemberChanged("info2");
                }
            }
        }
        
        /// <summary>
        /// Items of the receipt. Membership follows each item's idCupomFiscalVenda, so an item
        /// counts only once the key matches.
        /// </summary>
        [Association("CupomFiscalVenda_ItensCupomFiscal", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal {
            get {
                if ((this._itensCupomFiscal == null)) {
                    // Same lazy pattern as the other child lists, using `FilterItensCupomFiscal`,
                    // `AttachItensCupomFiscal` and `DetachItensCupomFiscal`.
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        
        /// <summary>
        /// LOG que guarda ações do lado do servidor para o cupom
        /// </summary>
        [DataMember()]
        public string logAcoes {
            get {
                return this._logAcoes;
            }
            set {
                // No length attribute, so `logAcoes` has no size limit from validation.
                if ((this._logAcoes != value)) {
                    this.RaiseDataMemberChanging("logAcoes");
                    this.ValidateProperty("logAcoes", value);
                    this._logAcoes = value;
                    this.RaiseDataMemberChanged("logAcoes");
                }
            }
        }
        
        [Association("MaloteCuponsFiscais_CupomFiscalVenda", "idMaloteCuponsFiscais", "idMaloteCuponsFiscais", IsForeignKey=true)]
        [XmlIgnore()]
        public MaloteCuponsFiscais MaloteCuponsFiscais {
            get {
                // Lazy creation of the malote link, filtered on `_idMaloteCuponsFiscais`.
                if ((this._maloteCuponsFiscais == null)) {
                    this._maloteCuponsFiscais = new EntityRef<MaloteCuponsFiscais>(this, "MaloteCuponsFiscais", this.FilterMaloteCuponsFiscais);
                }
                return this._maloteCuponsFiscais.Entity;
            }
            set {
                MaloteCuponsFiscais previousValue = this.MaloteCuponsFiscais;
                if ((previousValue != value)) {
                    this.ValidateProperty("MaloteCuponsFiscais", value);
                    if ((previousValue != null)) {
                        this._maloteCuponsFiscais.Entity = null;
                        // The malote's inverse list is its `CupomFiscalVenda` collection. It is
                        // updated only after this receipt's own reference is emptied.
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: assigning malote 9 writes 9 to `idMaloteCuponsFiscais` before
                        // the reference changes, so the filter and the stored key agree.
                        this.idMaloteCuponsFiscais = value.idMaloteCuponsFiscais;
                    }
                    else {
                        this.idMaloteCuponsFiscais = default(Nullable<int>);
                    }
                    this._maloteCuponsFiscais.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("MaloteCuponsFiscais");
                }
            }
        }
        
        /// <summary>
        /// Limited to 10 characters.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string modelo {
            get {
                return this._modelo;
            }
            set {
                // `StringLength(10)`, the shortest limit here apart from the one-character codes.
                if ((this._modelo != value)) {
                    this.RaiseDataMemberChanging("modelo");
                    this.ValidateProperty("modelo", value);
                    this._modelo = value;
                    this.RaiseDataMemberChanged("modelo");
                }
            }
        }
        
        [DataMember()]
        public string motivoCancelamento {
            get {
                return this._motivoCancelamento;
            }
            set {
                // No length attribute. A reason may be stored with or without a cancellation date.
                if ((this._motivoCancelamento != value)) {
                    this.RaiseDataMemberChanging("motivoCancelamento");
                    this.ValidateProperty("motivoCancelamento", value);
                    this._motivoCancelamento = value;
                    this.RaiseDataMemberChanged("motivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// Account movements, keyed by idCupomFiscalVenda.
        /// </summary>
        [Association("CupomFiscalVenda_MovimentoContaPessoa", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                if ((this._movimentoContaPessoa == null)) {
                    // Same lazy pattern as the other child lists. Members are movements whose
                    // `idCupomFiscalVenda` matches this receipt.
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// Campo que bloqueia a realização da emissãodo cupom fiscal automaticamente ao sair uma venda
        /// </summary>
        [DataMember()]
        public bool naoGerarCFAuto {
            get {
                return this._naoGerarCFAuto;
            }
            set {
                // Stored flag. This class does not consult it anywhere.
                if ((this._naoGerarCFAuto != value)) {
                    this.RaiseDataMemberChanging("naoGerarCFAuto");
                    this.ValidateProperty("naoGerarCFAuto", value);
                    this._naoGerarCFAuto = value;
                    this.RaiseDataMemberChanged("naoGerarCFAuto");
                }
            }
        }
        
        [Association("NaturezaOperacaoNFE_CupomFiscalVenda", "idNaturezaOperacaoNFE", "idNaturezaOperacaoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE {
            get {
                // Lazy creation of the operation-nature link, filtered on
                // `_idNaturezaOperacaoNFE`.
                if ((this._naturezaOperacaoNFE == null)) {
                    this._naturezaOperacaoNFE = new EntityRef<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE.Entity;
            }
            set {
                NaturezaOperacaoNFE previousValue = this.NaturezaOperacaoNFE;
                if ((previousValue != value)) {
                    this.ValidateProperty("NaturezaOperacaoNFE", value);
                    if ((previousValue != null)) {
                        this._naturezaOperacaoNFE.Entity = null;
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The parent's key is copied into `idNaturezaOperacaoNFE`, whose own
                        // setter raises the tracked changing and changed notices.
                        this.idNaturezaOperacaoNFE = value.idNaturezaOperacaoNFE;
                    }
                    else {
                        this.idNaturezaOperacaoNFE = default(Nullable<int>);
                    }
                    this._naturezaOperacaoNFE.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("NaturezaOperacaoNFE");
                }
            }
        }
        
        /// <summary>
        /// Limited to 60 characters.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                // `StringLength(60)`, so names longer than 60 characters fail validation.
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        /// <summary>
        /// Limited to 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nomeReferenciaPreVenda {
            get {
                return this._nomeReferenciaPreVenda;
            }
            set {
                // `StringLength(200)`. It holds a name only and is not linked to the `PreVendas`
                // reference.
                if ((this._nomeReferenciaPreVenda != value)) {
                    this.RaiseDataMemberChanging("nomeReferenciaPreVenda");
                    this.ValidateProperty("nomeReferenciaPreVenda", value);
                    this._nomeReferenciaPreVenda = value;
                    this.RaiseDataMemberChanged("nomeReferenciaPreVenda");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> notaSMS {
            get {
                return this._notaSMS;
            }
            set {
                // Nullable int with no length or range attribute. Any int or null passes
                // validation.
                if ((this._notaSMS != value)) {
                    this.RaiseDataMemberChanging("notaSMS");
                    this.ValidateProperty("notaSMS", value);
                    this._notaSMS = value;
                    this.RaiseDataMemberChanged("notaSMS");
                }
            }
        }
        
        /// <summary>
        /// Conta da Pessoa que recep~çaõ o credito gerado por esse item da venda
        /// </summary>
        [DataMember()]
        public System.Nullable<int> numContaCliente {
            get {
                return this._numContaCliente;
            }
            set {
                // Nullable int. It is not used as a key by any Filter method in this class.
                if ((this._numContaCliente != value)) {
                    this.RaiseDataMemberChanging("numContaCliente");
                    this.ValidateProperty("numContaCliente", value);
                    this._numContaCliente = value;
                    this.RaiseDataMemberChanged("numContaCliente");
                }
            }
        }
        
        [DataMember()]
        public string obsVenda {
            get {
                return this._obsVenda;
            }
            set {
                // No length attribute, so validation does not cap `obsVenda`.
                if ((this._obsVenda != value)) {
                    this.RaiseDataMemberChanging("obsVenda");
                    this.ValidateProperty("obsVenda", value);
                    this._obsVenda = value;
                    this.RaiseDataMemberChanged("obsVenda");
                }
            }
        }
        
        /// <summary>
        /// Free-text operator name, limited to 200 characters. It is separate from the idOperador
        /// key.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string operador {
            get {
                return this._operador;
            }
            set {
                // `StringLength(200)` on the name text. Changing it leaves `idOperador` and
                // `Funcionarios1` untouched.
                if ((this._operador != value)) {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        /// <summary>
        /// Required, and at most one character long. An empty or null value fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(1)]
        public string ordemAplicacao {
            get {
                return this._ordemAplicacao;
            }
            set {
                // Example: "A" passes, "AB" fails the one-character limit, and a lone space fails
                // `Required`, because `RequiredAttribute` rejects whitespace-only strings by
                // default.
                if ((this._ordemAplicacao != value)) {
                    this.RaiseDataMemberChanging("ordemAplicacao");
                    this.ValidateProperty("ordemAplicacao", value);
                    this._ordemAplicacao = value;
                    this.RaiseDataMemberChanged("ordemAplicacao");
                }
            }
        }
        
        /// <summary>
        /// Service orders, keyed by idCupomFiscalVenda.
        /// </summary>
        [Association("CupomFiscalVenda_OrdemServico", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                if ((this._ordemServico == null)) {
                    // Same lazy pattern. Service orders join on `idCupomFiscalVenda`.
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        /// <summary>
        /// Generic service orders, keyed by idCupomFiscalVenda.
        /// </summary>
        [Association("CupomFiscalVenda_OrdemServicoGenerica", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    // Same lazy pattern. Generic service orders join on `idCupomFiscalVenda`.
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Administrative payments, keyed by idCupomFiscalVenda.
        /// </summary>
        [Association("CupomFiscalVenda_PagamentosAdm", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<PagamentosAdm> PagamentosAdm {
            get {
                if ((this._pagamentosAdm == null)) {
                    // Same lazy pattern. Administrative payments join on `idCupomFiscalVenda`.
                    this._pagamentosAdm = new EntityCollection<PagamentosAdm>(this, "PagamentosAdm", this.FilterPagamentosAdm, this.AttachPagamentosAdm, this.DetachPagamentosAdm);
                }
                return this._pagamentosAdm;
            }
        }
        
        /// <summary>
        /// Payments of the receipt. Membership follows each payment's idCupomFiscalVenda.
        /// </summary>
        [Association("CupomFiscalVenda_PagamentosCupomFiscal", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal {
            get {
                if ((this._pagamentosCupomFiscal == null)) {
                    // Same lazy pattern. Receipt payments join on `idCupomFiscalVenda`.
                    this._pagamentosCupomFiscal = new EntityCollection<PagamentosCupomFiscal>(this, "PagamentosCupomFiscal", this.FilterPagamentosCupomFiscal, this.AttachPagamentosCupomFiscal, this.DetachPagamentosCupomFiscal);
                }
                return this._pagamentosCupomFiscal;
            }
        }
        
        /// <summary>
        /// Customer link, stored in idClientes. Pessoa1 holds the person who cancelled the receipt,
        /// in idPessoaCancelou, and Pessoa2 holds the partner, in idParceiro. All three point at
        /// Pessoa, so each must keep its own key and its own inverse collection.
        /// </summary>
        [Association("Pessoa_CupomFiscalVenda", "idClientes", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    // Lazy creation of the customer link, filtered by `FilterPessoa` on
                    // `_idClientes`.
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                Pessoa previousValue = this.Pessoa;
                if ((previousValue != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null)) {
                        this._pessoa.Entity = null;
                        // The customer link's inverse on `Pessoa` is `CupomFiscalVenda`. `Pessoa1`
                        // and `Pessoa2` use `CupomFiscalVenda1` and `CupomFiscalVenda2`.
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: a person with `idPessoa` 42 writes 42 into `idClientes`,
                        // leaving `idPessoaCancelou` and `idParceiro` as they were.
                        this.idClientes = value.idPessoa;
                    }
                    else {
                        this.idClientes = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [Association("Pessoa_CupomFiscalVenda1", "idPessoaCancelou", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa1 {
            get {
                if ((this._pessoa1 == null)) {
                    // Lazy creation of the canceller link, filtered by `FilterPessoa1` on
                    // `_idPessoaCancelou`.
                    this._pessoa1 = new EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            set {
                Pessoa previousValue = this.Pessoa1;
                if ((previousValue != value)) {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previousValue != null)) {
                        this._pessoa1.Entity = null;
                        // The inverse collection is CupomFiscalVenda1, which pairs with
                        // idPessoaCancelou.
                        previousValue.CupomFiscalVenda1.Remove(this);
                    }
                    if ((value != null)) {
                        // The person's key lands in `idPessoaCancelou`, not `idClientes`, so a
                        // receipt can have different customer and canceller records.
                        this.idPessoaCancelou = value.idPessoa;
                    }
                    else {
                        this.idPessoaCancelou = default(Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        [Association("Pessoa_CupomFiscalVenda2", "idParceiro", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa2 {
            get {
                if ((this._pessoa2 == null)) {
                    // Lazy creation of the partner link, filtered by `FilterPessoa2` on
                    // `_idParceiro`.
                    this._pessoa2 = new EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set {
                Pessoa previousValue = this.Pessoa2;
                if ((previousValue != value)) {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previousValue != null)) {
                        this._pessoa2.Entity = null;
                        // The inverse collection is CupomFiscalVenda2, which pairs with
                        // idParceiro.
                        previousValue.CupomFiscalVenda2.Remove(this);
                    }
                    if ((value != null)) {
                        // The person's key lands in `idParceiro`. Example: partner 88 gives
                        // `idParceiro` 88 while the customer key stays unchanged.
                        this.idParceiro = value.idPessoa;
                    }
                    else {
                        this.idParceiro = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        [Association("PreVendas_CupomFiscalVenda", "idPreVendas", "idPreVendas", IsForeignKey=true)]
        [XmlIgnore()]
        public PreVendas PreVendas {
            get {
                if ((this._preVendas == null)) {
                    // Lazy creation of the pre-sale link, filtered by `FilterPreVendas` on the
                    // long `_idPreVendas`.
                    this._preVendas = new EntityRef<PreVendas>(this, "PreVendas", this.FilterPreVendas);
                }
                return this._preVendas.Entity;
            }
            set {
                PreVendas previousValue = this.PreVendas;
                if ((previousValue != value)) {
                    this.ValidateProperty("PreVendas", value);
                    if ((previousValue != null)) {
                        this._preVendas.Entity = null;
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The pre-sale key is a long and is copied unchanged into the long
                        // `idPreVendas`.
                        this.idPreVendas = value.idPreVendas;
                    }
                    else {
                        // idPreVendas is a long, so clearing the reference uses a null long rather
                        // than a null int.
                        this.idPreVendas = default(Nullable<long>);
                    }
                    this._preVendas.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("PreVendas");
                }
            }
        }
        
        /// <summary>
        /// The other-side key is idCupomFiscal here, unlike every other child collection of this
        /// receipt. Keep it in step with FilterProdutosHistMudanca.
        /// </summary>
        [Association("CupomFiscalVenda_ProdutosHistMudanca", "idCupomFiscalVenda", "idCupomFiscal")]
        [XmlIgnore()]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca {
            get {
                if ((this._produtosHistMudanca == null)) {
                    // Built like the other child lists, but with `FilterProdutosHistMudanca`,
                    // which reads the child's `idCupomFiscal`.
                    this._produtosHistMudanca = new EntityCollection<ProdutosHistMudanca>(this, "ProdutosHistMudanca", this.FilterProdutosHistMudanca, this.AttachProdutosHistMudanca, this.DetachProdutosHistMudanca);
                }
                return this._produtosHistMudanca;
            }
        }
        
        /// <summary>
        /// Reserved products, keyed by idCupomFiscalVenda.
        /// </summary>
        [Association("CupomFiscalVenda_ProdutosReservados", "idCupomFiscalVenda", "idCupomFiscalVenda")]
        [XmlIgnore()]
        public EntityCollection<ProdutosReservados> ProdutosReservados {
            get {
                if ((this._produtosReservados == null)) {
                    // Same lazy pattern. Reserved products join on `idCupomFiscalVenda`.
                    this._produtosReservados = new EntityCollection<ProdutosReservados>(this, "ProdutosReservados", this.FilterProdutosReservados, this.AttachProdutosReservados, this.DetachProdutosReservados);
                }
                return this._produtosReservados;
            }
        }
        
        /// <summary>
        /// campo que guarda o retorno do SaldoCR quando a venda é realizada com crédito FIDELIDADE
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> saldoCred {
            get {
                return this._saldoCred;
            }
            set {
                // Nullable decimal stored as received. Nothing here recalculates it from
                // `creditoPessoa` or the bonus fields.
                if ((this._saldoCred != value)) {
                    this.RaiseDataMemberChanging("saldoCred");
                    this.ValidateProperty("saldoCred", value);
                    this._saldoCred = value;
                    this.RaiseDataMemberChanged("saldoCred");
                }
            }
        }
        
        /// <summary>
        /// Sequencial da tabela de sequencial de segmento, que gera um seq de segmento por ECF e por Emitente
        /// </summary>
        [DataMember()]
        public System.Nullable<long> seqSeg {
            get {
                return this._seqSeg;
            }
            set {
                // Nullable long stored as given. This class does not generate or check the
                // sequence.
                if ((this._seqSeg != value)) {
                    this.RaiseDataMemberChanging("seqSeg");
                    this.ValidateProperty("seqSeg", value);
                    this._seqSeg = value;
                    this.RaiseDataMemberChanged("seqSeg");
                }
            }
        }
        
        [Association("SituacoesItens_CupomFiscalVenda", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens {
            get {
                if ((this._situacoesItens == null)) {
                    // Lazy creation of the status link, filtered on the non-nullable
                    // `_idSituacoesItens`.
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set {
                SituacoesItens previousValue = this.SituacoesItens;
                if ((previousValue != value)) {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null)) {
                        this._situacoesItens.Entity = null;
                        previousValue.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: assigning status 2 writes 2 to `idSituacoesItens` before the
                        // reference is set, keeping `FilterSituacoesItens` aligned with it.
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else {
                        // `idSituacoesItens` cannot hold null, so clearing the status writes 0,
                        // like the `ECF` link does.
                        this.idSituacoesItens = 0;
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// Stored as given. It is not summed from ItensCupomFiscal here.
        /// </summary>
        [DataMember()]
        public decimal subtotal {
            get {
                return this._subtotal;
            }
            set {
                // Plain stored decimal. Changing it does not alter `desconto`, `acrescimo` or
                // `valorTotalLiquido`.
                if ((this._subtotal != value)) {
                    this.RaiseDataMemberChanging("subtotal");
                    this.ValidateProperty("subtotal", value);
                    this._subtotal = value;
                    this.RaiseDataMemberChanged("subtotal");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string tel {
            get {
                return this._tel;
            }
            set {
                // `StringLength(50)`, and null passes, matching `dddTel`.
                if ((this._tel != value)) {
                    this.RaiseDataMemberChanging("tel");
                    this.ValidateProperty("tel", value);
                    this._tel = value;
                    this.RaiseDataMemberChanged("tel");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> tempoNF {
            get {
                return this._tempoNF;
            }
            set {
                // Nullable int with no attribute, so any value passes validation.
                if ((this._tempoNF != value)) {
                    this.RaiseDataMemberChanging("tempoNF");
                    this.ValidateProperty("tempoNF", value);
                    this._tempoNF = value;
                    this.RaiseDataMemberChanged("tempoNF");
                }
            }
        }
        
        /// <summary>
        /// Required single-character code. A null value reports the message given here.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Tipo de Acrescimo é obrigatório")]
        [StringLength(1)]
        public string tipoAcrescimo {
            get {
                return this._tipoAcrescimo;
            }
            set {
                // Example: "P" passes, null, empty or blank fails with the configured message, and
                // "PV" fails the one-character length rule.
                if ((this._tipoAcrescimo != value)) {
                    this.RaiseDataMemberChanging("tipoAcrescimo");
                    this.ValidateProperty("tipoAcrescimo", value);
                    this._tipoAcrescimo = value;
                    this.RaiseDataMemberChanged("tipoAcrescimo");
                }
            }
        }
        
        /// <summary>
        /// Required single-character code. A null value reports the message given here.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Tipo de Desconto é obrigatório")]
        [StringLength(1)]
        public string tipoDesconto {
            get {
                return this._tipoDesconto;
            }
            set {
                // Same rules as `tipoAcrescimo`: required, one character, and the custom message
                // when it is missing or blank.
                if ((this._tipoDesconto != value)) {
                    this.RaiseDataMemberChanging("tipoDesconto");
                    this.ValidateProperty("tipoDesconto", value);
                    this._tipoDesconto = value;
                    this.RaiseDataMemberChanged("tipoDesconto");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> totalizada {
            get {
                return this._totalizada;
            }
            set {
                // Nullable bool with three states. Null and false count as different values.
                if ((this._totalizada != value)) {
                    this.RaiseDataMemberChanging("totalizada");
                    this.ValidateProperty("totalizada", value);
                    this._totalizada = value;
                    this.RaiseDataMemberChanged("totalizada");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> troco {
            get {
                return this._troco;
            }
            set {
                // Nullable decimal. This class does not compute change from payments.
                if ((this._troco != value)) {
                    this.RaiseDataMemberChanging("troco");
                    this.ValidateProperty("troco", value);
                    this._troco = value;
                    this.RaiseDataMemberChanged("troco");
                }
            }
        }
        
        [DataMember()]
        public bool usaPromo {
            get {
                return this._usaPromo;
            }
            set {
                // Plain flag. No setter here reads it.
                if ((this._usaPromo != value)) {
                    this.RaiseDataMemberChanging("usaPromo");
                    this.ValidateProperty("usaPromo", value);
                    this._usaPromo = value;
                    this.RaiseDataMemberChanged("usaPromo");
                }
            }
        }
        
        [DataMember()]
        public bool validada {
            get {
                return this._validada;
            }
            set {
                // Plain flag. Setting it does not run any whole-entity validation; only this
                // property's own attributes are checked, and it has none beyond the type.
                if ((this._validada != value)) {
                    this.RaiseDataMemberChanging("validada");
                    this.ValidateProperty("validada", value);
                    this._validada = value;
                    this.RaiseDataMemberChanged("validada");
                }
            }
        }
        
        /// <summary>
        /// Plain stored value. Nothing in this class computes it from subtotal, desconto or
        /// acrescimo.
        /// </summary>
        [DataMember()]
        public decimal valorTotalLiquido {
            get {
                return this._valorTotalLiquido;
            }
            set {
                // Plain stored decimal, set by callers. The setter does not check it against any
                // other amount.
                if ((this._valorTotalLiquido != value)) {
                    this.RaiseDataMemberChanging("valorTotalLiquido");
                    this.ValidateProperty("valorTotalLiquido", value);
                    this._valorTotalLiquido = value;
                    this.RaiseDataMemberChanged("valorTotalLiquido");
                }
            }
        }
        
        /// <summary>
        /// (Boolean 0 – não ou 1 – sim) indica operação com Venda para Funcionário
        /// </summary>
        [DataMember()]
        public bool vendaFunc {
            get {
                return this._vendaFunc;
            }
            set {
                // Plain bool, false on a new receipt.
                if ((this._vendaFunc != value)) {
                    this.RaiseDataMemberChanging("vendaFunc");
                    this.ValidateProperty("vendaFunc", value);
                    this._vendaFunc = value;
                    this.RaiseDataMemberChanged("vendaFunc");
                }
            }
        }
        
        /// <summary>
        /// (Boolean 0 – não ou 1 – sim) indica operação com Venda para viagem
        /// </summary>
        [DataMember()]
        public bool viagem {
            get {
                return this._viagem;
            }
            set {
                // Plain bool, false on a new receipt.
                if ((this._viagem != value)) {
                    this.RaiseDataMemberChanging("viagem");
                    this.ValidateProperty("viagem", value);
                    this._viagem = value;
                    this.RaiseDataMemberChanged("viagem");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> vTotTrib {
            get {
                return this._vTotTrib;
            }
            set {
                // Nullable decimal with no range attribute, so negative values also pass
                // validation.
                if ((this._vTotTrib != value)) {
                    this.RaiseDataMemberChanging("vTotTrib");
                    this.ValidateProperty("vTotTrib", value);
                    this._vTotTrib = value;
                    this.RaiseDataMemberChanged("vTotTrib");
                }
            }
        }
        
        /// <summary>
        /// Lifted equality on a nullable key is false when only one side is null. While idDevices
        /// is null, this filter matches only an entity whose own key is also null.
        /// </summary>
        private bool FilterDevices(Devices entity) {
            return (entity.idDevices == this._idDevices);
        }
        
        private bool FilterDevolucoes(Devolucoes entity) {
            // Compares against the raw field. A null `_idDevolucoes` matches no returns record
            // whose key has a value.
            return (entity.idDevolucoes == this._idDevolucoes);
        }
        
        /// <summary>
        /// Called when an item is added to DevolucoesProdutos. It sets the child's back-reference,
        /// so the child's own foreign key follows this receipt.
        /// </summary>
        private void AttachDevolucoesProdutos(DevolucoesProdutos entity) {
            entity.CupomFiscalVenda = this;
        }
        
        /// <summary>
        /// Called on removal. It nulls the child's back-reference and so clears its link to this
        /// receipt.
        /// </summary>
        private void DetachDevolucoesProdutos(DevolucoesProdutos entity) {
            entity.CupomFiscalVenda = null;
        }
        
        /// <summary>
        /// Child collections match on the property, not the field. While the receipt is unsaved and
        /// its key is still 0, any loaded child whose idCupomFiscalVenda is 0 also matches.
        /// </summary>
        private bool FilterDevolucoesProdutos(DevolucoesProdutos entity) {
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private void AttachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            // Callback passed to the `DuplicatasRecebimento` collection. On add it points the
            // child's `CupomFiscalVenda` at this receipt.
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            // Callback run on removal from `DuplicatasRecebimento`. It sets the child's
            // `CupomFiscalVenda` to null.
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterDuplicatasRecebimento(DuplicatasRecebimento entity) {
            // Reads the key through the property. While that key is 0, receivables keyed 0 also
            // count as members.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        /// <summary>
        /// Compares the raw field, so it returns the same result as reading idECF. A value of 0 is
        /// a real key here, not "none".
        /// </summary>
        private bool FilterECF(ECF entity) {
            return (entity.idECF == this._idECF);
        }
        
        /// <summary>
        /// Seller lookup: idFuncionarios against idVendedor.
        /// </summary>
        private bool FilterFuncionarios(Funcionarios entity) {
            // A null `_idVendedor` matches no employee whose `idFuncionarios` has a value. The
            // seller link then resolves to nothing.
            return (entity.idFuncionarios == this._idVendedor);
        }
        
        /// <summary>
        /// Operator lookup: idFuncionarios against idOperador.
        /// </summary>
        private bool FilterFuncionarios1(Funcionarios entity) {
            // Same comparison as `FilterFuncionarios`, but against `_idOperador`, so the two links
            // resolve independently.
            return (entity.idFuncionarios == this._idOperador);
        }
        
        /// <summary>
        /// Adding an item to ItensCupomFiscal attaches it to this receipt through its
        /// back-reference.
        /// </summary>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.CupomFiscalVenda = this;
        }
        
        /// <summary>
        /// Removing an item from the collection clears its back-reference.
        /// </summary>
        private void DetachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity) {
            // Membership test for `ItensCupomFiscal`. An item belongs exactly when its
            // `idCupomFiscalVenda` equals this receipt's current key.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private bool FilterMaloteCuponsFiscais(MaloteCuponsFiscais entity) {
            // Null `_idMaloteCuponsFiscais` matches no malote whose key has a value.
            return (entity.idMaloteCuponsFiscais == this._idMaloteCuponsFiscais);
        }
        
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            // Add callback for `MovimentoContaPessoa`. It sets the movement's back-reference to
            // this receipt.
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            // Remove callback for `MovimentoContaPessoa`. It nulls the movement's back-reference.
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity) {
            // Key match on `idCupomFiscalVenda`, read through the property.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            // Compares against the field. A null key matches no nature of operation whose key has
            // a value.
            return (entity.idNaturezaOperacaoNFE == this._idNaturezaOperacaoNFE);
        }
        
        private void AttachOrdemServico(OrdemServico entity) {
            // Add callback for `OrdemServico`. It assigns this receipt to the order's
            // `CupomFiscalVenda`.
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity) {
            // Remove callback for `OrdemServico`. It clears the order's `CupomFiscalVenda`.
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterOrdemServico(OrdemServico entity) {
            // Service orders match on `idCupomFiscalVenda`.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            // Add callback for `OrdemServicoGenerica`, pointing the child back at this receipt.
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            // Remove callback for `OrdemServicoGenerica`, clearing the child's back-reference.
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            // Generic service orders match on `idCupomFiscalVenda`.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private void AttachPagamentosAdm(PagamentosAdm entity) {
            // Add callback for `PagamentosAdm`, setting the payment's back-reference.
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachPagamentosAdm(PagamentosAdm entity) {
            // Remove callback for `PagamentosAdm`, clearing the payment's back-reference.
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterPagamentosAdm(PagamentosAdm entity) {
            // Administrative payments match on `idCupomFiscalVenda`.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private void AttachPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            // Add callback for `PagamentosCupomFiscal`, setting the payment's back-reference.
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            // Remove callback for `PagamentosCupomFiscal`, clearing the payment's back-reference.
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            // Receipt payments match on `idCupomFiscalVenda`, read through the property.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        /// <summary>
        /// Customer lookup uses idClientes.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            // Example: with `_idClientes` 42, only the `Pessoa` keyed 42 matches. With null, no
            // person with a key matches.
            return (entity.idPessoa == this._idClientes);
        }
        
        /// <summary>
        /// Canceller lookup uses idPessoaCancelou.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity) {
            // Reads `_idPessoaCancelou` only. Changing `idClientes` does not affect which person
            // this returns.
            return (entity.idPessoa == this._idPessoaCancelou);
        }
        
        /// <summary>
        /// Partner lookup uses idParceiro.
        /// </summary>
        private bool FilterPessoa2(Pessoa entity) {
            // Reads `_idParceiro` only, independent of the customer and canceller keys.
            return (entity.idPessoa == this._idParceiro);
        }
        
        private bool FilterPreVendas(PreVendas entity) {
            // Long comparison on the pre-sale key. A null `_idPreVendas` matches no pre-sale with
            // a key.
            return (entity.idPreVendas == this._idPreVendas);
        }
        
        private void AttachProdutosHistMudanca(ProdutosHistMudanca entity) {
            // Add callback for `ProdutosHistMudanca`, pointing the history entry at this receipt.
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachProdutosHistMudanca(ProdutosHistMudanca entity) {
            // Remove callback for `ProdutosHistMudanca`, clearing the entry's back-reference.
            entity.CupomFiscalVenda = null;
        }
        
        /// <summary>
        /// This collection joins on the child's idCupomFiscal column, not idCupomFiscalVenda. The
        /// association attribute on ProdutosHistMudanca must name the same pair of columns.
        /// </summary>
        private bool FilterProdutosHistMudanca(ProdutosHistMudanca entity) {
            return (entity.idCupomFiscal == this.idCupomFiscalVenda);
        }
        
        private void AttachProdutosReservados(ProdutosReservados entity) {
            entity.CupomFiscalVenda = this;
        }
        
        private void DetachProdutosReservados(ProdutosReservados entity) {
            entity.CupomFiscalVenda = null;
        }
        
        private bool FilterProdutosReservados(ProdutosReservados entity) {
            // Reserved products match on `idCupomFiscalVenda`.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private bool FilterSituacoesItens(SituacoesItens entity) {
            // Compares against the non-nullable field, so a cleared status (0) matches a status
            // keyed 0.
            return (entity.idSituacoesItens == this._idSituacoesItens);
        }
        
        /// <summary>
        /// Returns the boxed key field directly. It always equals what the `idCupomFiscalVenda`
        /// getter reads, since both use the same field. Example: once the server's 1234 is set, the
        /// identity is 1234.
        /// </summary>
        public override object GetIdentity() {
            return this._idCupomFiscalVenda;
        }
        
        /// <summary>
        /// Same foreign-key link pattern as the other references, keyed by `idDestinoNFE` on both
        /// sides.
        /// </summary>
        [Association("DestinoNFE_CupomFiscalVenda", "idDestinoNFE", "idDestinoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public DestinoNFE DestinoNFE {
            get {
                // `_destinoNFE` is declared further down. Field order does not matter in C#, and
                // the holder is still created on first read.
                if ((this._destinoNFE == null)) {
                    this._destinoNFE = new EntityRef<DestinoNFE>(this, "DestinoNFE", this.FilterDestinoNFE);
                }
                return this._destinoNFE.Entity;
            }
            set {
                // Same order as the other reference setters: read the old value, which creates
                // `_destinoNFE` if needed, then unlink, copy the key, set the reference and link.
                DestinoNFE previous = this.DestinoNFE;
                if ((previous != value)) {
                    this.ValidateProperty("DestinoNFE", value);
                    if ((previous != null)) {
                        this._destinoNFE.Entity = null;
                        // The destination's inverse collection is `CupomFiscalVenda`, left only
                        // after this receipt's reference is emptied.
                        previous.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: destination 1 writes 1 into `idDestinoNFE` through its setter,
                        // raising the tracked notices before the reference changes.
                        this.idDestinoNFE = value.idDestinoNFE;
                    }
                    else {
                        this.idDestinoNFE = default(System.Nullable<int>);
                    }
                    this._destinoNFE.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("DestinoNFE");
                }
            }
        }
        
        /// <summary>
        /// Holder for the `DestinoNFE` link. It stays null until the getter first runs.
        /// </summary>
        private EntityRef<DestinoNFE> _destinoNFE;
        
        private bool FilterDestinoNFE(DestinoNFE entity) {
            // Reads the key through the property, whose getter returns `_idDestinoNFE`, so the
            // result matches a field comparison.
            return (entity.idDestinoNFE == this.idDestinoNFE);
        }
        
        /// <summary>
        /// Same foreign-key link pattern, keyed by `idTipoDANFE` on both sides.
        /// </summary>
        [Association("TipoDANFE_CupomFiscalVenda", "idTipoDANFE", "idTipoDANFE", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDANFE TipoDANFE {
            get {
                if ((this._tipoDANFE == null)) {
                    this._tipoDANFE = new EntityRef<TipoDANFE>(this, "TipoDANFE", this.FilterTipoDANFE);
                }
                return this._tipoDANFE.Entity;
            }
            set {
                TipoDANFE previous = this.TipoDANFE;
                if ((previous != value)) {
                    this.ValidateProperty("TipoDANFE", value);
                    if ((previous != null)) {
                        this._tipoDANFE.Entity = null;
                        previous.CupomFiscalVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The print-format key is copied into `idTipoDANFE` before the reference
                        // is set, keeping `FilterTipoDANFE` consistent.
                        this.idTipoDANFE = value.idTipoDANFE;
                    }
                    else {
                        this.idTipoDANFE = default(System.Nullable<int>);
                    }
                    this._tipoDANFE.Entity = value;
                    if ((value != null)) {
                        value.CupomFiscalVenda.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDANFE");
                }
            }
        }
        
        /// <summary>
        /// Holder for the `TipoDANFE` link, created by the first getter call.
        /// </summary>
        private EntityRef<TipoDANFE> _tipoDANFE;
        
        private bool FilterTipoDANFE(TipoDANFE entity) {
            // Reads `idTipoDANFE` through the property. A null key matches no print format whose
            // key has a value.
            return (entity.idTipoDANFE == this.idTipoDANFE);
        }
    }
}
#pragma warning restore 1591
