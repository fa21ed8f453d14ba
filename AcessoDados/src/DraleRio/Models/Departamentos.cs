/*
 * Client-side data entity for a department record, carried by data contract serialization and
 * tracked by the domain services client library. Each scalar setter does nothing when the value is
 * unchanged; otherwise it raises the changing notification, validates the new value against its
 * attributes, stores it and raises the changed notification, in that order. The three child
 * collections are built lazily on first read. Each is tied to this record by matching
 * idDepartamentos, with attach and detach callbacks that set or clear the child's Departamentos
 * reference. GetIdentity returns the key field as the identity the entity set uses.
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
    /// The data contract namespace is what serialized members are matched by, so the service side
    /// has to use the same namespace for these properties to be filled.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Departamentos : Entity
    {
        
        /// <summary>
        /// In this class the backing fields are written only inside the property setters, so every
        /// stored change passes through the validation call, and all but the key also pass through
        /// the change notifications.
        /// </summary>
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        private Nullable<bool> _exibirSite;
        
        private int _idDepartamentos;
        
        private string _iduImg;
        
        private byte[] _imagem;
        
        /// <summary>
        /// Stays null until the ParametrosGerais getter first runs and builds the collection.
        /// </summary>
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        
        private string _pathS3;
        
        private EntityCollection<Produtos> _produtos;
        
        private EntityCollection<ProdutosINFO> _produtosINFO;
        
        public Departamentos()
        {
        }
        
        /// <summary>
        /// Required and limited to 50 characters; ValidateProperty checks these attributes each
        /// time a different value is assigned, before the field is written.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                // Assigning the value already stored raises no notifications and runs no
                // validation.
                if ((this._corFonte != value))
                {
                    // Changing is raised before validation and the write, and Changed after the
                    // write, so listeners are told before and after the stored value moves.
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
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
        /// Only descricao carries its own required-field message, and its limit is 100 characters,
        /// double that of the two colour fields.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [StringLengthAttribute(100)]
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
        
        [DataMemberAttribute()]
        public Nullable<bool> exibirSite
        {
            get
            {
                return this._exibirSite;
            }
            set
            {
                // Comparison on Nullable<bool> is lifted, so null, false and true are three
                // distinct values and going from null to false counts as a change.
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
        /// Database-generated identity key: Editable allows it as an initial value but marks it not
        /// editable afterwards, and RoundtripOriginal keeps its original value for the trip back to
        /// the service.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idDepartamentos
        {
            get
            {
                return this._idDepartamentos;
            }
            set
            {
                if ((this._idDepartamentos != value))
                {
                    // Unlike the other setters, this one raises no data-member changing/changed
                    // pair, only a plain property-changed notification after validation.
                    this.ValidateProperty("idDepartamentos", value);
                    this._idDepartamentos = value;
                    this.RaisePropertyChanged("idDepartamentos");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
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
        
        [DataMemberAttribute()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                // For byte[] this compares references, so a new array with identical bytes counts
                // as a change, while changing bytes inside the stored array does not go through
                // this setter.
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
        /// Joins this record's idDepartamentos to idDepartamentos on ParametrosGerais; XmlIgnore
        /// keeps the collection out of XML serialization.
        /// </summary>
        [AssociationAttribute("Departamentos_ParametrosGerais", "idDepartamentos", "idDepartamentos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    // The collection is given this entity as owner plus the filter, attach and
                    // detach callbacks defined below.
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        
        /// <summary>
        /// Optional, up to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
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
        
        [AssociationAttribute("Departamentos_Produtos", "idDepartamentos", "idDepartamentos")]
        [XmlIgnoreAttribute()]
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
        
        [AssociationAttribute("Departamentos_ProdutosINFO", "idDepartamentos", "idDepartamentos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ProdutosINFO> ProdutosINFO
        {
            get
            {
                if ((this._produtosINFO == null))
                {
                    this._produtosINFO = new EntityCollection<ProdutosINFO>(this, "ProdutosINFO", this.FilterProdutosINFO, this.AttachProdutosINFO, this.DetachProdutosINFO);
                }
                return this._produtosINFO;
            }
        }
        
        /// <summary>
        /// Attach and detach keep the child's back-reference in step with membership in the
        /// collection: adding sets Departamentos to this record, removing sets it to null.
        /// </summary>
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.Departamentos = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.Departamentos = null;
        }
        
        /// <summary>
        /// A ParametrosGerais whose idDepartamentos is 4 belongs only to the collection of the
        /// department whose idDepartamentos is also 4; a new department still at key 0 matches
        /// children whose key is 0.
        /// </summary>
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return (entity.idDepartamentos == this.idDepartamentos);
        }
        
        private void AttachProdutos(Produtos entity)
        {
            entity.Departamentos = this;
        }
        
        private void DetachProdutos(Produtos entity)
        {
            entity.Departamentos = null;
        }
        
        /// <summary>
        /// Same rule as FilterParametrosGerais, applied to Produtos.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idDepartamentos == this.idDepartamentos);
        }
        
        private void AttachProdutosINFO(ProdutosINFO entity)
        {
            entity.Departamentos = this;
        }
        
        private void DetachProdutosINFO(ProdutosINFO entity)
        {
            entity.Departamentos = null;
        }
        
        /// <summary>
        /// Same rule again for ProdutosINFO.
        /// </summary>
        private bool FilterProdutosINFO(ProdutosINFO entity)
        {
            return (entity.idDepartamentos == this.idDepartamentos);
        }
        
        /// <summary>
        /// Returns the key field boxed as an object, so two instances with the same idDepartamentos
        /// report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idDepartamentos;
        }
    }
}
