/*
 * Defines a client-side entity for a product status: two required colour strings, an optional
 * description and an integer key, plus a lazily built collection of related Produtos. Each data
 * setter raises a changing notification, validates the new value, stores it, then raises a changed
 * notification. The Produtos collection is tied to three private handlers: a filter that picks
 * members by key, and attach and detach handlers that set or clear each product's back-reference.
 * GetIdentity hands the key to the framework as the entity's identity.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class SituacoesProdutos : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                // The setter does nothing when the value is unchanged, so assigning the current
                // value raises no notifications and runs no validation.
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    // Validation runs after the changing notification but before the field is
                    // written, so a value that breaks Required or the 50-character limit never
                    // reaches the backing field.
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        private string _corFonte;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        private string _corFundo;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // descricao has no Required attribute, so null passes validation and only the
                // 50-character length is checked.
                if ((this._descricao != value))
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
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idSituacoesProdutos
        {
            get
            {
                return this._idSituacoesProdutos;
            }
            set
            {
                // Unlike the other setters, the key raises only PropertyChanged and no data-member
                // notifications; Editable(false, AllowInitialValue=true) permits setting an
                // initial value, and RoundtripOriginal sends the original value back with updates.
                if ((this._idSituacoesProdutos != value))
                {
                    this.ValidateProperty("idSituacoesProdutos", value);
                    this._idSituacoesProdutos = value;
                    this.RaisePropertyChanged("idSituacoesProdutos");
                }
            }
        }
        private int _idSituacoesProdutos;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesProdutos_Produtos", "idSituacoesProdutos", "idSituacoesProduto")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                // The collection is created on first access, and every later access returns that
                // same instance.
                if ((this._produtos == null))
                {
                    // The filter decides which loaded Produtos count as members, while the attach
                    // and detach handlers keep each product's back-reference in step when items
                    // are added or removed.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        private EntityCollection<Produtos> _produtos;
        #endregion
        #region Attachment Handlers
        /// <summary>
        /// Called during an add operation when attaching a related Produtos entity.
        /// </summary>
        private void AttachProdutos(Produtos entity)
        {
            entity.SituacoesProdutos = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related Produtos entity.
        /// </summary>
        private void DetachProdutos(Produtos entity)
        {
            entity.SituacoesProdutos = null;
        }
        
        /// <summary>
        /// Determines whether the specified Produtos entity belongs to this collection.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            // The product-side key is named idSituacoesProduto, singular, matching the third
            // argument of the Association attribute; for example, a status with key 3 includes
            // exactly the loaded Produtos whose idSituacoesProduto is 3.
            return (entity.idSituacoesProduto == this.idSituacoesProdutos);
        }
        #endregion
        
        /// <summary>
        /// Returns the entity id.
        /// </summary>
        /// <returns>The entity id.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed integer key.
            return this._idSituacoesProdutos;
        }
    }
}
