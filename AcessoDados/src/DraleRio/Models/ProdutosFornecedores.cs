/*
 * Represents, on the client, a change-tracked link between a product and a supplier. It carries
 * the supplier's own code and description, a codigoEAN value, and foreign keys to Fornecedores and
 * Produtos. Each association setter removes this entity from the old parent's ProdutosFornecedores
 * collection, copies the new parent's key into the matching foreign key and adds the entity to the
 * new parent's collection. The Filter methods let the lazily created references find their parents
 * by those keys, and GetIdentity returns the store-generated idProdutosFornecedores.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosFornecedores : Entity
    {
        
        private string _codigoEAN;
        
        private string _codigoProdutoFonecedor;
        
        private string _descricaoProdutoFornecedor;

        private EntityRef<Fornecedores> _fornecedores;
        
        private int _idFornecedores;
        
        private Nullable<int> _idProdutos;
        
        private int _idProdutosFornecedores;

        private EntityRef<Produtos> _produtos;

        /// <summary>
        /// Initializes a new instance of the ProdutosFornecedores class.
        /// </summary>
        public ProdutosFornecedores()
        {
        }

        /// <summary>
        /// ValidateProperty in the setter checks StringLength(20), so a longer value throws and
        /// leaves the field unchanged. The property has no Required attribute, so null passes.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string codigoEAN
        {
            get
            {
                return this._codigoEAN;
            }
            set
            {
                if ((this._codigoEAN != value))
                {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }

        /// <summary>
        /// Required works together with StringLength(60) here. Under Required's default settings,
        /// null, an empty string and whitespace are all rejected, as is any value longer than 60
        /// characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(60)]
        public string codigoProdutoFonecedor
        {
            get
            {
                return this._codigoProdutoFonecedor;
            }
            set
            {
                if ((this._codigoProdutoFonecedor != value))
                {
                    this.RaiseDataMemberChanging("codigoProdutoFonecedor");
                    this.ValidateProperty("codigoProdutoFonecedor", value);
                    this._codigoProdutoFonecedor = value;
                    this.RaiseDataMemberChanged("codigoProdutoFonecedor");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(120)]
        public string descricaoProdutoFornecedor
        {
            get
            {
                return this._descricaoProdutoFornecedor;
            }
            set
            {
                if ((this._descricaoProdutoFornecedor != value))
                {
                    this.RaiseDataMemberChanging("descricaoProdutoFornecedor");
                    this.ValidateProperty("descricaoProdutoFornecedor", value);
                    this._descricaoProdutoFornecedor = value;
                    this.RaiseDataMemberChanged("descricaoProdutoFornecedor");
                }
            }
        }

        /// <summary>
        /// This is the many side of a one-to-many association: this entity's idFornecedores points
        /// at Fornecedores.idFornecedores, and each supplier keeps these entities in its
        /// ProdutosFornecedores collection.
        /// </summary>
        [Association("Fornecedores_ProdutosFornecedores", "idFornecedores", "idFornecedores", IsForeignKey=true)]
        [XmlIgnore()]
        public Fornecedores Fornecedores
        {
            get
            {
                if ((this._fornecedores == null))
                {
                    this._fornecedores = new EntityRef<Fornecedores>(this, "Fornecedores", this.FilterFornecedores);
                }
                return this._fornecedores.Entity;
            }
            set
            {
                // Reading through the getter creates _fornecedores if it does not exist yet, so
                // the writes to its Entity below never meet a null reference.
                Fornecedores previousValue = this.Fornecedores;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Fornecedores", value);
                    if ((previousValue != null))
                    {
                        this._fornecedores.Entity = null;
                        // The reference is cleared before the entity is removed from the old
                        // supplier's collection. Any call back from that collection into this
                        // setter then finds no change to make.
                        previousValue.ProdutosFornecedores.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idFornecedores = value.idFornecedores;
                    }
                    else
                    {
                        // Clearing the supplier writes 0 to idFornecedores. Clearing the product
                        // writes null to idProdutos instead, because only that key is nullable.
                        this.idFornecedores = default(int);
                    }
                    this._fornecedores.Entity = value;
                    if ((value != null))
                    {
                        // The entity is added only after the reference is set, so the new
                        // supplier's collection and this entity agree on the link before the
                        // change is raised.
                        value.ProdutosFornecedores.Add(this);
                    }
                    this.RaisePropertyChanged("Fornecedores");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal sends the originally loaded key back with updates, alongside the
        /// current value, even after the setter has replaced it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idFornecedores
        {
            get
            {
                return this._idFornecedores;
            }
            set
            {
                if ((this._idFornecedores != value))
                {
                    this.RaiseDataMemberChanging("idFornecedores");
                    this.ValidateProperty("idFornecedores", value);
                    this._idFornecedores = value;
                    this.RaiseDataMemberChanged("idFornecedores");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if ((this._idProdutos != value))
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }

        /// <summary>
        /// The database generates this identity value, and Editable(false, AllowInitialValue=true)
        /// allows it to be set only as an initial value. Unlike the other setters, this one skips
        /// the data member change notices and raises only a property change.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idProdutosFornecedores
        {
            get
            {
                return this._idProdutosFornecedores;
            }
            set
            {
                if ((this._idProdutosFornecedores != value))
                {
                    this.ValidateProperty("idProdutosFornecedores", value);
                    this._idProdutosFornecedores = value;
                    this.RaisePropertyChanged("idProdutosFornecedores");
                }
            }
        }

        [Association("Produtos_ProdutosFornecedores", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        previousValue.ProdutosFornecedores.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: assigning a Produtos whose idProdutos is 5 stores 5 here.
                        // Setting Produtos to null stores null rather than 0.
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosFornecedores.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// The Fornecedores reference uses this filter to pick its supplier. For example, an
        /// idFornecedores of 3 matches only the supplier whose key is 3.
        /// </summary>
        private bool FilterFornecedores(Fornecedores entity)
        {
            return (entity.idFornecedores == this.idFornecedores);
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // Compares the candidate product's idProdutos with this entity's nullable foreign key.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Returns the boxed identity key. Until a value is assigned, such as the key the database
        /// generates on save, this is the field's default of 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idProdutosFornecedores;
        }
    }
}
