/*
 * Represents the link between one ProdutosOrdemServicoGenerica line and one ProdutosSeriais
 * record, with an optional Produtos record, as a client-side RIA Services entity. Its three
 * foreign-key setters follow the same skip-if-equal, announce, validate, store, announce order.
 * Each navigation setter keeps its foreign key, its cached EntityRef and the related entity's
 * ProdutosOrdemServicoGenericaSeriais collection in step, and the order of those writes makes
 * reciprocal updates stop after one pass. GetIdentity returns the database-generated key.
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
    /// Only DataMember properties are serialized under this namespace; the navigation properties
    /// are not data members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosOrdemServicoGenericaSeriais : Entity
    {

        #region Fields

        /// <summary>
        /// idProdutos is nullable, unlike the other two foreign keys. Clearing Produtos therefore
        /// leaves null, while clearing the other relations leaves 0.
        /// </summary>
        private Nullable<int> _idProdutos;
        private int _idProdutosOrdemServicoGenerica;
        private int _idProdutosOrdemServicoGenericaSeriais;
        private int _idProdutosSeriais;
        private EntityRef<Produtos> _produtos;
        private EntityRef<ProdutosOrdemServicoGenerica> _produtosOrdemServicoGenerica;
        private EntityRef<ProdutosSeriais> _produtosSeriais;

        #endregion

        /// <summary>
        /// No initialisation happens here; the EntityRef fields stay null until their getters first
        /// run.
        /// </summary>
        public ProdutosOrdemServicoGenericaSeriais()
        {
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// RoundtripOriginal sends the originally loaded value back with updates; all three foreign
        /// keys and the key carry it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                // Nullable comparison: null to null is unchanged, so nothing is announced, while
                // any move to or from null is a tracked change.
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
        [RoundtripOriginal()]
        public int idProdutosOrdemServicoGenerica
        {
            get
            {
                return this._idProdutosOrdemServicoGenerica;
            }
            set
            {
                // This setter is also driven by the ProdutosOrdemServicoGenerica navigation setter
                // and, through it, by the parent's attach and detach callbacks.
                if (this._idProdutosOrdemServicoGenerica != value)
                {
                    this.RaiseDataMemberChanging("idProdutosOrdemServicoGenerica");
                    this.ValidateProperty("idProdutosOrdemServicoGenerica", value);
                    this._idProdutosOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idProdutosOrdemServicoGenerica");
                }
            }
        }
    
        /// <summary>
        /// The database assigns the key, and Editable(false, AllowInitialValue = true) lets
        /// validation accept only an initial value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosOrdemServicoGenericaSeriais
        {
            get
            {
                return this._idProdutosOrdemServicoGenericaSeriais;
            }
            set
            {
                // The key setter skips the data-member changing/changed pair and raises only a
                // property-changed notification.
                if (this._idProdutosOrdemServicoGenericaSeriais != value)
                {
                    this.ValidateProperty("idProdutosOrdemServicoGenericaSeriais", value);
                    this._idProdutosOrdemServicoGenericaSeriais = value;
                    this.RaisePropertyChanged("idProdutosOrdemServicoGenericaSeriais");
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal()]
        public int idProdutosSeriais
        {
            get
            {
                return this._idProdutosSeriais;
            }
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

        #endregion    
    
        #region Navigation Properties

        /// <summary>
        /// Gets or sets the 'Produtos' navigation property for 'this' ProdutosOrdemServicoGenericaSeriais.
        /// </summary>
        [Association("Produtos_ProdutosOrdemServicoGenericaSeriais", "idProdutos", "idProdutos", IsForeignKey = true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                // The EntityRef is built lazily with FilterProdutos, so it resolves to the
                // Produtos whose idProdutos equals this one, or to null.
                if ((this._produtos == null))
                {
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
                        // The reference is cleared before Remove, so a reciprocal null assignment
                        // from the old Produtos finds nothing to change and stops.
                        this._produtos.Entity = null;
                        previousValue.ProdutosOrdemServicoGenericaSeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // Clearing resets the nullable idProdutos to null.
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosOrdemServicoGenericaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProdutosOrdemServicoGenerica' navigation property for 'this' ProdutosOrdemServicoGenericaSeriais.
        /// </summary>
        [Association("ProdutosOrdemServicoGenerica_ProdutosOrdemServicoGenericaSeriais", "idProdutosOrdemServicoGenerica", "idProdutosOrdemServicoGenerica", IsForeignKey = true)]
        [XmlIgnore()]
        public ProdutosOrdemServicoGenerica ProdutosOrdemServicoGenerica
        {
            get
            {
                if ((this._produtosOrdemServicoGenerica == null))
                {
                    // Resolved through FilterProdutosOrdemServicoGenerica against the current
                    // idProdutosOrdemServicoGenerica.
                    this._produtosOrdemServicoGenerica = new EntityRef<ProdutosOrdemServicoGenerica>(this, "ProdutosOrdemServicoGenerica", this.FilterProdutosOrdemServicoGenerica);
                }
                return this._produtosOrdemServicoGenerica.Entity;
            }
            set
            {
                var previousValue = this.ProdutosOrdemServicoGenerica;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ProdutosOrdemServicoGenerica", value);
                    if ((previousValue != null))
                    {
                        // The Remove below fires the parent's
                        // DetachProdutosOrdemServicoGenericaSeriais, which assigns
                        // this.ProdutosOrdemServicoGenerica = null. Because Entity was cleared
                        // first, that nested call sees null == null and does nothing.
                        this._produtosOrdemServicoGenerica.Entity = null;
                        previousValue.ProdutosOrdemServicoGenericaSeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutosOrdemServicoGenerica = value.idProdutosOrdemServicoGenerica;
                    }
                    else
                    {
                        // With a non-nullable key, clearing the parent leaves
                        // idProdutosOrdemServicoGenerica at 0.
                        this.idProdutosOrdemServicoGenerica = default(int);
                    }
                    // Add fires the parent's attach callback, which assigns
                    // this.ProdutosOrdemServicoGenerica = value again. Since Entity already holds
                    // value, the nested call sees no change and returns.
                    this._produtosOrdemServicoGenerica.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosOrdemServicoGenericaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosOrdemServicoGenerica");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProdutosSeriais' navigation property for 'this' ProdutosOrdemServicoGenericaSeriais.
        /// </summary>
        [Association("ProdutosSeriais_ProdutosOrdemServicoGenericaSeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey = true)]
        [XmlIgnore()]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                if ((this._produtosSeriais == null))
                {
                    // Resolved through FilterProdutosSeriais against the current
                    // idProdutosSeriais.
                    this._produtosSeriais = new EntityRef<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais);
                }
                return this._produtosSeriais.Entity;
            }
            set
            {
                var previousValue = this.ProdutosSeriais;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ProdutosSeriais", value);
                    if ((previousValue != null))
                    {
                        // This uses the same clear-before-remove order, so the old ProdutosSeriais
                        // cannot bounce a second assignment back here.
                        this._produtosSeriais.Entity = null;
                        previousValue.ProdutosOrdemServicoGenericaSeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutosSeriais = value.idProdutosSeriais;
                    }
                    else
                    {
                        // Clearing leaves idProdutosSeriais at 0, since the key is a plain int.
                        this.idProdutosSeriais = default(int);
                    }
                    this._produtosSeriais.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosOrdemServicoGenericaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }

        #endregion

        private bool FilterProdutos(Produtos entity)
        {
            // A Produtos matches when its idProdutos equals this entity's nullable foreign key.
            return (entity.idProdutos == this.idProdutos);
        }

        private bool FilterProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            // A parent line matches when its key equals idProdutosOrdemServicoGenerica; with a
            // foreign key of 0, only a parent whose key is also 0 matches.
            return (entity.idProdutosOrdemServicoGenerica == this.idProdutosOrdemServicoGenerica);
        }

        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            // A ProdutosSeriais matches when its idProdutosSeriais equals this entity's foreign
            // key.
            return (entity.idProdutosSeriais == this.idProdutosSeriais);
        }

        /// <summary>
        /// Returns the value of the 'idProdutosOrdemServicoGenericaSeriais' key property.
        /// </summary>
        /// <returns>A value that uniquely identifies the 'this' ProdutosOrdemServicoGenericaSeriais instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field; it reads 0 until a key has been set.
            return this._idProdutosOrdemServicoGenericaSeriais;
        }
    }
}
