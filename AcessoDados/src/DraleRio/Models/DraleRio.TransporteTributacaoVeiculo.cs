namespace DraleRio.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// TransporteInternacional entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TransporteInternacional : Entity
    {
        
        /// <summary>
        /// Backing field for the descricao property.
        /// </summary>
        private string _descricao;

        /// <summary>
        /// Backing field for the idTransporteInternacional property.
        /// </summary>
        private int _idTransporteInternacional;

        /// <summary>
        /// Backing field for the ItensNFE property.
        /// </summary>
        private EntityCollection<ItensNFE> _itensNFE;

        /// <summary>
        /// Initializes a new instance of the TransporteInternacional class.
        /// </summary>
        public TransporteInternacional()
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
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    // Required plus StringLength(50): a null, empty or longer description fails
                    // validation before the value is stored.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTransporteInternacional' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTransporteInternacional
        {
            get
            {
                return this._idTransporteInternacional;
            }
            set
            {
                if ((this._idTransporteInternacional != value))
                {
                    // As a key this uses RaisePropertyChanged rather than the data-member events;
                    // Editable(false, AllowInitialValue=true) permits only the first assignment
                    // through validation.
                    this.ValidateProperty("idTransporteInternacional", value);
                    this._idTransporteInternacional = value;
                    this.RaisePropertyChanged("idTransporteInternacional");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ItensNFE' association.
        /// </summary>
        [Association("TransporteInternacional_ItensNFE", "idTransporteInternacional", "idTransporteInternacional")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // The collection is created lazily on first access; the filter picks which
                    // loaded ItensNFE belong here, and attach/detach keep each item's
                    // back-reference in step.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with attaching an item to an EntityCollection.
        /// </summary>
        /// <param name="entity">The Entity being associated with the collection.</param>
        private void AttachItensNFE(ItensNFE entity)
        {
            // Setting the item's reference also sets its foreign key to this entity's id, assuming
            // ItensNFE uses the same pattern as the VeiculoExcursao setters above.
            entity.TransporteInternacional = this;
        }

        /// <summary>
        /// Performs application-defined tasks associated with detaching an item from an EntityCollection.
        /// </summary>
        /// <param name="entity">The Entity being disassociated with the Collection.</param>
        private void DetachItensNFE(ItensNFE entity)
        {
            // The back-reference is cleared when an item leaves the collection.
            entity.TransporteInternacional = null;
        }

        /// <summary>
        /// Implements the query predicate for the ItensNFE property.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity)
        {
            // An item belongs here only while its idTransporteInternacional equals this key;
            // changing either side moves it in or out.
            return (entity.idTransporteInternacional == this.idTransporteInternacional);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the integer key; two instances with the same
            // idTransporteInternacional are treated as the same entity.
            return this._idTransporteInternacional;
        }
    }
    
    /// <summary>
    /// TributacaoISSQN entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TributacaoISSQN : Entity
    {
        
        /// <summary>
        /// Backing field for the codigoTributacaoISSQN property.
        /// </summary>
        private string _codigoTributacaoISSQN;

        /// <summary>
        /// Backing field for the descricao property.
        /// </summary>
        private string _descricao;

        /// <summary>
        /// Backing field for the ItensNFE property.
        /// </summary>
        private EntityCollection<ItensNFE> _itensNFE;

        /// <summary>
        /// Backing field for the ProdutosISSQN property.
        /// </summary>
        private EntityCollection<ProdutosISSQN> _produtosISSQN;

        /// <summary>
        /// Initializes a new instance of the TributacaoISSQN class.
        /// </summary>
        public TributacaoISSQN()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'codigoTributacaoISSQN' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string codigoTributacaoISSQN
        {
            get
            {
                return this._codigoTributacaoISSQN;
            }
            set
            {
                if ((this._codigoTributacaoISSQN != value))
                {
                    // Validation enforces Required and the 3-character length before the key is
                    // stored.
                    this.ValidateProperty("codigoTributacaoISSQN", value);
                    this._codigoTributacaoISSQN = value;
                    this.RaisePropertyChanged("codigoTributacaoISSQN");
                }
            }
        }
        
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
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    // Unlike other descriptions, this one is optional; only its length is limited
                    // to 50.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ItensNFE' association.
        /// </summary>
        [Association("TributacaoISSQN_ItensNFE", "codigoTributacaoISSQN", "codigoTributacaoISSQN")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // Same lazy creation as the other collections, keyed by codigoTributacaoISSQN.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        /// <summary>
        /// Gets the 'ProdutosISSQN' association.
        /// </summary>
        [Association("TributacaoISSQN_ProdutosISSQN", "codigoTributacaoISSQN", "codigoTributacaoISSQN")]
        [XmlIgnore()]
        public EntityCollection<ProdutosISSQN> ProdutosISSQN
        {
            get
            {
                if ((this._produtosISSQN == null))
                {
                    // Products are linked by the same string code as ItensNFE.
                    this._produtosISSQN = new EntityCollection<ProdutosISSQN>(this, "ProdutosISSQN", this.FilterProdutosISSQN, this.AttachProdutosISSQN, this.DetachProdutosISSQN);
                }
                return this._produtosISSQN;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with attaching an item to an EntityCollection.
        /// </summary>
        /// <param name="entity">The Entity being associated with the collection.</param>
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.TributacaoISSQN = this;
        }

        /// <summary>
        /// Performs application-defined tasks associated with detaching an item from an EntityCollection.
        /// </summary>
        /// <param name="entity">The Entity being disassociated with the Collection.</param>
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.TributacaoISSQN = null;
        }

        /// <summary>
        /// Implements the query predicate for the ItensNFE property.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity)
        {
            // Uses ordinal string equality, so codes that differ only in case do not match.
            return (entity.codigoTributacaoISSQN == this.codigoTributacaoISSQN);
        }

        /// <summary>
        /// Performs application-defined tasks associated with attaching an item to an EntityCollection.
        /// </summary>
        /// <param name="entity">The Entity being associated with the collection.</param>
        private void AttachProdutosISSQN(ProdutosISSQN entity)
        {
            entity.TributacaoISSQN = this;
        }

        /// <summary>
        /// Performs application-defined tasks associated with detaching an item from an EntityCollection.
        /// </summary>
        /// <param name="entity">The Entity being disassociated with the Collection.</param>
        private void DetachProdutosISSQN(ProdutosISSQN entity)
        {
            entity.TributacaoISSQN = null;
        }

        /// <summary>
        /// Implements the query predicate for the ProdutosISSQN property.
        /// </summary>
        private bool FilterProdutosISSQN(ProdutosISSQN entity)
        {
            // Same exact string comparison for products.
            return (entity.codigoTributacaoISSQN == this.codigoTributacaoISSQN);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // A string key of at most 3 characters; it is required, so a null identity fails
            // validation rather than acting as a key.
            return this._codigoTributacaoISSQN;
        }
    }
    
    /// <summary>
    /// VeiculoExcursao entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class VeiculoExcursao : Entity
    {
        
        /// <summary>
        /// Backing field for the descricao property.
        /// </summary>
        private string _descricao;

        /// <summary>
        /// Backing field for the Excursao property.
        /// </summary>
        private EntityRef<Excursao> _excursao;

        /// <summary>
        /// Backing field for the Excursao1 property.
        /// </summary>
        private EntityRef<Excursao> _excursao1;

        /// <summary>
        /// Backing field for the idExcursao property.
        /// </summary>
        private int _idExcursao;

        /// <summary>
        /// Backing field for the idu property.
        /// </summary>
        private string _idu;

        /// <summary>
        /// Backing field for the idVeiculoExcursao property.
        /// </summary>
        private int _idVeiculoExcursao;

        /// <summary>
        /// Backing field for the lugares property.
        /// </summary>
        private int _lugares;

        /// <summary>
        /// Initializes a new instance of the VeiculoExcursao class.
        /// </summary>
        public VeiculoExcursao()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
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
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    // Description is required and limited to 200 characters.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Excursao' value.
        /// </summary>
        [Association("Excursao_VeiculoExcursao", "idExcursao", "idExcursao", IsForeignKey=true)]
        [XmlIgnore()]
        public Excursao Excursao
        {
            get
            {
                if ((this._excursao == null))
                {
                    this._excursao = new EntityRef<Excursao>(this, "Excursao", this.FilterExcursao);
                }
                return this._excursao.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef if needed, so _excursao below
                // is non-null even when no value has been set yet.
                Excursao previous = this.Excursao;
                if ((previous != value))
                {
                    this.ValidateProperty("Excursao", value);
                    if ((previous != null))
                    {
                        // The old parent is cleared from the reference before it is removed from
                        // its collection, so when the Remove call reaches the detach handler, the
                        // back-reference no longer names that parent.
                        this._excursao.Entity = null;
                        // This keeps the old parent's VeiculoExcursao collection in step with the
                        // reference; without it the old Excursao would still list this vehicle.
                        previous.VeiculoExcursao.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new parent before the reference is
                        // stored, so FilterExcursao matches the new parent when the collection add
                        // runs.
                        this.idExcursao = value.idExcursao;
                    }
                    else
                    {
                        // With no parent the key goes back to 0; an idExcursao of 0 therefore
                        // means "no Excursao" on the client.
                        this.idExcursao = default(int);
                    }
                    this._excursao.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the parent's collection is what makes the association two-way;
                        // the equality check above stops this from looping back into the setter.
                        value.VeiculoExcursao.Add(this);
                    }
                    this.RaisePropertyChanged("Excursao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Excursao1' value.
        /// </summary>
        [Association("Excursao_VeiculoExcursao1", "idExcursao", "idExcursao", IsForeignKey=true)]
        [XmlIgnore()]
        public Excursao Excursao1
        {
            get
            {
                if ((this._excursao1 == null))
                {
                    this._excursao1 = new EntityRef<Excursao>(this, "Excursao1", this.FilterExcursao1);
                }
                return this._excursao1.Entity;
            }
            set
            {
                Excursao previous = this.Excursao1;
                if ((previous != value))
                {
                    this.ValidateProperty("Excursao1", value);
                    if ((previous != null))
                    {
                        // Same order as in Excursao: the reference is cleared first, then the
                        // vehicle is removed from the old parent's VeiculoExcursao1 collection.
                        this._excursao1.Entity = null;
                        previous.VeiculoExcursao1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Excursao1 writes the same idExcursao as Excursao, so both references
                        // share one foreign key; setting either one changes the key that the other
                        // one's filter uses.
                        this.idExcursao = value.idExcursao;
                    }
                    else
                    {
                        // Clearing Excursao1 also sets the shared idExcursao to 0, which affects
                        // what Excursao resolves to.
                        this.idExcursao = default(int);
                    }
                    this._excursao1.Entity = value;
                    if ((value != null))
                    {
                        // Adds this vehicle to the second collection, VeiculoExcursao1, rather
                        // than VeiculoExcursao.
                        value.VeiculoExcursao1.Add(this);
                    }
                    this.RaisePropertyChanged("Excursao1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idExcursao' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idExcursao
        {
            get
            {
                return this._idExcursao;
            }
            set
            {
                if ((this._idExcursao != value))
                {
                    // The changing notification comes before validation so the original value is
                    // recorded for change tracking before anything is written.
                    this.RaiseDataMemberChanging("idExcursao");
                    // ValidateProperty checks the new value against the field's attributes; if it
                    // throws, the backing field keeps its old value.
                    this.ValidateProperty("idExcursao", value);
                    this._idExcursao = value;
                    this.RaiseDataMemberChanged("idExcursao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idu' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    // idu is required and limited to 50 characters.
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idVeiculoExcursao' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idVeiculoExcursao
        {
            get
            {
                return this._idVeiculoExcursao;
            }
            set
            {
                if ((this._idVeiculoExcursao != value))
                {
                    // Key column generated by the database: new entities keep 0 until the server
                    // assigns the identity on submit.
                    this.ValidateProperty("idVeiculoExcursao", value);
                    this._idVeiculoExcursao = value;
                    this.RaisePropertyChanged("idVeiculoExcursao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'lugares' value.
        /// </summary>
        [DataMember()]
        public int lugares
        {
            get
            {
                return this._lugares;
            }
            set
            {
                if ((this._lugares != value))
                {
                    this.RaiseDataMemberChanging("lugares");
                    // No range attribute applies, so zero or negative seat counts pass this
                    // validation.
                    this.ValidateProperty("lugares", value);
                    this._lugares = value;
                    this.RaiseDataMemberChanged("lugares");
                }
            }
        }
        
        /// <summary>
        /// Implements the query predicate for the Excursao property.
        /// </summary>
        private bool FilterExcursao(Excursao entity)
        {
            // Matches an Excursao on the shared idExcursao; returns false for every parent while
            // the key is 0, unless an Excursao has the id 0.
            return (entity.idExcursao == this.idExcursao);
        }

        /// <summary>
        /// Implements the query predicate for the Excursao1 property.
        /// </summary>
        private bool FilterExcursao1(Excursao entity)
        {
            // Uses the same key comparison as FilterExcursao, so both references resolve to the
            // same loaded Excursao.
            return (entity.idExcursao == this.idExcursao);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the generated key, so every unsaved vehicle reports 0 until the
            // server fills it in.
            return this._idVeiculoExcursao;
        }
    }
}
