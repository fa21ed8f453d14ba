/*
 * Client-side entity for one ICMS tax situation, keyed by the string codigoSituacaoTributariaICMS,
 * with descriptive text fields and an integer foreign key to RegimeTributarioProd. Every scalar
 * setter returns early when the value is unchanged. Otherwise it runs the Changing hook, change
 * notification, validation against the property's attributes, the store and the Changed hook, in
 * that order. The three child collections and the single parent reference are built on first read.
 * They find related entities by comparing key values in the Filter methods, while the Attach,
 * Detach and reference setter code keep both sides of each link in step.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'SituacaoTributariaICMS' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this class, please create a partial class in a separate file.
    /// Name the file '(Namespace.EntityName).cs'.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class SituacaoTributariaICMS : Entity
    {
        
        /// <summary>
        /// Foreign key to RegimeTributarioProd; the RegimeTributarioProd setter overwrites it and
        /// FilterRegimeTributarioProd reads it to find the parent.
        /// </summary>
        private int _codigoRegimeTributarioProd;
        
        /// <summary>
        /// Primary key and the value all three child filters compare against; it is null until
        /// first assigned.
        /// </summary>
        private string _codigoSituacaoTributariaICMS;

        private string _descricao;

        private string _descricaoRegime;
        
        private string _info;

        /// <summary>
        /// Stays null until the ItensNFE getter first runs and creates the collection.
        /// </summary>
        private EntityCollection<ItensNFE> _itensNFE;

        private EntityCollection<ParametrosGerais> _parametrosGerais;

        private EntityCollection<ProdutosICMS> _produtosICMS;

        /// <summary>
        /// Created on first use by the RegimeTributarioProd getter, which the setter also reads
        /// first.
        /// </summary>
        private EntityRef<RegimeTributarioProd> _regimeTributarioProd;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Optional hooks; when no other partial declaration implements one, the language drops it
        /// together with its calls.
        /// </summary>
        partial void OncodigoRegimeTributarioProdChanging(int value);
        partial void OncodigoRegimeTributarioProdChanged();
        partial void OncodigoSituacaoTributariaICMSChanging(string value);
        partial void OncodigoSituacaoTributariaICMSChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OndescricaoRegimeChanging(string value);
        partial void OndescricaoRegimeChanged();
        partial void OninfoChanging(string value);
        partial void OninfoChanged();
        #endregion
        
        /// <summary>
        /// OnCreated runs while every field still holds its default, so it sees a null key and a
        /// zero foreign key.
        /// </summary>
        public SituacaoTributariaICMS()
        {
            this.OnCreated();
        }

        [DataMember()]
        [RoundtripOriginal()]
        public int codigoRegimeTributarioProd
        {
            get
            {
                return this._codigoRegimeTributarioProd;
            }
            set
            {
                // An equal value returns at once, so setting 5 over 5 runs no hook, notification
                // or validation.
                if ((this._codigoRegimeTributarioProd != value))
                {
                    // The Changing hook receives the new value while the field still holds the old
                    // one.
                    this.OncodigoRegimeTributarioProdChanging(value);
                    // The data member changing and changed notifications bracket validation and
                    // the store, so change tracking sees both the old and the new state.
                    this.RaiseDataMemberChanging("codigoRegimeTributarioProd");
                    this.ValidateProperty("codigoRegimeTributarioProd", value);
                    this._codigoRegimeTributarioProd = value;
                    this.RaiseDataMemberChanged("codigoRegimeTributarioProd");
                    this.OncodigoRegimeTributarioProdChanged();
                }
            }
        }

        /// <summary>
        /// Key property: Editable(false, AllowInitialValue=true) allows it to be set only as an
        /// initial value, and Required with StringLength(8) asks for a non-null string of at most 8
        /// characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [StringLength(8)]
        public string codigoSituacaoTributariaICMS
        {
            get
            {
                return this._codigoSituacaoTributariaICMS;
            }
            set
            {
                // String != compares by value, so assigning an equal string held in a different
                // instance is skipped.
                if ((this._codigoSituacaoTributariaICMS != value))
                {
                    this.OncodigoSituacaoTributariaICMSChanging(value);
                    // Unlike the non-key setters, this one raises only RaisePropertyChanged and no
                    // data member changing and changed pair.
                    this.ValidateProperty("codigoSituacaoTributariaICMS", value);
                    this._codigoSituacaoTributariaICMS = value;
                    this.RaisePropertyChanged("codigoSituacaoTributariaICMS");
                    this.OncodigoSituacaoTributariaICMSChanged();
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Required and StringLength(200) are the rules ValidateProperty checks here; a
                // null or a 201-character description breaks them.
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
        public string descricaoRegime
        {
            get
            {
                return this._descricaoRegime;
            }
            set
            {
                // descricaoRegime carries no validation attribute, so ValidateProperty has no
                // declared rule of its own to check.
                if ((this._descricaoRegime != value))
                {
                    this.OndescricaoRegimeChanging(value);
                    this.RaiseDataMemberChanging("descricaoRegime");
                    this.ValidateProperty("descricaoRegime", value);
                    this._descricaoRegime = value;
                    this.RaiseDataMemberChanged("descricaoRegime");
                    this.OndescricaoRegimeChanged();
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
                // Only StringLength(200) applies, so null is an accepted value.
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
        /// Both ends of the association use codigoSituacaoTributariaICMS, and XmlIgnore keeps the
        /// collection out of XML serialization.
        /// </summary>
        [Association("SituacaoTributariaICMS_ItensNFE", "codigoSituacaoTributariaICMS", "codigoSituacaoTributariaICMS")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // The filter chooses which loaded ItensNFE belong here; the attach and detach
                    // delegates run when items are added or removed through this collection.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }

        [Association("SituacaoTributariaICMS_ParametrosGerais", "codigoSituacaoTributariaICMS", "codigoSituacaoTributariaICMS")]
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
        
        [Association("SituacaoTributariaICMS_ProdutosICMS", "codigoSituacaoTributariaICMS", "codigoSituacaoTributariaICMS")]
        [XmlIgnore()]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                if ((this._produtosICMS == null))
                {
                    this._produtosICMS = new EntityCollection<ProdutosICMS>(this, "ProdutosICMS", this.FilterProdutosICMS, this.AttachProdutosICMS, this.DetachProdutosICMS);
                }
                return this._produtosICMS;
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as the holder of the key, so
        /// codigoRegimeTributarioProd here points at the parent with the same value.
        /// </summary>
        [Association("RegimeTributarioProd_SituacaoTributariaICMS", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd", IsForeignKey=true)]
        [XmlIgnore()]
        public RegimeTributarioProd RegimeTributarioProd
        {
            get
            {
                if ((this._regimeTributarioProd == null))
                {
                    // The reference holds only a filter, so the parent is found again by matching
                    // codigoRegimeTributarioProd rather than kept as a fixed link.
                    this._regimeTributarioProd = new EntityRef<RegimeTributarioProd>(this, "RegimeTributarioProd", this.FilterRegimeTributarioProd);
                }
                // Yields null when no loaded RegimeTributarioProd matches the current foreign key.
                return this._regimeTributarioProd.Entity;
            }
            set
            {
                // Reading through the getter makes sure _regimeTributarioProd exists before the
                // steps below write to it.
                RegimeTributarioProd previous = this.RegimeTributarioProd;
                if ((previous != value))
                {
                    // Validation runs before any link or key is changed.
                    this.ValidateProperty("RegimeTributarioProd", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the old parent's collection drops this
                        // item, so anything that Remove triggers finds the link already gone.
                        this._regimeTributarioProd.Entity = null;
                        previous.SituacaoTributariaICMS.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent's key into the foreign key; a parent with
                        // codigoRegimeTributarioProd 3 sets this field to 3, which
                        // FilterRegimeTributarioProd then matches.
                        this.codigoRegimeTributarioProd = value.codigoRegimeTributarioProd;
                    }
                    else
                    {
                        // With no parent, the foreign key falls back to 0, the int default.
                        this.codigoRegimeTributarioProd = default(int);
                    }
                    // Stored only after the key is set, so the reference and the foreign key
                    // already agree when the new parent's collection adds this item.
                    this._regimeTributarioProd.Entity = value;
                    if ((value != null))
                    {
                        value.SituacaoTributariaICMS.Add(this);
                    }
                    // The getter runs only on RegimeTributarioProd; the foreign key setter has
                    // already raised its own notifications.
                    this.RaisePropertyChanged("RegimeTributarioProd");
                }
            }
        }
        
        /// <summary>
        /// Called by the ItensNFE collection on add and sets the item's back-reference to this
        /// entity.
        /// </summary>
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.SituacaoTributariaICMS = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.SituacaoTributariaICMS = null;
        }
        
        /// <summary>
        /// An item belongs here when its codigoSituacaoTributariaICMS equals this key; string ==
        /// also treats two nulls as equal.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity)
        {
            return (entity.codigoSituacaoTributariaICMS == this.codigoSituacaoTributariaICMS);
        }
        
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.SituacaoTributariaICMS = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.SituacaoTributariaICMS = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return (entity.codigoSituacaoTributariaICMS == this.codigoSituacaoTributariaICMS);
        }
        
        private void AttachProdutosICMS(ProdutosICMS entity)
        {
            entity.SituacaoTributariaICMS = this;
        }
        
        private void DetachProdutosICMS(ProdutosICMS entity)
        {
            entity.SituacaoTributariaICMS = null;
        }
        
        private bool FilterProdutosICMS(ProdutosICMS entity)
        {
            return (entity.codigoSituacaoTributariaICMS == this.codigoSituacaoTributariaICMS);
        }
        
        /// <summary>
        /// Matches the parent whose key equals the foreign key; with the default 0, only a parent
        /// keyed 0 would match.
        /// </summary>
        private bool FilterRegimeTributarioProd(RegimeTributarioProd entity)
        {
            return (entity.codigoRegimeTributarioProd == this.codigoRegimeTributarioProd);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Reads the field directly and returns null for an entity whose key was never set.
            return this._codigoSituacaoTributariaICMS;
        }
    }
}
