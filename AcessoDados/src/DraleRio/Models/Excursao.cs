/*
 * Client-side entity for a trip record holding prices, costs, commissions, dates, and seat and
 * client counts, plus two foreign keys and the associations built on them. Scalar setters share
 * one pattern: skip equal values, raise DataMemberChanging, check the property's attributes, store
 * the value, then raise DataMemberChanged. Child collections (ClienteExcursao, PagamentoExcursao
 * and two over VeiculoExcursao) are created on first read and filled by filters that match
 * idExcursao. The SituacoesItens and TipoExcursao references resolve through filters on their id
 * fields. Assigning either reference first writes the matching id, then moves this entity between
 * the old and new parent's Excursao collections, so the id and the reference stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Excursao : Entity
    {
        #region Factory Method

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Monetary values are decimal and carry no range or Required attribute, so any value,
        /// including a negative one, passes validation. Nothing in this class derives one value
        /// from another.
        /// </summary>
        [DataMember()]    
        public decimal comissaoAereo
        {
            get
            {
                return this._comissaoAereo;
            }
            set
            {
                // The equality test comes first, so assigning the current value raises no events
                // and runs no validation. After it, the Changing event, validation, the store and
                // the Changed event run in that order.
                if (this._comissaoAereo != value)
                {
                    this.RaiseDataMemberChanging("comissaoAereo");
                    this.ValidateProperty("comissaoAereo", value);
                    this._comissaoAereo = value;
                    this.RaiseDataMemberChanged("comissaoAereo");
                }
            }
        }
        private decimal _comissaoAereo;
    
        [DataMember()]    
        public decimal comissaoTotal
        {
            get
            {
                return this._comissaoTotal;
            }
            set
            {
                if (this._comissaoTotal != value)
                {
                    this.RaiseDataMemberChanging("comissaoTotal");
                    this.ValidateProperty("comissaoTotal", value);
                    this._comissaoTotal = value;
                    this.RaiseDataMemberChanged("comissaoTotal");
                }
            }
        }
        private decimal _comissaoTotal;
    
        [DataMember()]    
        public decimal comissaoVeiculo
        {
            get
            {
                return this._comissaoVeiculo;
            }
            set
            {
                if (this._comissaoVeiculo != value)
                {
                    this.RaiseDataMemberChanging("comissaoVeiculo");
                    this.ValidateProperty("comissaoVeiculo", value);
                    this._comissaoVeiculo = value;
                    this.RaiseDataMemberChanged("comissaoVeiculo");
                }
            }
        }
        private decimal _comissaoVeiculo;
    
        /// <summary>
        /// custoTotal is stored as given. This class never computes it from custoUnitario or any
        /// count, so any consistency between totals and unit values is kept outside this class.
        /// </summary>
        [DataMember()]    
        public decimal custoTotal
        {
            get
            {
                return this._custoTotal;
            }
            set
            {
                if (this._custoTotal != value)
                {
                    this.RaiseDataMemberChanging("custoTotal");
                    this.ValidateProperty("custoTotal", value);
                    this._custoTotal = value;
                    this.RaiseDataMemberChanged("custoTotal");
                }
            }
        }
        private decimal _custoTotal;
    
        [DataMember()]    
        public decimal custoUnitario
        {
            get
            {
                return this._custoUnitario;
            }
            set
            {
                if (this._custoUnitario != value)
                {
                    this.RaiseDataMemberChanging("custoUnitario");
                    this.ValidateProperty("custoUnitario", value);
                    this._custoUnitario = value;
                    this.RaiseDataMemberChanged("custoUnitario");
                }
            }
        }
        private decimal _custoUnitario;
    
        /// <summary>
        /// The return date is optional. The lifted != treats two nulls as equal, so clearing a date
        /// that is already empty does nothing, while null against any date counts as a change.
        /// </summary>
        [DataMember()]    
        public Nullable<System.DateTime> dataRetorno
        {
            get
            {
                return this._dataRetorno;
            }
            set
            {
                if (this._dataRetorno != value)
                {
                    this.RaiseDataMemberChanging("dataRetorno");
                    this.ValidateProperty("dataRetorno", value);
                    this._dataRetorno = value;
                    this.RaiseDataMemberChanged("dataRetorno");
                }
            }
        }
        private Nullable<System.DateTime> _dataRetorno;
    
        /// <summary>
        /// The departure date is a non-nullable DateTime, so a new instance holds DateTime.MinValue
        /// until it is set. It has no Required attribute.
        /// </summary>
        [DataMember()]    
        public System.DateTime dataSaida
        {
            get
            {
                return this._dataSaida;
            }
            set
            {
                if (this._dataSaida != value)
                {
                    this.RaiseDataMemberChanging("dataSaida");
                    this.ValidateProperty("dataSaida", value);
                    this._dataSaida = value;
                    this.RaiseDataMemberChanged("dataSaida");
                }
            }
        }
        private System.DateTime _dataSaida;
    
        /// <summary>
        /// Optional text: only StringLength(200) applies, so null and empty pass validation while
        /// 201 characters do not.
        /// </summary>
        [DataMember()]    
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if (this._descricao != value)
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        private string _descricao;
    
        /// <summary>
        /// Key assigned by the database and editable only as an initial value. Its setter raises
        /// PropertyChanged alone rather than the data-member pair, so it skips the change events
        /// the other fields raise.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idExcursao
        {
            get
            {
                return this._idExcursao;
            }
            set
            {
                if (this._idExcursao != value)
                {
                    this.ValidateProperty("idExcursao", value);
                    this._idExcursao = value;
                    this.RaisePropertyChanged("idExcursao");
                }
            }
        }
        private int _idExcursao;
    
        /// <summary>
        /// Foreign key behind the SituacoesItens reference. RoundtripOriginal keeps its original
        /// value for updates, and the reference setter writes this id before it swaps the related
        /// entity.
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
                if (this._idSituacoesItens != value)
                {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        private int _idSituacoesItens;
    
        /// <summary>
        /// Foreign key behind TipoExcursao, handled like idSituacoesItens. Setting the reference
        /// writes this id, and the reference's filter compares against it.
        /// </summary>
        [DataMember()]    
        [RoundtripOriginal()]
        public int idTipoExcursao
        {
            get
            {
                return this._idTipoExcursao;
            }
            set
            {
                if (this._idTipoExcursao != value)
                {
                    this.RaiseDataMemberChanging("idTipoExcursao");
                    this.ValidateProperty("idTipoExcursao", value);
                    this._idTipoExcursao = value;
                    this.RaiseDataMemberChanged("idTipoExcursao");
                }
            }
        }
        private int _idTipoExcursao;
    
        /// <summary>
        /// Free text of at most 50 characters with no Required attribute. It is not part of the
        /// key, which is idExcursao alone.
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
                if (this._idu != value)
                {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        private string _idu;
    
        /// <summary>
        /// Seat counts are plain ints with no range attributes. Nothing here ties
        /// lugaresDisponiveis to lugaresTotal or numeroClientes, so 40 total with 45 available
        /// passes validation.
        /// </summary>
        [DataMember()]    
        public int lugaresDisponiveis
        {
            get
            {
                return this._lugaresDisponiveis;
            }
            set
            {
                if (this._lugaresDisponiveis != value)
                {
                    this.RaiseDataMemberChanging("lugaresDisponiveis");
                    this.ValidateProperty("lugaresDisponiveis", value);
                    this._lugaresDisponiveis = value;
                    this.RaiseDataMemberChanged("lugaresDisponiveis");
                }
            }
        }
        private int _lugaresDisponiveis;
    
        [DataMember()]    
        public int lugaresTotal
        {
            get
            {
                return this._lugaresTotal;
            }
            set
            {
                if (this._lugaresTotal != value)
                {
                    this.RaiseDataMemberChanging("lugaresTotal");
                    this.ValidateProperty("lugaresTotal", value);
                    this._lugaresTotal = value;
                    this.RaiseDataMemberChanged("lugaresTotal");
                }
            }
        }
        private int _lugaresTotal;
    
        /// <summary>
        /// numeroClientes is stored as given; it is not counted from the ClienteExcursao collection
        /// below.
        /// </summary>
        [DataMember()]    
        public int numeroClientes
        {
            get
            {
                return this._numeroClientes;
            }
            set
            {
                if (this._numeroClientes != value)
                {
                    this.RaiseDataMemberChanging("numeroClientes");
                    this.ValidateProperty("numeroClientes", value);
                    this._numeroClientes = value;
                    this.RaiseDataMemberChanged("numeroClientes");
                }
            }
        }
        private int _numeroClientes;
    
        /// <summary>
        /// numeroVeiculos is set on its own; it is not counted from either VeiculoExcursao
        /// collection.
        /// </summary>
        [DataMember()]    
        public int numeroVeiculos
        {
            get
            {
                return this._numeroVeiculos;
            }
            set
            {
                if (this._numeroVeiculos != value)
                {
                    this.RaiseDataMemberChanging("numeroVeiculos");
                    this.ValidateProperty("numeroVeiculos", value);
                    this._numeroVeiculos = value;
                    this.RaiseDataMemberChanged("numeroVeiculos");
                }
            }
        }
        private int _numeroVeiculos;
    
        /// <summary>
        /// valorPagoTotal is independent of the PagamentoExcursao collection; no code here sums the
        /// payments into it.
        /// </summary>
        [DataMember()]    
        public decimal valorPagoTotal
        {
            get
            {
                return this._valorPagoTotal;
            }
            set
            {
                if (this._valorPagoTotal != value)
                {
                    this.RaiseDataMemberChanging("valorPagoTotal");
                    this.ValidateProperty("valorPagoTotal", value);
                    this._valorPagoTotal = value;
                    this.RaiseDataMemberChanged("valorPagoTotal");
                }
            }
        }
        private decimal _valorPagoTotal;
    
        /// <summary>
        /// valorTotal is not computed here from valorUnitario and numeroClientes; each value is set
        /// on its own.
        /// </summary>
        [DataMember()]    
        public decimal valorTotal
        {
            get
            {
                return this._valorTotal;
            }
            set
            {
                if (this._valorTotal != value)
                {
                    this.RaiseDataMemberChanging("valorTotal");
                    this.ValidateProperty("valorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("valorTotal");
                }
            }
        }
        private decimal _valorTotal;
    
        [DataMember()]    
        public decimal valorUnitario
        {
            get
            {
                return this._valorUnitario;
            }
            set
            {
                if (this._valorUnitario != value)
                {
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                }
            }
        }
        private decimal _valorUnitario;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// One-to-many link keyed by idExcursao on both sides. XmlIgnore keeps the collection out
        /// of XML serialization.
        /// </summary>
        [Association("Excursao_ClienteExcursao", "idExcursao", "idExcursao")]
        [XmlIgnore()]
        public EntityCollection<ClienteExcursao> ClienteExcursao
        {
            get
            {
                // Built on first read. The filter decides membership among entities already
                // loaded, and the attach and detach callbacks run when the collection adds or
                // removes one.
                if ((this._clienteExcursao == null))
                {
                    this._clienteExcursao = new EntityCollection<ClienteExcursao>(this, "ClienteExcursao", this.FilterClienteExcursao, this.AttachClienteExcursao, this.DetachClienteExcursao);
                }
                return this._clienteExcursao;
            }
        }
        private EntityCollection<ClienteExcursao> _clienteExcursao;
    
        private void AttachClienteExcursao(ClienteExcursao entity)
        {
            // Pointing the child's reference back at this entity keeps both sides of the link in
            // step when a child is added through the collection.
            entity.Excursao = this;
        }
    
        private void DetachClienteExcursao(ClienteExcursao entity)
        {
            entity.Excursao = null;
        }
        
        /// <summary>
        /// A child belongs here when its idExcursao equals this key. For example, while this
        /// entity's key is still 0, any loaded child whose idExcursao is 0 also matches.
        /// </summary>
        private bool FilterClienteExcursao(ClienteExcursao entity)
        {
            return (entity.idExcursao == this.idExcursao);
        }
    
        /// <summary>
        /// Payments link on idExcursao, with the same lazy creation and callback pattern as
        /// ClienteExcursao.
        /// </summary>
        [Association("Excursao_PagamentoExcursao", "idExcursao", "idExcursao")]
        [XmlIgnore()]
        public EntityCollection<PagamentoExcursao> PagamentoExcursao
        {
            get
            {
                if ((this._pagamentoExcursao == null))
                {
                    this._pagamentoExcursao = new EntityCollection<PagamentoExcursao>(this, "PagamentoExcursao", this.FilterPagamentoExcursao, this.AttachPagamentoExcursao, this.DetachPagamentoExcursao);
                }
                return this._pagamentoExcursao;
            }
        }
        private EntityCollection<PagamentoExcursao> _pagamentoExcursao;
    
        private void AttachPagamentoExcursao(PagamentoExcursao entity)
        {
            entity.Excursao = this;
        }
    
        private void DetachPagamentoExcursao(PagamentoExcursao entity)
        {
            entity.Excursao = null;
        }
        
        private bool FilterPagamentoExcursao(PagamentoExcursao entity)
        {
            return (entity.idExcursao == this.idExcursao);
        }
    
        /// <summary>
        /// Many-to-one reference whose foreign key, idSituacoesItens, lives on this entity, as
        /// IsForeignKey marks. The getter creates the EntityRef on first use with
        /// FilterSituacoesItens.
        /// </summary>
        [Association("SituacoesItens_Excursao", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                // Returns the related entity the EntityRef holds for the current idSituacoesItens.
                return this._situacoesItens.Entity;
            }
            set
            {
                // Reads through the getter so the EntityRef exists before any branch below uses
                // _situacoesItens directly.
                SituacoesItens previousValue = this.SituacoesItens;
                // This is a reference comparison. Assigning the same instance does nothing, while
                // a different instance with the same id still runs the full swap.
                if ((previousValue != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    // The stored reference is cleared before Remove, so any re-entry into this
                    // setter during the removal sees no previous value and makes no further
                    // change.
                    if ((previousValue != null))
                    {
                        _situacoesItens.Entity = null;
                        previousValue.Excursao.Remove(this);
                    }
                    // The id is written before the reference. For a value whose idSituacoesItens
                    // is 5, the filter already compares against 5 when the new entity is stored; a
                    // null value sets the id to 0.
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        this.idSituacoesItens = default(int);
                    }
                    _situacoesItens.Entity = value;
                    // Adding this entity to the new parent's Excursao collection keeps the parent
                    // side listing it.
                    if ((value != null))
                    {
                        value.Excursao.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference; the foreign-key setter
                    // above has already raised the data-member events for the id when it changed.
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        private EntityRef<SituacoesItens> _situacoesItens;
    
        /// <summary>
        /// Many-to-one reference keyed by idTipoExcursao on this entity, created on first use with
        /// FilterTipoExcursao.
        /// </summary>
        [Association("TipoExcursao_Excursao", "idTipoExcursao", "idTipoExcursao", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoExcursao TipoExcursao
        {
            get
            {
                if ((this._tipoExcursao == null))
                {
                    this._tipoExcursao = new EntityRef<TipoExcursao>(this, "TipoExcursao", this.FilterTipoExcursao);
                }
                return this._tipoExcursao.Entity;
            }
            set
            {
                // Same sequence as SituacoesItens, driven by idTipoExcursao: validate, detach from
                // the old parent, write the id (0 when null), store the reference, add to the new
                // parent, then notify.
                TipoExcursao previousValue = this.TipoExcursao;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TipoExcursao", value);
                    if ((previousValue != null))
                    {
                        _tipoExcursao.Entity = null;
                        previousValue.Excursao.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idTipoExcursao = value.idTipoExcursao;
                    }
                    else
                    {
                        this.idTipoExcursao = default(int);
                    }
                    _tipoExcursao.Entity = value;
                    if ((value != null))
                    {
                        value.Excursao.Add(this);
                    }
                    this.RaisePropertyChanged("TipoExcursao");
                }
            }
        }
        private EntityRef<TipoExcursao> _tipoExcursao;
    
        /// <summary>
        /// This collection and VeiculoExcursao1 share the child type and the same idExcursao
        /// filter. They differ only in whether attach and detach set the child's Excursao or its
        /// Excursao1.
        /// </summary>
        [Association("Excursao_VeiculoExcursao", "idExcursao", "idExcursao")]
        [XmlIgnore()]
        public EntityCollection<VeiculoExcursao> VeiculoExcursao
        {
            get
            {
                if ((this._veiculoExcursao == null))
                {
                    this._veiculoExcursao = new EntityCollection<VeiculoExcursao>(this, "VeiculoExcursao", this.FilterVeiculoExcursao, this.AttachVeiculoExcursao, this.DetachVeiculoExcursao);
                }
                return this._veiculoExcursao;
            }
        }
        private EntityCollection<VeiculoExcursao> _veiculoExcursao;
    
        private void AttachVeiculoExcursao(VeiculoExcursao entity)
        {
            entity.Excursao = this;
        }
    
        private void DetachVeiculoExcursao(VeiculoExcursao entity)
        {
            entity.Excursao = null;
        }
        
        private bool FilterVeiculoExcursao(VeiculoExcursao entity)
        {
            return (entity.idExcursao == this.idExcursao);
        }
    
        [Association("Excursao_VeiculoExcursao1", "idExcursao", "idExcursao")]
        [XmlIgnore()]
        public EntityCollection<VeiculoExcursao> VeiculoExcursao1
        {
            get
            {
                if ((this._veiculoExcursao1 == null))
                {
                    this._veiculoExcursao1 = new EntityCollection<VeiculoExcursao>(this, "VeiculoExcursao1", this.FilterVeiculoExcursao1, this.AttachVeiculoExcursao1, this.DetachVeiculoExcursao1);
                }
                return this._veiculoExcursao1;
            }
        }
        private EntityCollection<VeiculoExcursao> _veiculoExcursao1;
    
        private void AttachVeiculoExcursao1(VeiculoExcursao entity)
        {
            // Sets Excursao1 rather than Excursao; this is what separates this association from
            // VeiculoExcursao.
            entity.Excursao1 = this;
        }
    
        private void DetachVeiculoExcursao1(VeiculoExcursao entity)
        {
            entity.Excursao1 = null;
        }
        
        private bool FilterVeiculoExcursao1(VeiculoExcursao entity)
        {
            return (entity.idExcursao == this.idExcursao);
        }
        
        /// <summary>
        /// Resolves the SituacoesItens reference by matching the foreign key held on this entity,
        /// not this entity's own key.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        private bool FilterTipoExcursao(TipoExcursao entity)
        {
            return (entity.idTipoExcursao == this.idTipoExcursao);
        }

        #endregion

        #region Methods
        /// <summary>
        /// The identity used for this entity is the boxed key field, which stays 0 on a new
        /// instance until a value is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _idExcursao;
        }

        #endregion
    }
}
