/*
 * Defines the client-side Funcionarios entity for a RIA Services domain context. It holds scalar
 * data members that validate and raise change notifications whenever their value actually changes.
 * It also has navigation properties that link it to a company, a sector, a person and many sales
 * and service records. Each navigation wrapper is built on first read and is tied to private
 * Filter, Attach and Detach callbacks: Filter decides membership by comparing keys, while Attach
 * and Detach keep the other entity's back-reference in step. Setting a single-valued relation
 * rewrites the matching key property before storing the reference, so keys and references agree.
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
    /// Classe que irá representar a entidade Funcionarios.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Funcionarios : Entity
    {
        
        #region Declarações
        private Nullable<global::System.Decimal> _comissao;
        private bool _contabilizarComoFuncionario;
        /// <summary>
        /// Backing fields for to-many relations stay null until the matching property is first
        /// read.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
        /// <summary>
        /// A second collection of the same record type, filled by the operator key rather than the
        /// seller key; see FilterCupomFiscalVenda1.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda1;
        private Nullable<global::System.DateTime> _dataAdm;
        private Nullable<global::System.DateTime> _dataDem;
        private Nullable<global::System.DateTime> _dataExameAdm;
        private Nullable<global::System.DateTime> _dataExameDem;
        private Nullable<global::System.DateTime> _dataUltUpdate;
        private EntityCollection<DAV> _dav;
        /// <summary>
        /// Single-valued relation wrappers, likewise created on the first read of Empresas, Pessoa
        /// or Setores.
        /// </summary>
        private EntityRef<Empresas> _empresas;
        private Nullable<int> _idEmpresas;
        /// <summary>
        /// Primary key; the Pessoa setter also overwrites it with the linked person's idPessoa.
        /// </summary>
        private int _idFuncionarios;
        private Nullable<int> _idSetores;
        private EntityCollection<MaloteCuponsFiscais> _maloteCuponsFiscais;
        private string _obsExameAdm;
        private string _obsExameDem;
        private EntityCollection<OrdemServico> _ordemServico;
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        private EntityRef<Pessoa> _pessoa;
        private EntityCollection<PreVendas> _preVendas;
        private EntityRef<Setores> _setores;
        private Nullable<global::System.Guid> _userId;
        private bool _vendedor;
        #endregion
        
        #region Construtores
        /// <summary>
        /// Leaves every field at its default: the key is 0, the flags are false, nullables are null
        /// and no relation wrapper exists yet.
        /// </summary>
        public Funcionarios()
        {
        }
        #endregion
        
        #region Propriedades
        /// <summary>
        /// Nullable, so null means no value. The setter's != is the lifted comparison, so going
        /// from null to 0 counts as a change and raises events.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> comissao
        {
            get
            {
                return this._comissao;
            }
            set
            {
                // Assigning the value already held raises no events and runs no validation.
                if ((this._comissao != value))
                {
                    // Changing is raised before validation, and the field is written only after
                    // ValidateProperty returns. If validation throws, the field keeps its old
                    // value and Changed is not raised.
                    this.RaiseDataMemberChanging("comissao");
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                }
            }
        }
        
        [DataMember()]
        public bool contabilizarComoFuncionario
        {
            get
            {
                return this._contabilizarComoFuncionario;
            }
            set
            {
                if ((this._contabilizarComoFuncionario != value))
                {
                    this.RaiseDataMemberChanging("contabilizarComoFuncionario");
                    this.ValidateProperty("contabilizarComoFuncionario", value);
                    this._contabilizarComoFuncionario = value;
                    this.RaiseDataMemberChanged("contabilizarComoFuncionario");
                }
            }
        }
        
        /// <summary>
        /// Coupons that name this employee as seller: the association pairs idFuncionarios here
        /// with the coupon's idVendedor.
        /// </summary>
        [Association("Funcionarios_CupomFiscalVenda", "idFuncionarios", "idVendedor")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                // Lazy creation means the filter and callbacks are bound once, on first access,
                // and reused afterwards.
                if ((this._cupomFiscalVenda == null))
                {
                    // The collection gets the predicate that selects members and the callbacks
                    // that set or clear the coupon's Funcionarios reference when items are added
                    // or removed.
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }
        
        /// <summary>
        /// A second association to the same coupon type, matched on idOperador. Its callbacks use
        /// the coupon's Funcionarios1 reference, so one coupon can name one employee as seller and
        /// another as operator.
        /// </summary>
        [Association("Funcionarios_CupomFiscalVenda1", "idFuncionarios", "idOperador")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda1
        {
            get
            {
                if ((this._cupomFiscalVenda1 == null))
                {
                    this._cupomFiscalVenda1 = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda1", this.FilterCupomFiscalVenda1, this.AttachCupomFiscalVenda1, this.DetachCupomFiscalVenda1);
                }
                return this._cupomFiscalVenda1;
            }
        }
        
        [DataMember()]
        public Nullable<global::System.DateTime> dataAdm
        {
            get
            {
                return this._dataAdm;
            }
            set
            {
                if ((this._dataAdm != value))
                {
                    this.RaiseDataMemberChanging("dataAdm");
                    this.ValidateProperty("dataAdm", value);
                    this._dataAdm = value;
                    this.RaiseDataMemberChanged("dataAdm");
                }
            }
        }
        
        [DataMember()]
        public Nullable<global::System.DateTime> dataDem
        {
            get
            {
                return this._dataDem;
            }
            set
            {
                if ((this._dataDem != value))
                {
                    this.RaiseDataMemberChanging("dataDem");
                    this.ValidateProperty("dataDem", value);
                    this._dataDem = value;
                    this.RaiseDataMemberChanged("dataDem");
                }
            }
        }
        
        [DataMember()]
        public Nullable<global::System.DateTime> dataExameAdm
        {
            get
            {
                return this._dataExameAdm;
            }
            set
            {
                if ((this._dataExameAdm != value))
                {
                    this.RaiseDataMemberChanging("dataExameAdm");
                    this.ValidateProperty("dataExameAdm", value);
                    this._dataExameAdm = value;
                    this.RaiseDataMemberChanged("dataExameAdm");
                }
            }
        }
        
        [DataMember()]
        public Nullable<global::System.DateTime> dataExameDem
        {
            get
            {
                return this._dataExameDem;
            }
            set
            {
                if ((this._dataExameDem != value))
                {
                    this.RaiseDataMemberChanging("dataExameDem");
                    this.ValidateProperty("dataExameDem", value);
                    this._dataExameDem = value;
                    this.RaiseDataMemberChanged("dataExameDem");
                }
            }
        }
        
        [DataMember()]
        public Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                if ((this._dataUltUpdate != value))
                {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        /// <summary>
        /// Records where this employee is the seller, matched on idVendedor.
        /// </summary>
        [Association("Funcionarios_DAV", "idFuncionarios", "idVendedor")]
        [XmlIgnore()]
        public EntityCollection<DAV> DAV
        {
            get
            {
                if ((this._dav == null))
                {
                    this._dav = new EntityCollection<DAV>(this, "DAV", this.FilterDAV, this.AttachDAV, this.DetachDAV);
                }
                return this._dav;
            }
        }
        
        /// <summary>
        /// IsForeignKey marks idEmpresas on this side as the key pointing at Empresas.idEmpresa.
        /// </summary>
        [Association("Empresas_Funcionarios", "idEmpresas", "idEmpresa", IsForeignKey=true)]
        [XmlIgnore()]
        public Empresas Empresas
        {
            get
            {
                if ((this._empresas == null))
                {
                    // The reference wrapper gets only a filter; there are no attach or detach
                    // callbacks, because the inverse side is maintained by the setter below.
                    this._empresas = new EntityRef<Empresas>(this, "Empresas", this.FilterEmpresas);
                }
                return this._empresas.Entity;
            }
            set
            {
                // Reads through the getter so the EntityRef exists before it is written further
                // down.
                Empresas previous = this.Empresas;
                if ((previous != value))
                {
                    this.ValidateProperty("Empresas", value);
                    if ((previous != null))
                    {
                        // Clearing the stored reference before removing this entity from the old
                        // company's collection means any re-entrant set of this property during
                        // that removal sees null and returns without acting.
                        this._empresas.Entity = null;
                        previous.Funcionarios.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is stored. For example, a company
                        // with idEmpresa 3 sets idEmpresas to 3, raising that member's change
                        // events, so FilterEmpresas already matches when the reference is
                        // assigned.
                        this.idEmpresas = value.idEmpresa;
                    }
                    else
                    {
                        // Removing the company also clears the key to null.
                        this.idEmpresas = default(Nullable<int>);
                    }
                    this._empresas.Entity = value;
                    if ((value != null))
                    {
                        // The entity is added to the new company's collection last, once both key
                        // and reference are in place.
                        value.Funcionarios.Add(this);
                    }
                    // Only a property notification is raised here; the data-member events came
                    // from the key assignment above.
                    this.RaisePropertyChanged("Empresas");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value as loaded so that it is sent back along with the
        /// current value when changes are submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idEmpresas
        {
            get
            {
                return this._idEmpresas;
            }
            set
            {
                if ((this._idEmpresas != value))
                {
                    this.RaiseDataMemberChanging("idEmpresas");
                    this.ValidateProperty("idEmpresas", value);
                    this._idEmpresas = value;
                    this.RaiseDataMemberChanged("idEmpresas");
                }
            }
        }
        
        /// <summary>
        /// Primary key, returned by GetIdentity and compared by every Filter callback that selects
        /// dependent records.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idFuncionarios
        {
            get
            {
                return this._idFuncionarios;
            }
            set
            {
                if ((this._idFuncionarios != value))
                {
                    this.RaiseDataMemberChanging("idFuncionarios");
                    this.ValidateProperty("idFuncionarios", value);
                    this._idFuncionarios = value;
                    this.RaiseDataMemberChanged("idFuncionarios");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idSetores
        {
            get
            {
                return this._idSetores;
            }
            set
            {
                if ((this._idSetores != value))
                {
                    this.RaiseDataMemberChanging("idSetores");
                    this.ValidateProperty("idSetores", value);
                    this._idSetores = value;
                    this.RaiseDataMemberChanged("idSetores");
                }
            }
        }
        
        /// <summary>
        /// Bundles where this employee is the operator, matched on idOperador.
        /// </summary>
        [Association("Funcionarios_MaloteCuponsFiscais", "idFuncionarios", "idOperador")]
        [XmlIgnore()]
        public EntityCollection<MaloteCuponsFiscais> MaloteCuponsFiscais
        {
            get
            {
                if ((this._maloteCuponsFiscais == null))
                {
                    this._maloteCuponsFiscais = new EntityCollection<MaloteCuponsFiscais>(this, "MaloteCuponsFiscais", this.FilterMaloteCuponsFiscais, this.AttachMaloteCuponsFiscais, this.DetachMaloteCuponsFiscais);
                }
                return this._maloteCuponsFiscais;
            }
        }
        
        /// <summary>
        /// For strings, != compares contents, so assigning equal text from a different string
        /// instance is not treated as a change.
        /// </summary>
        [DataMember()]
        public string obsExameAdm
        {
            get
            {
                return this._obsExameAdm;
            }
            set
            {
                if ((this._obsExameAdm != value))
                {
                    this.RaiseDataMemberChanging("obsExameAdm");
                    this.ValidateProperty("obsExameAdm", value);
                    this._obsExameAdm = value;
                    this.RaiseDataMemberChanged("obsExameAdm");
                }
            }
        }
        
        [DataMember()]
        public string obsExameDem
        {
            get
            {
                return this._obsExameDem;
            }
            set
            {
                if ((this._obsExameDem != value))
                {
                    this.RaiseDataMemberChanging("obsExameDem");
                    this.ValidateProperty("obsExameDem", value);
                    this._obsExameDem = value;
                    this.RaiseDataMemberChanged("obsExameDem");
                }
            }
        }
        
        /// <summary>
        /// Service orders where this employee is the seller, matched on idVendedor.
        /// </summary>
        [Association("Funcionarios_OrdemServico", "idFuncionarios", "idVendedor")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        /// <summary>
        /// Same pattern as OrdemServico, for the generic order type.
        /// </summary>
        [Association("Funcionarios_OrdemServicoGenerica", "idFuncionarios", "idVendedor")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        /// <summary>
        /// One-to-one link whose foreign key is this entity's own primary key, matched against
        /// Pessoa.idPessoa, so an employee shares its key with its person.
        /// </summary>
        [Association("Pessoa_Funcionarios", "idFuncionarios", "idPessoa", IsForeignKey=true)]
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
                // As in Empresas, the current value is read through the getter so the wrapper
                // exists before it is written.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        // Cleared first so that a re-entrant set triggered by the other side finds
                        // null and does nothing.
                        this._pessoa.Entity = null;
                        // The other side holds a single reference rather than a collection, so it
                        // is cleared by assignment instead of Remove.
                        previous.Funcionarios = null;
                    }
                    if ((value != null))
                    {
                        // Assigning a person rewrites the primary key. For example, a Pessoa with
                        // idPessoa 42 makes idFuncionarios 42, which also changes what every
                        // collection filter in this class matches.
                        this.idFuncionarios = value.idPessoa;
                    }
                    else
                    {
                        // With no person, the key falls back to 0.
                        this.idFuncionarios = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set only after the key and the local reference are
                        // updated.
                        value.Funcionarios = this;
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Pre-sales where this employee is the seller, matched on idVendedor.
        /// </summary>
        [Association("Funcionarios_PreVendas", "idFuncionarios", "idVendedor")]
        [XmlIgnore()]
        public EntityCollection<PreVendas> PreVendas
        {
            get
            {
                if ((this._preVendas == null))
                {
                    this._preVendas = new EntityCollection<PreVendas>(this, "PreVendas", this.FilterPreVendas, this.AttachPreVendas, this.DetachPreVendas);
                }
                return this._preVendas;
            }
        }
        
        /// <summary>
        /// Same pattern as Empresas, driven by idSetores, which has the same name on both sides.
        /// </summary>
        [Association("Setores_Funcionarios", "idSetores", "idSetores", IsForeignKey=true)]
        [XmlIgnore()]
        public Setores Setores
        {
            get
            {
                if ((this._setores == null))
                {
                    this._setores = new EntityRef<Setores>(this, "Setores", this.FilterSetores);
                }
                return this._setores.Entity;
            }
            set
            {
                Setores previous = this.Setores;
                if ((previous != value))
                {
                    this.ValidateProperty("Setores", value);
                    if ((previous != null))
                    {
                        this._setores.Entity = null;
                        previous.Funcionarios.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is stored, so FilterSetores
                        // matches the new sector.
                        this.idSetores = value.idSetores;
                    }
                    else
                    {
                        // Removing the sector also clears the key to null.
                        this.idSetores = default(Nullable<int>);
                    }
                    this._setores.Entity = value;
                    if ((value != null))
                    {
                        value.Funcionarios.Add(this);
                    }
                    this.RaisePropertyChanged("Setores");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid; null means no user is associated.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Guid> UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                if ((this._userId != value))
                {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        [DataMember()]
        [Required(ErrorMessage="Informe se o funcionário é um vendedor")]
        public bool vendedor
        {
            get
            {
                return this._vendedor;
            }
            set
            {
                if ((this._vendedor != value))
                {
                    this.RaiseDataMemberChanging("vendedor");
                    this.ValidateProperty("vendedor", value);
                    this._vendedor = value;
                    this.RaiseDataMemberChanged("vendedor");
                }
            }
        }
        #endregion
        
        #region Métodos Auxiliares
        /// <summary>
        /// Called by the CupomFiscalVenda collection when a coupon is added; it points the coupon's
        /// seller reference back at this employee.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.Funcionarios = this;
        }
        
        /// <summary>
        /// Called when a coupon leaves the collection; it clears that coupon's seller reference.
        /// </summary>
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Decides membership: a coupon with idVendedor 7 belongs to the collection of the employee
        /// whose idFuncionarios is 7.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (entity.idVendedor == this.idFuncionarios);
        }
        
        /// <summary>
        /// The operator-side counterpart; it writes Funcionarios1 so the seller reference on the
        /// same coupon is left alone.
        /// </summary>
        private void AttachCupomFiscalVenda1(CupomFiscalVenda entity)
        {
            entity.Funcionarios1 = this;
        }
        
        private void DetachCupomFiscalVenda1(CupomFiscalVenda entity)
        {
            entity.Funcionarios1 = null;
        }
        
        /// <summary>
        /// A coupon with idOperador 5 and idVendedor 7 appears in employee 5's CupomFiscalVenda1
        /// and in employee 7's CupomFiscalVenda.
        /// </summary>
        private bool FilterCupomFiscalVenda1(CupomFiscalVenda entity)
        {
            return (entity.idOperador == this.idFuncionarios);
        }
        
        /// <summary>
        /// Keeps the record's seller reference in step when it is added to the DAV collection.
        /// </summary>
        private void AttachDAV(DAV entity)
        {
            entity.Funcionarios = this;
        }
        
        private void DetachDAV(DAV entity)
        {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Selects records whose idVendedor equals this key.
        /// </summary>
        private bool FilterDAV(DAV entity)
        {
            return (entity.idVendedor == this.idFuncionarios);
        }
        
        /// <summary>
        /// Keeps the bundle's reference in step when it is added to this employee's collection.
        /// </summary>
        private void AttachMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            entity.Funcionarios = this;
        }
        
        private void DetachMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Selects bundles whose idOperador equals this key.
        /// </summary>
        private bool FilterMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            return (entity.idOperador == this.idFuncionarios);
        }
        
        /// <summary>
        /// Keeps the order's reference in step when it is added to this employee's collection.
        /// </summary>
        private void AttachOrdemServico(OrdemServico entity)
        {
            entity.Funcionarios = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity)
        {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Selects orders whose idVendedor equals this key.
        /// </summary>
        private bool FilterOrdemServico(OrdemServico entity)
        {
            return (entity.idVendedor == this.idFuncionarios);
        }
        
        /// <summary>
        /// Keeps the order's reference in step when it is added to this employee's collection.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.Funcionarios = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Selects orders whose idVendedor equals this key.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return (entity.idVendedor == this.idFuncionarios);
        }
        
        /// <summary>
        /// Matches the person whose idPessoa equals this key, the reverse of the copy made in the
        /// Pessoa setter.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idFuncionarios);
        }
        
        /// <summary>
        /// Keeps the pre-sale's reference in step when it is added to this employee's collection.
        /// </summary>
        private void AttachPreVendas(PreVendas entity)
        {
            entity.Funcionarios = this;
        }
        
        private void DetachPreVendas(PreVendas entity)
        {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Selects pre-sales whose idVendedor equals this key.
        /// </summary>
        private bool FilterPreVendas(PreVendas entity)
        {
            return (entity.idVendedor == this.idFuncionarios);
        }
        
        /// <summary>
        /// While idEmpresas is null, a company with a non-null idEmpresa never matches.
        /// </summary>
        private bool FilterEmpresas(Empresas entity)
        {
            return (entity.idEmpresa == this.idEmpresas);
        }

        /// <summary>
        /// While idSetores is null, a sector with a non-null idSetores never matches.
        /// </summary>
        private bool FilterSetores(Setores entity)
        {
            return (entity.idSetores == this.idSetores);
        }
        #endregion


        /// <summary>
        /// Identity is the key alone, returned boxed, so two instances that both still hold 0
        /// report equal identities.
        /// </summary>
        public override object GetIdentity()
        {
            return _idFuncionarios;
        }
        
        /// <summary>
        /// Records whose idFuncionarios equals this key; the association uses the same column name
        /// on both sides.
        /// </summary>
        [Association("Funcionarios_ContasPagar", "idFuncionarios", "idFuncionarios")]
        [XmlIgnore()]
        public EntityCollection<ContasPagar> ContasPagar {
            get {
                if ((this._contasPagar == null)) {
                    this._contasPagar = new EntityCollection<ContasPagar>(this, "ContasPagar", this.FilterContasPagar, this.AttachContasPagar, this.DetachContasPagar);
                }
                return this._contasPagar;
            }
        }
        
        /// <summary>
        /// Backing field declared beside its property; it is null until the first read, like the
        /// other collection fields.
        /// </summary>
        private EntityCollection<ContasPagar> _contasPagar;
        
        /// <summary>
        /// Points the added record back at this employee through its Funcionarios reference.
        /// </summary>
        private void AttachContasPagar(ContasPagar entity) {
            entity.Funcionarios = this;
        }
        
        private void DetachContasPagar(ContasPagar entity) {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Membership is decided by direct key equality on idFuncionarios.
        /// </summary>
        private bool FilterContasPagar(ContasPagar entity) {
            return (entity.idFuncionarios == this.idFuncionarios);
        }
        
        /// <summary>
        /// Same shape as ContasPagar: records are matched by idFuncionarios on both sides.
        /// </summary>
        [Association("Funcionarios_ClienteExcursao", "idFuncionarios", "idFuncionarios")]
        [XmlIgnore()]
        public EntityCollection<ClienteExcursao> ClienteExcursao {
            get {
                if ((this._clienteExcursao == null)) {
                    this._clienteExcursao = new EntityCollection<ClienteExcursao>(this, "ClienteExcursao", this.FilterClienteExcursao, this.AttachClienteExcursao, this.DetachClienteExcursao);
                }
                return this._clienteExcursao;
            }
        }
        
        private EntityCollection<ClienteExcursao> _clienteExcursao;
        
        /// <summary>
        /// Sets the record's back-reference when it is added to this collection.
        /// </summary>
        private void AttachClienteExcursao(ClienteExcursao entity) {
            entity.Funcionarios = this;
        }
        
        private void DetachClienteExcursao(ClienteExcursao entity) {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Membership is decided by direct key equality on idFuncionarios.
        /// </summary>
        private bool FilterClienteExcursao(ClienteExcursao entity) {
            return (entity.idFuncionarios == this.idFuncionarios);
        }
        
        /// <summary>
        /// Same shape again, for Contas records keyed by idFuncionarios.
        /// </summary>
        [Association("Funcionarios_Contas", "idFuncionarios", "idFuncionarios")]
        [XmlIgnore()]
        public EntityCollection<Contas> Contas {
            get {
                if ((this._contas == null)) {
                    this._contas = new EntityCollection<Contas>(this, "Contas", this.FilterContas, this.AttachContas, this.DetachContas);
                }
                return this._contas;
            }
        }
        
        private EntityCollection<Contas> _contas;
        
        private void AttachContas(Contas entity) {
            entity.Funcionarios = this;
        }
        
        /// <summary>
        /// Clears the record's back-reference when it leaves this collection.
        /// </summary>
        private void DetachContas(Contas entity) {
            entity.Funcionarios = null;
        }
        
        /// <summary>
        /// Membership is decided by direct key equality on idFuncionarios.
        /// </summary>
        private bool FilterContas(Contas entity) {
            return (entity.idFuncionarios == this.idFuncionarios);
        }
    }
}
