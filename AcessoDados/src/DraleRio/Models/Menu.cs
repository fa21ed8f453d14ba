/*
 * Represents one Menu record as a change-tracked client entity. Each scalar setter compares with
 * the stored field, announces the coming change, validates against its attributes, stores and then
 * notifies, while the key idMenu only validates, stores and raises a plain property change.
 * Produtos is the one-to-many side of the Menu_Produtos association. It is built on first read,
 * selects products whose idMenu equals this menu's key through FilterProdutos, and calls
 * AttachProdutos or DetachProdutos to set or clear each product's Menu reference when products are
 * added or removed through it. GetIdentity exposes idMenu as the instance key.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'Menu' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Menu : Entity
    {
        private string _acao;
        private bool _banner;
        private string _corFonte;
        private string _corFundo;
        private string _descricao;
        /// <summary>
        /// Three-state flag: null stays distinct from false.
        /// </summary>
        private bool? _exibirSite;
        private bool _flash;
        private bool _home;
        private int _idMenu;
        private string _iduImg;
        /// <summary>
        /// Holds the assigned array reference; the setter compares references only.
        /// </summary>
        private byte[] _imagem;
        private bool _outros;
        private bool _outros2;
        private bool _outros3;
        private string _pathS3;
        /// <summary>
        /// Null until Produtos is first read. After that it holds the one collection returned on
        /// every read.
        /// </summary>
        private EntityCollection<Produtos> _produtos;
        private bool _semana;
        private bool _splash;
        private bool _tutorial;
        private string _valor;

        public Menu()
        {
        }

        /// <summary>
        /// Optional, with a limit of 50 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string acao
        {
            get
            {
                return this._acao;
            }
            set
            {
                if ((this._acao != value))
                {
                    this.RaiseDataMemberChanging("acao");
                    this.ValidateProperty("acao", value);
                    this._acao = value;
                    this.RaiseDataMemberChanged("acao");
                }
            }
        }

        /// <summary>
        /// Plain flag with no attributes; bool != means only a real flip raises events. flash,
        /// home, outros, outros2, outros3, semana, splash and tutorial behave the same way.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool banner
        {
            get
            {
                return this._banner;
            }
            set
            {
                if ((this._banner != value))
                {
                    this.RaiseDataMemberChanging("banner");
                    this.ValidateProperty("banner", value);
                    this._banner = value;
                    this.RaiseDataMemberChanged("banner");
                }
            }
        }

        /// <summary>
        /// Required fails null or empty, and StringLength(50) fails anything over 50 characters.
        /// corFundo below has the same rules.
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
        /// Required and limited to 200 characters, so null, empty or a 201-character description
        /// fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
        /// Lifted != on bool?: null to false counts as a change, and null to null does not.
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool flash
        {
            get
            {
                return this._flash;
            }
            set
            {
                if ((this._flash != value))
                {
                    this.RaiseDataMemberChanging("flash");
                    this.ValidateProperty("flash", value);
                    this._flash = value;
                    this.RaiseDataMemberChanged("flash");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool home
        {
            get
            {
                return this._home;
            }
            set
            {
                if ((this._home != value))
                {
                    this.RaiseDataMemberChanging("home");
                    this.ValidateProperty("home", value);
                    this._home = value;
                    this.RaiseDataMemberChanged("home");
                }
            }
        }

        /// <summary>
        /// The key: Editable(false, AllowInitialValue=true) allows only an initial assignment,
        /// RoundtripOriginal sends the original back with updates, and Identity generation leaves
        /// the number to the database.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int idMenu
        {
            get
            {
                return this._idMenu;
            }
            set
            {
                // Unlike the data members, no DataMemberChanging is raised, only a plain
                // PropertyChanged after the value is stored.
                if ((this._idMenu != value))
                {
                    this.ValidateProperty("idMenu", value);
                    this._idMenu = value;
                    this.RaisePropertyChanged("idMenu");
                }
            }
        }

        /// <summary>
        /// Optional, with a limit of 50 characters.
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
        /// Reference comparison: a new array with the same bytes raises events, while in-place
        /// edits to the current array raise none.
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
                if ((this._imagem != value))
                {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool outros
        {
            get
            {
                return this._outros;
            }
            set
            {
                if ((this._outros != value))
                {
                    this.RaiseDataMemberChanging("outros");
                    this.ValidateProperty("outros", value);
                    this._outros = value;
                    this.RaiseDataMemberChanged("outros");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool outros2
        {
            get
            {
                return this._outros2;
            }
            set
            {
                if ((this._outros2 != value))
                {
                    this.RaiseDataMemberChanging("outros2");
                    this.ValidateProperty("outros2", value);
                    this._outros2 = value;
                    this.RaiseDataMemberChanged("outros2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool outros3
        {
            get
            {
                return this._outros3;
            }
            set
            {
                if ((this._outros3 != value))
                {
                    this.RaiseDataMemberChanging("outros3");
                    this.ValidateProperty("outros3", value);
                    this._outros3 = value;
                    this.RaiseDataMemberChanged("outros3");
                }
            }
        }

        /// <summary>
        /// Optional, with a limit of 200 characters.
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
        /// The association names only the two key members and has no IsForeignKey, so Menu is the
        /// side without the foreign key; products point at it through their idMenu. There is no
        /// setter, so membership changes go through Add and Remove on the returned collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Menu_Produtos", "idMenu", "idMenu")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // The filter, attach and detach delegates are bound once here, and the same
                    // collection instance is returned on every later read.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool semana
        {
            get
            {
                return this._semana;
            }
            set
            {
                if ((this._semana != value))
                {
                    this.RaiseDataMemberChanging("semana");
                    this.ValidateProperty("semana", value);
                    this._semana = value;
                    this.RaiseDataMemberChanged("semana");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool splash
        {
            get
            {
                return this._splash;
            }
            set
            {
                if ((this._splash != value))
                {
                    this.RaiseDataMemberChanging("splash");
                    this.ValidateProperty("splash", value);
                    this._splash = value;
                    this.RaiseDataMemberChanged("splash");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool tutorial
        {
            get
            {
                return this._tutorial;
            }
            set
            {
                if ((this._tutorial != value))
                {
                    this.RaiseDataMemberChanging("tutorial");
                    this.ValidateProperty("tutorial", value);
                    this._tutorial = value;
                    this.RaiseDataMemberChanged("tutorial");
                }
            }
        }

        /// <summary>
        /// Optional, with a limit of 200 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if ((this._valor != value))
                {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }

        /// <summary>
        /// Called when a product is added through the collection. Pointing the product's Menu at
        /// this menu keeps both sides of the association in step.
        /// </summary>
        private void AttachProdutos(Produtos entity)
        {
            entity.Menu = this;
        }

        /// <summary>
        /// Called when a product is removed through the collection; clearing the product's Menu
        /// drops the link from the product side.
        /// </summary>
        private void DetachProdutos(Produtos entity)
        {
            entity.Menu = null;
        }

        /// <summary>
        /// Nullable.Equals handles null. A product whose idMenu is null never matches, since this
        /// menu's key is a non-null int, while a product with idMenu 3 matches only the menu whose
        /// idMenu is 3.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            return (Nullable.Equals(entity.idMenu, this.idMenu));
        }

        /// <summary>
        /// Returns the boxed idMenu; a fresh instance reports 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idMenu;
        }
    }
}
#pragma warning restore 1591
