namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TipoProduto' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoProduto : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value before validation, and each Changed hook
        /// runs only after the new value is stored. Both run only when the value actually differs
        /// from the current one.
        /// </summary>
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidTipoProdutoChanging(int value);
        partial void OnidTipoProdutoChanged();

        #endregion
    
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoProduto"/> class.
        /// </summary>
        public TipoProduto()
        {
            // OnCreated runs nothing unless another part of this partial class implements it.
            this.OnCreated();
        }

        #endregion

        #region Entity Properties
    
        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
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
                // Assigning the value the property already holds is a no-op. No hooks run, no
                // notifications are raised and no validation happens.
                if (this._corFonte != value)
                {
                    this.OncorFonteChanging(value);
                    // RaiseDataMemberChanging must come before the assignment so the entity sees
                    // the old value while the change is being recorded. Moving it after _corFonte
                    // is set would hide the old value.
                    this.RaiseDataMemberChanging("corFonte");
                    // Validation runs after the changing notifications but before the field is
                    // written. A value that fails Required or StringLength(50) is rejected without
                    // being stored. Null or empty strings fail Required here.
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                    this.OncorFonteChanged();
                }
            }
        }
        private string _corFonte;

        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
        [DataMember()]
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
                if (this._corFundo != value)
                {
                    this.OncorFundoChanging(value);
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                    this.OncorFundoChanged();
                }
            }
        }
        private string _corFundo;

        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    // descricao has no Required attribute, so null passes validation. It is still
                    // limited to 50 characters.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        private string _descricao;

        /// <summary>
        /// Gets or sets the 'idTipoProduto' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int idTipoProduto
        {
            get
            {
                return this._idTipoProduto;
            }
            set
            {
                // The key setter has no RaiseDataMemberChanging or RaiseDataMemberChanged pair,
                // unlike the other properties. It raises only RaisePropertyChanged, so a key
                // change notifies bindings without the data-member change steps the other setters
                // take.
                if (this._idTipoProduto != value)
                {
                    this.OnidTipoProdutoChanging(value);
                    // Editable(false, AllowInitialValue=true) lets the key be given a first value
                    // but marks it as not editable afterwards. ValidateProperty checks these
                    // attributes, and it runs before the assignment, so a rejected value leaves
                    // _idTipoProduto as it was.
                    this.ValidateProperty("idTipoProduto", value);
                    this._idTipoProduto = value;
                    this.RaisePropertyChanged("idTipoProduto");
                    this.OnidTipoProdutoChanged();
                }
            }
        }
        private int _idTipoProduto;

        /// <summary>
        /// Gets or sets the 'ItensCupomFiscal' value.
        /// </summary>
        [Association("TipoProduto_ItensCupomFiscal", "idTipoProduto", "idTipoProduto")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                // The collection is created lazily on first read and then reused. Every caller
                // gets the same instance, wired with its filter, attach and detach callbacks.
                if ((this._itensCupomFiscal == null))
                {
                    // The string "ItensCupomFiscal" must match this property's name for the
                    // collection's change notifications to refer to the right member.
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;

        /// <summary>
        /// Gets or sets the 'ItensDAV' value.
        /// </summary>
        [Association("TipoProduto_ItensDAV", "idTipoProduto", "idTipoProduto")]
        [XmlIgnore()]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                if ((this._itensDAV == null))
                {
                    this._itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
                }
                return this._itensDAV;
            }
        }
        private EntityCollection<ItensDAV> _itensDAV;

        /// <summary>
        /// Gets or sets the 'ItensNFE' value.
        /// </summary>
        [Association("TipoProduto_ItensNFE", "idTipoProduto", "idTipoProduto")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        private EntityCollection<ItensNFE> _itensNFE;

        /// <summary>
        /// Gets or sets the 'ItensPreVenda' value.
        /// </summary>
        [Association("TipoProduto_ItensPreVenda", "idTipoProduto", "idTipoProduto")]
        [XmlIgnore()]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if ((this._itensPreVenda == null))
                {
                    this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
        private EntityCollection<ItensPreVenda> _itensPreVenda;

        /// <summary>
        /// Gets or sets the 'ParametrosGerais' value.
        /// </summary>
        [Association("TipoProduto_ParametrosGerais", "idTipoProduto", "idTipoProduto")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        private EntityCollection<ParametrosGerais> _parametrosGerais;

        /// <summary>
        /// Gets or sets the 'Produtos' value.
        /// </summary>
        [Association("TipoProduto_Produtos", "idTipoProduto", "idTipoProduto")]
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
        private EntityCollection<Produtos> _produtos;
        #endregion
        #region Attached Entities

        /// <summary>
        /// Called when a new entity is attached to this entity.
        /// </summary>
        /// <param name="entity">The attached entity.</param>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Adding a child through the collection sets the child's back-reference here. This
            // keeps both ends of the association pointing at each other.
            entity.TipoProduto = this;
        }
    
        /// <summary>
        /// Called when a new entity is removed from this entity.
        /// </summary>
        /// <param name="entity">The removed entity.</param>
        private void DetachItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Removing a child from the collection clears its back-reference. Without this, the
            // child would still point at this TipoProduto after leaving the collection.
            entity.TipoProduto = null;
        }
    
        /// <summary>
        /// Called when a new entity is attached to this entity.
        /// </summary>
        /// <param name="entity">The attached entity.</param>
        private void AttachItensDAV(ItensDAV entity)
        {
            entity.TipoProduto = this;
        }
    
        /// <summary>
        /// Called when a new entity is removed from this entity.
        /// </summary>
        /// <param name="entity">The removed entity.</param>
        private void DetachItensDAV(ItensDAV entity)
        {
            entity.TipoProduto = null;
        }
    
        /// <summary>
        /// Called when a new entity is attached to this entity.
        /// </summary>
        /// <param name="entity">The attached entity.</param>
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.TipoProduto = this;
        }
    
        /// <summary>
        /// Called when a new entity is removed from this entity.
        /// </summary>
        /// <param name="entity">The removed entity.</param>
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.TipoProduto = null;
        }
    
        /// <summary>
        /// Called when a new entity is attached to this entity.
        /// </summary>
        /// <param name="entity">The attached entity.</param>
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            entity.TipoProduto = this;
        }
    
        /// <summary>
        /// Called when a new entity is removed from this entity.
        /// </summary>
        /// <param name="entity">The removed entity.</param>
        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            entity.TipoProduto = null;
        }
    
        /// <summary>
        /// Called when a new entity is attached to this entity.
        /// </summary>
        /// <param name="entity">The attached entity.</param>
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.TipoProduto = this;
        }
    
        /// <summary>
        /// Called when a new entity is removed from this entity.
        /// </summary>
        /// <param name="entity">The removed entity.</param>
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.TipoProduto = null;
        }
    
        /// <summary>
        /// Called when a new entity is attached to this entity.
        /// </summary>
        /// <param name="entity">The attached entity.</param>
        private void AttachProdutos(Produtos entity)
        {
            entity.TipoProduto = this;
        }
    
        /// <summary>
        /// Called when a new entity is removed from this entity.
        /// </summary>
        /// <param name="entity">The removed entity.</param>
        private void DetachProdutos(Produtos entity)
        {
            entity.TipoProduto = null;
        }
        #endregion
        #region Association FilterMethods
    
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Membership is decided by comparing the child's idTipoProduto with this entity's
            // current key. If either side's key changes, the child moves in or out of
            // ItensCupomFiscal. The same rule applies to each of the other filters.
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    
        private bool FilterItensDAV(ItensDAV entity)
        {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    
        private bool FilterItensNFE(ItensNFE entity)
        {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    
        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
        #endregion

        /// <summary>
        /// Computes the value of the entity's key properties.
        /// </summary>
        /// <returns>
        /// An object containing the values of the entity's key properties.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the key alone, boxed as an object. Two TipoProduto instances with
            // the same idTipoProduto therefore report the same identity.
            return this._idTipoProduto;
        }
    }
}
