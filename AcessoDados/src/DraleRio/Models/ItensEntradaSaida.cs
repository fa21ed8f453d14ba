/*
 * Client-side change-tracked entity for one line item of an entrada/saida record: product codes
 * and description, quantity, unit and total costs and values, discount, surcharge and tax amounts,
 * plus links to a parent EntradaSaida, a product, an optional device and a collection of
 * serial-number rows. Every scalar setter follows the same sequence: it skips equal values, raises
 * the data-member changing notice, validates, stores and then raises the changed notice, so the
 * base Entity can record originals and reject invalid input before it is stored. The association
 * properties create their EntityRef or EntityCollection on first read. Each one uses a filter that
 * matches a foreign key against the related entity's key. The setters keep that key, the cached
 * reference and the other side's collection in step. GetIdentity exposes the generated key as the
 * entity's identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// The contract namespace has to match the one the server-side type serializes under, or
    /// DataContractSerializer will not map the incoming data onto this class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class itensEntradaSaida : Entity
    {
        /// <summary>
        /// Backing fields are changed only through the property setters below. Writing one directly
        /// would skip validation and the change notices the base Entity relies on.
        /// </summary>
        private int _acaoBalanco;
        private decimal _acrescimo;
        private Nullable<decimal> _aliquotaICMS;
        private string _codigoEAN;
        private string _codigoFornecedor;
        private string _codigoProduto;
        private decimal _custoTotal;
        private decimal _custoTotalBruto;
        private decimal _custoUnitario;
        private decimal _desconto;
        private string _descricaoProduto;
        /// <summary>
        /// Null until the Devices getter first runs. The setter reads through the getter, which
        /// guarantees the reference exists before the setter dereferences it.
        /// </summary>
        private EntityRef<Devices> _devices;
        private EntityRef<EntradaSaida> _entradaSaida;
        private Nullable<int> _idDevices;
        private int _idEntradaSaida;
        private Nullable<int> _idFornecedores;
        private int _idItensEntradaSaida;
        private int _idProdutos;
        /// <summary>
        /// Created on the first read of ItensEntradaSaidaSeriais and never replaced afterwards.
        /// </summary>
        private EntityCollection<ItensEntradaSaidaSeriais> _itensEntradaSaidaSeriais;
        private string _observacao;
        private Nullable<bool> _permiteAlterarPreco;
        private Nullable<decimal> _precoCad;
        private Nullable<bool> _precoFixo;
        private EntityRef<Produtos> _produtos;
        private decimal _quantidade;
        private string _unidadeProduto;
        private Nullable<decimal> _valorFrete;
        private Nullable<decimal> _valorICMS;
        private Nullable<decimal> _valorOutras;
        private Nullable<decimal> _valorSeguro;
        private decimal _valorTotal;
        private decimal _valorTotalBruto;
        private decimal _valorUnitario;

        /// <summary>
        /// All fields start at their defaults: numbers at 0, nullable values and strings at null,
        /// and association holders at null until first accessed.
        /// </summary>
        public itensEntradaSaida()
        {
        }

        [DataMember]
        public int acaoBalanco
        {
            get { return this._acaoBalanco; }
            set
            {
                // The guard means assigning the current value raises no notices and does not mark
                // the entity as modified.
                if (this._acaoBalanco != value)
                {
                    // The changing notice comes before validation and storage so the base Entity
                    // can capture the value that is about to be replaced.
                    this.RaiseDataMemberChanging("acaoBalanco");
                    // ValidateProperty checks the attributes declared on the property and throws
                    // if the value fails. Because it runs before the assignment, a rejected value
                    // leaves the field unchanged.
                    this.ValidateProperty("acaoBalanco", value);
                    this._acaoBalanco = value;
                    // The changed notice is raised after the store so listeners read the new
                    // value.
                    this.RaiseDataMemberChanged("acaoBalanco");
                }
            }
        }

        [DataMember]
        public decimal acrescimo
        {
            get { return this._acrescimo; }
            set
            {
                if (this._acrescimo != value)
                {
                    this.RaiseDataMemberChanging("acrescimo");
                    this.ValidateProperty("acrescimo", value);
                    this._acrescimo = value;
                    this.RaiseDataMemberChanged("acrescimo");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> aliquotaICMS
        {
            get { return this._aliquotaICMS; }
            set
            {
                // Lifted comparison on a nullable: null to null counts as equal and raises
                // nothing, while null to 0 counts as a change.
                if (this._aliquotaICMS != value)
                {
                    this.RaiseDataMemberChanging("aliquotaICMS");
                    this.ValidateProperty("aliquotaICMS", value);
                    this._aliquotaICMS = value;
                    this.RaiseDataMemberChanged("aliquotaICMS");
                }
            }
        }

        [DataMember]
        [StringLength(20)]
        public string codigoEAN
        {
            get { return this._codigoEAN; }
            set
            {
                // String inequality compares content, so assigning an equal but separate string
                // instance is a no-op.
                if (this._codigoEAN != value)
                {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }

        [DataMember]
        [StringLength(60)]
        public string codigoFornecedor
        {
            get { return this._codigoFornecedor; }
            set
            {
                if (this._codigoFornecedor != value)
                {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }

        [DataMember]
        [StringLength(60)]
        public string codigoProduto
        {
            get { return this._codigoProduto; }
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

        /// <summary>
        /// No setter in this class derives one amount from another. The cost and value totals keep
        /// whatever the caller assigns, even if they disagree with quantity times unit value.
        /// </summary>
        [DataMember]
        public decimal custoTotal
        {
            get { return this._custoTotal; }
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

        [DataMember]
        public decimal custoTotalBruto
        {
            get { return this._custoTotalBruto; }
            set
            {
                if (this._custoTotalBruto != value)
                {
                    this.RaiseDataMemberChanging("custoTotalBruto");
                    this.ValidateProperty("custoTotalBruto", value);
                    this._custoTotalBruto = value;
                    this.RaiseDataMemberChanged("custoTotalBruto");
                }
            }
        }

        [DataMember]
        public decimal custoUnitario
        {
            get { return this._custoUnitario; }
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

        [DataMember]
        public decimal desconto
        {
            get { return this._desconto; }
            set
            {
                if (this._desconto != value)
                {
                    this.RaiseDataMemberChanging("desconto");
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }

        [DataMember]
        [StringLength(120)]
        public string descricaoProduto
        {
            get { return this._descricaoProduto; }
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

        /// <summary>
        /// Pairs this item's idDevices with the device's idDevices. IsForeignKey marks this side as
        /// the one holding the key.
        /// </summary>
        [Association("Devices_itensEntradaSaida", "idDevices", "idDevices", IsForeignKey = true)]
        [XmlIgnore]
        public Devices Devices
        {
            get
            {
                if (this._devices == null)
                {
                    // The filter decides which loaded device counts as this item's device, by
                    // comparing keys. It is re-evaluated against the current idDevices.
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter also creates _devices if it is still null, which the
                // later assignments to _devices.Entity depend on.
                Devices previous = this.Devices;
                if (previous != value)
                {
                    this.ValidateProperty("Devices", value);
                    if (previous != null)
                    {
                        // The cached reference is cleared before the item is removed from the old
                        // device's collection, so the old link is already gone when that removal
                        // runs.
                        this._devices.Entity = null;
                        previous.itensEntradaSaida.Remove(this);
                    }
                    if (value != null)
                    {
                        // The foreign key is copied before the reference is stored so
                        // FilterDevices agrees with it. For example, a device with idDevices 7
                        // sets idDevices to 7 first and then becomes the cached entity.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // The device key is nullable, so detaching clears it to null rather than
                        // 0.
                        this.idDevices = null;
                    }
                    this._devices.Entity = value;
                    if (value != null)
                    {
                        // Registers this item in the new device's collection so both sides of the
                        // link agree.
                        value.itensEntradaSaida.Add(this);
                    }
                    // Only a plain property-changed notice is raised here. The tracked data-member
                    // change has already been raised by the idDevices setter.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }

        [Association("EntradaSaida_itensEntradaSaida", "idEntradaSaida", "idEntradaSaida", IsForeignKey = true)]
        [XmlIgnore]
        public EntradaSaida EntradaSaida
        {
            get
            {
                if (this._entradaSaida == null)
                {
                    this._entradaSaida = new EntityRef<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida);
                }
                return this._entradaSaida.Entity;
            }
            set
            {
                EntradaSaida previous = this.EntradaSaida;
                if (previous != value)
                {
                    this.ValidateProperty("EntradaSaida", value);
                    if (previous != null)
                    {
                        this._entradaSaida.Entity = null;
                        previous.itensEntradaSaida.Remove(this);
                    }
                    if (value != null)
                    {
                        // Same sequence as Devices: the key is copied from the parent before the
                        // reference is cached, then the item is added to the parent's collection.
                        this.idEntradaSaida = value.idEntradaSaida;
                    }
                    else
                    {
                        // idEntradaSaida is a non-nullable int, so detaching the parent resets it
                        // to 0.
                        this.idEntradaSaida = 0;
                    }
                    this._entradaSaida.Entity = value;
                    if (value != null)
                    {
                        value.itensEntradaSaida.Add(this);
                    }
                    this.RaisePropertyChanged("EntradaSaida");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public Nullable<int> idDevices
        {
            get { return this._idDevices; }
            set
            {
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
        [RoundtripOriginal]
        public int idEntradaSaida
        {
            get { return this._idEntradaSaida; }
            set
            {
                if (this._idEntradaSaida != value)
                {
                    this.RaiseDataMemberChanging("idEntradaSaida");
                    this.ValidateProperty("idEntradaSaida", value);
                    this._idEntradaSaida = value;
                    this.RaiseDataMemberChanged("idEntradaSaida");
                }
            }
        }

        /// <summary>
        /// A plain nullable key with no navigation property in this class, so nothing else is
        /// updated when it changes.
        /// </summary>
        [DataMember]
        public Nullable<int> idFornecedores
        {
            get { return this._idFornecedores; }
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

        /// <summary>
        /// Key generated by the database. Editable(false, AllowInitialValue = true) allows an
        /// initial assignment but not later edits.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int idItensEntradaSaida
        {
            get { return this._idItensEntradaSaida; }
            set
            {
                if (this._idItensEntradaSaida != value)
                {
                    // Unlike the other scalar setters, no data-member changing or changed pair is
                    // raised here, only a property-changed notice after validation and storage.
                    this.ValidateProperty("idItensEntradaSaida", value);
                    this._idItensEntradaSaida = value;
                    this.RaisePropertyChanged("idItensEntradaSaida");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int idProdutos
        {
            get { return this._idProdutos; }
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
        /// No IsForeignKey here: the child rows hold idItensEntradaSaida, and this side exposes
        /// them as a collection.
        /// </summary>
        [Association("itensEntradaSaida_ItensEntradaSaidaSeriais", "idItensEntradaSaida", "idItensEntradaSaida")]
        [XmlIgnore]
        public EntityCollection<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais
        {
            get
            {
                if (this._itensEntradaSaidaSeriais == null)
                {
                    // The attach and detach callbacks run when entities enter or leave the
                    // collection, and the filter selects loaded children whose key matches this
                    // item.
                    this._itensEntradaSaidaSeriais = new EntityCollection<ItensEntradaSaidaSeriais>(this, "ItensEntradaSaidaSeriais", this.FilterItensEntradaSaidaSeriais, this.AttachItensEntradaSaidaSeriais, this.DetachItensEntradaSaidaSeriais);
                }
                // Only a getter exists, so callers add and remove children through the collection
                // rather than replacing it.
                return this._itensEntradaSaidaSeriais;
            }
        }

        /// <summary>
        /// No length attribute, so any string, including null, passes client-side validation.
        /// </summary>
        [DataMember]
        public string observacao
        {
            get { return this._observacao; }
            set
            {
                if (this._observacao != value)
                {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }

        /// <summary>
        /// A nullable bool, so it can be true, false or unset. Changing from null to false counts
        /// as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> permiteAlterarPreco
        {
            get { return this._permiteAlterarPreco; }
            set
            {
                if (this._permiteAlterarPreco != value)
                {
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> precoCad
        {
            get { return this._precoCad; }
            set
            {
                if (this._precoCad != value)
                {
                    this.RaiseDataMemberChanging("precoCad");
                    this.ValidateProperty("precoCad", value);
                    this._precoCad = value;
                    this.RaiseDataMemberChanged("precoCad");
                }
            }
        }

        [DataMember]
        public Nullable<bool> precoFixo
        {
            get { return this._precoFixo; }
            set
            {
                if (this._precoFixo != value)
                {
                    this.RaiseDataMemberChanging("precoFixo");
                    this.ValidateProperty("precoFixo", value);
                    this._precoFixo = value;
                    this.RaiseDataMemberChanged("precoFixo");
                }
            }
        }

        [Association("Produtos_itensEntradaSaida", "idProdutos", "idProdutos", IsForeignKey = true)]
        [XmlIgnore]
        public Produtos Produtos
        {
            get
            {
                if (this._produtos == null)
                {
                    // The product filter compares idProdutos, so the resolved product follows
                    // whatever key is currently set.
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                Produtos previous = this.Produtos;
                if (previous != value)
                {
                    this.ValidateProperty("Produtos", value);
                    if (previous != null)
                    {
                        this._produtos.Entity = null;
                        previous.itensEntradaSaida.Remove(this);
                    }
                    if (value != null)
                    {
                        // The product key is copied before the reference is cached, keeping
                        // FilterProdutos true for the new product.
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // idProdutos is a non-nullable int, so clearing the product sets it to 0.
                        this.idProdutos = 0;
                    }
                    this._produtos.Entity = value;
                    if (value != null)
                    {
                        value.itensEntradaSaida.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        [DataMember]
        public decimal quantidade
        {
            get { return this._quantidade; }
            set
            {
                if (this._quantidade != value)
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }

        [DataMember]
        [StringLength(6)]
        public string unidadeProduto
        {
            get { return this._unidadeProduto; }
            set
            {
                if (this._unidadeProduto != value)
                {
                    this.RaiseDataMemberChanging("unidadeProduto");
                    this.ValidateProperty("unidadeProduto", value);
                    this._unidadeProduto = value;
                    this.RaiseDataMemberChanged("unidadeProduto");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> valorFrete
        {
            get { return this._valorFrete; }
            set
            {
                if (this._valorFrete != value)
                {
                    this.RaiseDataMemberChanging("valorFrete");
                    this.ValidateProperty("valorFrete", value);
                    this._valorFrete = value;
                    this.RaiseDataMemberChanged("valorFrete");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> valorICMS
        {
            get { return this._valorICMS; }
            set
            {
                if (this._valorICMS != value)
                {
                    this.RaiseDataMemberChanging("valorICMS");
                    this.ValidateProperty("valorICMS", value);
                    this._valorICMS = value;
                    this.RaiseDataMemberChanged("valorICMS");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> valorOutras
        {
            get { return this._valorOutras; }
            set
            {
                if (this._valorOutras != value)
                {
                    this.RaiseDataMemberChanging("valorOutras");
                    this.ValidateProperty("valorOutras", value);
                    this._valorOutras = value;
                    this.RaiseDataMemberChanged("valorOutras");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> valorSeguro
        {
            get { return this._valorSeguro; }
            set
            {
                if (this._valorSeguro != value)
                {
                    this.RaiseDataMemberChanging("valorSeguro");
                    this.ValidateProperty("valorSeguro", value);
                    this._valorSeguro = value;
                    this.RaiseDataMemberChanged("valorSeguro");
                }
            }
        }

        [DataMember]
        public decimal valorTotal
        {
            get { return this._valorTotal; }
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

        [DataMember]
        public decimal valorTotalBruto
        {
            get { return this._valorTotalBruto; }
            set
            {
                if (this._valorTotalBruto != value)
                {
                    this.RaiseDataMemberChanging("valorTotalBruto");
                    this.ValidateProperty("valorTotalBruto", value);
                    this._valorTotalBruto = value;
                    this.RaiseDataMemberChanged("valorTotalBruto");
                }
            }
        }

        [DataMember]
        public decimal valorUnitario
        {
            get { return this._valorUnitario; }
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

        /// <summary>
        /// Used by the Devices EntityRef to pick the device whose key equals this item's idDevices.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return entity.idDevices == this.idDevices;
        }

        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            return entity.idEntradaSaida == this.idEntradaSaida;
        }

        /// <summary>
        /// Sets the child's back-reference. The child's setter copies this item's
        /// idItensEntradaSaida into its own key and unhooks it from any previous parent.
        /// </summary>
        private void AttachItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity)
        {
            entity.itensEntradaSaida = this;
        }

        private void DetachItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity)
        {
            // Clearing the back-reference makes the child's setter reset its idItensEntradaSaida
            // to 0 and leave this collection.
            entity.itensEntradaSaida = null;
        }

        private bool FilterItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity)
        {
            // Selects children whose idItensEntradaSaida equals this item's key. Until the key is
            // assigned it is 0, so only children with key 0 match.
            return entity.idItensEntradaSaida == this.idItensEntradaSaida;
        }

        private bool FilterProdutos(Produtos entity)
        {
            return entity.idProdutos == this.idProdutos;
        }

        /// <summary>
        /// Returns the key boxed as an object. Before the generated value arrives it is the default
        /// 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idItensEntradaSaida;
        }
    }
}
