/*
 * Defines a client-side entity holding a DAV record's scalar values and its links to Devices, ECF,
 * FormaPagamento, Funcionarios, two Pessoa roles, SituacoesItens and TipoDAV, plus a collection of
 * ItensDAV. Each scalar setter follows one sequence: it returns early when the value is unchanged,
 * raises the data-member changing notification, validates against the property's annotations,
 * stores the value, then raises the changed notification. Each single-reference property keeps
 * three things in step: a lazily created EntityRef, the matching foreign-key property, and the DAV
 * collection on the related entity, always detaching from the old side before attaching to the
 * new. The private Filter methods tell each EntityRef or EntityCollection which loaded entities
 * belong to this instance by comparing keys. GetIdentity exposes idDAV as the instance's identity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    /// <summary>
    /// The explicit namespace fixes the data-contract name used when instances are serialized, so
    /// it has to agree with the contract on the other end of the service; the DataMember properties
    /// below are the members that travel.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DAV : Entity
    {
        
        /// <summary>
        /// The scalar backing fields below are assigned only inside their own property setters, so
        /// every change to them passes through validation and the base-class notifications.
        /// </summary>
        private decimal _acrescimo;
        
        private bool _bloqueado;
        
        private decimal _cancelamentoAcrescimo;
        
        /// <summary>
        /// Nullable flag with three states: null, true and false; the setter's inequality check
        /// treats null as different from both.
        /// </summary>
        private global::System.Nullable<bool> _capturaData;
        
        private global::System.Nullable<int> _coo;
        
        private bool _creditarOutraOS;
        
        private bool _creditoDevolucao;
        
        private bool _creditoVenda;
        
        private global::System.DateTime _dataInicioEmissao;
        
        private global::System.Nullable<System.DateTime> _dataReferencia;
        
        private decimal _desconto;
        
        /// <summary>
        /// Each EntityRef field stays null until its navigation property's getter first runs; the
        /// matching setter reads the property through that getter before touching the field, which
        /// is what guarantees the field exists by then.
        /// </summary>
        private EntityRef<Devices> _devices;
        
        private EntityRef<ECF> _ecf;
        
        private string _emailMsg;
        
        private EntityRef<FormaPagamento> _formaPagamento;
        
        private EntityRef<Funcionarios> _funcionarios;
        
        private bool _gerarCupomFiscal;
        
        private global::System.Nullable<int> _idClientes;
        
        private global::System.Nullable<int> _idConfigTef;
        
        /// <summary>
        /// Holds the entity key; GetIdentity returns it directly, so the key and identity cannot
        /// drift apart.
        /// </summary>
        private long _idDAV;
        
        private global::System.Nullable<int> _idDevices;
        
        private global::System.Nullable<int> _idECF;
        
        private global::System.Nullable<int> _idFormaPagamento;
        
        private global::System.Nullable<int> _idParceiro;
        
        /// <summary>
        /// Non-nullable, unlike the other foreign-key fields, so clearing the SituacoesItens
        /// reference stores 0 here instead of null.
        /// </summary>
        private int _idSituacoesItens;
        
        private global::System.Nullable<int> _idTipoContaPessoa;
        
        private global::System.Nullable<int> _idTipoDAV;
        
        private string _idu;
        
        private global::System.Nullable<int> _idVendedor;
        
        private string _info;
        
        /// <summary>
        /// Created on first read of ItensDAV and then reused for the life of the instance, since
        /// the property has no setter.
        /// </summary>
        private EntityCollection<ItensDAV> _itensDAV;
        
        private string _meioPagamento;
        
        private string _observacao;
        
        private string _operador;
        
        private string _ordemAplicacao;
        
        private global::System.Nullable<int> _parcelas;
        
        private global::System.Nullable<bool> _permite_parcelamento;
        
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Second reference to a Pessoa, kept apart from _pessoa because it follows a different key
        /// (idParceiro instead of idClientes).
        /// </summary>
        private EntityRef<Pessoa> _pessoa1;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        private decimal _subtotal;
        
        private string _tipoAcrescimo;
        
        private string _tipoDesconto;
        
        private bool _validada;
        
        private int _validadeDias;
        
        private decimal _valorTotalLiquido;

        private decimal? _vTotTrib;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DAV"/>.
        /// </summary>
        public DAV()
        {
        }
        
        /// <summary>
        /// Assigning the current value returns at once with no notification or validation;
        /// otherwise the changing notification comes before validation and storage and the changed
        /// notification after, so the base class sees the change announced before the field is
        /// overwritten.
        /// </summary>
        [DataMember()]
        public decimal acrescimo
        {
            get
            {
                return this._acrescimo;
            }
            set
            {
                if ((this._acrescimo != value))
                {
                    this.RaiseDataMemberChanging("acrescimo");
                    this.ValidateProperty("acrescimo", value);
                    this._acrescimo = value;
                    this.RaiseDataMemberChanged("acrescimo");
                }
            }
        }
        
        [DataMember()]
        public bool bloqueado
        {
            get
            {
                return this._bloqueado;
            }
            set
            {
                if ((this._bloqueado != value))
                {
                    this.RaiseDataMemberChanging("bloqueado");
                    this.ValidateProperty("bloqueado", value);
                    this._bloqueado = value;
                    this.RaiseDataMemberChanged("bloqueado");
                }
            }
        }
        
        /// <summary>
        /// Same guarded setter sequence as acrescimo, kept as a separate decimal amount.
        /// </summary>
        [DataMember()]
        public decimal cancelamentoAcrescimo
        {
            get
            {
                return this._cancelamentoAcrescimo;
            }
            set
            {
                if ((this._cancelamentoAcrescimo != value))
                {
                    this.RaiseDataMemberChanging("cancelamentoAcrescimo");
                    this.ValidateProperty("cancelamentoAcrescimo", value);
                    this._cancelamentoAcrescimo = value;
                    this.RaiseDataMemberChanged("cancelamentoAcrescimo");
                }
            }
        }
        
        /// <summary>
        /// Comparison uses lifted nullable equality, so going from null to false counts as a change
        /// and raises both notifications.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<bool> capturaData
        {
            get
            {
                return this._capturaData;
            }
            set
            {
                if ((this._capturaData != value))
                {
                    this.RaiseDataMemberChanging("capturaData");
                    this.ValidateProperty("capturaData", value);
                    this._capturaData = value;
                    this.RaiseDataMemberChanged("capturaData");
                }
            }
        }
        
        /// <summary>
        /// The property is named COO while its field is _coo; the strings passed to the
        /// notification and validation calls must match the property name, not the field, for
        /// binding and validation to find the member.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> COO
        {
            get
            {
                return this._coo;
            }
            set
            {
                if ((this._coo != value))
                {
                    this.RaiseDataMemberChanging("COO");
                    this.ValidateProperty("COO", value);
                    this._coo = value;
                    this.RaiseDataMemberChanged("COO");
                }
            }
        }
        
        [DataMember()]
        public bool creditarOutraOS
        {
            get
            {
                return this._creditarOutraOS;
            }
            set
            {
                if ((this._creditarOutraOS != value))
                {
                    this.RaiseDataMemberChanging("creditarOutraOS");
                    this.ValidateProperty("creditarOutraOS", value);
                    this._creditarOutraOS = value;
                    this.RaiseDataMemberChanged("creditarOutraOS");
                }
            }
        }
        
        [DataMember()]
        public bool creditoDevolucao
        {
            get
            {
                return this._creditoDevolucao;
            }
            set
            {
                if ((this._creditoDevolucao != value))
                {
                    this.RaiseDataMemberChanging("creditoDevolucao");
                    this.ValidateProperty("creditoDevolucao", value);
                    this._creditoDevolucao = value;
                    this.RaiseDataMemberChanged("creditoDevolucao");
                }
            }
        }
        
        [DataMember()]
        public bool creditoVenda
        {
            get
            {
                return this._creditoVenda;
            }
            set
            {
                if ((this._creditoVenda != value))
                {
                    this.RaiseDataMemberChanging("creditoVenda");
                    this.ValidateProperty("creditoVenda", value);
                    this._creditoVenda = value;
                    this.RaiseDataMemberChanged("creditoVenda");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime, so until assigned it holds DateTime.MinValue rather than an empty
        /// value.
        /// </summary>
        [DataMember()]
        public System.DateTime dataInicioEmissao
        {
            get
            {
                return this._dataInicioEmissao;
            }
            set
            {
                if ((this._dataInicioEmissao != value))
                {
                    this.RaiseDataMemberChanging("dataInicioEmissao");
                    this.ValidateProperty("dataInicioEmissao", value);
                    this._dataInicioEmissao = value;
                    this.RaiseDataMemberChanged("dataInicioEmissao");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so unlike dataInicioEmissao it can be left unset.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<System.DateTime> dataReferencia
        {
            get
            {
                return this._dataReferencia;
            }
            set
            {
                if ((this._dataReferencia != value))
                {
                    this.RaiseDataMemberChanging("dataReferencia");
                    this.ValidateProperty("dataReferencia", value);
                    this._dataReferencia = value;
                    this.RaiseDataMemberChanged("dataReferencia");
                }
            }
        }
        
        /// <summary>
        /// Decimal amount with the same guarded setter; how it combines with acrescimo is not
        /// decided in this class.
        /// </summary>
        [DataMember()]
        public decimal desconto
        {
            get
            {
                return this._desconto;
            }
            set
            {
                if ((this._desconto != value))
                {
                    this.RaiseDataMemberChanging("desconto");
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the Devices entity whose idDevices equals this instance's idDevices.
        /// Example: moving from a device with key 3 to one with key 7 clears the reference, removes
        /// this DAV from the old device's DAV collection, sets idDevices to 7, stores the new
        /// device and adds this DAV to its collection.
        /// </summary>
        [Association("Devices_DAV", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices
        {
            get
            {
                // Lazy creation binds the EntityRef to this instance, the property name and
                // FilterDevices, which decides which loaded Devices entity counts as the
                // referenced one.
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter rather than the field ensures _devices has been
                // created before the assignments further down use it.
                Devices previousValue = this.Devices;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Devices", value);
                    // The old side is detached first, reference then collection, so the previous
                    // device never lists this instance once it no longer points back.
                    if ((previousValue != null))
                    {
                        this._devices.Entity = null;
                        previousValue.DAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is written before the reference is stored, so FilterDevices
                        // already agrees with the new entity when the reference is set.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // Clearing the reference also clears the key to null, so a null Devices
                        // and a null idDevices go together.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new entity's DAV collection completes the two-way link;
                        // the property-changed notification is raised only after both sides are
                        // updated.
                        value.DAV.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        /// <summary>
        /// Same reference pattern as Devices, keyed by idECF; clearing the reference sets idECF to
        /// null.
        /// </summary>
        [Association("ECF_DAV", "idECF", "idECF", IsForeignKey=true)]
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
                // Going through the getter here creates _ecf if needed before the writes to
                // _ecf.Entity below.
                ECF previousValue = this.ECF;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ECF", value);
                    if ((previousValue != null))
                    {
                        this._ecf.Entity = null;
                        previousValue.DAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        this.idECF = default(Nullable<int>);
                    }
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.DAV.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length limit declared, unlike idu, meioPagamento and operador.
        /// </summary>
        [DataMember()]
        public string emailMsg
        {
            get
            {
                return this._emailMsg;
            }
            set
            {
                if ((this._emailMsg != value))
                {
                    this.RaiseDataMemberChanging("emailMsg");
                    this.ValidateProperty("emailMsg", value);
                    this._emailMsg = value;
                    this.RaiseDataMemberChanged("emailMsg");
                }
            }
        }
        
        /// <summary>
        /// Same reference pattern as Devices, keyed by idFormaPagamento; the new entity's DAV
        /// collection gains this instance after the key is copied.
        /// </summary>
        [Association("FormaPagamento_DAV", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [XmlIgnore()]
        public FormaPagamento FormaPagamento
        {
            get
            {
                if ((this._formaPagamento == null))
                {
                    this._formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set
            {
                FormaPagamento previousValue = this.FormaPagamento;
                if ((previousValue != value))
                {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previousValue != null))
                    {
                        this._formaPagamento.Entity = null;
                        previousValue.DAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else
                    {
                        this.idFormaPagamento = default(Nullable<int>);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null))
                    {
                        value.DAV.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other references, the local key and the remote key have different names:
        /// idVendedor on this side holds the related entity's idFuncionarios.
        /// </summary>
        [Association("Funcionarios_DAV", "idVendedor", "idFuncionarios", IsForeignKey=true)]
        [XmlIgnore()]
        public Funcionarios Funcionarios
        {
            get
            {
                if ((this._funcionarios == null))
                {
                    this._funcionarios = new EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            set
            {
                Funcionarios previousValue = this.Funcionarios;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Funcionarios", value);
                    if ((previousValue != null))
                    {
                        this._funcionarios.Entity = null;
                        previousValue.DAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: assigning a Funcionarios whose idFuncionarios is 12 sets
                        // idVendedor to 12; assigning null sets it back to null.
                        this.idVendedor = value.idFuncionarios;
                    }
                    else
                    {
                        this.idVendedor = default(Nullable<int>);
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null))
                    {
                        value.DAV.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        /// <summary>
        /// Plain flag with the standard guarded setter; nothing in this class reacts to it.
        /// </summary>
        [DataMember()]
        public bool gerarCupomFiscal
        {
            get
            {
                return this._gerarCupomFiscal;
            }
            set
            {
                if ((this._gerarCupomFiscal != value))
                {
                    this.RaiseDataMemberChanging("gerarCupomFiscal");
                    this.ValidateProperty("gerarCupomFiscal", value);
                    this._gerarCupomFiscal = value;
                    this.RaiseDataMemberChanged("gerarCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal makes the original value travel back with updates alongside the
        /// current one; this key is also written by the Pessoa setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idClientes
        {
            get
            {
                return this._idClientes;
            }
            set
            {
                if ((this._idClientes != value))
                {
                    this.RaiseDataMemberChanging("idClientes");
                    this.ValidateProperty("idClientes", value);
                    this._idClientes = value;
                    this.RaiseDataMemberChanged("idClientes");
                }
            }
        }
        
        /// <summary>
        /// Nullable key with no navigation property in this class, so nothing here keeps a related
        /// entity in step with it.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> idConfigTef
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
        
        /// <summary>
        /// Key of the entity, generated by the database as an identity value; Editable(false,
        /// AllowInitialValue = true) allows only the initial assignment, not later edits, and
        /// RoundtripOriginal sends the original back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public long idDAV
        {
            get
            {
                return this._idDAV;
            }
            set
            {
                // The key setter skips the data-member changing and changed pair used elsewhere
                // and raises only the property-changed notification after validation.
                if ((this._idDAV != value))
                {
                    this.ValidateProperty("idDAV", value);
                    this._idDAV = value;
                    this.RaisePropertyChanged("idDAV");
                }
            }
        }
        
        /// <summary>
        /// Also written by the Devices setter; assigning this property directly changes only the
        /// key and does not call that setter or touch any DAV collection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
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
        /// Foreign key behind the ECF reference; the ECF setter writes it and FilterECF reads it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idECF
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
        /// Foreign key behind the FormaPagamento reference, written by its setter and read by
        /// FilterFormaPagamento.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idFormaPagamento
        {
            get
            {
                return this._idFormaPagamento;
            }
            set
            {
                if ((this._idFormaPagamento != value))
                {
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind Pessoa1, the second Pessoa role; FilterPessoa1 compares it against
        /// the related idPessoa.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idParceiro
        {
            get
            {
                return this._idParceiro;
            }
            set
            {
                if ((this._idParceiro != value))
                {
                    this.RaiseDataMemberChanging("idParceiro");
                    this.ValidateProperty("idParceiro", value);
                    this._idParceiro = value;
                    this.RaiseDataMemberChanged("idParceiro");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable foreign key for SituacoesItens; the default of 0 is what the SituacoesItens
        /// setter writes when the reference is cleared.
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
        /// Nullable key with no navigation property in this class, so only the value itself is
        /// tracked.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> idTipoContaPessoa
        {
            get
            {
                return this._idTipoContaPessoa;
            }
            set
            {
                if ((this._idTipoContaPessoa != value))
                {
                    this.RaiseDataMemberChanging("idTipoContaPessoa");
                    this.ValidateProperty("idTipoContaPessoa", value);
                    this._idTipoContaPessoa = value;
                    this.RaiseDataMemberChanged("idTipoContaPessoa");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind the TipoDAV reference, written by its setter and compared in
        /// FilterTipoDAV.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> idTipoDAV
        {
            get
            {
                return this._idTipoDAV;
            }
            set
            {
                if ((this._idTipoDAV != value))
                {
                    this.RaiseDataMemberChanging("idTipoDAV");
                    this.ValidateProperty("idTipoDAV", value);
                    this._idTipoDAV = value;
                    this.RaiseDataMemberChanged("idTipoDAV");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) is checked by ValidateProperty before the field is stored, so a longer
        /// string is rejected at assignment time.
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
        
        /// <summary>
        /// Foreign key for Funcionarios; named after the local column, while the related side's key
        /// is idFuncionarios.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idVendedor
        {
            get
            {
                return this._idVendedor;
            }
            set
            {
                if ((this._idVendedor != value))
                {
                    this.RaiseDataMemberChanging("idVendedor");
                    this.ValidateProperty("idVendedor", value);
                    this._idVendedor = value;
                    this.RaiseDataMemberChanged("idVendedor");
                }
            }
        }
        
        /// <summary>
        /// Free-form text with no declared length limit.
        /// </summary>
        [DataMember()]
        public string info
        {
            get
            {
                return this._info;
            }
            set
            {
                if ((this._info != value))
                {
                    this.RaiseDataMemberChanging("info");
                    this.ValidateProperty("info", value);
                    this._info = value;
                    this.RaiseDataMemberChanged("info");
                }
            }
        }
        
        /// <summary>
        /// One-to-many side of the association: the collection shows loaded ItensDAV whose idDAV
        /// equals this idDAV, and it calls AttachItensDAV or DetachItensDAV so each item's DAV
        /// reference follows its membership. There is no setter; callers add to and remove from the
        /// returned collection.
        /// </summary>
        [Association("DAV_ItensDAV", "idDAV", "idDAV")]
        [XmlIgnore()]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                if ((this._itensDAV == null))
                {
                    this._itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
                }
                return this._itensDAV;
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by StringLength, enforced when ValidateProperty runs in the
        /// setter.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string meioPagamento
        {
            get
            {
                return this._meioPagamento;
            }
            set
            {
                if ((this._meioPagamento != value))
                {
                    this.RaiseDataMemberChanging("meioPagamento");
                    this.ValidateProperty("meioPagamento", value);
                    this._meioPagamento = value;
                    this.RaiseDataMemberChanged("meioPagamento");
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
        /// Limited to 200 characters by StringLength, checked in the setter before storage.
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
        /// Required and StringLength(1) together mean null or empty fails validation and anything
        /// longer than one character does too, so exactly one character is accepted.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(1)]
        public string ordemAplicacao
        {
            get
            {
                return this._ordemAplicacao;
            }
            set
            {
                if ((this._ordemAplicacao != value))
                {
                    this.RaiseDataMemberChanging("ordemAplicacao");
                    this.ValidateProperty("ordemAplicacao", value);
                    this._ordemAplicacao = value;
                    this.RaiseDataMemberChanged("ordemAplicacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable count with the standard guarded setter; no range is declared, so validation
        /// checks nothing beyond the type.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                if ((this._parcelas != value))
                {
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag; null is kept apart from false by the nullable comparison in the
        /// setter.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<bool> permite_parcelamento
        {
            get
            {
                return this._permite_parcelamento;
            }
            set
            {
                if ((this._permite_parcelamento != value))
                {
                    this.RaiseDataMemberChanging("permite_parcelamento");
                    this.ValidateProperty("permite_parcelamento", value);
                    this._permite_parcelamento = value;
                    this.RaiseDataMemberChanged("permite_parcelamento");
                }
            }
        }
        
        /// <summary>
        /// Reference to the Pessoa matched through idClientes; this side is kept in the related
        /// Pessoa's DAV collection.
        /// </summary>
        [Association("Pessoa_DAV", "idClientes", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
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
                        previousValue.DAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: a Pessoa with idPessoa 40 sets idClientes to 40 before the
                        // reference is stored.
                        this.idClientes = value.idPessoa;
                    }
                    else
                    {
                        this.idClientes = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.DAV.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Second Pessoa role, matched through idParceiro; it uses the related Pessoa's DAV1
        /// collection, not DAV, so the two roles stay in separate lists on the same Pessoa.
        /// </summary>
        [Association("Pessoa_DAV1", "idParceiro", "idPessoa", IsForeignKey=true)]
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
                // Reads the Pessoa1 property getter, which creates _pessoa1 on first use before
                // the writes below rely on it.
                Pessoa previousValue = Pessoa1;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previousValue != null))
                    {
                        this._pessoa1.Entity = null;
                        previousValue.DAV1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idParceiro = value.idPessoa;
                    }
                    else
                    {
                        this.idParceiro = default(Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null))
                    {
                        value.DAV1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        /// <summary>
        /// Same reference pattern, but the key is a non-nullable int.
        /// </summary>
        [Association("SituacoesItens_DAV", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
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
                SituacoesItens previousValue = this.SituacoesItens;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null))
                    {
                        this._situacoesItens.Entity = null;
                        previousValue.DAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // With a non-nullable key, clearing the reference writes 0, which
                        // FilterSituacoesItens then compares against the related idSituacoesItens
                        // values.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.DAV.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// Decimal amount kept alongside desconto, acrescimo and valorTotalLiquido; no calculation
        /// between them happens in this class.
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
        /// Required with its own error message, plus a one-character limit, both checked in the
        /// setter through ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Tipo de Acrescimo é obrigatório")]
        [StringLength(1)]
        public string tipoAcrescimo
        {
            get
            {
                return this._tipoAcrescimo;
            }
            set
            {
                if ((this._tipoAcrescimo != value))
                {
                    this.RaiseDataMemberChanging("tipoAcrescimo");
                    this.ValidateProperty("tipoAcrescimo", value);
                    this._tipoAcrescimo = value;
                    this.RaiseDataMemberChanged("tipoAcrescimo");
                }
            }
        }
        
        /// <summary>
        /// Same rules as tipoAcrescimo: required, with its own message, and limited to one
        /// character.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Tipo de Desconto é obrigatório")]
        [StringLength(1)]
        public string tipoDesconto
        {
            get
            {
                return this._tipoDesconto;
            }
            set
            {
                if ((this._tipoDesconto != value))
                {
                    this.RaiseDataMemberChanging("tipoDesconto");
                    this.ValidateProperty("tipoDesconto", value);
                    this._tipoDesconto = value;
                    this.RaiseDataMemberChanged("tipoDesconto");
                }
            }
        }
        
        /// <summary>
        /// Plain flag with the standard guarded setter.
        /// </summary>
        [DataMember()]
        public bool validada
        {
            get
            {
                return this._validada;
            }
            set
            {
                if ((this._validada != value))
                {
                    this.RaiseDataMemberChanging("validada");
                    this.ValidateProperty("validada", value);
                    this._validada = value;
                    this.RaiseDataMemberChanged("validada");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so it starts at 0 until assigned.
        /// </summary>
        [DataMember()]
        public int validadeDias
        {
            get
            {
                return this._validadeDias;
            }
            set
            {
                if ((this._validadeDias != value))
                {
                    this.RaiseDataMemberChanging("validadeDias");
                    this.ValidateProperty("validadeDias", value);
                    this._validadeDias = value;
                    this.RaiseDataMemberChanged("validadeDias");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; this class never derives it from subtotal, desconto or acrescimo.
        /// </summary>
        [DataMember()]
        public decimal valorTotalLiquido
        {
            get
            {
                return this._valorTotalLiquido;
            }
            set
            {
                if ((this._valorTotalLiquido != value))
                {
                    this.RaiseDataMemberChanging("valorTotalLiquido");
                    this.ValidateProperty("valorTotalLiquido", value);
                    this._valorTotalLiquido = value;
                    this.RaiseDataMemberChanged("valorTotalLiquido");
                }
            }
        }

        /// <summary>
        /// Nullable decimal, so it can stay unset while the other amounts are non-nullable.
        /// </summary>
        [DataMember()]
        public decimal? vTotTrib
        {
            get
            {
                return this._vTotTrib;
            }
            set
            {
                if ((this._vTotTrib != value))
                {
                    this.RaiseDataMemberChanging("vTotTrib");
                    this.ValidateProperty("vTotTrib", value);
                    this._vTotTrib = value;
                    this.RaiseDataMemberChanged("vTotTrib");
                }
            }
        }
        /// <summary>
        /// Used by the Devices EntityRef to pick the referenced entity; with lifted equality, a
        /// null idDevices matches no entity whose key has a value.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Matches the ECF whose idECF equals this instance's idECF.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }
        
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }
        
        /// <summary>
        /// Compares across differently named keys: the related idFuncionarios against the local
        /// idVendedor.
        /// </summary>
        private bool FilterFuncionarios(Funcionarios entity)
        {
            return (entity.idFuncionarios == this.idVendedor);
        }
        
        /// <summary>
        /// Called by the ItensDAV collection when an item is added, so the item's own DAV reference
        /// points back here.
        /// </summary>
        private void AttachItensDAV(ItensDAV entity)
        {
            entity.DAV = this;
        }
        
        /// <summary>
        /// Called by the ItensDAV collection when an item is removed, clearing the item's reference
        /// to this instance.
        /// </summary>
        private void DetachItensDAV(ItensDAV entity)
        {
            entity.DAV = null;
        }
        
        /// <summary>
        /// Membership test for the ItensDAV collection: an item belongs here when its idDAV equals
        /// this key.
        /// </summary>
        private bool FilterItensDAV(ItensDAV entity)
        {
            return (entity.idDAV == this.idDAV);
        }
        
        /// <summary>
        /// Matches the Pessoa for the idClientes role.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idClientes);
        }
        
        /// <summary>
        /// Matches the Pessoa for the idParceiro role, independent of FilterPessoa, so both roles
        /// can point at the same or different people.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity)
        {
            return (entity.idPessoa == this.idParceiro);
        }
        
        /// <summary>
        /// Both sides are compared as keys; with the local key at its default of 0, only an entity
        /// whose key is 0 would match.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Returns the key field boxed as object; the client entity infrastructure uses this value
        /// to tell instances apart.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idDAV;
        }
        
        /// <summary>
        /// Reference to TipoDAV matched through idTipoDAV, using the same detach-old, set-key,
        /// attach-new order as the other references; its backing field and filter are declared
        /// after this property.
        /// </summary>
        [Association("TipoDAV_DAV", "idTipoDAV", "idTipoDAV", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDAV TipoDAV {
            get {
                if ((this._tipoDAV == null)) {
                    this._tipoDAV = new EntityRef<TipoDAV>(this, "TipoDAV", this.FilterTipoDAV);
                }
                return this._tipoDAV.Entity;
            }
            set {
                // Reading through the getter creates _tipoDAV if needed, so the writes to
                // _tipoDAV.Entity below never meet a null field.
                TipoDAV previous = this.TipoDAV;
                if ((previous != value)) {
                    this.ValidateProperty("TipoDAV", value);
                    if ((previous != null)) {
                        this._tipoDAV.Entity = null;
                        previous.DAV.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoDAV = value.idTipoDAV;
                    }
                    else {
                        this.idTipoDAV = default(global::System.Nullable<int>);
                    }
                    this._tipoDAV.Entity = value;
                    if ((value != null)) {
                        value.DAV.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDAV");
                }
            }
        }
        
        /// <summary>
        /// Created lazily by the TipoDAV getter.
        /// </summary>
        private EntityRef<TipoDAV> _tipoDAV;
        
        /// <summary>
        /// Matches the TipoDAV whose idTipoDAV equals this instance's; a null local key matches no
        /// entity with a key value.
        /// </summary>
        private bool FilterTipoDAV(TipoDAV entity) {
            return (entity.idTipoDAV == this.idTipoDAV);
        }
    }
}
