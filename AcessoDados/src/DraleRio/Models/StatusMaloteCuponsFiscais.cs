/*
 * Client-side entity for one status of a fiscal-receipt batch (MaloteCuponsFiscais), keyed by an
 * integer that the database generates. It holds corFonte, corFundo and descricao strings, all
 * Required. Scalar setters skip unchanged values. Otherwise they run the Changing hook, change
 * notification, validation, the store and the Changed hook, in that order. The MaloteCuponsFiscais
 * collection is created on first read and holds the loaded batches whose
 * idStatusMaloteCuponsFiscais equals this key; Attach and Detach set or clear each batch's
 * StatusMaloteCuponsFiscais reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'StatusMaloteCuponsFiscais' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this class, please create a partial class in a separate file.
    /// Name the file '(Namespace.EntityName).cs'.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class StatusMaloteCuponsFiscais : Entity
    {
        
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        /// <summary>
        /// Primary key; it is 0 on a new entity until a generated value is assigned.
        /// </summary>
        private int _idStatusMaloteCuponsFiscais;

        /// <summary>
        /// Null until MaloteCuponsFiscais is first read.
        /// </summary>
        private EntityCollection<MaloteCuponsFiscais> _maloteCuponsFiscais;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hooks with no implementing declaration are dropped by the language together with
        /// their calls.
        /// </summary>
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidStatusMaloteCuponsFiscaisChanging(int value);
        partial void OnidStatusMaloteCuponsFiscaisChanged();
        #endregion
        
        public StatusMaloteCuponsFiscais()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Required and at most 50 characters, which ValidateProperty checks in the setter.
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
        
        /// <summary>
        /// Required and StringLength(200) reject a null or a 201-character description.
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
        /// DatabaseGenerated(Identity) marks the key as assigned by the database on insert, while
        /// Editable(false, AllowInitialValue=true) allows it to be set only as an initial value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idStatusMaloteCuponsFiscais
        {
            get
            {
                return this._idStatusMaloteCuponsFiscais;
            }
            set
            {
                if ((this._idStatusMaloteCuponsFiscais != value))
                {
                    this.OnidStatusMaloteCuponsFiscaisChanging(value);
                    // The key setter raises only RaisePropertyChanged and not the data member
                    // changing and changed pair.
                    this.ValidateProperty("idStatusMaloteCuponsFiscais", value);
                    this._idStatusMaloteCuponsFiscais = value;
                    this.RaisePropertyChanged("idStatusMaloteCuponsFiscais");
                    this.OnidStatusMaloteCuponsFiscaisChanged();
                }
            }
        }

        /// <summary>
        /// Both ends of the association use idStatusMaloteCuponsFiscais, and XmlIgnore keeps the
        /// collection out of XML serialization.
        /// </summary>
        [Association("StatusMaloteCuponsFiscais_MaloteCuponsFiscais", "idStatusMaloteCuponsFiscais", "idStatusMaloteCuponsFiscais")]
        [XmlIgnore()]
        public EntityCollection<MaloteCuponsFiscais> MaloteCuponsFiscais
        {
            get
            {
                if ((this._maloteCuponsFiscais == null))
                {
                    // The filter chooses members from the loaded batches, and the attach and
                    // detach delegates run on add and remove.
                    this._maloteCuponsFiscais = new EntityCollection<MaloteCuponsFiscais>(this, "MaloteCuponsFiscais", this.FilterMaloteCuponsFiscais, this.AttachMaloteCuponsFiscais, this.DetachMaloteCuponsFiscais);
                }
                return this._maloteCuponsFiscais;
            }
        }
        
        /// <summary>
        /// On add, sets the batch's back-reference to this status; the detach method below clears
        /// it on remove.
        /// </summary>
        private void AttachMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            entity.StatusMaloteCuponsFiscais = this;
        }
        
        private void DetachMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            entity.StatusMaloteCuponsFiscais = null;
        }

        private bool FilterMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            // Until a key is assigned, both sides default to 0, so unsaved batches and statuses
            // with key 0 match one another.
            return (entity.idStatusMaloteCuponsFiscais == this.idStatusMaloteCuponsFiscais);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int key, which is 0 before the database has assigned one.
            return this._idStatusMaloteCuponsFiscais;
        }
    }
}
