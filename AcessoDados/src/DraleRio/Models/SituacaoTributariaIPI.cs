/*
 * Client-side entity for one IPI tax situation, keyed by the integer idSituacaoTributariaIPI, with
 * optional descricao and info text and three child collections. Each scalar setter skips an
 * unchanged value. Otherwise it runs the Changing hook, change notification, validation, the store
 * and the Changed hook, in that order. Each child collection is created on first read and holds
 * the loaded entities whose idSituacaoTributariaIPI equals this key. Attach and Detach set or
 * clear the child's SituacaoTributariaIPI reference when items are added or removed.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'SituacaoTributariaIPI' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this class, please create a partial class in a separate file.
    /// Name the file '(Namespace.EntityName).cs'.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class SituacaoTributariaIPI : Entity
    {
        
        private string _descricao;

        /// <summary>
        /// Primary key; it starts at 0, and every Filter method and GetIdentity read it.
        /// </summary>
        private int _idSituacaoTributariaIPI;
        
        private string _info;

        /// <summary>
        /// Null until ItensNFE is first read.
        /// </summary>
        private EntityCollection<ItensNFE> _itensNFE;

        private EntityCollection<ProdutosFornecedorIPI> _produtosFornecedorIPI;

        private EntityCollection<ProdutosIPI> _produtosIPI;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hooks with no implementing declaration are dropped by the language together with
        /// their calls.
        /// </summary>
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidSituacaoTributariaIPIChanging(int value);
        partial void OnidSituacaoTributariaIPIChanged();
        partial void OninfoChanging(string value);
        partial void OninfoChanged();
        #endregion
        
        public SituacaoTributariaIPI()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// No Required attribute here, so null passes and only lengths over 200 fail validation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Equal strings, compared by value, return early without hooks or notifications.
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

        /// <summary>
        /// Key property that can be set only as its initial value; RoundtripOriginal sends its
        /// original value back together with changes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idSituacaoTributariaIPI
        {
            get
            {
                return this._idSituacaoTributariaIPI;
            }
            set
            {
                if ((this._idSituacaoTributariaIPI != value))
                {
                    // The key setter raises only RaisePropertyChanged and not the data member
                    // changing and changed pair the other setters use.
                    this.OnidSituacaoTributariaIPIChanging(value);
                    this.ValidateProperty("idSituacaoTributariaIPI", value);
                    this._idSituacaoTributariaIPI = value;
                    this.RaisePropertyChanged("idSituacaoTributariaIPI");
                    this.OnidSituacaoTributariaIPIChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string info
        {
            get
            {
                return this._info;
            }
            set
            {
                if ((this._info != value))
                {
                    this.OninfoChanging(value);
                    this.RaiseDataMemberChanging("info");
                    this.ValidateProperty("info", value);
                    this._info = value;
                    this.RaiseDataMemberChanged("info");
                    this.OninfoChanged();
                }
            }
        }

        /// <summary>
        /// Both ends of the association use idSituacaoTributariaIPI, and XmlIgnore keeps the
        /// collection out of XML serialization.
        /// </summary>
        [Association("SituacaoTributariaIPI_ItensNFE", "idSituacaoTributariaIPI", "idSituacaoTributariaIPI")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // The filter selects members from the loaded ItensNFE; AttachItensNFE and
                    // DetachItensNFE run on add and remove.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        [Association("SituacaoTributariaIPI_ProdutosFornecedorIPI", "idSituacaoTributariaIPI", "idSituacaoTributariaIPI")]
        [XmlIgnore()]
        public EntityCollection<ProdutosFornecedorIPI> ProdutosFornecedorIPI
        {
            get
            {
                if ((this._produtosFornecedorIPI == null))
                {
                    this._produtosFornecedorIPI = new EntityCollection<ProdutosFornecedorIPI>(this, "ProdutosFornecedorIPI", this.FilterProdutosFornecedorIPI, this.AttachProdutosFornecedorIPI, this.DetachProdutosFornecedorIPI);
                }
                return this._produtosFornecedorIPI;
            }
        }
        
        [Association("SituacaoTributariaIPI_ProdutosIPI", "idSituacaoTributariaIPI", "idSituacaoTributariaIPI")]
        [XmlIgnore()]
        public EntityCollection<ProdutosIPI> ProdutosIPI
        {
            get
            {
                if ((this._produtosIPI == null))
                {
                    this._produtosIPI = new EntityCollection<ProdutosIPI>(this, "ProdutosIPI", this.FilterProdutosIPI, this.AttachProdutosIPI, this.DetachProdutosIPI);
                }
                return this._produtosIPI;
            }
        }
        
        /// <summary>
        /// Sets the item's back-reference so that, after an add, it points at this entity.
        /// </summary>
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.SituacaoTributariaIPI = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.SituacaoTributariaIPI = null;
        }
        
        /// <summary>
        /// An item with idSituacaoTributariaIPI 7 belongs here only while this key is also 7, so
        /// changing either key changes membership.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity)
        {
            return (entity.idSituacaoTributariaIPI == this.idSituacaoTributariaIPI);
        }
        
        private void AttachProdutosFornecedorIPI(ProdutosFornecedorIPI entity)
        {
            entity.SituacaoTributariaIPI = this;
        }
        
        private void DetachProdutosFornecedorIPI(ProdutosFornecedorIPI entity)
        {
            entity.SituacaoTributariaIPI = null;
        }
        
        private bool FilterProdutosFornecedorIPI(ProdutosFornecedorIPI entity)
        {
            return (entity.idSituacaoTributariaIPI == this.idSituacaoTributariaIPI);
        }
        
        private void AttachProdutosIPI(ProdutosIPI entity)
        {
            entity.SituacaoTributariaIPI = this;
        }
        
        private void DetachProdutosIPI(ProdutosIPI entity)
        {
            entity.SituacaoTributariaIPI = null;
        }
        
        private bool FilterProdutosIPI(ProdutosIPI entity)
        {
            return (entity.idSituacaoTributariaIPI == this.idSituacaoTributariaIPI);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed; a new entity reports 0 until its key is assigned.
            return this._idSituacaoTributariaIPI;
        }
    }
}
