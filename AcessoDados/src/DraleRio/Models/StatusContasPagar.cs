/*
 * Client-side entity for one payable-account status, keyed by the short idStatusContasPagar. It
 * carries codFonte, corFundo and descricao strings, all Required, and a naoContabilizar flag.
 * Scalar setters skip unchanged values. Otherwise they run the Changing hook, change notification,
 * validation, the store and the Changed hook, in that order. The ContasPagar collection is created
 * on first read and holds the loaded accounts whose idStatusContasPagar equals this key; Attach
 * and Detach set or clear each account's StatusContasPagar reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'StatusContasPagar' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this class, please create a partial class in a separate file.
    /// Name the file '(Namespace.EntityName).cs'.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class StatusContasPagar : Entity
    {
        
        /// <summary>
        /// Required, at most 50 characters, as the attributes on codFonte state.
        /// </summary>
        private string _codFonte;

        /// <summary>
        /// Null until ContasPagar is first read.
        /// </summary>
        private EntityCollection<ContasPagar> _contasPagar;
        
        private string _corFundo;
        
        private string _descricao;
        
        /// <summary>
        /// The key is a short; GetIdentity boxes it as short, and a boxed short 1 is not Equals to
        /// a boxed int 1.
        /// </summary>
        private short _idStatusContasPagar;
        
        /// <summary>
        /// Defaults to false on a new entity.
        /// </summary>
        private bool _naoContabilizar;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OncodFonteChanging(string value);
        partial void OncodFonteChanged();
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidStatusContasPagarChanging(short value);
        partial void OnidStatusContasPagarChanged();
        partial void OnnaoContabilizarChanging(bool value);
        partial void OnnaoContabilizarChanged();
        #endregion
        
        /// <summary>
        /// OnCreated sees every field at its default: null strings, key 0 and naoContabilizar
        /// false.
        /// </summary>
        public StatusContasPagar()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string codFonte
        {
            get
            {
                return this._codFonte;
            }
            set
            {
                // Strings compare by value, so an equal assignment returns without hooks or
                // notifications.
                if ((this._codFonte != value))
                {
                    this.OncodFonteChanging(value);
                    this.RaiseDataMemberChanging("codFonte");
                    this.ValidateProperty("codFonte", value);
                    this._codFonte = value;
                    this.RaiseDataMemberChanged("codFonte");
                    this.OncodFonteChanged();
                }
            }
        }

        /// <summary>
        /// Both ends of the association use idStatusContasPagar, and XmlIgnore keeps the collection
        /// out of XML serialization.
        /// </summary>
        [Association("StatusContasPagar_ContasPagar", "idStatusContasPagar", "idStatusContasPagar")]
        [XmlIgnore()]
        public EntityCollection<ContasPagar> ContasPagar
        {
            get
            {
                if ((this._contasPagar == null))
                {
                    // The filter chooses members from the loaded ContasPagar, and the attach and
                    // detach delegates run on add and remove.
                    this._contasPagar = new EntityCollection<ContasPagar>(this, "ContasPagar", this.FilterContasPagar, this.AttachContasPagar, this.DetachContasPagar);
                }
                return this._contasPagar;
            }
        }
        
        /// <summary>
        /// Required and StringLength(50) are what ValidateProperty checks for corFundo.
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
        [StringLength(150)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // A null or a 151-character descricao breaks the Required and StringLength(150)
                // rules checked below.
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
        /// Key property that can be set only as its initial value; RoundtripOriginal sends the
        /// original value back with changes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short idStatusContasPagar
        {
            get
            {
                return this._idStatusContasPagar;
            }
            set
            {
                if ((this._idStatusContasPagar != value))
                {
                    this.OnidStatusContasPagarChanging(value);
                    // The key setter raises only RaisePropertyChanged and not the data member
                    // changing and changed pair.
                    this.ValidateProperty("idStatusContasPagar", value);
                    this._idStatusContasPagar = value;
                    this.RaisePropertyChanged("idStatusContasPagar");
                    this.OnidStatusContasPagarChanged();
                }
            }
        }
        
        [DataMember()]
        public bool naoContabilizar
        {
            get
            {
                return this._naoContabilizar;
            }
            set
            {
                // Setting the flag to the value it already holds does nothing.
                if ((this._naoContabilizar != value))
                {
                    this.OnnaoContabilizarChanging(value);
                    this.RaiseDataMemberChanging("naoContabilizar");
                    this.ValidateProperty("naoContabilizar", value);
                    this._naoContabilizar = value;
                    this.RaiseDataMemberChanged("naoContabilizar");
                    this.OnnaoContabilizarChanged();
                }
            }
        }
        
        /// <summary>
        /// Sets the account's back-reference to this status on add; DetachContasPagar clears it on
        /// remove.
        /// </summary>
        private void AttachContasPagar(ContasPagar entity)
        {
            entity.StatusContasPagar = this;
        }
        
        private void DetachContasPagar(ContasPagar entity)
        {
            entity.StatusContasPagar = null;
        }

        private bool FilterContasPagar(ContasPagar entity)
        {
            // Compares two short values, so an account with idStatusContasPagar 2 belongs here
            // only while this key is 2.
            return (entity.idStatusContasPagar == this.idStatusContasPagar);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the field boxed as short.
            return this._idStatusContasPagar;
        }
    }
}
