/*
 * Client-side entity for one row of a devices table: machine details such as CPU, disk, machine
 * name, operating system and logged-in user, plus the key that many other entities point back to.
 * Each scalar setter returns early on an equal value; otherwise it runs a partial Changing hook, a
 * change notification, validation, the store, a second notification and a Changed hook, in that
 * order. Each child relation is an EntityCollection built on first read and wired to three private
 * callbacks. The filter picks children whose idDevices equals this key, and the attach and detach
 * routines set or clear the child's Devices reference. GetIdentity returns the same key field that
 * every filter compares against.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    // Classe modelo que representa a tabela dbo.Devices.
    // Model class that represent the table dbo.Devices.
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Devices : Entity
    {
        #region Metadata
    	/// <summary>
    	/// Backing fields for the scalar columns. In this class they are written only inside the
    	/// property setters, so writing one directly would skip the hooks, notifications and
    	/// validation that the setters run around each store.
    	/// </summary>
    	private string _cpuInfo;
    	/// <summary>
    	/// Collection fields stay null until their property is first read. After that the same
    	/// EntityCollection instance is handed back on every read, because no code here ever resets
    	/// these fields.
    	/// </summary>
    	private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
        private Nullable<System.DateTime> _dataCriacao;
        private Nullable<System.DateTime> _dataUltimoAcesso;
    	private EntityCollection<DAV> _dav;
    	private EntityCollection<Devolucoes> _devolucoes;
    	private EntityCollection<DevolucoesProdutos> _devolucoesProdutos;
    	private EntityCollection<DuplicatasNFE> _duplicatasNFE;
    	private EntityCollection<DuplicatasRecebimento> _duplicatasRecebimento;
    	private EntityCollection<EntradaSaida> _entradaSaida;
    	private string _hdInfo;
    	/// <summary>
    	/// Key value that every Filter method compares against and that GetIdentity returns. As an
    	/// int it starts at 0, so a freshly constructed device matches only children whose
    	/// idDevices is also 0 until a real key is assigned.
    	/// </summary>
    	private int _idDevices;
    	private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;
    	private EntityCollection<ItensDAV> _itensDAV;
    	private EntityCollection<itensEntradaSaida> _itensEntradaSaida;
    	private EntityCollection<ItensNFE> _itensNFE;
    	private EntityCollection<ItensPreVenda> _itensPreVenda;
    	private EntityCollection<ItensTransferencia> _itensTransferencia;
    	private EntityCollection<MaloteMovimentos> _maloteMovimentos;
    	private EntityCollection<NFE> _nfe;
    	private EntityCollection<NFEImportadas> _nfeImportadas;
    	private string _nomeMaquina;
    	/// <summary>
    	/// Nullable, so a device can have no account number. The setter's lifted comparison treats
    	/// null versus 42 as a change and null versus null as no change.
    	/// </summary>
    	private Nullable<int> _numeroContaCliente;
    	private EntityCollection<OrdemServico> _ordemServico;
    	private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
    	private string _os;
    	private EntityCollection<Pessoa> _pessoa;
    	private EntityCollection<PreVendas> _preVendas;
    	private EntityCollection<Produtos> _produtos;
    	private EntityCollection<ProdutosOrdemServico> _produtosOrdemServico;
    	private EntityCollection<ProdutosOrdemServicoGenerica> _produtosOrdemServicoGenerica;
    	private EntityCollection<ServicosOrdemServico> _servicosOrdemServico;
    	private EntityCollection<ServicosOrdemServicoGenerica> _servicosOrdemServicoGenerica;
    	private EntityCollection<SolucoesOrdemServico> _solucoesOrdemServico;
    	private EntityCollection<SolucoesOrdemServicoGenerica> _solucoesOrdemServicoGenerica;
    	private EntityCollection<Transferencias> _transferencias;
    	private string _usuarioLogadoSO;
    	private string _versaoTesteDll;
        #endregion
    	
    	/// <summary>
    	/// Leaves every field at its default and every collection unbuilt. The only setup it
    	/// performs is the OnCreated hook, so initialization logic belongs in a partial
    	/// implementation of that hook.
    	/// </summary>
    	public Devices()
    	{
    		// OnCreated is declared as a partial method below. If no other part of the class gives
    		// it a body, this call does nothing, as the language defines for unimplemented partial
    		// methods.
    		this.OnCreated();
    	}

        /// <summary>
        /// Property cpuInfo.
        /// Propriedade cpuInfo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
    	[StringLength(200)]
    	public string cpuInfo
    	{
    		get
    		{
    			// Plain read of the field with no side effects. Reading never triggers validation
    			// or notifications.
    			return this._cpuInfo;
    		}
            set
            {
    			// String inequality compares contents, not references. Assigning an equal string,
    			// or null when the field is already null, leaves the block unentered and raises no
    			// events at all.
    			if ((this._cpuInfo != value))
    			{
                    // The Changing hook runs while the field still holds the old value and
                    // receives the new one, so an implementation can compare both before anything
                    // is notified or stored.
                    this.OncpuInfoChanging(value);
                    // Opens the change notification to the base Entity before validation and
                    // storage. RaiseDataMemberChanged two lines down closes it, so the assignment
                    // must stay between the pair.
                    this.RaiseDataMemberChanging("cpuInfo");
                    // Validates the incoming value, including the StringLength(200) rule declared
                    // above, before the field is overwritten. A 250-character string is therefore
                    // checked while the old value is still stored.
                    this.ValidateProperty("cpuInfo", value);
    				// The only point where the stored value changes; every step before it sees the
    				// old value in the field.
    				this._cpuInfo = value;
                    // Closes the notification pair opened above, now that the field holds the new
                    // value.
                    this.RaiseDataMemberChanged("cpuInfo");
                    // Last step, so a Changed implementation can read the property and see the new
                    // value.
                    this.OncpuInfoChanged();
                }
            }
        }
    	
    	/// <summary>
        /// Foreign key referencing related table CupomFiscalVenda.
        /// Chave estrangeira, referenciando a tabela relacionada CupomFiscalVenda.
        /// </summary>
    	[Association("Devices_CupomFiscalVenda", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
    	{
    		get
    		{
    			// Lazy creation: an entity that never reads this property never allocates the
    			// collection. The null check also means later reads reuse the first instance.
    			if ((this._cupomFiscalVenda == null))
    			{
    				// The arguments are the owning entity, the property name, and the filter,
    				// attach and detach callbacks defined near the end of the class for this
    				// relation. The property name passed here must match the property it backs.
    				this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
    			}
    			// Returns the cached collection; callers share one instance per device.
    			return this._cupomFiscalVenda;
    		}
    	}

        /// <summary>
        /// Property dataCriacao.
        /// Propriedade dataCriacao.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataCriacao
        {
            get
            {
                return this._dataCriacao;
            }
            set
            {
                // The Nullable DateTime comparison is lifted. Null versus a date counts as a
                // change, null versus null does not, and two equal dates do not.
                if ((this._dataCriacao != value))
                {
                    // The hook receives the pending value, which may be null because the property
                    // is nullable.
                    this.OndataCriacaoChanging(value);
                    this.RaiseDataMemberChanging("dataCriacao");
                    // Validation runs on the pending value; this property declares no length or
                    // range attribute of its own.
                    this.ValidateProperty("dataCriacao", value);
                    this._dataCriacao = value;
                    this.RaiseDataMemberChanged("dataCriacao");
                    this.OndataCriacaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Property dataUltimoAcesso.
        /// Propriedade dataUltimoAcesso.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltimoAcesso
        {
            get
            {
                return this._dataUltimoAcesso;
            }
            set
            {
                // Same lifted comparison as dataCriacao. Setting the same timestamp twice raises
                // events only the first time.
                if ((this._dataUltimoAcesso != value))
                {
                    this.OndataUltimoAcessoChanging(value);
                    this.RaiseDataMemberChanging("dataUltimoAcesso");
                    // Validation precedes the store, so a value that validation rejects is checked
                    // before the field changes.
                    this.ValidateProperty("dataUltimoAcesso", value);
                    this._dataUltimoAcesso = value;
                    this.RaiseDataMemberChanged("dataUltimoAcesso");
                    this.OndataUltimoAcessoChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table DAV.
        /// Chave estrangeira, referenciando a tabela relacionada DAV.
        /// </summary>
        [Association("Devices_DAV", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<DAV> DAV
        {
            get
            {
                // Built on first read like every other relation here; until then the field is
                // null.
                if ((this._dav == null))
                {
                    // Wires FilterDAV, AttachDAV and DetachDAV. The association attribute above
                    // names idDevices on both sides, which is the pair FilterDAV compares.
                    this._dav = new EntityCollection<DAV>(this, "DAV", this.FilterDAV, this.AttachDAV, this.DetachDAV);
                }
                return this._dav;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table Devolucoes.
        /// Chave estrangeira, referenciando a tabela relacionada Devolucoes.
        /// </summary>
        [Association("Devices_Devolucoes", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<Devolucoes> Devolucoes
        {
            get
            {
                if ((this._devolucoes == null))
                {
                    // The Devolucoes relation uses the same three-callback wiring. Its filter
                    // admits a row only when that row's idDevices equals this device's key.
                    this._devolucoes = new EntityCollection<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes, this.AttachDevolucoes, this.DetachDevolucoes);
                }
                return this._devolucoes;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table DevolucoesProdutos.
        /// Chave estrangeira, referenciando a tabela relacionada DevolucoesProdutos.
        /// </summary>
        [Association("Devices_DevolucoesProdutos", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<DevolucoesProdutos> DevolucoesProdutos
        {
            get
            {
                if ((this._devolucoesProdutos == null))
                {
                    // The callbacks passed here belong to DevolucoesProdutos; pairing them with
                    // the wrong relation would attach children of another type.
                    this._devolucoesProdutos = new EntityCollection<DevolucoesProdutos>(this, "DevolucoesProdutos", this.FilterDevolucoesProdutos, this.AttachDevolucoesProdutos, this.DetachDevolucoesProdutos);
                }
                return this._devolucoesProdutos;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table DuplicatasNFE.
        /// Chave estrangeira, referenciando a tabela relacionada DuplicatasNFE.
        /// </summary>
        [Association("Devices_DuplicatasNFE", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<DuplicatasNFE> DuplicatasNFE
        {
            get
            {
                if ((this._duplicatasNFE == null))
                {
                    // DuplicatasNFE children are chosen by FilterDuplicatasNFE. For a device with
                    // key 12, only rows whose idDevices is 12 appear.
                    this._duplicatasNFE = new EntityCollection<DuplicatasNFE>(this, "DuplicatasNFE", this.FilterDuplicatasNFE, this.AttachDuplicatasNFE, this.DetachDuplicatasNFE);
                }
                return this._duplicatasNFE;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table DuplicatasRecebimento.
        /// Chave estrangeira, referenciando a tabela relacionada DuplicatasRecebimento.
        /// </summary>
        [Association("Devices_DuplicatasRecebimento", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            get
            {
                if ((this._duplicatasRecebimento == null))
                {
                    // DuplicatasRecebimento follows the same lazy pattern. Attach and detach keep
                    // each child's Devices reference in step with membership in this collection.
                    this._duplicatasRecebimento = new EntityCollection<DuplicatasRecebimento>(this, "DuplicatasRecebimento", this.FilterDuplicatasRecebimento, this.AttachDuplicatasRecebimento, this.DetachDuplicatasRecebimento);
                }
                return this._duplicatasRecebimento;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table EntradaSaida.
        /// Chave estrangeira, referenciando a tabela relacionada EntradaSaida.
        /// </summary>
        [Association("Devices_EntradaSaida", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida
        {
            get
            {
                if ((this._entradaSaida == null))
                {
                    // EntradaSaida rows join through idDevices, as declared by the
                    // Devices_EntradaSaida association above.
                    this._entradaSaida = new EntityCollection<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida, this.AttachEntradaSaida, this.DetachEntradaSaida);
                }
                return this._entradaSaida;
            }
        }

        /// <summary>
        /// Property hdInfo.
        /// Propriedade hdInfo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string hdInfo
        {
            get
            {
                return this._hdInfo;
            }
            set
            {
                // Same equality short-circuit as cpuInfo; an unchanged disk string raises nothing.
                if ((this._hdInfo != value))
                {
                    this.OnhdInfoChanging(value);
                    this.RaiseDataMemberChanging("hdInfo");
                    // The StringLength(200) rule applies here too, before the value is stored.
                    this.ValidateProperty("hdInfo", value);
                    // The store sits between the Changing and Changed notifications.
                    this._hdInfo = value;
                    this.RaiseDataMemberChanged("hdInfo");
                    // The hook runs after the Changed notification, so listeners have already been
                    // told of the new value.
                    this.OnhdInfoChanged();
                }
            }
        }

        /// <summary>
        /// Property idDevices.
        /// Propriedade idDevices.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public int idDevices
    	{
    		// The attributes above mark this as the key, generated by the database as an identity,
    		// editable only as an initial value, and sent back with its original value.
    		get
    		{
    			return this._idDevices;
    		}
    		set
    		{
    			// Integer comparison, so writing the current key again does nothing.
    			if ((this._idDevices != value))
    			{
                    // The hook sees the new key while _idDevices and every collection filter still
                    // use the old one.
                    this.OnidDevicesChanging(value);
    				// Validation runs before the key changes. The Editable attribute above allows
    				// only an initial value.
    				this.ValidateProperty("idDevices", value);
    				// After this store, every filter compares children against the new key.
    				this._idDevices = value;
                    // Unlike the other setters, this one raises RaisePropertyChanged and has no
                    // RaiseDataMemberChanging/Changed pair. Its sequence is hook, validate, store,
                    // notify, hook.
                    this.RaisePropertyChanged("idDevices");
                    this.OnidDevicesChanged();
                }
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table ItensCupomFiscal.
        /// Chave estrangeira, referenciando a tabela relacionada ItensCupomFiscal.
        /// </summary>
    	[Association("Devices_ItensCupomFiscal", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
    	{
    		get
    		{
    			// Created on demand like the other relations.
    			if ((this._itensCupomFiscal == null))
    			{
    				// ItensCupomFiscal membership is decided by FilterItensCupomFiscal on each
    				// child's nullable idDevices.
    				this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
    			}
    			return this._itensCupomFiscal;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table ItensDAV.
        /// Chave estrangeira, referenciando a tabela relacionada ItensDAV.
        /// </summary>
    	[Association("Devices_ItensDAV", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<ItensDAV> ItensDAV
    	{
    		get
    		{
    			if ((this._itensDAV == null))
    			{
    				// The ItensDAV callbacks are handed over here. A child with idDevices null is
    				// never shown in this collection.
    				this._itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
    			}
    			return this._itensDAV;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table itensEntradaSaida.
        /// Chave estrangeira, referenciando a tabela relacionada itensEntradaSaida.
        /// </summary>
    	[Association("Devices_itensEntradaSaida", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<itensEntradaSaida> itensEntradaSaida
    	{
    		get
    		{
    			if ((this._itensEntradaSaida == null))
    			{
    				// The type and property name start with a lowercase letter, and the callback
    				// names follow that spelling exactly.
    				this._itensEntradaSaida = new EntityCollection<itensEntradaSaida>(this, "itensEntradaSaida", this.FilteritensEntradaSaida, this.AttachitensEntradaSaida, this.DetachitensEntradaSaida);
    			}
    			return this._itensEntradaSaida;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table ItensNFE.
        /// Chave estrangeira, referenciando a tabela relacionada ItensNFE.
        /// </summary>
    	[Association("Devices_ItensNFE", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<ItensNFE> ItensNFE
    	{
    		get
    		{
    			if ((this._itensNFE == null))
    			{
    				// ItensNFE rows are matched by key. With key 3, a row with idDevices 3 is
    				// included and one with 4 is not.
    				this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
    			}
    			return this._itensNFE;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table ItensPreVenda.
        /// Chave estrangeira, referenciando a tabela relacionada ItensPreVenda.
        /// </summary>
    	[Association("Devices_ItensPreVenda", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<ItensPreVenda> ItensPreVenda
    	{
    		get
    		{
    			if ((this._itensPreVenda == null))
    			{
    				// ItensPreVenda uses the same lazy construction and shared instance.
    				this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
    			}
    			return this._itensPreVenda;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table ItensTransferencia.
        /// Chave estrangeira, referenciando a tabela relacionada ItensTransferencia.
        /// </summary>
    	[Association("Devices_ItensTransferencia", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<ItensTransferencia> ItensTransferencia
    	{
    		get
    		{
    			if ((this._itensTransferencia == null))
    			{
    				// ItensTransferencia's filter, attach and detach are bound once, at first
    				// access.
    				this._itensTransferencia = new EntityCollection<ItensTransferencia>(this, "ItensTransferencia", this.FilterItensTransferencia, this.AttachItensTransferencia, this.DetachItensTransferencia);
    			}
    			return this._itensTransferencia;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table MaloteMovimentos.
        /// Chave estrangeira, referenciando a tabela relacionada MaloteMovimentos.
        /// </summary>
    	[Association("Devices_MaloteMovimentos", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<MaloteMovimentos> MaloteMovimentos
    	{
    		get
    		{
    			if ((this._maloteMovimentos == null))
    			{
    				// MaloteMovimentos rows appear here only while their idDevices equals this
    				// device's key.
    				this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
    			}
    			return this._maloteMovimentos;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table NFE.
        /// Chave estrangeira, referenciando a tabela relacionada NFE.
        /// </summary>
    	[Association("Devices_NFE", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<NFE> NFE
    	{
    		get
    		{
    			if ((this._nfe == null))
    			{
    				// The NFE relation is wired to FilterNFE, AttachNFE and DetachNFE.
    				this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
    			}
    			return this._nfe;
    		}
    	}
    	
    	/// <summary>
        /// Foreign key referencing related table NFEImportadas.
        /// Chave estrangeira, referenciando a tabela relacionada NFEImportadas.
        /// </summary>
    	[Association("Devices_NFEImportadas", "idDevices", "idDevices")]
        [XmlIgnore()]
    	public EntityCollection<NFEImportadas> NFEImportadas
    	{
    		get
    		{
    			if ((this._nfeImportadas == null))
    			{
    				// NFEImportadas is kept separate from NFE, with its own association and its
    				// own callbacks.
    				this._nfeImportadas = new EntityCollection<NFEImportadas>(this, "NFEImportadas", this.FilterNFEImportadas, this.AttachNFEImportadas, this.DetachNFEImportadas);
    			}
    			return this._nfeImportadas;
    		}
    	}

        /// <summary>
        /// Property nomeMaquina.
        /// Propriedade nomeMaquina.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string nomeMaquina
        {
            get
            {
                return this._nomeMaquina;
            }
            set
            {
                // An unchanged machine name returns early with no events.
                if ((this._nomeMaquina != value))
                {
                    this.OnnomeMaquinaChanging(value);
                    this.RaiseDataMemberChanging("nomeMaquina");
                    // StringLength(200) is checked on the pending value.
                    this.ValidateProperty("nomeMaquina", value);
                    this._nomeMaquina = value;
                    this.RaiseDataMemberChanged("nomeMaquina");
                    // The closing hook runs after the field and notifications are complete.
                    this.OnnomeMaquinaChanged();
                }
            }
        }
        
        /// <summary>
        /// Property numeroContaCliente.
        /// Propriedade numeroContaCliente.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> numeroContaCliente
        {
            get
            {
                return this._numeroContaCliente;
            }
            set
            {
                // Lifted int? comparison: 5 versus 5 is no change, 5 versus null is a change.
                if ((this._numeroContaCliente != value))
                {
                    this.OnnumeroContaClienteChanging(value);
                    this.RaiseDataMemberChanging("numeroContaCliente");
                    // Validation sees the pending value, which may be null.
                    this.ValidateProperty("numeroContaCliente", value);
                    this._numeroContaCliente = value;
                    this.RaiseDataMemberChanged("numeroContaCliente");
                    // Last step of the setter, so the hook sees the new value.
                    this.OnnumeroContaClienteChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table OrdemServico.
        /// Chave estrangeira, referenciando a tabela relacionada OrdemServico.
        /// </summary>
        [Association("Devices_OrdemServico", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    // OrdemServico rows are matched on idDevices, as the Devices_OrdemServico
                    // association declares.
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table OrdemServicoGenerica.
        /// Chave estrangeira, referenciando a tabela relacionada OrdemServicoGenerica.
        /// </summary>
        [Association("Devices_OrdemServicoGenerica", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    // OrdemServicoGenerica has its own association and callbacks, separate from
                    // OrdemServico.
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }

        /// <summary>
        /// Property os.
        /// Propriedade os.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string os
        {
            get
            {
                return this._os;
            }
            set
            {
                // An equal operating-system string short-circuits here with no events.
                if ((this._os != value))
                {
                    this.OnosChanging(value);
                    this.RaiseDataMemberChanging("os");
                    // Checks the StringLength(200) rule before the store.
                    this.ValidateProperty("os", value);
                    this._os = value;
                    this.RaiseDataMemberChanged("os");
                    this.OnosChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table Pessoa.
        /// Chave estrangeira, referenciando a tabela relacionada Pessoa.
        /// </summary>
        [Association("Devices_Pessoa", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    // Pessoa rows join this device through idDevices, with the same lazy creation.
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table PreVendas.
        /// Chave estrangeira, referenciando a tabela relacionada PreVendas.
        /// </summary>
        [Association("Devices_PreVendas", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<PreVendas> PreVendas
        {
            get
            {
                if ((this._preVendas == null))
                {
                    // PreVendas membership comes from FilterPreVendas; children with no device key
                    // are excluded.
                    this._preVendas = new EntityCollection<PreVendas>(this, "PreVendas", this.FilterPreVendas, this.AttachPreVendas, this.DetachPreVendas);
                }
                return this._preVendas;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table Produtos.
        /// Chave estrangeira, referenciando a tabela relacionada Produtos.
        /// </summary>
        [Association("Devices_Produtos", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // Produtos rows linked by idDevices appear here.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table ProdutosOrdemServico.
        /// Chave estrangeira, referenciando a tabela relacionada ProdutosOrdemServico.
        /// </summary>
        [Association("Devices_ProdutosOrdemServico", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServico> ProdutosOrdemServico
        {
            get
            {
                if ((this._produtosOrdemServico == null))
                {
                    // ProdutosOrdemServico is wired to its own three callbacks.
                    this._produtosOrdemServico = new EntityCollection<ProdutosOrdemServico>(this, "ProdutosOrdemServico", this.FilterProdutosOrdemServico, this.AttachProdutosOrdemServico, this.DetachProdutosOrdemServico);
                }
                return this._produtosOrdemServico;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table ProdutosOrdemServicoGenerica.
        /// Chave estrangeira, referenciando a tabela relacionada ProdutosOrdemServicoGenerica.
        /// </summary>
        [Association("Devices_ProdutosOrdemServicoGenerica", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica
        {
            get
            {
                if ((this._produtosOrdemServicoGenerica == null))
                {
                    // ProdutosOrdemServicoGenerica follows the same key-based pattern.
                    this._produtosOrdemServicoGenerica = new EntityCollection<ProdutosOrdemServicoGenerica>(this, "ProdutosOrdemServicoGenerica", this.FilterProdutosOrdemServicoGenerica, this.AttachProdutosOrdemServicoGenerica, this.DetachProdutosOrdemServicoGenerica);
                }
                return this._produtosOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table ServicosOrdemServico.
        /// Chave estrangeira, referenciando a tabela relacionada ServicosOrdemServico.
        /// </summary>
        [Association("Devices_ServicosOrdemServico", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<ServicosOrdemServico> ServicosOrdemServico
        {
            get
            {
                if ((this._servicosOrdemServico == null))
                {
                    // ServicosOrdemServico children are matched on idDevices.
                    this._servicosOrdemServico = new EntityCollection<ServicosOrdemServico>(this, "ServicosOrdemServico", this.FilterServicosOrdemServico, this.AttachServicosOrdemServico, this.DetachServicosOrdemServico);
                }
                return this._servicosOrdemServico;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table ServicosOrdemServicoGenerica.
        /// Chave estrangeira, referenciando a tabela relacionada ServicosOrdemServicoGenerica.
        /// </summary>
        [Association("Devices_ServicosOrdemServicoGenerica", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<ServicosOrdemServicoGenerica> ServicosOrdemServicoGenerica
        {
            get
            {
                if ((this._servicosOrdemServicoGenerica == null))
                {
                    // ServicosOrdemServicoGenerica uses its own association name and callbacks.
                    this._servicosOrdemServicoGenerica = new EntityCollection<ServicosOrdemServicoGenerica>(this, "ServicosOrdemServicoGenerica", this.FilterServicosOrdemServicoGenerica, this.AttachServicosOrdemServicoGenerica, this.DetachServicosOrdemServicoGenerica);
                }
                return this._servicosOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table SolucoesOrdemServico.
        /// Chave estrangeira, referenciando a tabela relacionada SolucoesOrdemServico.
        /// </summary>
        [Association("Devices_SolucoesOrdemServico", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<SolucoesOrdemServico> SolucoesOrdemServico
        {
            get
            {
                if ((this._solucoesOrdemServico == null))
                {
                    // SolucoesOrdemServico is built lazily and cached after the first read.
                    this._solucoesOrdemServico = new EntityCollection<SolucoesOrdemServico>(this, "SolucoesOrdemServico", this.FilterSolucoesOrdemServico, this.AttachSolucoesOrdemServico, this.DetachSolucoesOrdemServico);
                }
                return this._solucoesOrdemServico;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table SolucoesOrdemServicoGenerica.
        /// Chave estrangeira, referenciando a tabela relacionada SolucoesOrdemServicoGenerica.
        /// </summary>
        [Association("Devices_SolucoesOrdemServicoGenerica", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenerica
        {
            get
            {
                if ((this._solucoesOrdemServicoGenerica == null))
                {
                    // SolucoesOrdemServicoGenerica uses the same wiring; the filter decides
                    // membership.
                    this._solucoesOrdemServicoGenerica = new EntityCollection<SolucoesOrdemServicoGenerica>(this, "SolucoesOrdemServicoGenerica", this.FilterSolucoesOrdemServicoGenerica, this.AttachSolucoesOrdemServicoGenerica, this.DetachSolucoesOrdemServicoGenerica);
                }
                return this._solucoesOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Foreign key referencing related table Transferencias.
        /// Chave estrangeira, referenciando a tabela relacionada Transferencias.
        /// </summary>
        [Association("Devices_Transferencias", "idDevices", "idDevices")]
        [XmlIgnore()]
        public EntityCollection<Transferencias> Transferencias
        {
            get
            {
                if ((this._transferencias == null))
                {
                    // Transferencias is the last relation and uses the same pattern.
                    this._transferencias = new EntityCollection<Transferencias>(this, "Transferencias", this.FilterTransferencias, this.AttachTransferencias, this.DetachTransferencias);
                }
                return this._transferencias;
            }
        }

        /// <summary>
        /// Property usuarioLogadoSO.
        /// Propriedade usuarioLogadoSO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string usuarioLogadoSO
    	{
    		get
    		{
    			return this._usuarioLogadoSO;
    		}
    		set
    		{
    			// An equal user string short-circuits here.
    			if ((this._usuarioLogadoSO != value))
    			{
                    this.OnusuarioLogadoSOChanging(value);
                    this.RaiseDataMemberChanging("usuarioLogadoSO");
                    // This property declares no StringLength, so the length rules that apply to
                    // the other text columns are absent here.
                    this.ValidateProperty("usuarioLogadoSO", value);
    				this._usuarioLogadoSO = value;
                    this.RaiseDataMemberChanged("usuarioLogadoSO");
                    this.OnusuarioLogadoSOChanged();
                }
    		}
    	}

        /// <summary>
        /// Property versaoTesteDll.
        /// Propriedade versaoTesteDll.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string versaoTesteDll
        {
            get
            {
                return this._versaoTesteDll;
            }
            set
            {
                if ((this._versaoTesteDll != value))
                {
                    // The hook receives the pending value before any notification.
                    this.OnversaoTesteDllChanging(value);
                    this.RaiseDataMemberChanging("versaoTesteDll");
                    // The limit here is StringLength(50), tighter than the 200 on the other text
                    // columns, so a 60-character value is checked against 50 before the store.
                    this.ValidateProperty("versaoTesteDll", value);
                    this._versaoTesteDll = value;
                    this.RaiseDataMemberChanged("versaoTesteDll");
                    // Runs after the store and the Changed notification.
                    this.OnversaoTesteDllChanged();
                }
            }
        }
        #region Métodos de extensibilidade
        /// <summary>
        /// Construction hook called from the constructor; it may be left without a body.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// The Changed hooks take no argument and run after the store, so they read the new value
        /// from the property.
        /// </summary>
        partial void OncpuInfoChanged();
        /// <summary>
        /// The Changing hooks receive the pending value and run before any notification or
        /// validation.
        /// </summary>
        partial void OncpuInfoChanging(string value);
        partial void OndataCriacaoChanged();
        partial void OndataCriacaoChanging(Nullable<System.DateTime> value);
        partial void OndataUltimoAcessoChanged();
        partial void OndataUltimoAcessoChanging(Nullable<System.DateTime> value);
        partial void OnhdInfoChanged();
        partial void OnhdInfoChanging(string value);
        partial void OnidDevicesChanged();
        /// <summary>
        /// Called only when the key actually differs, before validation.
        /// </summary>
        partial void OnidDevicesChanging(int value);
        partial void OnnomeMaquinaChanged();
        partial void OnnomeMaquinaChanging(string value);
        partial void OnnumeroContaClienteChanged();
        partial void OnnumeroContaClienteChanging(Nullable<int> value);
        partial void OnosChanged();
        partial void OnosChanging(string value);
        partial void OnusuarioLogadoSOChanged();
        partial void OnusuarioLogadoSOChanging(string value);
        partial void OnversaoTesteDllChanged();
        partial void OnversaoTesteDllChanging(string value);
        #endregion
    
    	/// <summary>
    	/// Called by the CupomFiscalVenda collection when a child joins it, pointing that child
    	/// back to this device.
    	/// </summary>
    	private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
    	{
    		// Setting the child's Devices reference is how membership in this collection is
    		// reflected on the child side.
    		entity.Devices = this;
    	}
    	
    	/// <summary>
    	/// Counterpart of attach, called when a child leaves the collection; it clears the back
    	/// reference.
    	/// </summary>
    	private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
    	{
    		entity.Devices = null;
    	}
    	
    	/// <summary>
    	/// Decides whether a loaded CupomFiscalVenda belongs to this device.
    	/// </summary>
    	private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
    	{
    		// The int? is compared with the int key, and HasValue also requires a value. With key
    		// 7, a child with 7 passes, while 8 or null fails.
    		return ((entity.idDevices == this.idDevices) 
    					&& entity.idDevices.HasValue);
    	}
    	
        private void AttachDAV(DAV entity)
        {
            // Links a DAV added to the collection back to this device.
            entity.Devices = this;
        }
        
        private void DetachDAV(DAV entity)
        {
            // Clears the DAV's back reference on removal.
            entity.Devices = null;
        }
        
        private bool FilterDAV(DAV entity)
        {
            // A DAV with idDevices 7 matches device 7; a DAV with null never matches.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachDevolucoes(Devolucoes entity)
        {
            // Sets the back reference on a Devolucoes entering the collection.
            entity.Devices = this;
        }
        
        private void DetachDevolucoes(Devolucoes entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterDevolucoes(Devolucoes entity)
        {
            // Same rule: equal key and a non-null child key.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachDevolucoesProdutos(DevolucoesProdutos entity)
        {
            entity.Devices = this;
        }
        
        private void DetachDevolucoesProdutos(DevolucoesProdutos entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterDevolucoesProdutos(DevolucoesProdutos entity)
        {
            // DevolucoesProdutos rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachDuplicatasNFE(DuplicatasNFE entity)
        {
            entity.Devices = this;
        }
        
        private void DetachDuplicatasNFE(DuplicatasNFE entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterDuplicatasNFE(DuplicatasNFE entity)
        {
            // DuplicatasNFE rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            entity.Devices = this;
        }
        
        private void DetachDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            // DuplicatasRecebimento rows with no device key never belong to any device.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachEntradaSaida(EntradaSaida entity)
        {
            entity.Devices = this;
        }
        
        private void DetachEntradaSaida(EntradaSaida entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            // EntradaSaida rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachItensCupomFiscal(ItensCupomFiscal entity)
        {
            entity.Devices = this;
        }
        
        private void DetachItensCupomFiscal(ItensCupomFiscal entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            // ItensCupomFiscal rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachItensDAV(ItensDAV entity)
        {
            entity.Devices = this;
        }
        
        private void DetachItensDAV(ItensDAV entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterItensDAV(ItensDAV entity)
        {
            // ItensDAV rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachitensEntradaSaida(itensEntradaSaida entity)
        {
            entity.Devices = this;
        }
        
        private void DetachitensEntradaSaida(itensEntradaSaida entity)
        {
            entity.Devices = null;
        }
        
        private bool FilteritensEntradaSaida(itensEntradaSaida entity)
        {
            // itensEntradaSaida rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.Devices = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            // ItensNFE rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            entity.Devices = this;
        }
        
        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            // ItensPreVenda rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachItensTransferencia(ItensTransferencia entity)
        {
            entity.Devices = this;
        }
        
        private void DetachItensTransferencia(ItensTransferencia entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterItensTransferencia(ItensTransferencia entity)
        {
            // ItensTransferencia rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.Devices = this;
        }
        
        private void DetachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            // MaloteMovimentos rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachNFE(NFE entity)
        {
            entity.Devices = this;
        }
        
        private void DetachNFE(NFE entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterNFE(NFE entity)
        {
            // NFE rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachNFEImportadas(NFEImportadas entity)
        {
            entity.Devices = this;
        }
        
        private void DetachNFEImportadas(NFEImportadas entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterNFEImportadas(NFEImportadas entity)
        {
            // NFEImportadas rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }

        private void AttachOrdemServico(OrdemServico entity)
        {
            entity.Devices = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterOrdemServico(OrdemServico entity)
        {
            // OrdemServico rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.Devices = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            // OrdemServicoGenerica rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachPessoa(Pessoa entity)
        {
            entity.Devices = this;
        }
        
        private void DetachPessoa(Pessoa entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            // Pessoa rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachPreVendas(PreVendas entity)
        {
            entity.Devices = this;
        }
        
        private void DetachPreVendas(PreVendas entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterPreVendas(PreVendas entity)
        {
            // PreVendas rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachProdutos(Produtos entity)
        {
            entity.Devices = this;
        }
        
        private void DetachProdutos(Produtos entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // Produtos rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachProdutosOrdemServico(ProdutosOrdemServico entity)
        {
            entity.Devices = this;
        }
        
        private void DetachProdutosOrdemServico(ProdutosOrdemServico entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterProdutosOrdemServico(ProdutosOrdemServico entity)
        {
            // ProdutosOrdemServico rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            entity.Devices = this;
        }
        
        private void DetachProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            // ProdutosOrdemServicoGenerica rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachServicosOrdemServico(ServicosOrdemServico entity)
        {
            entity.Devices = this;
        }
        
        private void DetachServicosOrdemServico(ServicosOrdemServico entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterServicosOrdemServico(ServicosOrdemServico entity)
        {
            // ServicosOrdemServico rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            entity.Devices = this;
        }
        
        private void DetachServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            // ServicosOrdemServicoGenerica rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachSolucoesOrdemServico(SolucoesOrdemServico entity)
        {
            entity.Devices = this;
        }
        
        private void DetachSolucoesOrdemServico(SolucoesOrdemServico entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterSolucoesOrdemServico(SolucoesOrdemServico entity)
        {
            // SolucoesOrdemServico rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity)
        {
            entity.Devices = this;
        }
        
        private void DetachSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity)
        {
            // SolucoesOrdemServicoGenerica rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        private void AttachTransferencias(Transferencias entity)
        {
            entity.Devices = this;
        }
        
        private void DetachTransferencias(Transferencias entity)
        {
            entity.Devices = null;
        }
        
        private bool FilterTransferencias(Transferencias entity)
        {
            // Transferencias rows match on equal, non-null idDevices.
            return ((entity.idDevices == this.idDevices) 
                        && entity.idDevices.HasValue);
        }
        
        /// <summary>
        /// Retorna a identidade da entidade.
        /// Returns the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field, boxed, without going through the property. A device whose key
            // has not been assigned reports 0 here.
            return this._idDevices;
        }
    }
}
