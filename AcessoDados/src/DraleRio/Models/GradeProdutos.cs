/*
 * Client-side entity for a product grid that the domain context tracks. Each scalar setter checks
 * the new value against its attributes and reports the change through the base Entity. Four lazily
 * built EntityCollection properties list the rows that point back at this grid. ItensGradeProdutos
 * and Produtos match on idGradeProdutos, Produtos1 on idGradeProdutos2 and Produtos2 on
 * idGradeProdutos3, so one Produtos row can appear in up to three of these collections, for
 * different grids or the same one. Each collection is wired to a private filter, attach and detach
 * trio defined further down, and GetIdentity returns the key that tells instances apart.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Classe com a configuração da grade de produtos.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class GradeProdutos : Entity
    {
        
        private string _descricao;
        
        private int _idGradeProdutos;
        
        private EntityCollection<ItensGradeProdutos> _itensGradeProdutos;
        
        private EntityCollection<Produtos> _produtos;
        
        private EntityCollection<Produtos> _produtos1;
        
        private EntityCollection<Produtos> _produtos2;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GradeProdutos"/> class.
        /// </summary>
        public GradeProdutos()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Assigning the value already held does nothing, so no notification or validation
                // runs. Otherwise the changing notice, the attribute check (Required, at most 50
                // characters), the store and the changed notice happen in that order.
                // ValidateProperty throws a ValidationException before the field is touched when
                // the value fails.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idGradeProdutos' value.
        /// </summary>
        [DataMember()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idGradeProdutos
        {
            get
            {
                return this._idGradeProdutos;
            }
            set
            {
                // The key setter skips the data-member changing/changed pair and only raises
                // PropertyChanged. Editable(false, AllowInitialValue=true) allows the value to be
                // set while the entity is new, and the Identity option marks it as filled in by
                // the database.
                if ((this._idGradeProdutos != value))
                {
                    this.ValidateProperty("idGradeProdutos", value);
                    this._idGradeProdutos = value;
                    this.RaisePropertyChanged("idGradeProdutos");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ItensGradeProdutos' value.
        /// </summary>
        [Association("GradeProdutos_ItensGradeProdutos", "idGradeProdutos", "idGradeProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensGradeProdutos> ItensGradeProdutos
        {
            get
            {
                // The collection is built on first read and kept afterwards. The constructor hands
                // it this entity, its member name and the filter, attach and detach callbacks
                // below, which decide membership and set the child's back reference on Add and
                // Remove.
                if ((this._itensGradeProdutos == null))
                {
                    this._itensGradeProdutos = new EntityCollection<ItensGradeProdutos>(this, "ItensGradeProdutos", this.FilterItensGradeProdutos, this.AttachItensGradeProdutos, this.DetachItensGradeProdutos);
                }
                return this._itensGradeProdutos;
            }
        }
        
        /// <summary>
        /// Gets the 'Produtos' value.
        /// </summary>
        [Association("GradeProdutos_Produtos", "idGradeProdutos", "idGradeProdutos")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        /// <summary>
        /// Gets the 'Produtos1' value.
        /// </summary>
        [Association("GradeProdutos_Produtos1", "idGradeProdutos", "idGradeProdutos2")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos1
        {
            get
            {
                // This follows the same pattern as Produtos, but it is tied to the
                // GradeProdutos_Produtos1 association, whose child side uses idGradeProdutos2
                // instead of idGradeProdutos.
                if ((this._produtos1 == null))
                {
                    this._produtos1 = new EntityCollection<Produtos>(this, "Produtos1", this.FilterProdutos1, this.AttachProdutos1, this.DetachProdutos1);
                }
                return this._produtos1;
            }
        }
        
        /// <summary>
        /// Gets the 'Produtos2' value.
        /// </summary>
        [Association("GradeProdutos_Produtos2", "idGradeProdutos", "idGradeProdutos3")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos2
        {
            get
            {
                if ((this._produtos2 == null))
                {
                    // This collection uses idGradeProdutos3 on the child side. A product whose
                    // idGradeProdutos is 4 and idGradeProdutos3 is 9 shows up in Produtos of grid
                    // 4 and in Produtos2 of grid 9.
                    this._produtos2 = new EntityCollection<Produtos>(this, "Produtos2", this.FilterProdutos2, this.AttachProdutos2, this.DetachProdutos2);
                }
                return this._produtos2;
            }
        }
        /// <summary>
        /// The collection calls this when an item is added, so Add also points the item's
        /// GradeProdutos reference at this grid. DetachItensGradeProdutos clears that reference on
        /// Remove.
        /// </summary>
        private void AttachItensGradeProdutos(ItensGradeProdutos entity)
        {
            entity.GradeProdutos = this;
        }
        
        private void DetachItensGradeProdutos(ItensGradeProdutos entity)
        {
            entity.GradeProdutos = null;
        }
        
        /// <summary>
        /// This is the membership test: an item belongs to the collection when its idGradeProdutos
        /// equals this grid's key.
        /// </summary>
        private bool FilterItensGradeProdutos(ItensGradeProdutos entity)
        {
            return (entity.idGradeProdutos == this.idGradeProdutos);
        }
        
        private void AttachProdutos(Produtos entity)
        {
            entity.GradeProdutos = this;
        }
        
        private void DetachProdutos(Produtos entity)
        {
            entity.GradeProdutos = null;
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idGradeProdutos == this.idGradeProdutos);
        }
        
        /// <summary>
        /// The Produtos1 and Produtos2 callbacks set GradeProdutos1 and GradeProdutos2 on the
        /// product, never GradeProdutos. The three associations are therefore written through
        /// separate reference properties.
        /// </summary>
        private void AttachProdutos1(Produtos entity)
        {
            entity.GradeProdutos1 = this;
        }
        
        private void DetachProdutos1(Produtos entity)
        {
            entity.GradeProdutos1 = null;
        }
        
        private bool FilterProdutos1(Produtos entity)
        {
            return (entity.idGradeProdutos2 == this.idGradeProdutos);
        }
        
        private void AttachProdutos2(Produtos entity)
        {
            entity.GradeProdutos2 = this;
        }
        
        private void DetachProdutos2(Produtos entity)
        {
            entity.GradeProdutos2 = null;
        }
        
        private bool FilterProdutos2(Produtos entity)
        {
            return (entity.idGradeProdutos3 == this.idGradeProdutos);
        }
        
        /// <summary>
        /// Returns the backing field, the same int that idGradeProdutos exposes, boxed as object
        /// for identity comparison.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idGradeProdutos;
        }
    }
}
