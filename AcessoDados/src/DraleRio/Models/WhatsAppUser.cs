/*
 * Client-side entity for one user record that pairs a login and a display name with boolean flags
 * named after sales, cash, removal, transfer, NFE and service-order operations. It also holds SMS
 * settings: an enable flag, a message, a company name, a reference and a token. It is kept in step
 * with a service through the RIA Services Entity base class. Each non-key setter skips equal
 * values, raises RaiseDataMemberChanging, runs ValidateProperty, stores the value and raises
 * RaiseDataMemberChanged, which is how edits are tracked. Five string members carry StringLength
 * limits, and ValidateProperty enforces them on each assignment. idWhatsAppUser is a
 * database-generated key, set with only a plain property-changed notice and returned by
 * GetIdentity.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// This contract namespace ends in Models rather than MobModels like the other entities here,
    /// so it must match the service's namespace for this type, not theirs.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class WhatsAppUser : Entity
    {
        /// <summary>
        /// Every flag defaults to false, so a newly constructed instance has all of them off until
        /// they are set or loaded.
        /// </summary>
        private bool _acrescimoVenda;
        private bool _descontoVenda;
        private bool _devolucao;
        private bool _entradaSaidaManual;
        private bool _enviarSMS;
        private bool _fechamentoCaixa;
        /// <summary>
        /// Generated by the database on insert, so a new instance holds 0 until the server returns
        /// the assigned value after submission.
        /// </summary>
        private int _idWhatsAppUser;
        private bool _importaNFE;
        /// <summary>
        /// Unlike the other SMS strings, msgSMS has no StringLength attribute, so ValidateProperty
        /// applies no length limit to it.
        /// </summary>
        private string _msgSMS;
        private bool _nfe;
        private string _nomeEmpSMS;
        private string _nomeUsuario;
        private bool _os;
        private bool _osGenerica;
        private string _refEmpSMS;
        private bool _removerItemMesa;
        private bool _removerMaloteMovimento;
        private bool _removerOS;
        private bool _removerPreVenda;
        private bool _removerVenda;
        private bool _sangriaCX;
        private bool _suprimentoCX;
        private string _tokenSMS;
        private bool _transferencia;
        private string _usuario;

        #region acrescimoVenda
        [DataMemberAttribute()]
        public bool acrescimoVenda
        {
            get
            {
                return this._acrescimoVenda;
            }
            set
            {
                // For a bool, the guard means only a real flip raises anything: setting true twice
                // in a row raises the Changing/Changed pair once.
                if ((this._acrescimoVenda != value))
                {
                    // Changing is raised before ValidateProperty, so any listener reacting to
                    // Changing runs even when validation then throws and the value is left as it
                    // was.
                    this.RaiseDataMemberChanging("acrescimoVenda");
                    this.ValidateProperty("acrescimoVenda", value);
                    this._acrescimoVenda = value;
                    this.RaiseDataMemberChanged("acrescimoVenda");
                }
            }
        }
        #endregion
        
        #region descontoVenda
        [DataMemberAttribute()]
        public bool descontoVenda
        {
            get
            {
                return this._descontoVenda;
            }
            set
            {
                if ((this._descontoVenda != value))
                {
                    this.RaiseDataMemberChanging("descontoVenda");
                    this.ValidateProperty("descontoVenda", value);
                    this._descontoVenda = value;
                    this.RaiseDataMemberChanged("descontoVenda");
                }
            }
        }
        #endregion
        
        #region devolucao
        [DataMemberAttribute()]
        public bool devolucao
        {
            get
            {
                return this._devolucao;
            }
            set
            {
                if ((this._devolucao != value))
                {
                    this.RaiseDataMemberChanging("devolucao");
                    this.ValidateProperty("devolucao", value);
                    this._devolucao = value;
                    this.RaiseDataMemberChanged("devolucao");
                }
            }
        }
        #endregion
        
        #region entradaSaidaManual
        [DataMemberAttribute()]
        public bool entradaSaidaManual
        {
            get
            {
                return this._entradaSaidaManual;
            }
            set
            {
                if ((this._entradaSaidaManual != value))
                {
                    this.RaiseDataMemberChanging("entradaSaidaManual");
                    this.ValidateProperty("entradaSaidaManual", value);
                    this._entradaSaidaManual = value;
                    this.RaiseDataMemberChanged("entradaSaidaManual");
                }
            }
        }
        #endregion
        
        #region enviarSMS
        [DataMemberAttribute()]
        public bool enviarSMS
        {
            get
            {
                return this._enviarSMS;
            }
            set
            {
                if ((this._enviarSMS != value))
                {
                    this.RaiseDataMemberChanging("enviarSMS");
                    this.ValidateProperty("enviarSMS", value);
                    this._enviarSMS = value;
                    this.RaiseDataMemberChanged("enviarSMS");
                }
            }
        }
        #endregion
        
        #region fechamentoCaixa
        [DataMemberAttribute()]
        public bool fechamentoCaixa
        {
            get
            {
                return this._fechamentoCaixa;
            }
            set
            {
                if ((this._fechamentoCaixa != value))
                {
                    this.RaiseDataMemberChanging("fechamentoCaixa");
                    this.ValidateProperty("fechamentoCaixa", value);
                    this._fechamentoCaixa = value;
                    this.RaiseDataMemberChanged("fechamentoCaixa");
                }
            }
        }
        #endregion
        
        #region idWhatsAppUser
        /// <summary>
        /// Identity marks the key as database-filled, Key makes it the entity key,
        /// RoundtripOriginal keeps its original value in what is sent back, and Editable(false,
        /// AllowInitialValue=true) permits only an initial assignment.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idWhatsAppUser
        {
            get
            {
                return this._idWhatsAppUser;
            }
            set
            {
                // The key setter skips the data-member Changing/Changed pair and raises only
                // RaisePropertyChanged, so assigning the generated id is not treated as a
                // data-member edit.
                if ((this._idWhatsAppUser != value))
                {
                    this.ValidateProperty("idWhatsAppUser", value);
                    this._idWhatsAppUser = value;
                    this.RaisePropertyChanged("idWhatsAppUser");
                }
            }
        }
        #endregion
        
        #region importaNFE
        [DataMemberAttribute()]
        public bool importaNFE
        {
            get
            {
                return this._importaNFE;
            }
            set
            {
                if ((this._importaNFE != value))
                {
                    this.RaiseDataMemberChanging("importaNFE");
                    this.ValidateProperty("importaNFE", value);
                    this._importaNFE = value;
                    this.RaiseDataMemberChanged("importaNFE");
                }
            }
        }
        #endregion
        
        #region msgSMS
        [DataMemberAttribute()]
        public string msgSMS
        {
            get
            {
                return this._msgSMS;
            }
            set
            {
                if ((this._msgSMS != value))
                {
                    this.RaiseDataMemberChanging("msgSMS");
                    this.ValidateProperty("msgSMS", value);
                    this._msgSMS = value;
                    this.RaiseDataMemberChanged("msgSMS");
                }
            }
        }
        #endregion
        
        #region nfe
        [DataMemberAttribute()]
        public bool nfe
        {
            get
            {
                return this._nfe;
            }
            set
            {
                if ((this._nfe != value))
                {
                    this.RaiseDataMemberChanging("nfe");
                    this.ValidateProperty("nfe", value);
                    this._nfe = value;
                    this.RaiseDataMemberChanged("nfe");
                }
            }
        }
        #endregion
        
        #region nomeEmpSMS
        /// <summary>
        /// With a 50-character limit, ValidateProperty throws for 51 or more characters before the
        /// field is assigned but after Changing was raised. Null passes, since StringLength does
        /// not reject null.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string nomeEmpSMS
        {
            get
            {
                return this._nomeEmpSMS;
            }
            set
            {
                if ((this._nomeEmpSMS != value))
                {
                    this.RaiseDataMemberChanging("nomeEmpSMS");
                    this.ValidateProperty("nomeEmpSMS", value);
                    this._nomeEmpSMS = value;
                    this.RaiseDataMemberChanged("nomeEmpSMS");
                }
            }
        }
        #endregion
        
        #region nomeUsuario
        /// <summary>
        /// Same 50-character limit: a 50-character name is stored, while a 51-character one is
        /// rejected by ValidateProperty and the previous name stays.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string nomeUsuario
        {
            get
            {
                return this._nomeUsuario;
            }
            set
            {
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("nomeUsuario");
                    this.ValidateProperty("nomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("nomeUsuario");
                }
            }
        }
        #endregion
        
        #region os
        [DataMemberAttribute()]
        public bool os
        {
            get
            {
                return this._os;
            }
            set
            {
                if ((this._os != value))
                {
                    this.RaiseDataMemberChanging("os");
                    this.ValidateProperty("os", value);
                    this._os = value;
                    this.RaiseDataMemberChanged("os");
                }
            }
        }
        #endregion
        
        #region osGenerica
        [DataMemberAttribute()]
        public bool osGenerica
        {
            get
            {
                return this._osGenerica;
            }
            set
            {
                if ((this._osGenerica != value))
                {
                    this.RaiseDataMemberChanging("osGenerica");
                    this.ValidateProperty("osGenerica", value);
                    this._osGenerica = value;
                    this.RaiseDataMemberChanged("osGenerica");
                }
            }
        }
        #endregion
        
        #region refEmpSMS
        /// <summary>
        /// Also capped at 50 characters; an empty string passes because no minimum length is set.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string refEmpSMS
        {
            get
            {
                return this._refEmpSMS;
            }
            set
            {
                if ((this._refEmpSMS != value))
                {
                    this.RaiseDataMemberChanging("refEmpSMS");
                    this.ValidateProperty("refEmpSMS", value);
                    this._refEmpSMS = value;
                    this.RaiseDataMemberChanged("refEmpSMS");
                }
            }
        }
        #endregion
        
        #region removerItemMesa
        [DataMemberAttribute()]
        public bool removerItemMesa
        {
            get
            {
                return this._removerItemMesa;
            }
            set
            {
                if ((this._removerItemMesa != value))
                {
                    this.RaiseDataMemberChanging("removerItemMesa");
                    this.ValidateProperty("removerItemMesa", value);
                    this._removerItemMesa = value;
                    this.RaiseDataMemberChanged("removerItemMesa");
                }
            }
        }
        #endregion
        
        #region removerMaloteMovimento
        [DataMemberAttribute()]
        public bool removerMaloteMovimento
        {
            get
            {
                return this._removerMaloteMovimento;
            }
            set
            {
                if ((this._removerMaloteMovimento != value))
                {
                    this.RaiseDataMemberChanging("removerMaloteMovimento");
                    this.ValidateProperty("removerMaloteMovimento", value);
                    this._removerMaloteMovimento = value;
                    this.RaiseDataMemberChanged("removerMaloteMovimento");
                }
            }
        }
        #endregion
        
        #region removerOS
        [DataMemberAttribute()]
        public bool removerOS
        {
            get
            {
                return this._removerOS;
            }
            set
            {
                if ((this._removerOS != value))
                {
                    this.RaiseDataMemberChanging("removerOS");
                    this.ValidateProperty("removerOS", value);
                    this._removerOS = value;
                    this.RaiseDataMemberChanged("removerOS");
                }
            }
        }
        #endregion
        
        #region removerPreVenda
        [DataMemberAttribute()]
        public bool removerPreVenda
        {
            get
            {
                return this._removerPreVenda;
            }
            set
            {
                if ((this._removerPreVenda != value))
                {
                    this.RaiseDataMemberChanging("removerPreVenda");
                    this.ValidateProperty("removerPreVenda", value);
                    this._removerPreVenda = value;
                    this.RaiseDataMemberChanged("removerPreVenda");
                }
            }
        }
        #endregion
        
        #region removerVenda
        [DataMemberAttribute()]
        public bool removerVenda
        {
            get
            {
                return this._removerVenda;
            }
            set
            {
                if ((this._removerVenda != value))
                {
                    this.RaiseDataMemberChanging("removerVenda");
                    this.ValidateProperty("removerVenda", value);
                    this._removerVenda = value;
                    this.RaiseDataMemberChanged("removerVenda");
                }
            }
        }
        #endregion
        
        #region sangriaCX
        /// <summary>
        /// Like every flag in this class, sangriaCX has no validation attribute of its own, so any
        /// bool passes ValidateProperty.
        /// </summary>
        [DataMemberAttribute()]
        public bool sangriaCX
        {
            get
            {
                return this._sangriaCX;
            }
            set
            {
                if ((this._sangriaCX != value))
                {
                    this.RaiseDataMemberChanging("sangriaCX");
                    this.ValidateProperty("sangriaCX", value);
                    this._sangriaCX = value;
                    this.RaiseDataMemberChanged("sangriaCX");
                }
            }
        }
        #endregion
        
        #region suprimentoCX
        [DataMemberAttribute()]
        public bool suprimentoCX
        {
            get
            {
                return this._suprimentoCX;
            }
            set
            {
                if ((this._suprimentoCX != value))
                {
                    this.RaiseDataMemberChanging("suprimentoCX");
                    this.ValidateProperty("suprimentoCX", value);
                    this._suprimentoCX = value;
                    this.RaiseDataMemberChanged("suprimentoCX");
                }
            }
        }
        #endregion
        
        #region tokenSMS
        /// <summary>
        /// The 200-character cap is four times the 50 allowed on the other limited strings; no
        /// minimum length is set, so an empty token is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string tokenSMS
        {
            get
            {
                return this._tokenSMS;
            }
            set
            {
                if ((this._tokenSMS != value))
                {
                    this.RaiseDataMemberChanging("tokenSMS");
                    this.ValidateProperty("tokenSMS", value);
                    this._tokenSMS = value;
                    this.RaiseDataMemberChanged("tokenSMS");
                }
            }
        }
        #endregion
        
        #region transferencia
        [DataMemberAttribute()]
        public bool transferencia
        {
            get
            {
                return this._transferencia;
            }
            set
            {
                // A flip from false to true raises one Changing/Changed pair; assigning the
                // current value returns before any notification or validation.
                if ((this._transferencia != value))
                {
                    this.RaiseDataMemberChanging("transferencia");
                    this.ValidateProperty("transferencia", value);
                    this._transferencia = value;
                    this.RaiseDataMemberChanged("transferencia");
                }
            }
        }
        #endregion
        
        #region usuario
        /// <summary>
        /// Capped at 50 characters like nomeUsuario; a longer login makes ValidateProperty throw
        /// and leaves the stored login unchanged.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if ((this._usuario != value))
                {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the boxed idWhatsAppUser rather than a member named id. Every unsaved instance
        /// reports 0 until the database-generated value arrives.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idWhatsAppUser;
        }
    }
}
