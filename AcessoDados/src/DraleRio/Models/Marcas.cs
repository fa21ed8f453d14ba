/*
 * Client-side RIA Services entity with three required text fields, further optional text, a
 * nullable flag, a byte array and the identity key idMarcas. It also exposes a lazily created
 * Produtos collection of the entities whose foreign key equals idMarcas. Scalar setters run the
 * same sequence of hook, changing notice, validation, assignment, changed notice and hook. The
 * collection's attach and detach callbacks set or clear each Produtos entity's Marcas reference,
 * so collection membership and that reference stay paired.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Marcas : Entity
    {
        
        /// <summary>
        /// Must hold a non-empty value of at most 50 characters once validated.
        /// </summary>
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        private System.Nullable<bool> _exibirSite;
        
        private int _idMarcas;
        
        private string _iduImg;
        
        /// <summary>
        /// Array field, compared by reference in its setter rather than by content.
        /// </summary>
        private byte[] _imagem;
        
        private string _pathS3;
        
        /// <summary>
        /// Stays null until the Produtos getter first runs.
        /// </summary>
        private EntityCollection<Produtos> _produtos;
        
        public Marcas()
        {
        }
        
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
                if ((this._corFonte != value))
                {
                    this.OncorFonteChanging(value);
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                    this.OncorFonteChanged();
                }
            }
        }
        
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
                if ((this._corFundo != value))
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
        
        [DataMember()]
        [Required()]
        [StringLength(100)]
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
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> exibirSite
        {
            get
            {
                return this._exibirSite;
            }
            set
            {
                // Lifted bool? comparison: null, true and false are three distinct states.
                if ((this._exibirSite != value))
                {
                    this.OnexibirSiteChanging(value);
                    this.RaiseDataMemberChanging("exibirSite");
                    this.ValidateProperty("exibirSite", value);
                    this._exibirSite = value;
                    this.RaiseDataMemberChanged("exibirSite");
                    this.OnexibirSiteChanged();
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idMarcas
        {
            get
            {
                return this._idMarcas;
            }
            set
            {
                if ((this._idMarcas != value))
                {
                    this.OnidMarcasChanging(value);
                    // The key change raises only a property-changed notice, without the
                    // data-member pair used by the other setters.
                    this.ValidateProperty("idMarcas", value);
                    this._idMarcas = value;
                    this.RaisePropertyChanged("idMarcas");
                    this.OnidMarcasChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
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
                    this.OniduImgChanging(value);
                    this.RaiseDataMemberChanging("iduImg");
                    this.ValidateProperty("iduImg", value);
                    this._iduImg = value;
                    this.RaiseDataMemberChanged("iduImg");
                    this.OniduImgChanged();
                }
            }
        }
        
        [DataMember()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                // Reference comparison: assigning a new array with identical bytes counts as a
                // change, while editing the stored array in place raises nothing.
                if ((this._imagem != value))
                {
                    this.OnimagemChanging(value);
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                    this.OnimagemChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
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
                    this.OnpathS3Changing(value);
                    this.RaiseDataMemberChanging("pathS3");
                    this.ValidateProperty("pathS3", value);
                    this._pathS3 = value;
                    this.RaiseDataMemberChanged("pathS3");
                    this.OnpathS3Changed();
                }
            }
        }
        
        /// <summary>
        /// No IsForeignKey here: the key lives on Produtos.idMarcas, making this side the parent of
        /// a one-to-many link.
        /// </summary>
        [Association("Marcas_Produtos", "idMarcas", "idMarcas")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // Binds the filter for membership and the attach and detach callbacks that run
                    // when entities join or leave this collection.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        private void AttachProdutos(Produtos entity)
        {
            // Points the joining product's Marcas reference at this entity, so the product's own
            // key and reference follow the collection.
            entity.Marcas = this;
        }
        
        private void DetachProdutos(Produtos entity)
        {
            // Clears the leaving product's Marcas reference.
            entity.Marcas = null;
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // Produtos.idMarcas is nullable, as the HasValue call below shows, so a product with a
            // null key differs from any idMarcas here and is rejected; 7 against 7 falls through.
            if ((entity.idMarcas != this.idMarcas))
            {
                return false;
            }
            // Reached only when the keys match, e.g. 7 and 7, and then returns true.
            return entity.idMarcas.HasValue;
        }
        
        /// <summary>
        /// Key hooks, called around a change to idMarcas; with no body elsewhere their calls are
        /// dropped.
        /// </summary>
        partial void OnidMarcasChanging(int value);
        
        partial void OnidMarcasChanged();

        #region Métodos de Extensibilidade
        
        partial void OncorFonteChanging(string value);

        partial void OncorFonteChanged();

        partial void OncorFundoChanging(string value);

        partial void OncorFundoChanged();

        partial void OndescricaoChanging(string value);

        partial void OndescricaoChanged();

        partial void OnexibirSiteChanging(System.Nullable<bool> value);

        partial void OnexibirSiteChanged();

        partial void OniduImgChanging(string value);

        partial void OniduImgChanged();

        partial void OnimagemChanging(byte[] value);

        partial void OnimagemChanged();

        partial void OnpathS3Changing(string value);

        partial void OnpathS3Changed();
        #endregion

        /// <summary>
        /// Returns the boxed idMarcas, so instances with the same key report equal identity values.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idMarcas;
        }
    }
}
