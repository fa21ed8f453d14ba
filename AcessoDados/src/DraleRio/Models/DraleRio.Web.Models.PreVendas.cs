/*
 * Models one pre-sale as a RIA Services client entity. Scalar columns are DataMember properties
 * whose setters skip unchanged values, raise the changing notification, validate the incoming
 * value, store it and then raise the changed notification. Related rows are reached through
 * EntityRef and EntityCollection wrappers that are built the first time they are read. Most
 * reference setters keep both ends in step: they unhook this entity from the old target's
 * collection, copy the target's key into the matching foreign-key property and add this entity to
 * the new target's collection. Child collections rely on private filter, attach and detach
 * callbacks that compare or assign idPreVendas, and GetIdentity exposes that database-generated
 * key as the entity's identity.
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
    /// Sealed entity deriving from Entity. DataContractSerializer matches members by this namespace
    /// and by member name, so changing the namespace or renaming a DataMember property changes the
    /// serialized shape. Only DataMember properties travel with the data contract. The association
    /// properties carry no DataMember and are also marked XmlIgnore, so neither serializer writes
    /// related entities.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PreVendas : Entity
    {
        /// <summary>
        /// Backing fields for the scalar columns. They are written only inside the property setters
        /// below, so the Entity change-tracking and validation calls run around those writes.
        /// Assigning a field directly elsewhere in the class would skip both.
        /// </summary>
        private decimal _acrescimo;
        private bool _app;
        private bool? _bloqueado;
        private decimal _cancelamentoAcrescimo;
        private bool? _capturaData;
        private int? _coo;
        private bool _creditarOutraOS;
        private bool _creditoDevolucao;
        private decimal? _creditoPessoa;
        private bool _creditoVenda;
        /// <summary>
        /// Collection wrappers start null. Each is built on the first read of its property, which
        /// passes in the filter, attach and detach callbacks defined at the end of the class.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
        private DateTime? _dataEntregue;
        private DateTime? _dataInclusao;
        private DateTime _dataInicioEmissao;
        private DateTime? _dataPronta;
        private DateTime? _dataReferencia;
        private bool _delivery;
        private decimal _desconto;
        /// <summary>
        /// Single-reference wrappers also start null. A getter creates one on first read, and the
        /// association setters read through that getter so the wrapper exists before they assign
        /// its Entity.
        /// </summary>
        private EntityRef<Devices> _devices;
        private EntityRef<Devolucoes> _devolucoes;
        private EntityRef<ECF> _ecf;
        private string _emailMsg;
        private bool _finalizarDireto;
        private EntityRef<FormaPagamento> _formaPagamento;
        /// <summary>
        /// Second FormaPagamento reference, bound through idFormaPagamento2 rather than
        /// idFormaPagamento, so one pre-sale can point at two FormaPagamento rows at once.
        /// </summary>
        private EntityRef<FormaPagamento> _formaPagamento1;
        private EntityRef<Funcionarios> _funcionarios;
        private bool _gerarCupomFiscal;
        private int? _idClientes;
        private int? _idConfigTef;
        private int? _idDevices;
        private int? _idDevolucoes;
        private int? _idECF;
        private int? _idFormaPagamento;
        private int? _idFormaPagamento2;
        private int? _idParceiro;
        /// <summary>
        /// Primary key field. It is a long, unlike the int foreign keys, and it stays 0 on a new
        /// instance because the constructor leaves it unset.
        /// </summary>
        private long _idPreVendas;
        private int _idSituacoesItens;
        private int? _idTipoContaPessoa;
        private string _idu;
        private string _iduOrdemServico;
        private string _iduOrdemServicoGenerica;
        private string _iduVendaModificada;
        private int? _idVendedor;
        private string _info;
        private string _info2;
        private string _info3;
        private string _info4;
        private EntityCollection<ItensPreVenda> _itensPreVenda;
        private string _meioPagamento;
        private string _nomeReferencia;
        private int? _numContaCliente;
        private string _observacao;
        private string _operador;
        private string _ordemAplicacao;
        private EntityCollection<OrdemServico> _ordemServico;
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        private EntityCollection<PagamentosCartaoToken> _pagamentosCartaoToken;
        private string _pagamentosSerializado;
        private int? _parcelas;
        private bool? _permite_parcelamento;
        private EntityRef<Pessoa> _pessoa;
        private EntityRef<Pessoa> _pessoa1;
        private EntityRef<PreVendas> _preVendas1;
        private EntityRef<PreVendas> _preVendas2;
        private EntityRef<SituacoesItens> _situacoesItens;
        private decimal _subtotal;
        private string _tipoAcrescimo;
        private string _tipoDesconto;
        private bool? _totalizada;
        private bool _usaPromo;
        private bool _validada;
        private decimal? _valorFormaPag1;
        private decimal? _valorFormaPag2;
        private decimal _valorTotalLiquido;
        private bool _viagem;
        private decimal? _vTotTrib;

        /// <summary>
        /// Leaves every field at its default: decimals 0, bools false, nullables null, strings
        /// null, and dataInicioEmissao at DateTime.MinValue. The three Required strings
        /// (ordemAplicacao, tipoAcrescimo, tipoDesconto) therefore fail validation until they are
        /// set.
        /// </summary>
        public PreVendas()
        {
        }

        /// <summary>
        /// Like the other DataMember scalars, it is serialized under its own property name, so
        /// renaming it changes the data contract.
        /// </summary>
        [DataMember]
        public decimal acrescimo
        {
            get { return _acrescimo; }
            set
            {
                // Setting the value already held does nothing: no events and no validation.
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 counts as
                // unchanged, and the field keeps scale 1.
                if (_acrescimo != value)
                {
                    // Raised before the field changes, so the entity's change tracking can capture
                    // the original value while it is still in the field.
                    RaiseDataMemberChanging("acrescimo");
                    // Checks the incoming value against this property's data annotations before it
                    // is stored.
                    ValidateProperty("acrescimo", value);
                    _acrescimo = value;
                    // Raised only after the store, so listeners that read the property see the new
                    // value.
                    RaiseDataMemberChanged("acrescimo");
                }
            }
        }

        [DataMember]
        public bool app
        {
            get { return _app; }
            set
            {
                if (_app != value)
                {
                    RaiseDataMemberChanging("app");
                    ValidateProperty("app", value);
                    _app = value;
                    RaiseDataMemberChanged("app");
                }
            }
        }

        /// <summary>
        /// The nullable comparison is lifted. Null to null counts as equal and is skipped, while
        /// null to false counts as a change and runs the full set sequence.
        /// </summary>
        [DataMember]
        public bool? bloqueado
        {
            get { return _bloqueado; }
            set
            {
                if (_bloqueado != value)
                {
                    RaiseDataMemberChanging("bloqueado");
                    ValidateProperty("bloqueado", value);
                    _bloqueado = value;
                    RaiseDataMemberChanged("bloqueado");
                }
            }
        }

        [DataMember]
        public decimal cancelamentoAcrescimo
        {
            get { return _cancelamentoAcrescimo; }
            set
            {
                if (_cancelamentoAcrescimo != value)
                {
                    RaiseDataMemberChanging("cancelamentoAcrescimo");
                    ValidateProperty("cancelamentoAcrescimo", value);
                    _cancelamentoAcrescimo = value;
                    RaiseDataMemberChanged("cancelamentoAcrescimo");
                }
            }
        }

        [DataMember]
        public bool? capturaData
        {
            get { return _capturaData; }
            set
            {
                if (_capturaData != value)
                {
                    RaiseDataMemberChanging("capturaData");
                    ValidateProperty("capturaData", value);
                    _capturaData = value;
                    RaiseDataMemberChanged("capturaData");
                }
            }
        }

        /// <summary>
        /// Nullable int column. The same lifted comparison applies, so clearing an already-null COO
        /// raises nothing.
        /// </summary>
        [DataMember]
        public int? COO
        {
            get { return _coo; }
            set
            {
                if (_coo != value)
                {
                    RaiseDataMemberChanging("COO");
                    ValidateProperty("COO", value);
                    _coo = value;
                    RaiseDataMemberChanged("COO");
                }
            }
        }

        [DataMember]
        public bool creditarOutraOS
        {
            get { return _creditarOutraOS; }
            set
            {
                if (_creditarOutraOS != value)
                {
                    RaiseDataMemberChanging("creditarOutraOS");
                    ValidateProperty("creditarOutraOS", value);
                    _creditarOutraOS = value;
                    RaiseDataMemberChanged("creditarOutraOS");
                }
            }
        }

        [DataMember]
        public bool creditoDevolucao
        {
            get { return _creditoDevolucao; }
            set
            {
                if (_creditoDevolucao != value)
                {
                    RaiseDataMemberChanging("creditoDevolucao");
                    ValidateProperty("creditoDevolucao", value);
                    _creditoDevolucao = value;
                    RaiseDataMemberChanged("creditoDevolucao");
                }
            }
        }

        /// <summary>
        /// Nullable decimal, so null and 0 are different values. Replacing null with 0 counts as a
        /// change and is tracked.
        /// </summary>
        [DataMember]
        public decimal? creditoPessoa
        {
            get { return _creditoPessoa; }
            set
            {
                if (_creditoPessoa != value)
                {
                    RaiseDataMemberChanging("creditoPessoa");
                    ValidateProperty("creditoPessoa", value);
                    _creditoPessoa = value;
                    RaiseDataMemberChanged("creditoPessoa");
                }
            }
        }

        [DataMember]
        public bool creditoVenda
        {
            get { return _creditoVenda; }
            set
            {
                if (_creditoVenda != value)
                {
                    RaiseDataMemberChanging("creditoVenda");
                    ValidateProperty("creditoVenda", value);
                    _creditoVenda = value;
                    RaiseDataMemberChanged("creditoVenda");
                }
            }
        }

        /// <summary>
        /// One-to-many association. The first key name is this side's and the second is the
        /// child's; both are idPreVendas, so a CupomFiscalVenda belongs here when its idPreVendas
        /// equals this entity's. There is no setter: membership changes go through the collection's
        /// Add and Remove.
        /// </summary>
        [Association("PreVendas_CupomFiscalVenda", "idPreVendas", "idPreVendas")]
        [XmlIgnore]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                // Built once and cached in the field, so later reads return the same collection
                // instance.
                if (_cupomFiscalVenda == null)
                {
                    // The filter decides which loaded CupomFiscalVenda entities appear. The attach
                    // and detach callbacks point an added child's PreVendas at this entity and
                    // clear it again on removal.
                    _cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", FilterCupomFiscalVenda, AttachCupomFiscalVenda, DetachCupomFiscalVenda);
                }
                return _cupomFiscalVenda;
            }
        }

        [DataMember]
        public DateTime? dataEntregue
        {
            get { return _dataEntregue; }
            set
            {
                if (_dataEntregue != value)
                {
                    RaiseDataMemberChanging("dataEntregue");
                    ValidateProperty("dataEntregue", value);
                    _dataEntregue = value;
                    RaiseDataMemberChanged("dataEntregue");
                }
            }
        }

        [DataMember]
        public DateTime? dataInclusao
        {
            get { return _dataInclusao; }
            set
            {
                if (_dataInclusao != value)
                {
                    RaiseDataMemberChanging("dataInclusao");
                    ValidateProperty("dataInclusao", value);
                    _dataInclusao = value;
                    RaiseDataMemberChanged("dataInclusao");
                }
            }
        }

        /// <summary>
        /// Not nullable, so it can never be cleared, and a new instance holds DateTime.MinValue.
        /// DateTime equality compares ticks only, so a value that differs only in Kind counts as
        /// unchanged and is not stored.
        /// </summary>
        [DataMember]
        public DateTime dataInicioEmissao
        {
            get { return _dataInicioEmissao; }
            set
            {
                if (_dataInicioEmissao != value)
                {
                    RaiseDataMemberChanging("dataInicioEmissao");
                    ValidateProperty("dataInicioEmissao", value);
                    _dataInicioEmissao = value;
                    RaiseDataMemberChanged("dataInicioEmissao");
                }
            }
        }

        [DataMember]
        public DateTime? dataPronta
        {
            get { return _dataPronta; }
            set
            {
                if (_dataPronta != value)
                {
                    RaiseDataMemberChanging("dataPronta");
                    ValidateProperty("dataPronta", value);
                    _dataPronta = value;
                    RaiseDataMemberChanged("dataPronta");
                }
            }
        }

        [DataMember]
        public DateTime? dataReferencia
        {
            get { return _dataReferencia; }
            set
            {
                if (_dataReferencia != value)
                {
                    RaiseDataMemberChanging("dataReferencia");
                    ValidateProperty("dataReferencia", value);
                    _dataReferencia = value;
                    RaiseDataMemberChanged("dataReferencia");
                }
            }
        }

        [DataMember]
        public bool delivery
        {
            get { return _delivery; }
            set
            {
                if (_delivery != value)
                {
                    RaiseDataMemberChanging("delivery");
                    ValidateProperty("delivery", value);
                    _delivery = value;
                    RaiseDataMemberChanged("delivery");
                }
            }
        }

        [DataMember]
        public decimal desconto
        {
            get { return _desconto; }
            set
            {
                if (_desconto != value)
                {
                    RaiseDataMemberChanging("desconto");
                    ValidateProperty("desconto", value);
                    _desconto = value;
                    RaiseDataMemberChanged("desconto");
                }
            }
        }

        /// <summary>
        /// Many-to-one association with the foreign key on this side: idDevices holds the Devices
        /// key. The setter keeps three things in step: idDevices, the wrapped reference and the
        /// Devices side's PreVendas collection.
        /// </summary>
        [Association("Devices_PreVendas", "idDevices", "idDevices", IsForeignKey = true)]
        [XmlIgnore]
        public Devices Devices
        {
            get
            {
                // Lazy creation. FilterDevices picks the loaded Devices whose idDevices equals
                // this entity's idDevices.
                if (_devices == null)
                {
                    _devices = new EntityRef<Devices>(this, "Devices", FilterDevices);
                }
                return _devices.Entity;
            }
            set
            {
                // Reads through the getter rather than the field. This resolves the current target
                // and also guarantees _devices exists before it is written below.
                Devices previous = this.Devices;
                // Assigning the instance already held is a no-op. This check also stops the
                // two-way updates below from looping when the other side sets this property back
                // to the same value.
                if (!ReferenceEquals(previous, value))
                {
                    // Runs before anything is unhooked, so validation sees the requested target
                    // while the old links are still in place.
                    ValidateProperty("Devices", value);
                    if (previous != null)
                    {
                        // The reference is cleared before the removal from the old collection. Any
                        // call from that side that sets this property to null then finds it
                        // already null and stops at the check above.
                        _devices.Entity = null;
                        previous.PreVendas.Remove(this);
                    }
                    if (value != null)
                    {
                        // Copies the target's key into the foreign key. Because this goes through
                        // the idDevices setter, the key change is also tracked and validated.
                        idDevices = value.idDevices;
                    }
                    else
                    {
                        // Clearing the reference also clears the foreign key, so a null Devices
                        // leaves idDevices null rather than pointing at the old row.
                        idDevices = null;
                    }
                    // Set before the Add below, so a callback from the collection that assigns
                    // this property to the same instance stops at the reference check.
                    _devices.Entity = value;
                    if (value != null)
                    {
                        // Adds this pre-sale to the new Devices' PreVendas list, keeping the
                        // inverse collection consistent without the caller touching it.
                        value.PreVendas.Add(this);
                    }
                    // Uses RaisePropertyChanged rather than RaiseDataMemberChanged because the
                    // association itself is not a data member. The tracked change is the
                    // foreign-key write above.
                    RaisePropertyChanged("Devices");
                }
            }
        }

        /// <summary>
        /// Same pattern as Devices, keyed by idDevolucoes. Setting Devolucoes to null clears
        /// idDevolucoes.
        /// </summary>
        [Association("Devolucoes_PreVendas", "idDevolucoes", "idDevolucoes", IsForeignKey = true)]
        [XmlIgnore]
        public Devolucoes Devolucoes
        {
            get
            {
                if (_devolucoes == null)
                {
                    _devolucoes = new EntityRef<Devolucoes>(this, "Devolucoes", FilterDevolucoes);
                }
                return _devolucoes.Entity;
            }
            set
            {
                Devolucoes previous = this.Devolucoes;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("Devolucoes", value);
                    if (previous != null)
                    {
                        _devolucoes.Entity = null;
                        previous.PreVendas.Remove(this);
                    }
                    if (value != null)
                    {
                        idDevolucoes = value.idDevolucoes;
                    }
                    else
                    {
                        idDevolucoes = null;
                    }
                    _devolucoes.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas.Add(this);
                    }
                    RaisePropertyChanged("Devolucoes");
                }
            }
        }

        /// <summary>
        /// Same pattern as Devices, keyed by idECF against the ECF entity's idECF and kept in step
        /// with that entity's PreVendas collection.
        /// </summary>
        [Association("ECF_PreVendas", "idECF", "idECF", IsForeignKey = true)]
        [XmlIgnore]
        public ECF ECF
        {
            get
            {
                if (_ecf == null)
                {
                    _ecf = new EntityRef<ECF>(this, "ECF", FilterECF);
                }
                return _ecf.Entity;
            }
            set
            {
                ECF previous = this.ECF;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("ECF", value);
                    if (previous != null)
                    {
                        _ecf.Entity = null;
                        previous.PreVendas.Remove(this);
                    }
                    if (value != null)
                    {
                        idECF = value.idECF;
                    }
                    else
                    {
                        idECF = null;
                    }
                    _ecf.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas.Add(this);
                    }
                    RaisePropertyChanged("ECF");
                }
            }
        }

        /// <summary>
        /// String != compares contents ordinally, so assigning an equal string held in a different
        /// instance is skipped. Null and the empty string are distinct, so switching between them
        /// counts as a change.
        /// </summary>
        [DataMember]
        public string emailMsg
        {
            get { return _emailMsg; }
            set
            {
                if (_emailMsg != value)
                {
                    RaiseDataMemberChanging("emailMsg");
                    ValidateProperty("emailMsg", value);
                    _emailMsg = value;
                    RaiseDataMemberChanged("emailMsg");
                }
            }
        }

        [DataMember]
        public bool finalizarDireto
        {
            get { return _finalizarDireto; }
            set
            {
                if (_finalizarDireto != value)
                {
                    RaiseDataMemberChanging("finalizarDireto");
                    ValidateProperty("finalizarDireto", value);
                    _finalizarDireto = value;
                    RaiseDataMemberChanged("finalizarDireto");
                }
            }
        }

        /// <summary>
        /// First FormaPagamento link, through idFormaPagamento. On the FormaPagamento side it is
        /// paired with the PreVendas collection.
        /// </summary>
        [Association("FormaPagamento_PreVendas", "idFormaPagamento", "idFormaPagamento", IsForeignKey = true)]
        [XmlIgnore]
        public FormaPagamento FormaPagamento
        {
            get
            {
                if (_formaPagamento == null)
                {
                    _formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", FilterFormaPagamento);
                }
                return _formaPagamento.Entity;
            }
            set
            {
                FormaPagamento previous = this.FormaPagamento;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("FormaPagamento", value);
                    if (previous != null)
                    {
                        _formaPagamento.Entity = null;
                        previous.PreVendas.Remove(this);
                    }
                    if (value != null)
                    {
                        idFormaPagamento = value.idFormaPagamento;
                    }
                    else
                    {
                        idFormaPagamento = null;
                    }
                    _formaPagamento.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas.Add(this);
                    }
                    RaisePropertyChanged("FormaPagamento");
                }
            }
        }

        /// <summary>
        /// Second FormaPagamento link. Its foreign key is idFormaPagamento2, but the key it points
        /// at on FormaPagamento is still idFormaPagamento. It is paired with that entity's
        /// PreVendas1 collection instead of PreVendas, so the two links to FormaPagamento stay in
        /// separate lists.
        /// </summary>
        [Association("FormaPagamento_PreVendas1", "idFormaPagamento2", "idFormaPagamento", IsForeignKey = true)]
        [XmlIgnore]
        public FormaPagamento FormaPagamento1
        {
            get
            {
                if (_formaPagamento1 == null)
                {
                    _formaPagamento1 = new EntityRef<FormaPagamento>(this, "FormaPagamento1", FilterFormaPagamento1);
                }
                return _formaPagamento1.Entity;
            }
            set
            {
                FormaPagamento previous = FormaPagamento1;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("FormaPagamento1", value);
                    if (previous != null)
                    {
                        _formaPagamento1.Entity = null;
                        // Removal here and the addition below both use PreVendas1 on the old and
                        // new target. Using PreVendas would mix this link with the FormaPagamento
                        // property's list.
                        previous.PreVendas1.Remove(this);
                    }
                    if (value != null)
                    {
                        // Example: a target whose idFormaPagamento is 3 makes idFormaPagamento2
                        // equal 3 and leaves idFormaPagamento untouched.
                        idFormaPagamento2 = value.idFormaPagamento;
                    }
                    else
                    {
                        idFormaPagamento2 = null;
                    }
                    _formaPagamento1.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas1.Add(this);
                    }
                    RaisePropertyChanged("FormaPagamento1");
                }
            }
        }

        /// <summary>
        /// The foreign key and the key have different names. idVendedor here holds the Funcionarios
        /// entity's idFuncionarios, so setting Funcionarios rewrites idVendedor.
        /// </summary>
        [Association("Funcionarios_PreVendas", "idVendedor", "idFuncionarios", IsForeignKey = true)]
        [XmlIgnore]
        public Funcionarios Funcionarios
        {
            get
            {
                if (_funcionarios == null)
                {
                    _funcionarios = new EntityRef<Funcionarios>(this, "Funcionarios", FilterFuncionarios);
                }
                return _funcionarios.Entity;
            }
            set
            {
                Funcionarios previous = this.Funcionarios;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("Funcionarios", value);
                    if (previous != null)
                    {
                        _funcionarios.Entity = null;
                        previous.PreVendas.Remove(this);
                    }
                    if (value != null)
                    {
                        idVendedor = value.idFuncionarios;
                    }
                    else
                    {
                        idVendedor = null;
                    }
                    _funcionarios.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas.Add(this);
                    }
                    RaisePropertyChanged("Funcionarios");
                }
            }
        }

        [DataMember]
        public bool gerarCupomFiscal
        {
            get { return _gerarCupomFiscal; }
            set
            {
                if (_gerarCupomFiscal != value)
                {
                    RaiseDataMemberChanging("gerarCupomFiscal");
                    ValidateProperty("gerarCupomFiscal", value);
                    _gerarCupomFiscal = value;
                    RaiseDataMemberChanged("gerarCupomFiscal");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal sends this member's original value back with updates alongside the
        /// current one. In this class it appears on the primary key and on the foreign keys that
        /// back associations, and not on the plain data columns.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public int? idClientes
        {
            get { return _idClientes; }
            set
            {
                if (_idClientes != value)
                {
                    RaiseDataMemberChanging("idClientes");
                    ValidateProperty("idClientes", value);
                    _idClientes = value;
                    RaiseDataMemberChanged("idClientes");
                }
            }
        }

        [DataMember]
        public int? idConfigTef
        {
            get { return _idConfigTef; }
            set
            {
                if (_idConfigTef != value)
                {
                    RaiseDataMemberChanging("idConfigTef");
                    ValidateProperty("idConfigTef", value);
                    _idConfigTef = value;
                    RaiseDataMemberChanged("idConfigTef");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int? idDevices
        {
            get { return _idDevices; }
            set
            {
                if (_idDevices != value)
                {
                    RaiseDataMemberChanging("idDevices");
                    ValidateProperty("idDevices", value);
                    _idDevices = value;
                    RaiseDataMemberChanged("idDevices");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int? idDevolucoes
        {
            get { return _idDevolucoes; }
            set
            {
                if (_idDevolucoes != value)
                {
                    RaiseDataMemberChanging("idDevolucoes");
                    ValidateProperty("idDevolucoes", value);
                    _idDevolucoes = value;
                    RaiseDataMemberChanged("idDevolucoes");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int? idECF
        {
            get { return _idECF; }
            set
            {
                if (_idECF != value)
                {
                    RaiseDataMemberChanging("idECF");
                    ValidateProperty("idECF", value);
                    _idECF = value;
                    RaiseDataMemberChanged("idECF");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int? idFormaPagamento
        {
            get { return _idFormaPagamento; }
            set
            {
                if (_idFormaPagamento != value)
                {
                    RaiseDataMemberChanging("idFormaPagamento");
                    ValidateProperty("idFormaPagamento", value);
                    _idFormaPagamento = value;
                    RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int? idFormaPagamento2
        {
            get { return _idFormaPagamento2; }
            set
            {
                if (_idFormaPagamento2 != value)
                {
                    RaiseDataMemberChanging("idFormaPagamento2");
                    ValidateProperty("idFormaPagamento2", value);
                    _idFormaPagamento2 = value;
                    RaiseDataMemberChanged("idFormaPagamento2");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int? idParceiro
        {
            get { return _idParceiro; }
            set
            {
                if (_idParceiro != value)
                {
                    RaiseDataMemberChanging("idParceiro");
                    ValidateProperty("idParceiro", value);
                    _idParceiro = value;
                    RaiseDataMemberChanged("idParceiro");
                }
            }
        }

        /// <summary>
        /// Primary key, produced by the database as an identity column, so a new instance carries 0
        /// until a generated value is stored. GetIdentity, the five child-collection filters and
        /// both self-reference filters all compare against this value. While it is 0, children are
        /// matched on 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Key]
        [RoundtripOriginal]
        public long idPreVendas
        {
            get { return _idPreVendas; }
            set
            {
                if (_idPreVendas != value)
                {
                    RaiseDataMemberChanging("idPreVendas");
                    ValidateProperty("idPreVendas", value);
                    _idPreVendas = value;
                    RaiseDataMemberChanged("idPreVendas");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int idSituacoesItens
        {
            get { return _idSituacoesItens; }
            set
            {
                if (_idSituacoesItens != value)
                {
                    RaiseDataMemberChanging("idSituacoesItens");
                    ValidateProperty("idSituacoesItens", value);
                    _idSituacoesItens = value;
                    RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }

        [DataMember]
        public int? idTipoContaPessoa
        {
            get { return _idTipoContaPessoa; }
            set
            {
                if (_idTipoContaPessoa != value)
                {
                    RaiseDataMemberChanging("idTipoContaPessoa");
                    ValidateProperty("idTipoContaPessoa", value);
                    _idTipoContaPessoa = value;
                    RaiseDataMemberChanged("idTipoContaPessoa");
                }
            }
        }

        /// <summary>
        /// StringLength(50) caps the length at 50 characters during validation. A null value
        /// passes, since the attribute only measures non-null strings.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string idu
        {
            get { return _idu; }
            set
            {
                if (_idu != value)
                {
                    RaiseDataMemberChanging("idu");
                    ValidateProperty("idu", value);
                    _idu = value;
                    RaiseDataMemberChanged("idu");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string iduOrdemServico
        {
            get { return _iduOrdemServico; }
            set
            {
                if (_iduOrdemServico != value)
                {
                    RaiseDataMemberChanging("iduOrdemServico");
                    ValidateProperty("iduOrdemServico", value);
                    _iduOrdemServico = value;
                    RaiseDataMemberChanged("iduOrdemServico");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string iduOrdemServicoGenerica
        {
            get { return _iduOrdemServicoGenerica; }
            set
            {
                if (_iduOrdemServicoGenerica != value)
                {
                    RaiseDataMemberChanging("iduOrdemServicoGenerica");
                    ValidateProperty("iduOrdemServicoGenerica", value);
                    _iduOrdemServicoGenerica = value;
                    RaiseDataMemberChanged("iduOrdemServicoGenerica");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string iduVendaModificada
        {
            get { return _iduVendaModificada; }
            set
            {
                if (_iduVendaModificada != value)
                {
                    RaiseDataMemberChanging("iduVendaModificada");
                    ValidateProperty("iduVendaModificada", value);
                    _iduVendaModificada = value;
                    RaiseDataMemberChanged("iduVendaModificada");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int? idVendedor
        {
            get { return _idVendedor; }
            set
            {
                if (_idVendedor != value)
                {
                    RaiseDataMemberChanging("idVendedor");
                    ValidateProperty("idVendedor", value);
                    _idVendedor = value;
                    RaiseDataMemberChanged("idVendedor");
                }
            }
        }

        [DataMember]
        public string info
        {
            get { return _info; }
            set
            {
                if (_info != value)
                {
                    RaiseDataMemberChanging("info");
                    ValidateProperty("info", value);
                    _info = value;
                    RaiseDataMemberChanged("info");
                }
            }
        }

        [DataMember]
        public string info2
        {
            get { return _info2; }
            set
            {
                if (_info2 != value)
                {
                    RaiseDataMemberChanging("info2");
                    ValidateProperty("info2", value);
                    _info2 = value;
                    RaiseDataMemberChanged("info2");
                }
            }
        }

        [DataMember]
        public string info3
        {
            get { return _info3; }
            set
            {
                if (_info3 != value)
                {
                    RaiseDataMemberChanging("info3");
                    ValidateProperty("info3", value);
                    _info3 = value;
                    RaiseDataMemberChanged("info3");
                }
            }
        }

        [DataMember]
        public string info4
        {
            get { return _info4; }
            set
            {
                if (_info4 != value)
                {
                    RaiseDataMemberChanging("info4");
                    ValidateProperty("info4", value);
                    _info4 = value;
                    RaiseDataMemberChanged("info4");
                }
            }
        }

        /// <summary>
        /// Line items of the pre-sale, matched by idPreVendas. Adding an item through this
        /// collection sets the item's PreVendas to this entity via AttachItensPreVenda.
        /// </summary>
        [Association("PreVendas_ItensPreVenda", "idPreVendas", "idPreVendas")]
        [XmlIgnore]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if (_itensPreVenda == null)
                {
                    _itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", FilterItensPreVenda, AttachItensPreVenda, DetachItensPreVenda);
                }
                return _itensPreVenda;
            }
        }

        [DataMember]
        [StringLength(50)]
        public string meioPagamento
        {
            get { return _meioPagamento; }
            set
            {
                if (_meioPagamento != value)
                {
                    RaiseDataMemberChanging("meioPagamento");
                    ValidateProperty("meioPagamento", value);
                    _meioPagamento = value;
                    RaiseDataMemberChanged("meioPagamento");
                }
            }
        }

        /// <summary>
        /// Longer limit of 200 characters; a null value still passes the length check.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        public string nomeReferencia
        {
            get { return _nomeReferencia; }
            set
            {
                if (_nomeReferencia != value)
                {
                    RaiseDataMemberChanging("nomeReferencia");
                    ValidateProperty("nomeReferencia", value);
                    _nomeReferencia = value;
                    RaiseDataMemberChanged("nomeReferencia");
                }
            }
        }

        [DataMember]
        public int? numContaCliente
        {
            get { return _numContaCliente; }
            set
            {
                if (_numContaCliente != value)
                {
                    RaiseDataMemberChanging("numContaCliente");
                    ValidateProperty("numContaCliente", value);
                    _numContaCliente = value;
                    RaiseDataMemberChanged("numContaCliente");
                }
            }
        }

        [DataMember]
        public string observacao
        {
            get { return _observacao; }
            set
            {
                if (_observacao != value)
                {
                    RaiseDataMemberChanging("observacao");
                    ValidateProperty("observacao", value);
                    _observacao = value;
                    RaiseDataMemberChanged("observacao");
                }
            }
        }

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
        /// Required plus StringLength(1). Null, empty and whitespace-only values fail Required, and
        /// anything over one character fails the length check, so a valid value is exactly one
        /// non-blank character. No ErrorMessage is set, so the attribute's default message is used.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(1)]
        public string ordemAplicacao
        {
            get { return _ordemAplicacao; }
            set
            {
                if (_ordemAplicacao != value)
                {
                    RaiseDataMemberChanging("ordemAplicacao");
                    ValidateProperty("ordemAplicacao", value);
                    _ordemAplicacao = value;
                    RaiseDataMemberChanged("ordemAplicacao");
                }
            }
        }

        /// <summary>
        /// Same one-to-many pattern as ItensPreVenda, for OrdemServico children keyed by
        /// idPreVendas.
        /// </summary>
        [Association("PreVendas_OrdemServico", "idPreVendas", "idPreVendas")]
        [XmlIgnore]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                if (_ordemServico == null)
                {
                    _ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", FilterOrdemServico, AttachOrdemServico, DetachOrdemServico);
                }
                return _ordemServico;
            }
        }

        /// <summary>
        /// Same pattern again for OrdemServicoGenerica children, wired to their own attach, detach
        /// and filter callbacks.
        /// </summary>
        [Association("PreVendas_OrdemServicoGenerica", "idPreVendas", "idPreVendas")]
        [XmlIgnore]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                if (_ordemServicoGenerica == null)
                {
                    _ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", FilterOrdemServicoGenerica, AttachOrdemServicoGenerica, DetachOrdemServicoGenerica);
                }
                return _ordemServicoGenerica;
            }
        }

        /// <summary>
        /// Same pattern for PagamentosCartaoToken children keyed by idPreVendas.
        /// </summary>
        [Association("PreVendas_PagamentosCartaoToken", "idPreVendas", "idPreVendas")]
        [XmlIgnore]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken
        {
            get
            {
                if (_pagamentosCartaoToken == null)
                {
                    _pagamentosCartaoToken = new EntityCollection<PagamentosCartaoToken>(this, "PagamentosCartaoToken", FilterPagamentosCartaoToken, AttachPagamentosCartaoToken, DetachPagamentosCartaoToken);
                }
                return _pagamentosCartaoToken;
            }
        }

        /// <summary>
        /// Unlike meioPagamento, this has no StringLength attribute, so validation places no length
        /// limit on it.
        /// </summary>
        [DataMember]
        public string pagamentosSerializado
        {
            get { return _pagamentosSerializado; }
            set
            {
                if (_pagamentosSerializado != value)
                {
                    RaiseDataMemberChanging("pagamentosSerializado");
                    ValidateProperty("pagamentosSerializado", value);
                    _pagamentosSerializado = value;
                    RaiseDataMemberChanged("pagamentosSerializado");
                }
            }
        }

        [DataMember]
        public int? parcelas
        {
            get { return _parcelas; }
            set
            {
                if (_parcelas != value)
                {
                    RaiseDataMemberChanging("parcelas");
                    ValidateProperty("parcelas", value);
                    _parcelas = value;
                    RaiseDataMemberChanged("parcelas");
                }
            }
        }

        [DataMember]
        public bool? permite_parcelamento
        {
            get { return _permite_parcelamento; }
            set
            {
                if (_permite_parcelamento != value)
                {
                    RaiseDataMemberChanging("permite_parcelamento");
                    ValidateProperty("permite_parcelamento", value);
                    _permite_parcelamento = value;
                    RaiseDataMemberChanged("permite_parcelamento");
                }
            }
        }

        /// <summary>
        /// Stores the Pessoa key idPessoa in idClientes and is paired with the Pessoa entity's
        /// PreVendas collection.
        /// </summary>
        [Association("Pessoa_PreVendas", "idClientes", "idPessoa", IsForeignKey = true)]
        [XmlIgnore]
        public Pessoa Pessoa
        {
            get
            {
                if (_pessoa == null)
                {
                    _pessoa = new EntityRef<Pessoa>(this, "Pessoa", FilterPessoa);
                }
                return _pessoa.Entity;
            }
            set
            {
                Pessoa previous = this.Pessoa;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("Pessoa", value);
                    if (previous != null)
                    {
                        _pessoa.Entity = null;
                        previous.PreVendas.Remove(this);
                    }
                    if (value != null)
                    {
                        idClientes = value.idPessoa;
                    }
                    else
                    {
                        idClientes = null;
                    }
                    _pessoa.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas.Add(this);
                    }
                    RaisePropertyChanged("Pessoa");
                }
            }
        }

        /// <summary>
        /// Second link to Pessoa, stored in idParceiro and paired with PreVendas1 on the Pessoa
        /// side. One Pessoa can fill both idClientes and idParceiro on the same pre-sale without
        /// the two lists mixing.
        /// </summary>
        [Association("Pessoa_PreVendas1", "idParceiro", "idPessoa", IsForeignKey = true)]
        [XmlIgnore]
        public Pessoa Pessoa1
        {
            get
            {
                if (_pessoa1 == null)
                {
                    _pessoa1 = new EntityRef<Pessoa>(this, "Pessoa1", FilterPessoa1);
                }
                return _pessoa1.Entity;
            }
            set
            {
                Pessoa previous = Pessoa1;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("Pessoa1", value);
                    if (previous != null)
                    {
                        _pessoa1.Entity = null;
                        previous.PreVendas1.Remove(this);
                    }
                    if (value != null)
                    {
                        idParceiro = value.idPessoa;
                    }
                    else
                    {
                        idParceiro = null;
                    }
                    _pessoa1.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas1.Add(this);
                    }
                    RaisePropertyChanged("Pessoa1");
                }
            }
        }

        /// <summary>
        /// One-to-one self-association. This is the end without the foreign-key flag in the
        /// PreVendas_PreVendas pair, and its other end is PreVendas2. Its setter copies no key; it
        /// only keeps the two ends pointing at each other.
        /// </summary>
        [Association("PreVendas_PreVendas", "idPreVendas", "idPreVendas")]
        [XmlIgnore]
        public PreVendas PreVendas1
        {
            get
            {
                if (_preVendas1 == null)
                {
                    _preVendas1 = new EntityRef<PreVendas>(this, "PreVendas1", FilterPreVendas1);
                }
                return _preVendas1.Entity;
            }
            set
            {
                PreVendas previous = PreVendas1;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("PreVendas1", value);
                    if (previous != null)
                    {
                        _preVendas1.Entity = null;
                        // Unlinks the old partner entity by clearing its PreVendas2. This entity's
                        // reference is already null, so when that setter calls back into
                        // PreVendas1 with null, the call stops at the reference check.
                        previous.PreVendas2 = null;
                    }
                    _preVendas1.Entity = value;
                    if (value != null)
                    {
                        // Points the new partner's PreVendas2 at this entity. That setter calls
                        // back with PreVendas1 = value, finds _preVendas1 already holding it and
                        // returns.
                        value.PreVendas2 = this;
                    }
                    RaisePropertyChanged("PreVendas1");
                }
            }
        }

        /// <summary>
        /// End flagged as the foreign key in the same self-association. Both key names in the
        /// attribute are idPreVendas.
        /// </summary>
        [Association("PreVendas_PreVendas", "idPreVendas", "idPreVendas", IsForeignKey = true)]
        [XmlIgnore]
        public PreVendas PreVendas2
        {
            get
            {
                if (_preVendas2 == null)
                {
                    _preVendas2 = new EntityRef<PreVendas>(this, "PreVendas2", FilterPreVendas2);
                }
                return _preVendas2.Entity;
            }
            set
            {
                PreVendas previous = PreVendas2;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("PreVendas2", value);
                    if (previous != null)
                    {
                        _preVendas2.Entity = null;
                        previous.PreVendas1 = null;
                    }
                    if (value != null)
                    {
                        // The key copied here goes into idPreVendas itself, the same property used
                        // as this entity's primary key and identity.
                        idPreVendas = value.idPreVendas;
                    }
                    else
                    {
                        // Clearing this link writes 0L, the long default, into idPreVendas.
                        idPreVendas = 0L;
                    }
                    _preVendas2.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas1 = this;
                    }
                    RaisePropertyChanged("PreVendas2");
                }
            }
        }

        /// <summary>
        /// The foreign key idSituacoesItens is a non-nullable int, so the null branch of the setter
        /// stores 0 instead of null.
        /// </summary>
        [Association("SituacoesItens_PreVendas", "idSituacoesItens", "idSituacoesItens", IsForeignKey = true)]
        [XmlIgnore]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if (_situacoesItens == null)
                {
                    _situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", FilterSituacoesItens);
                }
                return _situacoesItens.Entity;
            }
            set
            {
                SituacoesItens previous = this.SituacoesItens;
                if (!ReferenceEquals(previous, value))
                {
                    ValidateProperty("SituacoesItens", value);
                    if (previous != null)
                    {
                        _situacoesItens.Entity = null;
                        previous.PreVendas.Remove(this);
                    }
                    if (value != null)
                    {
                        idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // After this, FilterSituacoesItens matches only a SituacoesItens whose key
                        // is 0.
                        idSituacoesItens = 0;
                    }
                    _situacoesItens.Entity = value;
                    if (value != null)
                    {
                        value.PreVendas.Add(this);
                    }
                    RaisePropertyChanged("SituacoesItens");
                }
            }
        }

        [DataMember]
        public decimal subtotal
        {
            get { return _subtotal; }
            set
            {
                if (_subtotal != value)
                {
                    RaiseDataMemberChanging("subtotal");
                    ValidateProperty("subtotal", value);
                    _subtotal = value;
                    RaiseDataMemberChanged("subtotal");
                }
            }
        }

        /// <summary>
        /// Required with a custom error message and a one-character maximum. A new instance starts
        /// null here, so it must be set before the entity validates.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "Tipo de Acrescimo é obrigatório")]
        [StringLength(1)]
        public string tipoAcrescimo
        {
            get { return _tipoAcrescimo; }
            set
            {
                if (_tipoAcrescimo != value)
                {
                    RaiseDataMemberChanging("tipoAcrescimo");
                    ValidateProperty("tipoAcrescimo", value);
                    _tipoAcrescimo = value;
                    RaiseDataMemberChanged("tipoAcrescimo");
                }
            }
        }

        /// <summary>
        /// Same rules as tipoAcrescimo: required, at most one character, and a custom message when
        /// missing.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "Tipo de Desconto é obrigatório")]
        [StringLength(1)]
        public string tipoDesconto
        {
            get { return _tipoDesconto; }
            set
            {
                if (_tipoDesconto != value)
                {
                    RaiseDataMemberChanging("tipoDesconto");
                    ValidateProperty("tipoDesconto", value);
                    _tipoDesconto = value;
                    RaiseDataMemberChanged("tipoDesconto");
                }
            }
        }

        [DataMember]
        public bool? totalizada
        {
            get { return _totalizada; }
            set
            {
                if (_totalizada != value)
                {
                    RaiseDataMemberChanging("totalizada");
                    ValidateProperty("totalizada", value);
                    _totalizada = value;
                    RaiseDataMemberChanged("totalizada");
                }
            }
        }

        [DataMember]
        public bool usaPromo
        {
            get { return _usaPromo; }
            set
            {
                if (_usaPromo != value)
                {
                    RaiseDataMemberChanging("usaPromo");
                    ValidateProperty("usaPromo", value);
                    _usaPromo = value;
                    RaiseDataMemberChanged("usaPromo");
                }
            }
        }

        [DataMember]
        public bool validada
        {
            get { return _validada; }
            set
            {
                if (_validada != value)
                {
                    RaiseDataMemberChanging("validada");
                    ValidateProperty("validada", value);
                    _validada = value;
                    RaiseDataMemberChanged("validada");
                }
            }
        }

        [DataMember]
        public decimal? valorFormaPag1
        {
            get { return _valorFormaPag1; }
            set
            {
                if (_valorFormaPag1 != value)
                {
                    RaiseDataMemberChanging("valorFormaPag1");
                    ValidateProperty("valorFormaPag1", value);
                    _valorFormaPag1 = value;
                    RaiseDataMemberChanged("valorFormaPag1");
                }
            }
        }

        [DataMember]
        public decimal? valorFormaPag2
        {
            get { return _valorFormaPag2; }
            set
            {
                if (_valorFormaPag2 != value)
                {
                    RaiseDataMemberChanging("valorFormaPag2");
                    ValidateProperty("valorFormaPag2", value);
                    _valorFormaPag2 = value;
                    RaiseDataMemberChanged("valorFormaPag2");
                }
            }
        }

        /// <summary>
        /// Stored as given. Nothing in this class derives it from subtotal, desconto or acrescimo.
        /// </summary>
        [DataMember]
        public decimal valorTotalLiquido
        {
            get { return _valorTotalLiquido; }
            set
            {
                if (_valorTotalLiquido != value)
                {
                    RaiseDataMemberChanging("valorTotalLiquido");
                    ValidateProperty("valorTotalLiquido", value);
                    _valorTotalLiquido = value;
                    RaiseDataMemberChanged("valorTotalLiquido");
                }
            }
        }

        [DataMember]
        public bool viagem
        {
            get { return _viagem; }
            set
            {
                if (_viagem != value)
                {
                    RaiseDataMemberChanging("viagem");
                    ValidateProperty("viagem", value);
                    _viagem = value;
                    RaiseDataMemberChanged("viagem");
                }
            }
        }

        [DataMember]
        public decimal? vTotTrib
        {
            get { return _vTotTrib; }
            set
            {
                if (_vTotTrib != value)
                {
                    RaiseDataMemberChanging("vTotTrib");
                    ValidateProperty("vTotTrib", value);
                    _vTotTrib = value;
                    RaiseDataMemberChanged("vTotTrib");
                }
            }
        }

        /// <summary>
        /// Called by the CupomFiscalVenda collection on Add. It points the child's reference back
        /// to this entity, so the link also holds from the child's side.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.PreVendas = this;
        }

        /// <summary>
        /// Called on Remove; clears the child's back-reference.
        /// </summary>
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.PreVendas = null;
        }

        /// <summary>
        /// Decides membership in the CupomFiscalVenda collection: a loaded child belongs here when
        /// its idPreVendas equals this entity's key.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return entity.idPreVendas == idPreVendas;
        }

        /// <summary>
        /// Used by the Devices reference. Under lifted equality, a null idDevices matches only an
        /// entity whose idDevices is also null.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return entity.idDevices == idDevices;
        }

        private bool FilterDevolucoes(Devolucoes entity)
        {
            return entity.idDevolucoes == idDevolucoes;
        }

        private bool FilterECF(ECF entity)
        {
            return entity.idECF == idECF;
        }

        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return entity.idFormaPagamento == idFormaPagamento;
        }

        /// <summary>
        /// Compares the FormaPagamento key against idFormaPagamento2, not idFormaPagamento. This is
        /// what separates FormaPagamento1 from FormaPagamento.
        /// </summary>
        private bool FilterFormaPagamento1(FormaPagamento entity)
        {
            return entity.idFormaPagamento == idFormaPagamento2;
        }

        /// <summary>
        /// Maps idVendedor onto the Funcionarios key idFuncionarios.
        /// </summary>
        private bool FilterFuncionarios(Funcionarios entity)
        {
            return entity.idFuncionarios == idVendedor;
        }

        /// <summary>
        /// Attach and detach for ItensPreVenda follow the CupomFiscalVenda pair: set the child's
        /// PreVendas on Add and clear it on Remove.
        /// </summary>
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            entity.PreVendas = this;
        }

        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            entity.PreVendas = null;
        }

        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            return entity.idPreVendas == idPreVendas;
        }

        /// <summary>
        /// Same attach, detach and filter trio for OrdemServico.
        /// </summary>
        private void AttachOrdemServico(OrdemServico entity)
        {
            entity.PreVendas = this;
        }

        private void DetachOrdemServico(OrdemServico entity)
        {
            entity.PreVendas = null;
        }

        private bool FilterOrdemServico(OrdemServico entity)
        {
            return entity.idPreVendas == idPreVendas;
        }

        /// <summary>
        /// Same trio for OrdemServicoGenerica.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.PreVendas = this;
        }

        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.PreVendas = null;
        }

        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return entity.idPreVendas == idPreVendas;
        }

        /// <summary>
        /// Same trio for PagamentosCartaoToken.
        /// </summary>
        private void AttachPagamentosCartaoToken(PagamentosCartaoToken entity)
        {
            entity.PreVendas = this;
        }

        private void DetachPagamentosCartaoToken(PagamentosCartaoToken entity)
        {
            entity.PreVendas = null;
        }

        private bool FilterPagamentosCartaoToken(PagamentosCartaoToken entity)
        {
            return entity.idPreVendas == idPreVendas;
        }

        /// <summary>
        /// Compares idPessoa with idClientes for the Pessoa reference.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return entity.idPessoa == idClientes;
        }

        /// <summary>
        /// Compares the same Pessoa key with idParceiro instead, so Pessoa and Pessoa1 can resolve
        /// to different rows.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity)
        {
            return entity.idPessoa == idParceiro;
        }

        /// <summary>
        /// Both self-reference filters compare idPreVendas with idPreVendas, so they match on this
        /// entity's own key value.
        /// </summary>
        private bool FilterPreVendas1(PreVendas entity)
        {
            return entity.idPreVendas == idPreVendas;
        }

        private bool FilterPreVendas2(PreVendas entity)
        {
            return entity.idPreVendas == idPreVendas;
        }

        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            // Matches on idSituacoesItens. While it is 0, either on a fresh instance or after the
            // reference is cleared, only a key of 0 matches.
            return entity.idSituacoesItens == idSituacoesItens;
        }

        /// <summary>
        /// Returns the raw primary key as the identity RIA Services uses to tell entities apart, so
        /// any change to idPreVendas also changes the identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idPreVendas;
        }
    }
}
