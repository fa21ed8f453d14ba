namespace DraleRio.Models
{
    /// <summary>
    /// No description available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Categorias : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private string _corFonte;
        private string _corFundo;
        private string _descricao;
        /// <summary>
        /// exibirSite is nullable, so besides true and false it can hold "not set"; the setter
        /// treats null and false as different values.
        /// </summary>
        private bool? _exibirSite;
        private int _idCategorias;
        private string _iduImg;
        /// <summary>
        /// The image is held as raw bytes; the setter compares array references, so changing bytes
        /// inside the same array raises no change notification.
        /// </summary>
        private byte[] _imagem;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais> _parametrosGerais;
        private string _pathS3;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos> _produtos;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosINFO> _produtosINFO;
        /// <summary>
        /// Initializes a new instance of the <see cref="Categorias"/> class.
        /// </summary>
        public Categorias()
        {
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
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
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? exibirSite
        {
            get
            {
                return this._exibirSite;
            }
            set
            {
                if ((this._exibirSite != value))
                {
                    this.RaiseDataMemberChanging("exibirSite");
                    this.ValidateProperty("exibirSite", value);
                    this._exibirSite = value;
                    this.RaiseDataMemberChanged("exibirSite");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idCategorias
        {
            get
            {
                return this._idCategorias;
            }
            set
            {
                // As with the other key, the setter raises only a plain property change; the
                // Identity option means the database is expected to generate this value on insert,
                // so a new entity holds 0 until then.
                if ((this._idCategorias != value))
                {
                    this.ValidateProperty("idCategorias", value);
                    this._idCategorias = value;
                    this.RaisePropertyChanged("idCategorias");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string iduImg
        {
            get
            {
                return this._iduImg;
            }
            set
            {
                if ((this._iduImg != value))
                {
                    this.RaiseDataMemberChanging("iduImg");
                    this.ValidateProperty("iduImg", value);
                    this._iduImg = value;
                    this.RaiseDataMemberChanged("iduImg");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                // The array comparison is by reference, so assigning a new array with the same
                // bytes still counts as a change and raises the events.
                if ((this._imagem != value))
                {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Categorias_ParametrosGerais", "idCategorias", "idCategorias")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string pathS3
        {
            get
            {
                return this._pathS3;
            }
            set
            {
                if ((this._pathS3 != value))
                {
                    this.RaiseDataMemberChanging("pathS3");
                    this.ValidateProperty("pathS3", value);
                    this._pathS3 = value;
                    this.RaiseDataMemberChanged("pathS3");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Categorias_Produtos", "idCategorias", "idCategorias")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Categorias_ProdutosINFO", "idCategorias", "idCategorias")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosINFO> ProdutosINFO
        {
            get
            {
                if ((this._produtosINFO == null))
                {
                    this._produtosINFO = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosINFO>(this, "ProdutosINFO", this.FilterProdutosINFO, this.AttachProdutosINFO, this.DetachProdutosINFO);
                }
                return this._produtosINFO;
            }
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the ParametrosGerais navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.Categorias = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the ParametrosGerais navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.Categorias = null;
        }
        /// <summary>
        /// Filter the contents of the ParametrosGerais navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            // Lifting to int? lets a general-settings row with no category never match, including
            // when this key is still 0.
            return (((int?)(entity.idCategorias)) == this.idCategorias);
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the Produtos navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachProdutos(Produtos entity)
        {
            entity.Categorias = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the Produtos navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachProdutos(Produtos entity)
        {
            entity.Categorias = null;
        }
        /// <summary>
        /// Filter the contents of the Produtos navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterProdutos(Produtos entity)
        {
            // A product whose idCategorias is null matches no category collection, not even one
            // whose key is 0.
            return (((int?)(entity.idCategorias)) == this.idCategorias);
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the ProdutosINFO navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachProdutosINFO(ProdutosINFO entity)
        {
            entity.Categorias = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the ProdutosINFO navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachProdutosINFO(ProdutosINFO entity)
        {
            entity.Categorias = null;
        }
        /// <summary>
        /// Filter the contents of the ProdutosINFO navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterProdutosINFO(ProdutosINFO entity)
        {
            return (((int?)(entity.idCategorias)) == this.idCategorias);
        }
        /// <summary>
        /// Return the value of the key for this instance to be used by the Entity base class.
        /// </summary>
        /// <returns>Primary Key for this entity instance.</returns>
        public override object GetIdentity()
        {
            // Before the server assigns the key, every new Categorias returns 0 here, so several
            // unsaved instances share the same identity value.
            return this._idCategorias;
        }
    }
}
