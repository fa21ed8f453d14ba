/*
 * Holds one record as a client-side RIA Services entity: scalar data members, nine parent links
 * through foreign-key ids, and four child collections keyed by its own identity. Each scalar
 * setter except the key's ignores equal values and otherwise raises a changing notice, validates,
 * stores and raises a changed notice, so change tracking and bindings see every real edit. Each
 * parent is resolved lazily by an EntityRef whose filter compares the parent's id with the
 * matching id property here. Each parent setter keeps that id, the cached reference and the
 * parent's back-collection in step. Each child collection filters on idMaloteMovimentos and uses
 * attach and detach handlers that set or clear the child's back-reference; GetIdentity hands the
 * same key to the entity container.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The DataContract namespace forms the type's contract name for DataContractSerializer, so it
    /// has to agree with the other end of the service for the DataMember properties to deserialize
    /// into this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class MaloteMovimentos : Entity
    {
        
        /// <summary>
        /// Backing fields start at their type defaults until assigned: every Nullable field starts
        /// null, the int fields start at 0, the bool fields at false, _valor at 0 and the strings
        /// at null.
        /// </summary>
        private Nullable<decimal> _acrescimo;
        
        private Nullable<global::System.DateTime> _dataMovimento;
        
        private Nullable<decimal> _desconto;
        
        /// <summary>
        /// EntityRef holders stay null until the matching navigation getter first runs. Every
        /// navigation setter reads its own property first, so the holder exists before the setter
        /// touches its Entity.
        /// </summary>
        private EntityRef<DespesasVeiculos> _despesasVeiculos;
        
        private EntityRef<Devices> _devices;
        
        private Nullable<int> _diasTolerancia;
        
        /// <summary>
        /// EntityCollection holders are likewise created on the first read of their property, which
        /// also wires the filter, attach and detach callbacks.
        /// </summary>
        private EntityCollection<DuplicatasRecebimento> _duplicatasRecebimento;
        
        private EntityRef<ECF> _ecf;
        
        private EntityRef<FormaPagamento> _formaPagamento;
        
        private Nullable<bool> _gerarDespesasVeiculos;
        
        private Nullable<int> _idDespesasVeiculos;
        
        private Nullable<int> _idDevices;
        
        /// <summary>
        /// _idECF, _idSituacoesItens and _idTipoMovimento are plain ints, so clearing their parent
        /// link stores 0 here rather than null.
        /// </summary>
        private int _idECF;
        
        private Nullable<int> _idFormaPagamento;
        
        private Nullable<int> _idMaloteCuponsFiscais;
        
        /// <summary>
        /// Primary key value; GetIdentity reads this field directly, and all four child filters
        /// compare each child's idMaloteMovimentos against it.
        /// </summary>
        private int _idMaloteMovimentos;
        
        private Nullable<int> _idPessoa;
        
        private int _idSituacoesItens;
        
        private Nullable<int> _idTipoContaPessoa;
        
        private int _idTipoMovimento;
        
        private string _idu;
        
        private Nullable<int> _idVeiculos;
        
        private bool _impresso;
        
        private bool _interagirDuplicataRecebimento;
        
        private EntityRef<MaloteCuponsFiscais> _maloteCuponsFiscais;
        
        private Nullable<bool> _manual;
        
        private string _motivo;
        
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        private string _operador;
        
        private EntityCollection<PagamentoOrdemServico> _pagamentoOrdemServico;
        
        private EntityCollection<PagamentoOrdemServicoGenerica> _pagamentoOrdemServicoGenerica;
        
        private EntityRef<Pessoa> _pessoa;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        private bool _suprimento;
        
        private EntityRef<TipoMovimento> _tipoMovimento;
        
        private decimal _valor;
        
        private EntityRef<Veiculos> _veiculos;
        
        /// <summary>
        /// The constructor sets nothing, so a new instance has idMaloteMovimentos 0, no resolved
        /// parents and no collection holders until the first property read.
        /// </summary>
        public MaloteMovimentos()
        {
        }
        
        [DataMember()]
        public Nullable<decimal> acrescimo
        {
            get
            {
                return this._acrescimo;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats two nulls as equal and null against a
                // value as different, so assigning null over null raises no notices. Decimal
                // equality ignores scale, so assigning 5.00m over a stored 5.0m is skipped and the
                // stored 5.0m keeps its scale.
                if ((this._acrescimo != value))
                {
                    // The changing notice goes out before validation and before the field changes,
                    // so the entity can capture the current value as original state. The changed
                    // notice comes only after the new value is in the field, so listeners read the
                    // updated value.
                    this.RaiseDataMemberChanging("acrescimo");
                    // ValidateProperty runs the property's validation attributes against the
                    // incoming value while the old value is still in the field.
                    this.ValidateProperty("acrescimo", value);
                    this._acrescimo = value;
                    this.RaiseDataMemberChanged("acrescimo");
                }
            }
        }
        
        [DataMember()]
        public Nullable<global::System.DateTime> dataMovimento
        {
            get
            {
                return this._dataMovimento;
            }
            set
            {
                if ((this._dataMovimento != value))
                {
                    this.RaiseDataMemberChanging("dataMovimento");
                    this.ValidateProperty("dataMovimento", value);
                    this._dataMovimento = value;
                    this.RaiseDataMemberChanged("dataMovimento");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> desconto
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
        /// The Association names the pairing, with this side's key idDespesasVeiculos and the
        /// parent's key idDespesasVeiculos; IsForeignKey=true marks this entity as the side that
        /// holds the key. XmlIgnore and the missing DataMember keep the navigation property out of
        /// serialization, so only idDespesasVeiculos travels.
        /// </summary>
        [Association("DespesasVeiculos_MaloteMovimentos", "idDespesasVeiculos", "idDespesasVeiculos", IsForeignKey=true)]
        [XmlIgnore()]
        public DespesasVeiculos DespesasVeiculos
        {
            get
            {
                // The EntityRef is built on first access with FilterDespesasVeiculos, which
                // matches a candidate parent by comparing its idDespesasVeiculos with this
                // entity's idDespesasVeiculos.
                if ((this._despesasVeiculos == null))
                {
                    this._despesasVeiculos = new EntityRef<DespesasVeiculos>(this, "DespesasVeiculos", this.FilterDespesasVeiculos);
                }
                // The EntityRef finds the parent through the filter, so the result follows
                // idDespesasVeiculos. With a null id the filter matches no parent whose id has a
                // value.
                return this._despesasVeiculos.Entity;
            }
            set
            {
                // Reading the property rather than the field guarantees that _despesasVeiculos
                // exists before it is dereferenced below. This applies even when the getter has
                // never been called.
                DespesasVeiculos previous = this.DespesasVeiculos;
                // The reference comparison makes re-assigning the same parent a no-op: nothing is
                // validated, no collection changes and no notice is raised.
                if ((previous != value))
                {
                    // Validation runs before any link, key or collection is changed, so nothing is
                    // half-updated by this point.
                    this.ValidateProperty("DespesasVeiculos", value);
                    if ((previous != null))
                    {
                        // The cached reference is cleared before this entity leaves the old
                        // parent's collection, so anything reacting to that removal already sees
                        // this side as unlinked. The child Detach handlers below set a child's
                        // MaloteMovimentos to null, which enters that child's own navigation
                        // setter in the same way.
                        this._despesasVeiculos.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the EntityRef receives the new parent,
                        // so the filter and the cached entity agree once Entity is set.
                        this.idDespesasVeiculos = value.idDespesasVeiculos;
                    }
                    else
                    {
                        // For this Nullable<int> key, default gives null, so clearing the link
                        // leaves no id behind.
                        this.idDespesasVeiculos = default(Nullable<int>);
                    }
                    this._despesasVeiculos.Entity = value;
                    if ((value != null))
                    {
                        // This entity joins the new parent's collection only after both its key
                        // and its reference point to that parent.
                        value.MaloteMovimentos.Add(this);
                    }
                    // Only a property-changed notice is raised for the navigation property. The
                    // tracked change was already raised by the idDespesasVeiculos setter above.
                    this.RaisePropertyChanged("DespesasVeiculos");
                }
            }
        }
        
        [Association("Devices_MaloteMovimentos", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices
        {
            get
            {
                if ((this._devices == null))
                {
                    // Same lazy construction as DespesasVeiculos, using FilterDevices against
                    // idDevices.
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                Devices previous = this.Devices;
                if ((previous != value))
                {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null))
                    {
                        this._devices.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // Clearing Devices sets idDevices to null, so FilterDevices then matches
                        // no device whose idDevices has a value.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> diasTolerancia
        {
            get
            {
                return this._diasTolerancia;
            }
            set
            {
                if ((this._diasTolerancia != value))
                {
                    this.RaiseDataMemberChanging("diasTolerancia");
                    this.ValidateProperty("diasTolerancia", value);
                    this._diasTolerancia = value;
                    this.RaiseDataMemberChanged("diasTolerancia");
                }
            }
        }
        
        /// <summary>
        /// This association names idMaloteMovimentos on both sides and lacks IsForeignKey, so the
        /// child entities hold the key. There is no setter: membership changes only through the
        /// collection's own add and remove.
        /// </summary>
        [Association("MaloteMovimentos_DuplicatasRecebimento", "idMaloteMovimentos", "idMaloteMovimentos")]
        [XmlIgnore()]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            get
            {
                if ((this._duplicatasRecebimento == null))
                {
                    // The three callbacks decide membership (FilterDuplicatasRecebimento) and keep
                    // each child's back-reference in step when it is added
                    // (AttachDuplicatasRecebimento) or removed (DetachDuplicatasRecebimento).
                    this._duplicatasRecebimento = new EntityCollection<DuplicatasRecebimento>(this, "DuplicatasRecebimento", this.FilterDuplicatasRecebimento, this.AttachDuplicatasRecebimento, this.DetachDuplicatasRecebimento);
                }
                return this._duplicatasRecebimento;
            }
        }
        
        [Association("ECF_MaloteMovimentos", "idECF", "idECF", IsForeignKey=true)]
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
                // As in the other navigation setters, the getter call ensures _ecf exists before
                // _ecf.Entity is assigned below.
                ECF previous = this.ECF;
                if ((previous != value))
                {
                    this.ValidateProperty("ECF", value);
                    if ((previous != null))
                    {
                        this._ecf.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        // Because idECF is an int, clearing the ECF link stores 0. For example,
                        // after ECF = null the property reads idECF == 0, and FilterECF then
                        // matches only an ECF whose idECF is 0.
                        this.idECF = default(int);
                    }
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        [Association("FormaPagamento_MaloteMovimentos", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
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
                FormaPagamento previous = this.FormaPagamento;
                if ((previous != value))
                {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previous != null))
                    {
                        this._formaPagamento.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // idFormaPagamento is copied from the new parent before the reference is
                        // cached, keeping FilterFormaPagamento consistent with the cached entity.
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else
                    {
                        this.idFormaPagamento = default(Nullable<int>);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Three states are possible: null, true and false. Going from null to false counts as a
        /// change and raises both notices.
        /// </summary>
        [DataMember()]
        public Nullable<bool> gerarDespesasVeiculos
        {
            get
            {
                return this._gerarDespesasVeiculos;
            }
            set
            {
                if ((this._gerarDespesasVeiculos != value))
                {
                    this.RaiseDataMemberChanging("gerarDespesasVeiculos");
                    this.ValidateProperty("gerarDespesasVeiculos", value);
                    this._gerarDespesasVeiculos = value;
                    this.RaiseDataMemberChanged("gerarDespesasVeiculos");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps this key's original value and sends it back with an update
        /// beside the current one. Assigning the id directly changes neither the cached
        /// DespesasVeiculos reference nor the parent's collection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDespesasVeiculos
        {
            get
            {
                return this._idDespesasVeiculos;
            }
            set
            {
                if ((this._idDespesasVeiculos != value))
                {
                    this.RaiseDataMemberChanging("idDespesasVeiculos");
                    this.ValidateProperty("idDespesasVeiculos", value);
                    this._idDespesasVeiculos = value;
                    this.RaiseDataMemberChanged("idDespesasVeiculos");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDevices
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
        /// Setting idECF directly stores the new key and raises the data-member notices, but it
        /// neither changes the cached ECF in _ecf nor moves this entity between ECF collections.
        /// The ECF setter does both.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idECF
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
        [RoundtripOriginal()]
        public Nullable<int> idFormaPagamento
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
        /// This key is written by the MaloteCuponsFiscais setter, and FilterMaloteCuponsFiscais
        /// compares against it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idMaloteCuponsFiscais
        {
            get
            {
                return this._idMaloteCuponsFiscais;
            }
            set
            {
                if ((this._idMaloteCuponsFiscais != value))
                {
                    this.RaiseDataMemberChanging("idMaloteCuponsFiscais");
                    this.ValidateProperty("idMaloteCuponsFiscais", value);
                    this._idMaloteCuponsFiscais = value;
                    this.RaiseDataMemberChanged("idMaloteCuponsFiscais");
                }
            }
        }
        
        /// <summary>
        /// The key is marked not editable except for its initial value and is generated by the
        /// database as an identity. Until the database assigns it, a new instance keeps 0.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idMaloteMovimentos
        {
            get
            {
                return this._idMaloteMovimentos;
            }
            set
            {
                // Unlike the other setters, the key's setter raises no data-member changing or
                // changed notice, only a plain property-changed notice after validation and
                // storage.
                if ((this._idMaloteMovimentos != value))
                {
                    this.ValidateProperty("idMaloteMovimentos", value);
                    this._idMaloteMovimentos = value;
                    this.RaisePropertyChanged("idMaloteMovimentos");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                if ((this._idPessoa != value))
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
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
        /// This id carries neither RoundtripOriginal nor an association in this class, and no
        /// filter or navigation property here reads it.
        /// </summary>
        [DataMember()]
        public Nullable<int> idTipoContaPessoa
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
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idTipoMovimento
        {
            get
            {
                return this._idTipoMovimento;
            }
            set
            {
                if ((this._idTipoMovimento != value))
                {
                    this.RaiseDataMemberChanging("idTipoMovimento");
                    this.ValidateProperty("idTipoMovimento", value);
                    this._idTipoMovimento = value;
                    this.RaiseDataMemberChanged("idTipoMovimento");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) gives ValidateProperty a maximum of 50 characters for idu, so a
        /// 51-character value fails that check. String != compares by content, so assigning an
        /// equal string raises no notices.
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
        [RoundtripOriginal()]
        public Nullable<int> idVeiculos
        {
            get
            {
                return this._idVeiculos;
            }
            set
            {
                if ((this._idVeiculos != value))
                {
                    this.RaiseDataMemberChanging("idVeiculos");
                    this.ValidateProperty("idVeiculos", value);
                    this._idVeiculos = value;
                    this.RaiseDataMemberChanged("idVeiculos");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable flag that starts false on a new instance; only a true/false switch raises
        /// notices.
        /// </summary>
        [DataMember()]
        public bool impresso
        {
            get
            {
                return this._impresso;
            }
            set
            {
                if ((this._impresso != value))
                {
                    this.RaiseDataMemberChanging("impresso");
                    this.ValidateProperty("impresso", value);
                    this._impresso = value;
                    this.RaiseDataMemberChanged("impresso");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class reads this flag. In particular, the DuplicatasRecebimento
        /// collection works the same whatever its value.
        /// </summary>
        [DataMember()]
        public bool interagirDuplicataRecebimento
        {
            get
            {
                return this._interagirDuplicataRecebimento;
            }
            set
            {
                if ((this._interagirDuplicataRecebimento != value))
                {
                    this.RaiseDataMemberChanging("interagirDuplicataRecebimento");
                    this.ValidateProperty("interagirDuplicataRecebimento", value);
                    this._interagirDuplicataRecebimento = value;
                    this.RaiseDataMemberChanged("interagirDuplicataRecebimento");
                }
            }
        }
        
        [Association("MaloteCuponsFiscais_MaloteMovimentos", "idMaloteCuponsFiscais", "idMaloteCuponsFiscais", IsForeignKey=true)]
        [XmlIgnore()]
        public MaloteCuponsFiscais MaloteCuponsFiscais
        {
            get
            {
                if ((this._maloteCuponsFiscais == null))
                {
                    this._maloteCuponsFiscais = new EntityRef<MaloteCuponsFiscais>(this, "MaloteCuponsFiscais", this.FilterMaloteCuponsFiscais);
                }
                return this._maloteCuponsFiscais.Entity;
            }
            set
            {
                // Same unlink-then-relink order as the other parents: clear the cached reference,
                // leave the old parent's collection, copy the key, cache the new parent, then join
                // its collection.
                MaloteCuponsFiscais previous = this.MaloteCuponsFiscais;
                if ((previous != value))
                {
                    this.ValidateProperty("MaloteCuponsFiscais", value);
                    if ((previous != null))
                    {
                        this._maloteCuponsFiscais.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idMaloteCuponsFiscais = value.idMaloteCuponsFiscais;
                    }
                    else
                    {
                        // Clearing the link sets idMaloteCuponsFiscais to null because the key is
                        // Nullable<int>.
                        this.idMaloteCuponsFiscais = default(Nullable<int>);
                    }
                    this._maloteCuponsFiscais.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("MaloteCuponsFiscais");
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> manual
        {
            get
            {
                return this._manual;
            }
            set
            {
                // Nullable<bool> comparison raises notices when the value moves between null, true
                // and false. Assigning the current state does nothing.
                if ((this._manual != value))
                {
                    this.RaiseDataMemberChanging("manual");
                    this.ValidateProperty("manual", value);
                    this._manual = value;
                    this.RaiseDataMemberChanged("manual");
                }
            }
        }
        
        /// <summary>
        /// motivo has no StringLength attribute, unlike idu and operador, so this class sets no
        /// length limit for the value ValidateProperty checks.
        /// </summary>
        [DataMember()]
        public string motivo
        {
            get
            {
                return this._motivo;
            }
            set
            {
                if ((this._motivo != value))
                {
                    this.RaiseDataMemberChanging("motivo");
                    this.ValidateProperty("motivo", value);
                    this._motivo = value;
                    this.RaiseDataMemberChanged("motivo");
                }
            }
        }
        
        [Association("MaloteMovimentos_MovimentoContaPessoa", "idMaloteMovimentos", "idMaloteMovimentos")]
        [XmlIgnore()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                if ((this._movimentoContaPessoa == null))
                {
                    // The collection's filter matches MovimentoContaPessoa entities whose
                    // idMaloteMovimentos equals this key. AttachMovimentoContaPessoa and
                    // DetachMovimentoContaPessoa set or clear their back-reference.
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// StringLength(200) sets the upper bound checked by ValidateProperty: 200 characters pass
        /// and 201 fail.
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
        
        [Association("MaloteMovimentos_PagamentoOrdemServico", "idMaloteMovimentos", "idMaloteMovimentos")]
        [XmlIgnore()]
        public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico
        {
            get
            {
                if ((this._pagamentoOrdemServico == null))
                {
                    // Membership is decided by comparing idMaloteMovimentos; adding or removing a
                    // child runs AttachPagamentoOrdemServico or DetachPagamentoOrdemServico.
                    this._pagamentoOrdemServico = new EntityCollection<PagamentoOrdemServico>(this, "PagamentoOrdemServico", this.FilterPagamentoOrdemServico, this.AttachPagamentoOrdemServico, this.DetachPagamentoOrdemServico);
                }
                return this._pagamentoOrdemServico;
            }
        }
        
        [Association("MaloteMovimentos_PagamentoOrdemServicoGenerica", "idMaloteMovimentos", "idMaloteMovimentos")]
        [XmlIgnore()]
        public EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica
        {
            get
            {
                if ((this._pagamentoOrdemServicoGenerica == null))
                {
                    // Same wiring as the other child collections, using the
                    // PagamentoOrdemServicoGenerica filter, attach and detach handlers.
                    this._pagamentoOrdemServicoGenerica = new EntityCollection<PagamentoOrdemServicoGenerica>(this, "PagamentoOrdemServicoGenerica", this.FilterPagamentoOrdemServicoGenerica, this.AttachPagamentoOrdemServicoGenerica, this.DetachPagamentoOrdemServicoGenerica);
                }
                return this._pagamentoOrdemServicoGenerica;
            }
        }
        
        [Association("Pessoa_MaloteMovimentos", "idPessoa", "idPessoa", IsForeignKey=true)]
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
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // idPessoa is taken from the new Pessoa before the reference is cached, so
                        // FilterPessoa and the cached entity agree.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoa = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [Association("SituacoesItens_MaloteMovimentos", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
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
                SituacoesItens previous = this.SituacoesItens;
                if ((previous != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previous != null))
                    {
                        this._situacoesItens.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // idSituacoesItens is an int, so removing the SituacoesItens link leaves 0
                        // rather than null.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        [DataMember()]
        public bool Suprimento
        {
            get
            {
                return this._suprimento;
            }
            set
            {
                // The data member is named Suprimento with a capital S, and both notices use that
                // exact name. Bindings and change tracking must refer to it with the same casing.
                if ((this._suprimento != value))
                {
                    this.RaiseDataMemberChanging("Suprimento");
                    this.ValidateProperty("Suprimento", value);
                    this._suprimento = value;
                    this.RaiseDataMemberChanged("Suprimento");
                }
            }
        }
        
        [Association("TipoMovimento_MaloteMovimentos", "idTipoMovimento", "idTipoMovimento", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoMovimento TipoMovimento
        {
            get
            {
                if ((this._tipoMovimento == null))
                {
                    this._tipoMovimento = new EntityRef<TipoMovimento>(this, "TipoMovimento", this.FilterTipoMovimento);
                }
                return this._tipoMovimento.Entity;
            }
            set
            {
                TipoMovimento previous = this.TipoMovimento;
                if ((previous != value))
                {
                    this.ValidateProperty("TipoMovimento", value);
                    if ((previous != null))
                    {
                        this._tipoMovimento.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idTipoMovimento = value.idTipoMovimento;
                    }
                    else
                    {
                        // idTipoMovimento is an int, so TipoMovimento = null stores 0, and
                        // FilterTipoMovimento then compares candidate parents against 0.
                        this.idTipoMovimento = default(int);
                    }
                    this._tipoMovimento.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("TipoMovimento");
                }
            }
        }
        
        [DataMember()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // valor is a non-nullable decimal that starts at 0. Because decimal equality
                // ignores scale, replacing 12.5m with 12.50m raises no notices and keeps 12.5m.
                if ((this._valor != value))
                {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        [Association("Veiculos_MaloteMovimentos", "idVeiculos", "idVeiculos", IsForeignKey=true)]
        [XmlIgnore()]
        public Veiculos Veiculos
        {
            get
            {
                if ((this._veiculos == null))
                {
                    this._veiculos = new EntityRef<Veiculos>(this, "Veiculos", this.FilterVeiculos);
                }
                return this._veiculos.Entity;
            }
            set
            {
                Veiculos previous = this.Veiculos;
                if ((previous != value))
                {
                    this.ValidateProperty("Veiculos", value);
                    if ((previous != null))
                    {
                        this._veiculos.Entity = null;
                        previous.MaloteMovimentos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // idVeiculos is copied from the new Veiculos before it is cached and
                        // before this entity joins its collection.
                        this.idVeiculos = value.idVeiculos;
                    }
                    else
                    {
                        // Clearing Veiculos sets idVeiculos to null, so FilterVeiculos then finds
                        // no vehicle whose idVeiculos has a value.
                        this.idVeiculos = default(Nullable<int>);
                    }
                    this._veiculos.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteMovimentos.Add(this);
                    }
                    this.RaisePropertyChanged("Veiculos");
                }
            }
        }
        
        /// <summary>
        /// The parent filters are used by their EntityRef to pick the one parent whose key equals
        /// the foreign key held here.
        /// </summary>
        private bool FilterDespesasVeiculos(DespesasVeiculos entity)
        {
            // Lifted equality on a Nullable key: when this.idDespesasVeiculos is null, a candidate
            // with a value is never matched. With both at 7, the candidate matches.
            return (entity.idDespesasVeiculos == this.idDespesasVeiculos);
        }
        
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Runs when a DuplicatasRecebimento is added to the collection. Assigning the child's
        /// MaloteMovimentos runs that child's navigation setter, which sets its back-reference and
        /// key.
        /// </summary>
        private void AttachDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            entity.MaloteMovimentos = this;
        }
        
        /// <summary>
        /// Runs on removal from the collection, clearing the child's MaloteMovimentos so it no
        /// longer points at this entity.
        /// </summary>
        private void DetachDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            entity.MaloteMovimentos = null;
        }
        
        /// <summary>
        /// A child belongs to the collection when its idMaloteMovimentos equals this key. Before
        /// the key is assigned, that means children whose idMaloteMovimentos is 0.
        /// </summary>
        private bool FilterDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            return (entity.idMaloteMovimentos == this.idMaloteMovimentos);
        }
        
        /// <summary>
        /// Compares two ints, so an unlinked entity (idECF 0) matches only an ECF whose idECF is
        /// also 0.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }
        
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }
        
        private bool FilterMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            return (entity.idMaloteCuponsFiscais == this.idMaloteCuponsFiscais);
        }
        
        /// <summary>
        /// Same back-reference wiring as AttachDuplicatasRecebimento, for MovimentoContaPessoa
        /// children.
        /// </summary>
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.MaloteMovimentos = this;
        }
        
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.MaloteMovimentos = null;
        }
        
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            // Matching is by idMaloteMovimentos alone, so a child's membership follows its key,
            // not any cached reference.
            return (entity.idMaloteMovimentos == this.idMaloteMovimentos);
        }
        
        /// <summary>
        /// Sets the added PagamentoOrdemServico's back-reference to this entity.
        /// </summary>
        private void AttachPagamentoOrdemServico(PagamentoOrdemServico entity)
        {
            entity.MaloteMovimentos = this;
        }
        
        private void DetachPagamentoOrdemServico(PagamentoOrdemServico entity)
        {
            // Clears the removed PagamentoOrdemServico's back-reference.
            entity.MaloteMovimentos = null;
        }
        
        private bool FilterPagamentoOrdemServico(PagamentoOrdemServico entity)
        {
            return (entity.idMaloteMovimentos == this.idMaloteMovimentos);
        }
        
        /// <summary>
        /// Sets the added PagamentoOrdemServicoGenerica's back-reference to this entity.
        /// </summary>
        private void AttachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            entity.MaloteMovimentos = this;
        }
        
        private void DetachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            // Clears the removed PagamentoOrdemServicoGenerica's back-reference.
            entity.MaloteMovimentos = null;
        }
        
        private bool FilterPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            return (entity.idMaloteMovimentos == this.idMaloteMovimentos);
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            // idPessoa is Nullable here, so a null key matches no Pessoa whose idPessoa has a
            // value.
            return (entity.idPessoa == this.idPessoa);
        }
        
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            // Compares ints; after SituacoesItens is cleared the key is 0 and only a
            // SituacoesItens with idSituacoesItens 0 would match.
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        private bool FilterTipoMovimento(TipoMovimento entity)
        {
            // Compares ints in the same way; after TipoMovimento is cleared, the filter compares
            // candidates against 0.
            return (entity.idTipoMovimento == this.idTipoMovimento);
        }
        
        private bool FilterVeiculos(Veiculos entity)
        {
            // A null idVeiculos here matches no vehicle whose idVeiculos has a value.
            return (entity.idVeiculos == this.idVeiculos);
        }
        /// <summary>
        /// The container identifies the entity by this value, read straight from the key field and
        /// returned boxed. Two instances carrying the same idMaloteMovimentos therefore report the
        /// same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idMaloteMovimentos;
        }
    }
}
