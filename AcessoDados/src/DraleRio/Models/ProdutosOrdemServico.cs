/*
 * Client-side entity for one product line on a service order: codes, descriptions, quantity, unit
 * and total values, flags and who added it. It builds on the domain services client `Entity` base
 * class. Every scalar setter goes through the base class's change and validation calls, so edits
 * are tracked and checked against the attributes before they are stored. The references to
 * `Devices`, `OrdemServico` and `Produtos` keep each foreign-key id, the loaded object and that
 * object's `ProdutosOrdemServico` collection in step. The serials collection is filtered by this
 * line's key, and `GetIdentity` reports that same key.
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
    /// The contract namespace is part of the serialized type name, so it has to match the name the
    /// service side uses for this contract or data will not bind.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosOrdemServico : Entity
    {
        private string _codigoEAN;
        private string _codigoProduto;
        private Nullable<DateTime> _dataInclusao;
        private string _descricaoOcorrencia;
        private string _descricaoProduto;
        /// <summary>
        /// Created lazily by the `Devices` getter, so it stays null until the property is first
        /// read. The setter reads the getter first, so the reference exists before it is assigned.
        /// </summary>
        private EntityRef<Devices> _devices;
        private bool _entrada;
        private bool _geradoEstoqueReservado;
        private Nullable<int> _idDevices;
        private int _idOrdemServico;
        private int _idProdutos;
        private int _idProdutosOrdemServico;
        private EntityRef<OrdemServico> _ordemServico;
        private Nullable<bool> _prodComNota;
        private EntityRef<Produtos> _produtos;
        /// <summary>
        /// Created lazily by its getter. The collection owns the attach, detach and filter
        /// callbacks defined near the end of the class.
        /// </summary>
        private EntityCollection<ProdutosOrdemServicoSeriais> _produtosOrdemServicoSeriais;
        private decimal _quantidade;
        private string _unidade;
        private string _usuario;
        private decimal _valorTotal;
        /// <summary>
        /// Stored next to `_valorTotal` but nullable and independent. No code here keeps the two
        /// totals, or the two unit values, in agreement.
        /// </summary>
        private Nullable<decimal> _valorTotal2;
        private decimal _valorUnitario;
        private Nullable<decimal> _valorUnitario2;

        public ProdutosOrdemServico()
        {
        }

        [DataMember]
        [StringLength(20)]
        public string codigoEAN
        {
            get { return this._codigoEAN; }
            set
            {
                // String `!=` compares text, not instances, so assigning an equal string raises no
                // change events and does not mark the entity as modified.
                if (this._codigoEAN != value)
                {
                    // Order matters: the changing notice comes first, then validation against
                    // `StringLength(20)`, then the assignment, then the changed notice. A
                    // 21-character code therefore meets validation before it can reach the field.
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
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

        [DataMember]
        public Nullable<DateTime> dataInclusao
        {
            get { return this._dataInclusao; }
            set
            {
                // Lifted comparison on `Nullable<DateTime>`: null to null counts as equal, so
                // nothing is raised, while null to any date counts as a change.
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
            get { return this._descricaoOcorrencia; }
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
        /// Declares that `idDevices` on this entity matches `idDevices` on `Devices`, with this
        /// side holding the foreign key.
        /// </summary>
        [Association("Devices_ProdutosOrdemServico", "idDevices", "idDevices", IsForeignKey = true)]
        [XmlIgnore]
        public Devices Devices
        {
            get
            {
                if (this._devices == null)
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter both creates the `EntityRef` if needed and yields the
                // currently resolved object.
                Devices previous = this.Devices;
                // Casting to `object` forces a reference comparison, so any `==` operator overload
                // on the entity type cannot make two distinct objects look the same.
                if ((object)previous != (object)value)
                {
                    this.ValidateProperty("Devices", value);
                    if (previous != null)
                    {
                        // The reference is cleared before removing from the old device's
                        // collection. If that removal sets this property back to null, the getter
                        // then already returns null, the reference check sees no change, and the
                        // setter exits instead of repeating the work.
                        this._devices.Entity = null;
                        previous.ProdutosOrdemServico.Remove(this);
                    }
                    if (value != null)
                    {
                        // The key is copied before the reference is assigned, because
                        // `FilterDevices` resolves the reference by comparing ids. For example, a
                        // device with `idDevices` 7 leaves this line holding 7.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // `idDevices` is nullable, so clearing the device clears the key to null.
                        // The non-nullable keys further down fall back to 0 instead.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if (value != null)
                    {
                        // The new device's collection is updated last, once key and reference
                        // agree. An attach callback that sets this property to the same device
                        // then finds nothing to change.
                        value.ProdutosOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }

        [DataMember]
        public bool entrada
        {
            get { return this._entrada; }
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
        public bool geradoEstoqueReservado
        {
            get { return this._geradoEstoqueReservado; }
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
        /// `[RoundtripOriginal]` sends the value as it was when loaded along with the current one
        /// when changes are submitted. The same holds for the other two foreign keys and the
        /// primary key.
        /// </summary>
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
        public int idOrdemServico
        {
            get { return this._idOrdemServico; }
            set
            {
                if (this._idOrdemServico != value)
                {
                    this.RaiseDataMemberChanging("idOrdemServico");
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    this.RaiseDataMemberChanged("idOrdemServico");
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
        /// The database produces the key (`Identity`). `Editable(false, AllowInitialValue = true)`
        /// still permits a first assignment, which is how a loaded or server-returned value
        /// arrives.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int idProdutosOrdemServico
        {
            get { return this._idProdutosOrdemServico; }
            set
            {
                if (this._idProdutosOrdemServico != value)
                {
                    // Unlike the other scalar setters, this one skips the data-member changing and
                    // changed pair and raises only a plain property change after validation.
                    this.ValidateProperty("idProdutosOrdemServico", value);
                    this._idProdutosOrdemServico = value;
                    this.RaisePropertyChanged("idProdutosOrdemServico");
                }
            }
        }

        [Association("OrdemServico_ProdutosOrdemServico", "idOrdemServico", "idOrdemServico", IsForeignKey = true)]
        [XmlIgnore]
        public OrdemServico OrdemServico
        {
            get
            {
                if (this._ordemServico == null)
                {
                    // The filter reads `idOrdemServico` at each evaluation, so setting the key
                    // directly changes which order the reference resolves to.
                    this._ordemServico = new EntityRef<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico);
                }
                return this._ordemServico.Entity;
            }
            set
            {
                OrdemServico previous = this.OrdemServico;
                if ((object)previous != (object)value)
                {
                    this.ValidateProperty("OrdemServico", value);
                    if (previous != null)
                    {
                        this._ordemServico.Entity = null;
                        previous.ProdutosOrdemServico.Remove(this);
                    }
                    if (value != null)
                    {
                        this.idOrdemServico = value.idOrdemServico;
                    }
                    else
                    {
                        // `idOrdemServico` cannot be null, so detaching from an order leaves the
                        // key at 0.
                        this.idOrdemServico = 0;
                    }
                    this._ordemServico.Entity = value;
                    if (value != null)
                    {
                        value.ProdutosOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServico");
                }
            }
        }

        [DataMember]
        public Nullable<bool> prodComNota
        {
            get { return this._prodComNota; }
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

        /// <summary>
        /// Same pattern as `Devices`: the key is set first, then the reference, then the product's
        /// own `ProdutosOrdemServico` collection.
        /// </summary>
        [Association("Produtos_ProdutosOrdemServico", "idProdutos", "idProdutos", IsForeignKey = true)]
        [XmlIgnore]
        public Produtos Produtos
        {
            get
            {
                if (this._produtos == null)
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                Produtos previous = this.Produtos;
                if ((object)previous != (object)value)
                {
                    this.ValidateProperty("Produtos", value);
                    if (previous != null)
                    {
                        this._produtos.Entity = null;
                        previous.ProdutosOrdemServico.Remove(this);
                    }
                    if (value != null)
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // With no product the key falls back to 0, the default for `int`.
                        this.idProdutos = 0;
                    }
                    this._produtos.Entity = value;
                    if (value != null)
                    {
                        value.ProdutosOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// No `IsForeignKey` here: the serials hold `idProdutosOrdemServico` pointing back to this
        /// line, so this side is the parent of the association.
        /// </summary>
        [Association("ProdutosOrdemServico_ProdutosOrdemServicoSeriais", "idProdutosOrdemServico", "idProdutosOrdemServico")]
        [XmlIgnore]
        public EntityCollection<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais
        {
            get
            {
                if (this._produtosOrdemServicoSeriais == null)
                {
                    // The filter decides which loaded serials belong to this line. The attach and
                    // detach callbacks set or clear each serial's back-reference when it is added
                    // to or removed from the collection.
                    this._produtosOrdemServicoSeriais = new EntityCollection<ProdutosOrdemServicoSeriais>(this, "ProdutosOrdemServicoSeriais", this.FilterProdutosOrdemServicoSeriais, this.AttachProdutosOrdemServicoSeriais, this.DetachProdutosOrdemServicoSeriais);
                }
                return this._produtosOrdemServicoSeriais;
            }
        }

        /// <summary>
        /// `decimal` keeps fractional quantities exact. Nothing here multiplies it by
        /// `valorUnitario`, so `valorTotal` holds only what the caller assigns.
        /// </summary>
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

        /// <summary>
        /// `StringLength(6)` caps the unit text at six characters. Longer values meet validation
        /// before they are stored.
        /// </summary>
        [DataMember]
        [StringLength(6)]
        public string unidade
        {
            get { return this._unidade; }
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
            get { return this._usuario; }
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
        public Nullable<decimal> valorTotal2
        {
            get { return this._valorTotal2; }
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

        [DataMember]
        public Nullable<decimal> valorUnitario2
        {
            get { return this._valorUnitario2; }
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

        /// <summary>
        /// Matches a loaded device when its `idDevices` equals this line's current `idDevices`, so
        /// the result follows the key rather than any earlier assignment.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return entity.idDevices == this.idDevices;
        }

        private bool FilterOrdemServico(OrdemServico entity)
        {
            // With `idOrdemServico` 42, only an order whose `idOrdemServico` is 42 passes. After
            // the reference is cleared, the key is 0 and the filter tests against 0.
            return entity.idOrdemServico == this.idOrdemServico;
        }

        private bool FilterProdutos(Produtos entity)
        {
            return entity.idProdutos == this.idProdutos;
        }

        /// <summary>
        /// Called by the serials collection on add. Pointing the serial at this line keeps its
        /// back-reference and foreign key in agreement with the collection it was added to.
        /// </summary>
        private void AttachProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity)
        {
            entity.ProdutosOrdemServico = this;
        }

        private void DetachProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity)
        {
            // Called on removal. Clearing the back-reference leaves the serial unattached to this
            // line.
            entity.ProdutosOrdemServico = null;
        }

        private bool FilterProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity)
        {
            // Serials belong to this line when their `idProdutosOrdemServico` equals this entity's
            // key, which is the same value `GetIdentity` returns.
            return entity.idProdutosOrdemServico == this.idProdutosOrdemServico;
        }

        public override object GetIdentity()
        {
            // Returns the key field boxed as an `int`. This is the value the client uses to
            // identify this entity.
            return this._idProdutosOrdemServico;
        }
    }
}
