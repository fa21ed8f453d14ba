/*
 * Client-side entity for a Devolucoes record that keeps scalar data members, single references to
 * related entities and collections of dependent entities in step with one another. Each scalar
 * setter skips a value equal to the current one; otherwise it raises the data-member changing
 * notice, validates, stores, and raises the changed notice, so the base Entity can track edits.
 * Each reference setter removes this object from the old related entity's collection, copies the
 * related key into the matching foreign-key property, and adds this object to the new entity's
 * collection. References and collections are built lazily on first read and find their members
 * through private filter methods that compare keys. Attach and detach callbacks set or clear the
 * back reference on child entities, and GetIdentity exposes the primary key to the entity's
 * container.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// No documentation is available for this class
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Devolucoes : Entity
    {
        
        /// <summary>
        /// Each scalar backing field is written only by its own property setter, so the change
        /// notices and validation there cannot be bypassed from elsewhere in this class;
        /// GetIdentity is the one member that reads a field (_idDevolucoes) directly.
        /// </summary>
        private string _audit1;
        
        private string _audit2;
        
        private string _chaveNFERef;
        
        private string _chaveNotaDevolucao;
        
        private int? _cooVenda;
        
        /// <summary>
        /// Child collections stay null until their property is first read; nothing else in this
        /// class touches these fields, so all access goes through the lazy getters.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
        
        private DateTime? _data;
        
        private DateTime? _dataCompra;
        
        /// <summary>
        /// Reference holders for foreign-key associations, also null until the matching getter
        /// runs; each setter reads its getter first, which guarantees the holder exists before the
        /// setter writes its Entity.
        /// </summary>
        private EntityRef<Devices> _devices;
        
        private bool _devolucaoForcada;
        
        private EntityCollection<DevolucoesProdutos> _devolucoesProdutos;
        
        private EntityRef<ECF> _ecf;
        
        private bool _gerarBonusDesconto;
        
        /// <summary>
        /// idCliente, idFuncionario and idOperador are the foreign keys behind Pessoa, Pessoa1 and
        /// Pessoa2 respectively, and all three are matched against Pessoa.idPessoa.
        /// </summary>
        private int? _idCliente;
        
        private int? _idDevices;
        
        /// <summary>
        /// Primary key; it holds the int default 0 until something assigns it, and its property
        /// marks it as database generated.
        /// </summary>
        private int _idDevolucoes;
        
        private int? _idECF;
        
        private int? _idFuncionario;
        
        private int? _idOperador;
        
        /// <summary>
        /// Unlike the other foreign keys, idSituacoesItens and idTipoDevolucoes are non-nullable,
        /// so clearing their references writes 0 rather than null.
        /// </summary>
        private int _idSituacoesItens;
        
        private int _idTipoDevolucoes;
        
        private string _idu;
        
        private string _iduVendaVinculada;
        
        private int _integraContaPessoa;
        
        private string _motivoExclusao;
        
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        private string _observacao;
        
        private string _operador;
        
        private EntityCollection<OrdemServico> _ordemServico;
        
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        
        private EntityRef<Pessoa> _pessoa;
        
        private EntityRef<Pessoa> _pessoa1;
        
        private EntityRef<Pessoa> _pessoa2;
        
        private EntityCollection<PreVendas> _preVendas;
        
        private EntityCollection<ProdutosHistMudanca> _produtosHistMudanca;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        private decimal _subtotal;
        
        private int? _tempoNF;
        
        private decimal _totalCusto;
        
        private decimal _totalLiquido;

        /// <summary>
        /// Leaves every field at its default; references and collections are created on demand by
        /// their getters, so nothing needs setting up here.
        /// </summary>
        public Devolucoes()
        {
        }

        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string audit1
        {
            get
            {
                return this._audit1;
            }
            set
            {
                // String != compares contents, so assigning "A" over an existing "A" is skipped
                // entirely: no notices, no validation, no write.
                if ((this._audit1 != value))
                {
                    // The changing notice is raised before the field is written, so anything
                    // observing it still sees the old value; the changed notice comes only after
                    // the store.
                    this.RaiseDataMemberChanging("audit1");
                    // ValidateProperty checks the value against the property's attributes, here
                    // StringLength(50), and throws on failure before the field is written, so an
                    // invalid value leaves the old one in place.
                    this.ValidateProperty("audit1", value);
                    this._audit1 = value;
                    this.RaiseDataMemberChanged("audit1");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string audit2
        {
            get
            {
                return this._audit2;
            }
            set
            {
                if ((this._audit2 != value))
                {
                    this.RaiseDataMemberChanging("audit2");
                    // Same 50-character limit and notice order as audit1.
                    this.ValidateProperty("audit2", value);
                    this._audit2 = value;
                    this.RaiseDataMemberChanged("audit2");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string chaveNFERef
        {
            get
            {
                return this._chaveNFERef;
            }
            set
            {
                if ((this._chaveNFERef != value))
                {
                    this.RaiseDataMemberChanging("chaveNFERef");
                    // The limit here is 200 characters: a 201-character string fails validation
                    // and chaveNFERef keeps its prior value.
                    this.ValidateProperty("chaveNFERef", value);
                    this._chaveNFERef = value;
                    this.RaiseDataMemberChanged("chaveNFERef");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string chaveNotaDevolucao
        {
            get
            {
                return this._chaveNotaDevolucao;
            }
            set
            {
                if ((this._chaveNotaDevolucao != value))
                {
                    this.RaiseDataMemberChanging("chaveNotaDevolucao");
                    // Validated against StringLength(200) like chaveNFERef; the two keys are
                    // stored independently and neither setter touches the other.
                    this.ValidateProperty("chaveNotaDevolucao", value);
                    this._chaveNotaDevolucao = value;
                    this.RaiseDataMemberChanged("chaveNotaDevolucao");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public int? cooVenda
        {
            get
            {
                return this._cooVenda;
            }
            set
            {
                // For int? the != operator is lifted: null versus 5 counts as a change, while null
                // versus null is equal, so clearing an already null value does nothing.
                if ((this._cooVenda != value))
                {
                    this.RaiseDataMemberChanging("cooVenda");
                    this.ValidateProperty("cooVenda", value);
                    this._cooVenda = value;
                    this.RaiseDataMemberChanged("cooVenda");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Devolucoes_CupomFiscalVenda", "idDevolucoes", "idDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                // Built once with this entity as owner. FilterCupomFiscalVenda selects loaded
                // CupomFiscalVenda entities whose idDevolucoes equals this key, and the attach and
                // detach callbacks run as entities are added to or removed from the collection.
                if ((this._cupomFiscalVenda == null))
                {
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public DateTime? data
        {
            get
            {
                return this._data;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a one-tick difference
                // counts as a change while the same instant with a different Kind does not.
                if ((this._data != value))
                {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public DateTime? dataCompra
        {
            get
            {
                return this._dataCompra;
            }
            set
            {
                if ((this._dataCompra != value))
                {
                    this.RaiseDataMemberChanging("dataCompra");
                    this.ValidateProperty("dataCompra", value);
                    this._dataCompra = value;
                    this.RaiseDataMemberChanged("dataCompra");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Devices_Devolucoes", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices
        {
            get
            {
                // The holder uses FilterDevices to pick, from loaded Devices entities, the one
                // whose key equals idDevices; Entity returns that match, or null when there is
                // none.
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter rather than the field both creates _devices if needed
                // and yields the current related entity, so the later writes to _devices.Entity
                // never meet a null holder.
                Devices previousValue = this.Devices;
                if ((previousValue != value))
                {
                    // Validation runs before either side is changed, so a failure leaves the old
                    // link and idDevices untouched.
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this entity is removed from the old
                        // Devices' collection, so this side already reads null while that removal
                        // runs.
                        this._devices.Entity = null;
                        previousValue.Devolucoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is stored so FilterDevices agrees
                        // with the new entity. For example, assigning a Devices whose idDevices is
                        // 7 sets idDevices to 7, which raises its own data-member notices; the
                        // setter then stores the reference and adds this to that Devices'
                        // Devolucoes collection.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // Clearing the reference also nulls the foreign key, so neither the key
                        // nor the reference still points at the old entity.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's collection is updated last; only PropertyChanged
                        // follows, since the data-member notices for the key already came from the
                        // idDevices setter.
                        value.Devolucoes.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public bool devolucaoForcada
        {
            get
            {
                return this._devolucaoForcada;
            }
            set
            {
                // bool has no null state, so the only transitions that pass this check are false
                // to true and back.
                if ((this._devolucaoForcada != value))
                {
                    this.RaiseDataMemberChanging("devolucaoForcada");
                    this.ValidateProperty("devolucaoForcada", value);
                    this._devolucaoForcada = value;
                    this.RaiseDataMemberChanged("devolucaoForcada");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Devolucoes_DevolucoesProdutos", "idDevolucoes", "idDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<DevolucoesProdutos> DevolucoesProdutos
        {
            get
            {
                // Same lazy construction as CupomFiscalVenda, matched on idDevolucoes and linked
                // through DevolucoesProdutos.Devolucoes.
                if ((this._devolucoesProdutos == null))
                {
                    this._devolucoesProdutos = new EntityCollection<DevolucoesProdutos>(this, "DevolucoesProdutos", this.FilterDevolucoesProdutos, this.AttachDevolucoesProdutos, this.DetachDevolucoesProdutos);
                }
                return this._devolucoesProdutos;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("ECF_Devolucoes", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF
        {
            get
            {
                if ((this._ecf == null))
                {
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set
            {
                // Same sequence as the Devices setter, using the idECF key and the ECF.Devolucoes
                // collection.
                ECF previousValue = this.ECF;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ECF", value);
                    if ((previousValue != null))
                    {
                        this._ecf.Entity = null;
                        previousValue.Devolucoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying idECF before setting _ecf.Entity keeps FilterECF consistent with
                        // the stored reference.
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        this.idECF = default(Nullable<int>);
                    }
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.Devolucoes.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public bool gerarBonusDesconto
        {
            get
            {
                return this._gerarBonusDesconto;
            }
            set
            {
                if ((this._gerarBonusDesconto != value))
                {
                    this.RaiseDataMemberChanging("gerarBonusDesconto");
                    this.ValidateProperty("gerarBonusDesconto", value);
                    this._gerarBonusDesconto = value;
                    this.RaiseDataMemberChanged("gerarBonusDesconto");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idCliente
        {
            get
            {
                return this._idCliente;
            }
            set
            {
                // RoundtripOriginal keeps the value as originally loaded and sends it back with
                // updates next to the current one; the Pessoa setter is the association code that
                // writes this key.
                if ((this._idCliente != value))
                {
                    this.RaiseDataMemberChanging("idCliente");
                    this.ValidateProperty("idCliente", value);
                    this._idCliente = value;
                    this.RaiseDataMemberChanged("idCliente");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                // Written by the Devices setter; assigning it directly changes the key without
                // updating _devices.Entity, which still holds whatever reference was stored.
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idDevolucoes
        {
            // Key() makes this the entity key and GetIdentity returns its field; Editable(false,
            // AllowInitialValue=true) permits only an initial value to be assigned.
            get
            {
                return this._idDevolucoes;
            }
            set
            {
                if ((this._idDevolucoes != value))
                {
                    // This setter raises only PropertyChanged, not the data-member changing and
                    // changed pair, so key changes skip the change tracking used by the other
                    // fields.
                    this.ValidateProperty("idDevolucoes", value);
                    this._idDevolucoes = value;
                    this.RaisePropertyChanged("idDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                // Set by the ECF setter to the related ECF's idECF, or to null when that reference
                // is cleared.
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
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idFuncionario
        {
            get
            {
                return this._idFuncionario;
            }
            set
            {
                // Mirrors idCliente for the Pessoa1 association; the Pessoa1 setter writes it from
                // Pessoa.idPessoa.
                if ((this._idFuncionario != value))
                {
                    this.RaiseDataMemberChanging("idFuncionario");
                    this.ValidateProperty("idFuncionario", value);
                    this._idFuncionario = value;
                    this.RaiseDataMemberChanged("idFuncionario");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idOperador
        {
            get
            {
                return this._idOperador;
            }
            set
            {
                // Foreign key for Pessoa2; it is stored separately from the operador text, and
                // neither setter updates the other.
                if ((this._idOperador != value))
                {
                    this.RaiseDataMemberChanging("idOperador");
                    this.ValidateProperty("idOperador", value);
                    this._idOperador = value;
                    this.RaiseDataMemberChanged("idOperador");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                // Being non-nullable, this key falls back to 0 when SituacoesItens is cleared, and
                // FilterSituacoesItens then matches only a SituacoesItens whose key is 0.
                if ((this._idSituacoesItens != value))
                {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public int idTipoDevolucoes
        {
            get
            {
                return this._idTipoDevolucoes;
            }
            set
            {
                // Written by the TipoDevolucoes setter at the end of the class, and reset to 0
                // when that reference is cleared.
                if ((this._idTipoDevolucoes != value))
                {
                    this.RaiseDataMemberChanging("idTipoDevolucoes");
                    this.ValidateProperty("idTipoDevolucoes", value);
                    this._idTipoDevolucoes = value;
                    this.RaiseDataMemberChanged("idTipoDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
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
                // Limited to 50 characters by StringLength, like the audit fields.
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
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduVendaVinculada
        {
            get
            {
                return this._iduVendaVinculada;
            }
            set
            {
                // Also capped at 50 characters; it is a plain string with no association to
                // another entity in this class.
                if ((this._iduVendaVinculada != value))
                {
                    this.RaiseDataMemberChanging("iduVendaVinculada");
                    this.ValidateProperty("iduVendaVinculada", value);
                    this._iduVendaVinculada = value;
                    this.RaiseDataMemberChanged("iduVendaVinculada");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public int integraContaPessoa
        {
            get
            {
                return this._integraContaPessoa;
            }
            set
            {
                // A plain int with no validation attribute, so any int value passes
                // ValidateProperty here.
                if ((this._integraContaPessoa != value))
                {
                    this.RaiseDataMemberChanging("integraContaPessoa");
                    this.ValidateProperty("integraContaPessoa", value);
                    this._integraContaPessoa = value;
                    this.RaiseDataMemberChanged("integraContaPessoa");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string motivoExclusao
        {
            get
            {
                return this._motivoExclusao;
            }
            set
            {
                // Capped at 200 characters, so a longer text fails validation before it is
                // written.
                if ((this._motivoExclusao != value))
                {
                    this.RaiseDataMemberChanging("motivoExclusao");
                    this.ValidateProperty("motivoExclusao", value);
                    this._motivoExclusao = value;
                    this.RaiseDataMemberChanged("motivoExclusao");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Devolucoes_MovimentoContaPessoa", "idDevolucoes", "idDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                // Lazily built like the other child collections; the filter matches on
                // idDevolucoes, and the callbacks set MovimentoContaPessoa.Devolucoes.
                if ((this._movimentoContaPessoa == null))
                {
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                // Unlike the other strings here this property has no StringLength attribute, so
                // validation imposes no length limit on it.
                if ((this._observacao != value))
                {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                // Limited to 200 characters; it is text only and is not kept in sync with
                // idOperador or Pessoa2.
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
        /// No documentation is available for this property
        /// </summary>
        [Association("Devolucoes_OrdemServico", "idDevolucoes", "idDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                // Filtered by idDevolucoes; adding an OrdemServico runs AttachOrdemServico, which
                // points that entity back at this one.
                if ((this._ordemServico == null))
                {
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Devolucoes_OrdemServicoGenerica", "idDevolucoes", "idDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                // Same pattern as OrdemServico but for OrdemServicoGenerica entities, with its own
                // filter and callbacks.
                if ((this._ordemServicoGenerica == null))
                {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Pessoa_Devolucoes", "idCliente", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                // FilterPessoa matches on idCliente against Pessoa.idPessoa, so this reference
                // follows idCliente rather than a key named after the association.
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                Pessoa previousValue = this.Pessoa;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null))
                    {
                        this._pessoa.Entity = null;
                        // This association uses Pessoa.Devolucoes as its inverse collection, while
                        // Pessoa1 and Pessoa2 use Devolucoes1 and Devolucoes2, so the same Pessoa
                        // can be linked in all three roles with each link kept in its own
                        // collection.
                        previousValue.Devolucoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key takes the Pessoa's idPessoa, not an idCliente member of
                        // Pessoa.
                        this.idCliente = value.idPessoa;
                    }
                    else
                    {
                        this.idCliente = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.Devolucoes.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Pessoa_Devolucoes1", "idFuncionario", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa1
        {
            get
            {
                if ((this._pessoa1 == null))
                {
                    this._pessoa1 = new EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            set
            {
                // Same steps as the Pessoa setter, but through _pessoa1 and FilterPessoa1, which
                // compares idPessoa with idFuncionario.
                Pessoa previousValue = this.Pessoa1;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previousValue != null))
                    {
                        this._pessoa1.Entity = null;
                        // Removal and addition use Devolucoes1 so this role does not disturb the
                        // Pessoa.Devolucoes collection used by the Pessoa reference.
                        previousValue.Devolucoes1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idFuncionario = value.idPessoa;
                    }
                    else
                    {
                        this.idFuncionario = default(Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null))
                    {
                        value.Devolucoes1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Pessoa_Devolucoes2", "idOperador", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa2
        {
            get
            {
                if ((this._pessoa2 == null))
                {
                    this._pessoa2 = new EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set
            {
                // Third Pessoa role, keyed by idOperador and kept in the Devolucoes2 collection on
                // the Pessoa side.
                Pessoa previousValue = this.Pessoa2;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previousValue != null))
                    {
                        this._pessoa2.Entity = null;
                        previousValue.Devolucoes2.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writing idOperador goes through its setter, so this assignment raises
                        // data-member notices before the reference itself changes.
                        this.idOperador = value.idPessoa;
                    }
                    else
                    {
                        this.idOperador = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null))
                    {
                        value.Devolucoes2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Devolucoes_PreVendas", "idDevolucoes", "idDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<PreVendas> PreVendas
        {
            get
            {
                // Lazily built; PreVendas children are matched on idDevolucoes and linked back
                // through PreVendas.Devolucoes.
                if ((this._preVendas == null))
                {
                    this._preVendas = new EntityCollection<PreVendas>(this, "PreVendas", this.FilterPreVendas, this.AttachPreVendas, this.DetachPreVendas);
                }
                return this._preVendas;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("Devolucoes_ProdutosHistMudanca", "idDevolucoes", "idDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                // Built on first read like the other collections, matching ProdutosHistMudanca
                // entities by idDevolucoes.
                if ((this._produtosHistMudanca == null))
                {
                    this._produtosHistMudanca = new EntityCollection<ProdutosHistMudanca>(this, "ProdutosHistMudanca", this.FilterProdutosHistMudanca, this.AttachProdutosHistMudanca, this.DetachProdutosHistMudanca);
                }
                return this._produtosHistMudanca;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [Association("SituacoesItens_Devolucoes", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                // Same reference-setter sequence, against SituacoesItens.Devolucoes and the
                // idSituacoesItens key.
                SituacoesItens previousValue = this.SituacoesItens;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null))
                    {
                        this._situacoesItens.Entity = null;
                        previousValue.Devolucoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // default(int) is 0, so after clearing, FilterSituacoesItens matches only
                        // a SituacoesItens whose key is 0, if one is loaded.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.Devolucoes.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public decimal subtotal
        {
            get
            {
                return this._subtotal;
            }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 over 1.0 counts as equal and
                // raises nothing, although the stored scale stays at 1.0.
                if ((this._subtotal != value))
                {
                    this.RaiseDataMemberChanging("subtotal");
                    this.ValidateProperty("subtotal", value);
                    this._subtotal = value;
                    this.RaiseDataMemberChanged("subtotal");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public int? tempoNF
        {
            get
            {
                return this._tempoNF;
            }
            set
            {
                // Lifted int? comparison as for cooVenda: clearing a null value is skipped, and 0
                // versus null counts as a change.
                if ((this._tempoNF != value))
                {
                    this.RaiseDataMemberChanging("tempoNF");
                    this.ValidateProperty("tempoNF", value);
                    this._tempoNF = value;
                    this.RaiseDataMemberChanged("tempoNF");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public decimal totalCusto
        {
            get
            {
                return this._totalCusto;
            }
            set
            {
                // Stored as given; no code in this class derives it from the child collections or
                // checks its sign.
                if ((this._totalCusto != value))
                {
                    this.RaiseDataMemberChanging("totalCusto");
                    this.ValidateProperty("totalCusto", value);
                    this._totalCusto = value;
                    this.RaiseDataMemberChanged("totalCusto");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property
        /// </summary>
        [DataMember()]
        public decimal totalLiquido
        {
            get
            {
                return this._totalLiquido;
            }
            set
            {
                // Held independently of subtotal and totalCusto; nothing here computes one from
                // the others.
                if ((this._totalLiquido != value))
                {
                    this.RaiseDataMemberChanging("totalLiquido");
                    this.ValidateProperty("totalLiquido", value);
                    this._totalLiquido = value;
                    this.RaiseDataMemberChanged("totalLiquido");
                }
            }
        }
        
        /// <summary>
        /// Attach callback for the CupomFiscalVenda collection, run when an entity is added; it
        /// points the child's Devolucoes reference at this entity so both sides agree.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.Devolucoes = this;
        }
        
        /// <summary>
        /// Detach counterpart, run on removal; it clears the child's back reference.
        /// </summary>
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.Devolucoes = null;
        }
        
        /// <summary>
        /// While idDevolucoes still holds 0, this matches only children whose idDevolucoes also
        /// equals 0.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// A null idDevices matches no Devices whose key has a value, so Devices reads null until
        /// the key is set.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Add callback for DevolucoesProdutos; it sets that child's Devolucoes reference to this
        /// entity.
        /// </summary>
        private void AttachDevolucoesProdutos(DevolucoesProdutos entity)
        {
            entity.Devolucoes = this;
        }
        
        /// <summary>
        /// Removal callback; it sets the child's Devolucoes reference back to null.
        /// </summary>
        private void DetachDevolucoesProdutos(DevolucoesProdutos entity)
        {
            entity.Devolucoes = null;
        }
        
        /// <summary>
        /// Membership test for DevolucoesProdutos: equal idDevolucoes values only.
        /// </summary>
        private bool FilterDevolucoesProdutos(DevolucoesProdutos entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Lifted comparison on idECF; a null key here matches no ECF whose key has a value.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }
        
        /// <summary>
        /// Add callback for MovimentoContaPessoa; it points the child at this entity.
        /// </summary>
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.Devolucoes = this;
        }
        
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.Devolucoes = null;
        }
        
        /// <summary>
        /// Membership is decided by key alone, so a loaded MovimentoContaPessoa with a matching
        /// idDevolucoes appears in the collection without being added.
        /// </summary>
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Callback pair and filter for OrdemServico follow the same add, remove and key-match
        /// pattern.
        /// </summary>
        private void AttachOrdemServico(OrdemServico entity)
        {
            entity.Devolucoes = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity)
        {
            entity.Devolucoes = null;
        }
        
        private bool FilterOrdemServico(OrdemServico entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Add callback for OrdemServicoGenerica, setting its Devolucoes reference to this entity.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.Devolucoes = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.Devolucoes = null;
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Matches Pessoa.idPessoa with idCliente, the key for the Pessoa role.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idCliente);
        }
        
        /// <summary>
        /// Matches with idFuncionario, the key for the Pessoa1 role.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity)
        {
            return (entity.idPessoa == this.idFuncionario);
        }
        
        /// <summary>
        /// Matches with idOperador, the key for the Pessoa2 role.
        /// </summary>
        private bool FilterPessoa2(Pessoa entity)
        {
            return (entity.idPessoa == this.idOperador);
        }
        
        /// <summary>
        /// Add callback for PreVendas; the paired detach clears the same reference.
        /// </summary>
        private void AttachPreVendas(PreVendas entity)
        {
            entity.Devolucoes = this;
        }
        
        private void DetachPreVendas(PreVendas entity)
        {
            entity.Devolucoes = null;
        }
        
        private bool FilterPreVendas(PreVendas entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Add callback for ProdutosHistMudanca, pointing the child back at this entity.
        /// </summary>
        private void AttachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            entity.Devolucoes = this;
        }
        
        private void DetachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            entity.Devolucoes = null;
        }
        
        private bool FilterProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Non-nullable comparison: with idSituacoesItens at 0, only a SituacoesItens keyed 0
        /// matches.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// No documentation is available for this method
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed as object; an instance whose key was never assigned
            // reports 0.
            return this._idDevolucoes;
        }
        
        [Association("TipoDevolucoes_Devolucoes", "idTipoDevolucoes", "idTipoDevolucoes", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDevolucoes TipoDevolucoes {
            get {
                // Lazily creates the holder with FilterTipoDevolucoes, like the other references.
                if ((this._tipoDevolucoes == null)) {
                    this._tipoDevolucoes = new EntityRef<TipoDevolucoes>(this, "TipoDevolucoes", this.FilterTipoDevolucoes);
                }
                return this._tipoDevolucoes.Entity;
            }
            set {
                // Reading through the getter guarantees _tipoDevolucoes exists before the writes
                // below.
                TipoDevolucoes previous = this.TipoDevolucoes;
                if ((previous != value)) {
                    this.ValidateProperty("TipoDevolucoes", value);
                    if ((previous != null)) {
                        this._tipoDevolucoes.Entity = null;
                        // Clears this side before removing from the old TipoDevolucoes' Devolucoes
                        // collection, as the other reference setters do.
                        previous.Devolucoes.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied first; for example, a TipoDevolucoes with
                        // idTipoDevolucoes 3 sets idTipoDevolucoes to 3, so FilterTipoDevolucoes
                        // matches it.
                        this.idTipoDevolucoes = value.idTipoDevolucoes;
                    }
                    else {
                        // Non-nullable key, so clearing the reference writes 0.
                        this.idTipoDevolucoes = default(int);
                    }
                    this._tipoDevolucoes.Entity = value;
                    if ((value != null)) {
                        // Adds this to the new TipoDevolucoes' collection last, completing the
                        // link on both sides.
                        value.Devolucoes.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// Declared after its property; field order does not matter in C#, and the getter creates
        /// the holder on first use.
        /// </summary>
        private EntityRef<TipoDevolucoes> _tipoDevolucoes;
        
        private bool FilterTipoDevolucoes(TipoDevolucoes entity) {
            // Plain int comparison between the related entity's key and idTipoDevolucoes.
            return (entity.idTipoDevolucoes == this.idTipoDevolucoes);
        }
    }
}
