/*
 * Holds, on the client, one product's stock record as a change-tracked entity. It carries ten
 * decimal quantities, an integer key and a one-to-one link to a Produtos entity. Every data setter
 * runs the same steps: an equality check, a change-start notice, attribute validation, the
 * assignment and a change-end notice. The key idProdutosEstoque is also the foreign key to
 * Produtos.idProdutos. Assigning Produtos therefore rewrites the key, and both FilterProdutos and
 * GetIdentity read that key.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The data contract namespace sets the names used in serialization, so it has to match the
    /// namespace the other side of the contract expects, or the members will not bind.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosEstoque : Entity
    {
        
        /// <summary>
        /// A new instance starts with every backing field at zero. Each *Antes* field is stored and
        /// serialized like its partner, and nothing in this class derives one from the other.
        /// </summary>
        private decimal _estoque;
        
        private decimal _estoqueAntes;
        
        private decimal _estoqueFiscal;
        
        private decimal _estoqueFiscalAntes;
        
        private decimal _estoqueImobilizado;
        
        private decimal _estoqueImobilizadoAntes;
        
        private decimal _estoqueReservado;
        
        private decimal _estoqueReservadoAntes;
        
        private decimal _estoqueUsoConsumo;
        
        private decimal _estoqueUsoConsumoAntes;
        
        /// <summary>
        /// This is the primary key and, through the association below, the foreign key to Produtos.
        /// The Produtos setter writes 0 here when the link is cleared.
        /// </summary>
        private int _idProdutosEstoque;

        /// <summary>
        /// The reference is created on the first read of Produtos rather than in the constructor,
        /// so an instance that never touches the link never builds it.
        /// </summary>
        private EntityRef<Produtos> _produtos;

        /// <summary>
        /// Initializes a new instance of the ProdutosEstoque class.
        /// </summary>
        public ProdutosEstoque()
        {
        }

        [DataMember()]
        public decimal estoque
        {
            get
            {
                return this._estoque;
            }
            set
            {
                // When the same value is written again, the equality check skips the notices and
                // the validation, so the entity is not reported as changing.
                if ((this._estoque != value))
                {
                    // The change-start notice comes before validation and assignment, so the
                    // framework hears of the change before the field moves. ValidateProperty
                    // checks the value against the property's attributes and throws if it fails,
                    // which leaves the field as it was. Every setter below follows the same order.
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }

        [DataMember()]
        public decimal estoqueAntes
        {
            get
            {
                return this._estoqueAntes;
            }
            set
            {
                if ((this._estoqueAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueAntes");
                    this.ValidateProperty("estoqueAntes", value);
                    this._estoqueAntes = value;
                    this.RaiseDataMemberChanged("estoqueAntes");
                }
            }
        }

        [DataMember()]
        public decimal estoqueFiscal
        {
            get
            {
                return this._estoqueFiscal;
            }
            set
            {
                if ((this._estoqueFiscal != value))
                {
                    this.RaiseDataMemberChanging("estoqueFiscal");
                    this.ValidateProperty("estoqueFiscal", value);
                    this._estoqueFiscal = value;
                    this.RaiseDataMemberChanged("estoqueFiscal");
                }
            }
        }

        [DataMember()]
        public decimal estoqueFiscalAntes
        {
            get
            {
                return this._estoqueFiscalAntes;
            }
            set
            {
                if ((this._estoqueFiscalAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueFiscalAntes");
                    this.ValidateProperty("estoqueFiscalAntes", value);
                    this._estoqueFiscalAntes = value;
                    this.RaiseDataMemberChanged("estoqueFiscalAntes");
                }
            }
        }

        [DataMember()]
        public decimal estoqueImobilizado
        {
            get
            {
                return this._estoqueImobilizado;
            }
            set
            {
                if ((this._estoqueImobilizado != value))
                {
                    this.RaiseDataMemberChanging("estoqueImobilizado");
                    this.ValidateProperty("estoqueImobilizado", value);
                    this._estoqueImobilizado = value;
                    this.RaiseDataMemberChanged("estoqueImobilizado");
                }
            }
        }

        [DataMember()]
        public decimal estoqueImobilizadoAntes
        {
            get
            {
                return this._estoqueImobilizadoAntes;
            }
            set
            {
                if ((this._estoqueImobilizadoAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueImobilizadoAntes");
                    this.ValidateProperty("estoqueImobilizadoAntes", value);
                    this._estoqueImobilizadoAntes = value;
                    this.RaiseDataMemberChanged("estoqueImobilizadoAntes");
                }
            }
        }

        [DataMember()]
        public decimal estoqueReservado
        {
            get
            {
                return this._estoqueReservado;
            }
            set
            {
                if ((this._estoqueReservado != value))
                {
                    this.RaiseDataMemberChanging("estoqueReservado");
                    this.ValidateProperty("estoqueReservado", value);
                    this._estoqueReservado = value;
                    this.RaiseDataMemberChanged("estoqueReservado");
                }
            }
        }

        [DataMember()]
        public decimal estoqueReservadoAntes
        {
            get
            {
                return this._estoqueReservadoAntes;
            }
            set
            {
                if ((this._estoqueReservadoAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueReservadoAntes");
                    this.ValidateProperty("estoqueReservadoAntes", value);
                    this._estoqueReservadoAntes = value;
                    this.RaiseDataMemberChanged("estoqueReservadoAntes");
                }
            }
        }

        [DataMember()]
        public decimal estoqueUsoConsumo
        {
            get
            {
                return this._estoqueUsoConsumo;
            }
            set
            {
                if ((this._estoqueUsoConsumo != value))
                {
                    this.RaiseDataMemberChanging("estoqueUsoConsumo");
                    this.ValidateProperty("estoqueUsoConsumo", value);
                    this._estoqueUsoConsumo = value;
                    this.RaiseDataMemberChanged("estoqueUsoConsumo");
                }
            }
        }

        [DataMember()]
        public decimal estoqueUsoConsumoAntes
        {
            get
            {
                return this._estoqueUsoConsumoAntes;
            }
            set
            {
                if ((this._estoqueUsoConsumoAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueUsoConsumoAntes");
                    this.ValidateProperty("estoqueUsoConsumoAntes", value);
                    this._estoqueUsoConsumoAntes = value;
                    this.RaiseDataMemberChanged("estoqueUsoConsumoAntes");
                }
            }
        }

        /// <summary>
        /// Key makes this value the entity's identity. RoundtripOriginal sends the original value
        /// back with updates, which matters here because the Produtos setter can rewrite the key.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosEstoque
        {
            get
            {
                return this._idProdutosEstoque;
            }
            set
            {
                if ((this._idProdutosEstoque != value))
                {
                    this.RaiseDataMemberChanging("idProdutosEstoque");
                    this.ValidateProperty("idProdutosEstoque", value);
                    this._idProdutosEstoque = value;
                    this.RaiseDataMemberChanged("idProdutosEstoque");
                }
            }
        }

        /// <summary>
        /// The association pairs this entity's idProdutosEstoque with Produtos.idProdutos, so the
        /// key itself is the foreign key. XmlIgnore keeps the related entity out of XML
        /// serialization, and because the property has no DataMember it is not in the data contract
        /// either.
        /// </summary>
        [Association("Produtos_ProdutosEstoque", "idProdutosEstoque", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                // The EntityRef finds the related entity through FilterProdutos, so the lookup
                // follows whatever value the key holds at that moment.
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                // Reading through the getter creates _produtos if it does not exist yet, so the
                // later writes to _produtos.Entity never meet a null reference.
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old product is told. If
                        // Produtos.ProdutosEstoque calls back into this setter, the equality check
                        // then finds nothing left to do.
                        this._produtos.Entity = null;
                        previousValue.ProdutosEstoque = null;
                    }
                    if ((value != null))
                    {
                        // Example: assigning a Produtos whose idProdutos is 12 sets
                        // idProdutosEstoque to 12. The write goes through that property's setter,
                        // so its notices and validation run too. Clearing the link writes 0
                        // instead.
                        this.idProdutosEstoque = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutosEstoque = default(int);
                    }
                    // The reference is set before value.ProdutosEstoque is assigned. A call back
                    // from that side therefore sees the same entity here and returns without
                    // repeating the work.
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosEstoque = this;
                    }
                    // Only a property change is raised for the link itself, because the key
                    // assignment above has already raised its own data member notices.
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Example: with idProdutosEstoque at 12, only a Produtos whose idProdutos is 12 matches.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idProdutos == this.idProdutosEstoque);
        }

        /// <summary>
        /// Returns the boxed key, which the framework uses to tell instances apart. The Produtos
        /// setter can change the key, so the identity changes with it.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idProdutosEstoque;
        }
    }
}
