/*
 * Client-side change-tracked entity that links one line item to one serial-number record and,
 * optionally, to a product. It stores its own generated key plus three foreign keys. Each key is
 * paired with a navigation property whose setter updates the key, the cached reference and the
 * other side's collection together. The itensEntradaSaida setter is also what the line item's
 * attach and detach callbacks invoke, so setting it from either side yields the same state. Scalar
 * setters skip equal values, raise change notices around validation and then store.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensEntradaSaidaSeriais : Entity
    {
        /// <summary>
        /// Backing fields must be changed through the setters so change tracking and validation
        /// run.
        /// </summary>
        private int _idItensEntradaSaida;
        private int _idItensEntradaSaidaSeriais;
        private Nullable<int> _idProdutos;
        private int _idProdutosSeriais;
        /// <summary>
        /// The three reference holders stay null until their getters first run.
        /// </summary>
        private EntityRef<itensEntradaSaida> _itensEntradaSaida;
        private EntityRef<Produtos> _produtos;
        private EntityRef<ProdutosSeriais> _produtosSeriais;

        public ItensEntradaSaidaSeriais()
        {
        }

        [DataMember]
        [RoundtripOriginal]
        public int idItensEntradaSaida
        {
            get { return this._idItensEntradaSaida; }
            set
            {
                // The equality guard keeps repeated assignments from raising notices or marking
                // the entity modified.
                if (this._idItensEntradaSaida != value)
                {
                    this.RaiseDataMemberChanging("idItensEntradaSaida");
                    this.ValidateProperty("idItensEntradaSaida", value);
                    this._idItensEntradaSaida = value;
                    this.RaiseDataMemberChanged("idItensEntradaSaida");
                }
            }
        }

        /// <summary>
        /// Database-generated key that accepts an initial value only. Its setter raises a plain
        /// property-changed notice instead of the data-member pair.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int idItensEntradaSaidaSeriais
        {
            get { return this._idItensEntradaSaidaSeriais; }
            set
            {
                if (this._idItensEntradaSaidaSeriais != value)
                {
                    this.ValidateProperty("idItensEntradaSaidaSeriais", value);
                    this._idItensEntradaSaidaSeriais = value;
                    this.RaisePropertyChanged("idItensEntradaSaidaSeriais");
                }
            }
        }

        /// <summary>
        /// The only nullable foreign key in this class, which is why clearing Produtos sets it to
        /// null while the other keys fall back to 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public Nullable<int> idProdutos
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

        [DataMember]
        [RoundtripOriginal]
        public int idProdutosSeriais
        {
            get { return this._idProdutosSeriais; }
            set
            {
                if (this._idProdutosSeriais != value)
                {
                    this.RaiseDataMemberChanging("idProdutosSeriais");
                    this.ValidateProperty("idProdutosSeriais", value);
                    this._idProdutosSeriais = value;
                    this.RaiseDataMemberChanged("idProdutosSeriais");
                }
            }
        }

        [Association("itensEntradaSaida_ItensEntradaSaidaSeriais", "idItensEntradaSaida", "idItensEntradaSaida", IsForeignKey = true)]
        [XmlIgnore]
        public itensEntradaSaida itensEntradaSaida
        {
            get
            {
                if (this._itensEntradaSaida == null)
                {
                    this._itensEntradaSaida = new EntityRef<itensEntradaSaida>(this, "itensEntradaSaida", this.FilteritensEntradaSaida);
                }
                return this._itensEntradaSaida.Entity;
            }
            set
            {
                // Reading through the getter guarantees _itensEntradaSaida exists before the
                // setter writes to its Entity.
                itensEntradaSaida previous = this.itensEntradaSaida;
                if (previous != value)
                {
                    this.ValidateProperty("itensEntradaSaida", value);
                    if (previous != null)
                    {
                        this._itensEntradaSaida.Entity = null;
                        // The reference is cleared before the removal from the old parent's
                        // collection, so that removal sees the link already dropped.
                        previous.ItensEntradaSaidaSeriais.Remove(this);
                    }
                    if (value != null)
                    {
                        // The key is copied before caching the reference, so the filter holds. For
                        // example, a parent with idItensEntradaSaida 15 sets this key to 15 first.
                        this.idItensEntradaSaida = value.idItensEntradaSaida;
                    }
                    else
                    {
                        // The parent key is a non-nullable int, so detaching resets it to 0.
                        this.idItensEntradaSaida = 0;
                    }
                    this._itensEntradaSaida.Entity = value;
                    if (value != null)
                    {
                        // Adds this row to the new parent's collection so both sides agree.
                        value.ItensEntradaSaidaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("itensEntradaSaida");
                }
            }
        }

        [Association("Produtos_ItensEntradaSaidaSeriais", "idProdutos", "idProdutos", IsForeignKey = true)]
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
                if (previous != value)
                {
                    this.ValidateProperty("Produtos", value);
                    if (previous != null)
                    {
                        this._produtos.Entity = null;
                        previous.ItensEntradaSaidaSeriais.Remove(this);
                    }
                    if (value != null)
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // The product key is nullable, so removing the product leaves it null
                        // rather than 0.
                        this.idProdutos = null;
                    }
                    this._produtos.Entity = value;
                    if (value != null)
                    {
                        value.ItensEntradaSaidaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        [Association("ProdutosSeriais_ItensEntradaSaidaSeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey = true)]
        [XmlIgnore]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                if (this._produtosSeriais == null)
                {
                    this._produtosSeriais = new EntityRef<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais);
                }
                return this._produtosSeriais.Entity;
            }
            set
            {
                ProdutosSeriais previous = this.ProdutosSeriais;
                if (previous != value)
                {
                    this.ValidateProperty("ProdutosSeriais", value);
                    if (previous != null)
                    {
                        this._produtosSeriais.Entity = null;
                        previous.ItensEntradaSaidaSeriais.Remove(this);
                    }
                    if (value != null)
                    {
                        // The serial key is copied from the new serial record before the reference
                        // is cached.
                        this.idProdutosSeriais = value.idProdutosSeriais;
                    }
                    else
                    {
                        // idProdutosSeriais cannot be null, so clearing the serial record sets it
                        // to 0.
                        this.idProdutosSeriais = 0;
                    }
                    this._produtosSeriais.Entity = value;
                    if (value != null)
                    {
                        value.ItensEntradaSaidaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }

        /// <summary>
        /// Resolves the parent line item by matching idItensEntradaSaida.
        /// </summary>
        private bool FilteritensEntradaSaida(itensEntradaSaida entity)
        {
            return entity.idItensEntradaSaida == this.idItensEntradaSaida;
        }

        private bool FilterProdutos(Produtos entity)
        {
            // Compares against a nullable key. When this row's idProdutos is null, the lifted
            // comparison only succeeds if the product's key is also null.
            return entity.idProdutos == this.idProdutos;
        }

        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            return entity.idProdutosSeriais == this.idProdutosSeriais;
        }

        /// <summary>
        /// Returns the generated key boxed. Until the key is assigned it is 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idItensEntradaSaidaSeriais;
        }
    }
}
