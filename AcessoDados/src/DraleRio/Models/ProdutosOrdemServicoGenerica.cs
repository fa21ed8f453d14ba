/*
 * Represents one product line of a service order as a client-side RIA Services entity. It holds
 * scalar columns, references to a Devices, an OrdemServicoGenerica and a Produtos record, and a
 * collection of ProdutosOrdemServicoGenericaSeriais children. Scalar setters share one order: skip
 * if unchanged, announce the coming change, validate, store, then announce the change made.
 * Navigation setters keep three things in step: the foreign-key property, the cached EntityRef and
 * the other side's ProdutosOrdemServicoGenerica collection. They do this in an order that lets
 * reciprocal updates stop after one pass. Filter methods match related entities by key, and
 * GetIdentity hands the framework the database-generated key.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, under this namespace, so
    /// the navigation properties below never travel as data members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosOrdemServicoGenerica : Entity
    {

        #region Fields

        /// <summary>
        /// Backing fields for the properties below. The plain values are read and written through
        /// those properties, and GetIdentity reads the key field directly.
        /// </summary>
        private bool _abaterEstoque;
        private string _codigoEAN;
        private string _codigoProduto;
        private Nullable<System.DateTime> _dataInclusao;
        private string _descricaoOcorrencia;
        private string _descricaoProduto;
        /// <summary>
        /// Stays null until the Devices getter first runs; from then on it caches the related
        /// Devices, resolved through FilterDevices.
        /// </summary>
        private EntityRef<Devices> _devices;
        private bool _entrada;
        private bool _garantia;
        private bool _geradoEstoqueReservado;
        private Nullable<int> _idDevices;
        private Nullable<int> _idFornecedores;
        private int _idOrdemServicoGenerica;
        private int _idProdutos;
        private int _idProdutosOrdemServicoGenerica;
        private string _marca;
        private string _modelo;
        private string _numeroSerie;
        private EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;
        private Nullable<bool> _prodComNota;
        private EntityRef<Produtos> _produtos;
        /// <summary>
        /// Like the EntityRef fields, this starts null and is created on the first read of
        /// ProdutosOrdemServicoGenericaSeriais, together with its filter and its attach and detach
        /// callbacks.
        /// </summary>
        private EntityCollection<ProdutosOrdemServicoGenericaSeriais> _produtosOrdemServicoGenericaSeriais;
        private decimal _quantidade;
        private string _unidade;
        private string _usuario;
        private decimal _valorTotal;
        private Nullable<decimal> _valorTotal2;
        private decimal _valorUnitario;
        private Nullable<decimal> _valorUnitario2;

        #endregion

        /// <summary>
        /// Nothing is initialised here. Numbers start at 0, bools at false, and strings and
        /// nullables at null, while the relation holders are built lazily by their getters.
        /// </summary>
        public ProdutosOrdemServicoGenerica()
        {
        }
    
        #region Primitive Properties
    
        [DataMember]
        public bool abaterEstoque
        {
            get
            {
                return this._abaterEstoque;
            }
            // The equality check makes assigning the current value a no-op, so no change is
            // recorded and no event fires. On a real change, RaiseDataMemberChanging runs before
            // the field is written so change tracking still sees the old value. ValidateProperty
            // then checks the incoming value against the property's attributes, and
            // RaiseDataMemberChanged follows the write. Every scalar setter below repeats this
            // order.
            set
            {
                if (this._abaterEstoque != value)
                {
                    this.RaiseDataMemberChanging("abaterEstoque");
                    this.ValidateProperty("abaterEstoque", value);
                    this._abaterEstoque = value;
                    this.RaiseDataMemberChanged("abaterEstoque");
                }
            }
        }
    
        /// <summary>
        /// StringLength(20) is what ValidateProperty checks for codigoEAN. A 21-character value
        /// fails and a 20-character one passes, while null is not measured against the limit.
        /// </summary>
        [DataMember]
        [StringLength(20)]
        public string codigoEAN
        {
            get
            {
                return this._codigoEAN;
            }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere counts
                // as unchanged and raises nothing.
                if (this._codigoEAN != value)
                {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }
    
        /// <summary>
        /// The limit here is 60 characters; each string property below carries its own StringLength
        /// that its setter's validation enforces.
        /// </summary>
        [DataMember]
        [StringLength(60)]
        public string codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                if (this._codigoProduto != value)
                {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> dataInclusao
        {
            get
            {
                return this._dataInclusao;
            }
            set
            {
                // Lifted != on Nullable<DateTime>: null to null is no change, while null to a date
                // or a date to null both count as changes and raise events.
                if (this._dataInclusao != value)
                {
                    this.RaiseDataMemberChanging("dataInclusao");
                    this.ValidateProperty("dataInclusao", value);
                    this._dataInclusao = value;
                    this.RaiseDataMemberChanged("dataInclusao");
                }
            }
        }
    
        [DataMember]
        [StringLength(400)]
        public string descricaoOcorrencia
        {
            get
            {
                return this._descricaoOcorrencia;
            }
            set
            {
                if (this._descricaoOcorrencia != value)
                {
                    this.RaiseDataMemberChanging("descricaoOcorrencia");
                    this.ValidateProperty("descricaoOcorrencia", value);
                    this._descricaoOcorrencia = value;
                    this.RaiseDataMemberChanged("descricaoOcorrencia");
                }
            }
        }
    
        [DataMember]
        [StringLength(120)]
        public string descricaoProduto
        {
            get
            {
                return this._descricaoProduto;
            }
            set
            {
                if (this._descricaoProduto != value)
                {
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                }
            }
        }

        [DataMember]
        public bool entrada
        {
            get
            {
                return this._entrada;
            }
            set
            {
                if (this._entrada != value)
                {
                    this.RaiseDataMemberChanging("entrada");
                    this.ValidateProperty("entrada", value);
                    this._entrada = value;
                    this.RaiseDataMemberChanged("entrada");
                }
            }
        }
    
        [DataMember]
        public bool garantia
        {
            get
            {
                return this._garantia;
            }
            set
            {
                if (this._garantia != value)
                {
                    this.RaiseDataMemberChanging("garantia");
                    this.ValidateProperty("garantia", value);
                    this._garantia = value;
                    this.RaiseDataMemberChanged("garantia");
                }
            }
        }

        [DataMember]
        public bool geradoEstoqueReservado
        {
            get
            {
                return this._geradoEstoqueReservado;
            }
            set
            {
                if (this._geradoEstoqueReservado != value)
                {
                    this.RaiseDataMemberChanging("geradoEstoqueReservado");
                    this.ValidateProperty("geradoEstoqueReservado", value);
                    this._geradoEstoqueReservado = value;
                    this.RaiseDataMemberChanged("geradoEstoqueReservado");
                }
            }
        }
    
        /// <summary>
        /// RoundtripOriginal sends the value as originally loaded back with updates, alongside the
        /// current one. idDevices, idOrdemServicoGenerica, idProdutos and the key carry this
        /// attribute.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        public Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                // The Devices navigation setter also writes this property, so assigning a Devices
                // object updates idDevices through this same validated, notifying path.
                if (this._idDevices != value)
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> idFornecedores
        {
            get
            {
                return this._idFornecedores;
            }
            set
            {
                if (this._idFornecedores != value)
                {
                    this.RaiseDataMemberChanging("idFornecedores");
                    this.ValidateProperty("idFornecedores", value);
                    this._idFornecedores = value;
                    this.RaiseDataMemberChanged("idFornecedores");
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal()]
        public int idOrdemServicoGenerica
        {
            get
            {
                return this._idOrdemServicoGenerica;
            }
            set
            {
                if (this._idOrdemServicoGenerica != value)
                {
                    this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    this._idOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idOrdemServicoGenerica");
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal()]
        public int idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if (this._idProdutos != value)
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
    
        /// <summary>
        /// Key makes this the entity's identity, and DatabaseGenerated(Identity) means the database
        /// assigns it. Editable(false, AllowInitialValue = true) lets validation accept a first
        /// value but reject later edits.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosOrdemServicoGenerica
        {
            get
            {
                return this._idProdutosOrdemServicoGenerica;
            }
            set
            {
                // Unlike the other setters, this one raises no
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair, only a plain
                // property-changed notification after validation and the write.
                if (this._idProdutosOrdemServicoGenerica != value)
                {
                    this.ValidateProperty("idProdutosOrdemServicoGenerica", value);
                    this._idProdutosOrdemServicoGenerica = value;
                    this.RaisePropertyChanged("idProdutosOrdemServicoGenerica");
                }
            }
        }
    
        [DataMember]
        [StringLength(400)]
        public string marca
        {
            get
            {
                return this._marca;
            }
            set
            {
                if (this._marca != value)
                {
                    this.RaiseDataMemberChanging("marca");
                    this.ValidateProperty("marca", value);
                    this._marca = value;
                    this.RaiseDataMemberChanged("marca");
                }
            }
        }
    
        [DataMember]
        [StringLength(400)]
        public string modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                if (this._modelo != value)
                {
                    this.RaiseDataMemberChanging("modelo");
                    this.ValidateProperty("modelo", value);
                    this._modelo = value;
                    this.RaiseDataMemberChanged("modelo");
                }
            }
        }
    
        [DataMember]
        [StringLength(400)]
        public string numeroSerie
        {
            get
            {
                return this._numeroSerie;
            }
            set
            {
                if (this._numeroSerie != value)
                {
                    this.RaiseDataMemberChanging("numeroSerie");
                    this.ValidateProperty("numeroSerie", value);
                    this._numeroSerie = value;
                    this.RaiseDataMemberChanged("numeroSerie");
                }
            }
        }
    
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states, so null, false and true are distinct and moving
        /// between any two of them counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> prodComNota
        {
            get
            {
                return this._prodComNota;
            }
            set
            {
                if (this._prodComNota != value)
                {
                    this.RaiseDataMemberChanging("prodComNota");
                    this.ValidateProperty("prodComNota", value);
                    this._prodComNota = value;
                    this.RaiseDataMemberChanged("prodComNota");
                }
            }
        }

        [DataMember]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                // Decimal equality ignores scale: 1.0m and 1.00m compare equal, so changing only
                // the scale does not count as a change.
                if (this._quantidade != value)
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
    
        /// <summary>
        /// Six characters at most; a longer value fails the setter's validation.
        /// </summary>
        [DataMember]
        [StringLength(6)]
        public string unidade
        {
            get
            {
                return this._unidade;
            }
            set
            {
                if (this._unidade != value)
                {
                    this.RaiseDataMemberChanging("unidade");
                    this.ValidateProperty("unidade", value);
                    this._unidade = value;
                    this.RaiseDataMemberChanged("unidade");
                }
            }
        }
    
        [DataMember]
        [StringLength(200)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if (this._usuario != value)
                {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
    
        /// <summary>
        /// Nothing in this class derives valorTotal from quantidade and valorUnitario; each one is
        /// stored exactly as assigned.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Unlike valorTotal, which defaults to 0, this nullable twin defaults to null and can be
        /// cleared back to null.
        /// </summary>
        [DataMember]
        public Nullable<decimal> valorTotal2
        {
            get
            {
                return this._valorTotal2;
            }
            set
            {
                if (this._valorTotal2 != value)
                {
                    this.RaiseDataMemberChanging("valorTotal2");
                    this.ValidateProperty("valorTotal2", value);
                    this._valorTotal2 = value;
                    this.RaiseDataMemberChanged("valorTotal2");
                }
            }
        }
    
        [DataMember]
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
    
        [DataMember]
        public Nullable<decimal> valorUnitario2
        {
            get
            {
                return this._valorUnitario2;
            }
            set
            {
                if (this._valorUnitario2 != value)
                {
                    this.RaiseDataMemberChanging("valorUnitario2");
                    this.ValidateProperty("valorUnitario2", value);
                    this._valorUnitario2 = value;
                    this.RaiseDataMemberChanged("valorUnitario2");
                }
            }
        }

        #endregion    
    
        #region Navigation Properties

        /// <summary>
        /// Gets or sets the 'Devices' navigation property for 'this' ProdutosOrdemServicoGenerica.
        /// </summary>
        [Association("Devices_ProdutosOrdemServicoGenerica", "idDevices", "idDevices", IsForeignKey = true)]
        [XmlIgnore()]
        public Devices Devices
        {
            get
            {
                // The EntityRef is built on first read and given FilterDevices, so it resolves to
                // the Devices whose idDevices equals this entity's idDevices. When nothing
                // matches, the getter returns null.
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter also forces _devices to exist, so the writes to
                // _devices.Entity below never meet a null holder.
                var previousValue = this.Devices;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Devices", value);
                    // The cached reference is cleared before leaving the old owner's collection.
                    // Any callback from that Remove that sets Devices back to null therefore finds
                    // previousValue already null and stops, instead of recursing.
                    if ((previousValue != null))
                    {
                        this._devices.Entity = null;
                        previousValue.ProdutosOrdemServicoGenerica.Remove(this);
                    }
                    // The foreign key is copied before the reference is stored, so FilterDevices
                    // agrees with the stored entity. Clearing the reference resets idDevices to
                    // null, since the key is nullable.
                    if ((value != null))
                    {
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        this.idDevices = default(Nullable<int>);
                    }
                    // The reference is stored before joining the new owner's collection. An attach
                    // callback that assigns Devices = this then sees previousValue == value and
                    // returns at once.
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosOrdemServicoGenerica.Add(this);
                    }
                    // Only the navigation property is announced here; the idDevices change above
                    // already raised its own data-member events.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OrdemServicoGenerica' navigation property for 'this' ProdutosOrdemServicoGenerica.
        /// </summary>
        [Association("OrdemServicoGenerica_ProdutosOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey = true)]
        [XmlIgnore()]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    // Resolved through FilterOrdemServicoGenerica, so the reference follows the
                    // current idOrdemServicoGenerica.
                    this._ordemServicoGenerica = new EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica.Entity;
            }
            set
            {
                var previousValue = this.OrdemServicoGenerica;
                if ((previousValue != value))
                {
                    this.ValidateProperty("OrdemServicoGenerica", value);
                    // This follows the same clear-then-remove order as Devices, so a reciprocal
                    // null assignment from the old order ends without recursion.
                    if ((previousValue != null))
                    {
                        this._ordemServicoGenerica.Entity = null;
                        previousValue.ProdutosOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                    }
                    else
                    {
                        // Because idOrdemServicoGenerica is a non-nullable int, clearing falls
                        // back to 0. For example, detaching from order 15 leaves
                        // idOrdemServicoGenerica at 0, not 15 or null.
                        this.idOrdemServicoGenerica = default(int);
                    }
                    // Storing the reference before Add lets a reciprocal assignment from the new
                    // order's collection see no change.
                    this._ordemServicoGenerica.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServicoGenerica");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Produtos' navigation property for 'this' ProdutosOrdemServicoGenerica.
        /// </summary>
        [Association("Produtos_ProdutosOrdemServicoGenerica", "idProdutos", "idProdutos", IsForeignKey = true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // Resolved through FilterProdutos against the current idProdutos.
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                var previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        previousValue.ProdutosOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // As with the order, clearing Produtos leaves idProdutos at 0 because the
                        // key cannot be null.
                        this.idProdutos = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// Gets the 'ProdutosOrdemServicoGenericaSeriais' navigation property for 'this' ProdutosOrdemServicoGenerica.
        /// </summary>
        [Association("ProdutosOrdemServicoGenerica_ProdutosOrdemServicoGenericaSeriais", "idProdutosOrdemServicoGenerica", "idProdutosOrdemServicoGenerica")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais
        {
            get
            {
                // The collection is created once, with FilterProdutosOrdemServicoGenericaSeriais
                // to select children by key. EntityCollection invokes the attach callback when a
                // child is added and the detach callback when one is removed, so each child's
                // back-reference follows membership.
                if ((this._produtosOrdemServicoGenericaSeriais == null))
                {
                    this._produtosOrdemServicoGenericaSeriais = new EntityCollection<ProdutosOrdemServicoGenericaSeriais>(this, "ProdutosOrdemServicoGenericaSeriais", this.FilterProdutosOrdemServicoGenericaSeriais, this.AttachProdutosOrdemServicoGenericaSeriais, this.DetachProdutosOrdemServicoGenericaSeriais);
                }
                return this._produtosOrdemServicoGenericaSeriais;
            }
        }

        #endregion

        private bool FilterDevices(Devices entity)
        {
            // Predicate for the Devices EntityRef: a candidate matches when its idDevices equals
            // this entity's current foreign key.
            return (entity.idDevices == this.idDevices);
        }

        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            // Predicate for the OrdemServicoGenerica EntityRef, comparing the order key with
            // idOrdemServicoGenerica.
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }

        private bool FilterProdutos(Produtos entity)
        {
            // Predicate for the Produtos EntityRef, comparing keys on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        private void AttachProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity)
        {
            // This points the added child back at this line. Through the child's setter, that also
            // copies this entity's key into the child's idProdutosOrdemServicoGenerica.
            entity.ProdutosOrdemServicoGenerica = this;
        }
    
        private void DetachProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity)
        {
            // This clears the removed child's back-reference. Through the child's setter, the
            // child's idProdutosOrdemServicoGenerica drops to 0.
            entity.ProdutosOrdemServicoGenerica = null;
        }

        private bool FilterProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity)
        {
            // Children match when their foreign key equals this entity's key. While the key is
            // still 0, any child whose foreign key is also 0 matches.
            return (entity.idProdutosOrdemServicoGenerica == this.idProdutosOrdemServicoGenerica);
        }

        /// <summary>
        /// Returns the value of the 'idProdutosOrdemServicoGenerica' key property.
        /// </summary>
        /// <returns>A value that uniquely identifies the 'this' ProdutosOrdemServicoGenerica instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field, the same value the idProdutosOrdemServicoGenerica
            // property exposes; it is 0 until a key has been set.
            return this._idProdutosOrdemServicoGenerica;
        }
    }
}
