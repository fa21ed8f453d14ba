/*
 * Client-side entity for one user record sent by a domain service, keyed by the string Nome rather
 * than a number. It holds an email, an idFuncionario number, two flags, five Modulo… strings, a
 * Roles sequence, the strings senhaHash and senhaNormal, two integer settings and a date. Every
 * setter except Nome skips equal values and otherwise runs the Changing hook, the base-class
 * changing notice, validation, the write, the changed notice and the Changed hook. The Nome setter
 * validates first and raises a plain property notification, and GetIdentity returns Nome, so the
 * identity is that string.
 */
namespace DraleRio.MyModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.MyModels;


    /// <summary>
    /// The 'Usuario' entity class.
    /// </summary>
    // The entity represents a row of data and its shape is defined by the service.
    // The DataContractAttribute attached to the class representing the row, 
    // and the DataMemberAttribute attached to its properties ensure the shape 
    // of the data payload on the wire.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class Usuario : Entity
    {
        /// <summary>
        /// Strings and the Roles sequence start null, bools false, ints 0 and the date
        /// DateTime.MinValue, so IsApproved and obrigaMudaSenha are false on a new instance until
        /// set.
        /// </summary>
        private string _email;
        private int _idFuncionario;
        private bool _isApproved;
        private string _moduloGenerico;
        private string _moduloSiADM;
        private string _moduloSiApoio;
        private string _moduloSiNFe;
        private string _moduloSiPDV;
        private string _nome;
        private bool _obrigaMudaSenha;
        /// <summary>
        /// Roles is held by reference: the entity keeps whatever sequence object it is given. Later
        /// changes made through another reference to that object show up here without any
        /// notification.
        /// </summary>
        private IEnumerable<string> _roles;
        private string _senhaHash;
        private string _senhaNormal;
        private int _tamanhoPaginas;
        private int _tempoExpiraSenha;
        private System.DateTime _ultimaMudancaSenha;

        #region Extensiblity Method Definitions
        /// <summary>
        /// Hook names follow the property names, not the fields. IsApproved, the Modulo… properties
        /// and Nome therefore have capitalised hooks such as OnIsApprovedChanging, while their
        /// fields start lower-case.
        /// </summary>
        partial void OnCreated();
        partial void OnemailChanged();
        partial void OnemailChanging(string value);
        partial void OnidFuncionarioChanged();
        partial void OnidFuncionarioChanging(int value);
        partial void OnIsApprovedChanged();
        partial void OnIsApprovedChanging(bool value);
        partial void OnModuloGenericoChanged();
        partial void OnModuloGenericoChanging(string value);
        partial void OnModuloSiADMChanged();
        partial void OnModuloSiADMChanging(string value);
        partial void OnModuloSiApoioChanged();
        partial void OnModuloSiApoioChanging(string value);
        partial void OnModuloSiNFeChanged();
        partial void OnModuloSiNFeChanging(string value);
        partial void OnModuloSiPDVChanged();
        partial void OnModuloSiPDVChanging(string value);
        partial void OnNomeChanged();
        partial void OnNomeChanging(string value);
        partial void OnobrigaMudaSenhaChanged();
        partial void OnobrigaMudaSenhaChanging(bool value);
        partial void OnRolesChanged();
        partial void OnRolesChanging(IEnumerable<string> value);
        partial void OnsenhaHashChanged();
        partial void OnsenhaHashChanging(string value);
        partial void OnsenhaNormalChanged();
        partial void OnsenhaNormalChanging(string value);
        partial void OntamanhoPaginasChanged();
        partial void OntamanhoPaginasChanging(int value);
        partial void OntempoExpiraSenhaChanged();
        partial void OntempoExpiraSenhaChanging(int value);
        partial void OnultimaMudancaSenhaChanged();
        partial void OnultimaMudancaSenhaChanging(System.DateTime value);
        #endregion
        
        #region Extensibility Method Definitions
        partial void OnLoaded(bool isInitialLoad);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Usuario"/> class.
        /// </summary>
        public Usuario()
        {
            // Only OnCreated runs here, with every field at its default, including a null Nome and
            // so a null identity.
            this.OnCreated();
        }

        /// <summary>
        /// Gets and sets the 'email' value.
        /// </summary>
        [DataMember()]
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                // email is compared ordinally and case-sensitively, so "ABC" replacing "abc"
                // counts as a change and is validated and announced.
                if ((this._email != value))
                {
                    // OnemailChanging runs before the base class is told, so a body there sees the
                    // entity exactly as it was before the assignment.
                    this.OnemailChanging(value);
                    this.RaiseDataMemberChanging("email");
                    this.ValidateProperty("email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("email");
                    this.OnemailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'idFuncionario' value.
        /// </summary>
        [DataMember()]
        public int idFuncionario
        {
            get
            {
                return this._idFuncionario;
            }
            set
            {
                // idFuncionario is a plain data member, not a key. Changing it goes through the
                // data-member notices and leaves the identity untouched.
                if ((this._idFuncionario != value))
                {
                    this.OnidFuncionarioChanging(value);
                    // The changing notice uses the literal name "idFuncionario", so renaming the
                    // property must keep this string and the others in this block in step.
                    this.RaiseDataMemberChanging("idFuncionario");
                    this.ValidateProperty("idFuncionario", value);
                    this._idFuncionario = value;
                    this.RaiseDataMemberChanged("idFuncionario");
                    this.OnidFuncionarioChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'IsApproved' value.
        /// </summary>
        [DataMember()]
        public bool IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                // A bool setter runs the change sequence only when the value actually flips, so
                // setting IsApproved to true twice raises events once.
                if ((this._isApproved != value))
                {
                    this.OnIsApprovedChanging(value);
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                    this.OnIsApprovedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'ModuloGenerico' value.
        /// </summary>
        [DataMember()]
        public string ModuloGenerico
        {
            get
            {
                return this._moduloGenerico;
            }
            set
            {
                // The Modulo… properties are five independent strings, each with its own hooks and
                // notices. Nothing here keeps them consistent with each other or with Roles.
                if ((this._moduloGenerico != value))
                {
                    this.OnModuloGenericoChanging(value);
                    this.RaiseDataMemberChanging("ModuloGenerico");
                    this.ValidateProperty("ModuloGenerico", value);
                    this._moduloGenerico = value;
                    this.RaiseDataMemberChanged("ModuloGenerico");
                    this.OnModuloGenericoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'ModuloSiADM' value.
        /// </summary>
        [DataMember()]
        public string ModuloSiADM
        {
            get
            {
                return this._moduloSiADM;
            }
            set
            {
                if ((this._moduloSiADM != value))
                {
                    this.OnModuloSiADMChanging(value);
                    this.RaiseDataMemberChanging("ModuloSiADM");
                    this.ValidateProperty("ModuloSiADM", value);
                    this._moduloSiADM = value;
                    this.RaiseDataMemberChanged("ModuloSiADM");
                    this.OnModuloSiADMChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'ModuloSiApoio' value.
        /// </summary>
        [DataMember()]
        public string ModuloSiApoio
        {
            get
            {
                return this._moduloSiApoio;
            }
            set
            {
                if ((this._moduloSiApoio != value))
                {
                    this.OnModuloSiApoioChanging(value);
                    this.RaiseDataMemberChanging("ModuloSiApoio");
                    this.ValidateProperty("ModuloSiApoio", value);
                    this._moduloSiApoio = value;
                    this.RaiseDataMemberChanged("ModuloSiApoio");
                    this.OnModuloSiApoioChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'ModuloSiNFe' value.
        /// </summary>
        [DataMember()]
        public string ModuloSiNFe
        {
            get
            {
                return this._moduloSiNFe;
            }
            set
            {
                if ((this._moduloSiNFe != value))
                {
                    this.OnModuloSiNFeChanging(value);
                    this.RaiseDataMemberChanging("ModuloSiNFe");
                    this.ValidateProperty("ModuloSiNFe", value);
                    this._moduloSiNFe = value;
                    this.RaiseDataMemberChanged("ModuloSiNFe");
                    this.OnModuloSiNFeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'ModuloSiPDV' value.
        /// </summary>
        [DataMember()]
        public string ModuloSiPDV
        {
            get
            {
                return this._moduloSiPDV;
            }
            set
            {
                if ((this._moduloSiPDV != value))
                {
                    // If validation throws at this point, the changing notice has already been
                    // raised and the old value is still in the field.
                    this.OnModuloSiPDVChanging(value);
                    this.RaiseDataMemberChanging("ModuloSiPDV");
                    this.ValidateProperty("ModuloSiPDV", value);
                    this._moduloSiPDV = value;
                    this.RaiseDataMemberChanged("ModuloSiPDV");
                    this.OnModuloSiPDVChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'Nome' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                // For the key Nome, an equal value is ignored. A different one is validated before
                // OnNomeChanging runs, then stored and announced with RaisePropertyChanged only,
                // skipping the data-member notices the other setters raise.
                if ((this._nome != value))
                {
                    this.ValidateProperty("Nome", value);
                    this.OnNomeChanging(value);
                    this._nome = value;
                    this.RaisePropertyChanged("Nome");
                    // Changing Nome also changes what GetIdentity returns, because the identity is
                    // read from the same field.
                    this.OnNomeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'obrigaMudaSenha' value.
        /// </summary>
        [DataMember()]
        public bool obrigaMudaSenha
        {
            get
            {
                return this._obrigaMudaSenha;
            }
            set
            {
                // The same flip rule applies as for IsApproved: only a true/false transition
                // starts the sequence.
                if ((this._obrigaMudaSenha != value))
                {
                    this.OnobrigaMudaSenhaChanging(value);
                    this.RaiseDataMemberChanging("obrigaMudaSenha");
                    this.ValidateProperty("obrigaMudaSenha", value);
                    this._obrigaMudaSenha = value;
                    // The changed notice for obrigaMudaSenha is raised only after the new bool is
                    // stored, so handlers read the new value.
                    this.RaiseDataMemberChanged("obrigaMudaSenha");
                    this.OnobrigaMudaSenhaChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'Roles' value.
        /// </summary>
        [DataMember()]
        public IEnumerable<string> Roles
        {
            get
            {
                // Returns the stored reference itself, so callers get the same sequence object
                // that was assigned, or null.
                return this._roles;
            }
            set
            {
                // Inequality on IEnumerable<string> compares references, not contents. Assigning a
                // different list holding the same strings counts as a change, while assigning the
                // same list object again does nothing, even if its contents were altered in
                // between.
                if ((this._roles != value))
                {
                    this.OnRolesChanging(value);
                    this.RaiseDataMemberChanging("Roles");
                    this.ValidateProperty("Roles", value);
                    this._roles = value;
                    this.RaiseDataMemberChanged("Roles");
                    // The Changed hook takes no arguments; a body that needs the new roles reads
                    // them through Roles, which already returns the new sequence.
                    this.OnRolesChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'senhaHash' value.
        /// </summary>
        [DataMember()]
        public string senhaHash
        {
            get
            {
                return this._senhaHash;
            }
            set
            {
                if ((this._senhaHash != value))
                {
                    this.OnsenhaHashChanging(value);
                    this.RaiseDataMemberChanging("senhaHash");
                    this.ValidateProperty("senhaHash", value);
                    this._senhaHash = value;
                    this.RaiseDataMemberChanged("senhaHash");
                    this.OnsenhaHashChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'senhaNormal' value.
        /// </summary>
        [DataMember()]
        public string senhaNormal
        {
            get
            {
                return this._senhaNormal;
            }
            set
            {
                if ((this._senhaNormal != value))
                {
                    this.OnsenhaNormalChanging(value);
                    this.RaiseDataMemberChanging("senhaNormal");
                    this.ValidateProperty("senhaNormal", value);
                    this._senhaNormal = value;
                    this.RaiseDataMemberChanged("senhaNormal");
                    this.OnsenhaNormalChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'tamanhoPaginas' value.
        /// </summary>
        [DataMember()]
        public int tamanhoPaginas
        {
            get
            {
                return this._tamanhoPaginas;
            }
            set
            {
                // The setter does not clamp tamanhoPaginas, so any int that validation lets
                // through, including 0 or a negative number, is stored as given.
                if ((this._tamanhoPaginas != value))
                {
                    this.OntamanhoPaginasChanging(value);
                    this.RaiseDataMemberChanging("tamanhoPaginas");
                    this.ValidateProperty("tamanhoPaginas", value);
                    this._tamanhoPaginas = value;
                    this.RaiseDataMemberChanged("tamanhoPaginas");
                    this.OntamanhoPaginasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'tempoExpiraSenha' value.
        /// </summary>
        [DataMember()]
        public int tempoExpiraSenha
        {
            get
            {
                return this._tempoExpiraSenha;
            }
            set
            {
                // tempoExpiraSenha is stored as a bare int, and nothing in this class combines it
                // with ultimaMudancaSenha.
                if ((this._tempoExpiraSenha != value))
                {
                    this.OntempoExpiraSenhaChanging(value);
                    this.RaiseDataMemberChanging("tempoExpiraSenha");
                    this.ValidateProperty("tempoExpiraSenha", value);
                    this._tempoExpiraSenha = value;
                    this.RaiseDataMemberChanged("tempoExpiraSenha");
                    this.OntempoExpiraSenhaChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'ultimaMudancaSenha' value.
        /// </summary>
        [DataMember()]
        public System.DateTime ultimaMudancaSenha
        {
            get
            {
                return this._ultimaMudancaSenha;
            }
            set
            {
                // DateTime comparison looks at ticks only, so the same value with a different Kind
                // is treated as unchanged and no notices are raised.
                if ((this._ultimaMudancaSenha != value))
                {
                    this.OnultimaMudancaSenhaChanging(value);
                    this.RaiseDataMemberChanging("ultimaMudancaSenha");
                    this.ValidateProperty("ultimaMudancaSenha", value);
                    this._ultimaMudancaSenha = value;
                    // Raised after the write, so a listener reading ultimaMudancaSenha gets the
                    // date just assigned.
                    this.RaiseDataMemberChanged("ultimaMudancaSenha");
                    this.OnultimaMudancaSenhaChanged();
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity()
        {
            // Returns the Nome string itself, which is null on a new instance until Nome is set.
            // Because the setter compares ordinally, names differing only in case give different
            // identity values.
            return this._nome;
        }
    }
}
