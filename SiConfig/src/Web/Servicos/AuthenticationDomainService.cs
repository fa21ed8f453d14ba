// Proxy do cliente do serviço de login de SiConfig (SiConfig.Web.Servicos.AuthenticationDomainService): contexto de autenticação e entidade User,
// gerados como os de SiAdm/src/Web.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using SiConfig.Web.Servicos;


namespace SiConfig.Web.Servicos
{
    /// <summary>
    /// Client context for login, logout and loading the current user. Every constructor ends in the
    /// DomainClient overload, so timeouts and endpoint redirection apply to each instance.
    /// </summary>
    public sealed class AuthenticationDomainContext : AuthenticationDomainContextBase
    {
        /// <summary>
        /// Timeout in seconds read by OnCreated for every new context; 500 gives about eight
        /// minutes 20 seconds. Changing it affects only contexts created afterwards.
        /// </summary>
        public static double tempoLimite = 500;
        /// <summary>
        /// Sets all four binding timeouts to one value, then may replace the endpoint address. If
        /// both a local server and the alternate server are known, the alternate one wins because
        /// it is assigned last.
        /// </summary>
        public static void ChangeWcfSendTimeout(
            AuthenticationDomainContext context,
            TimeSpan sendTimeout)
        {
            // To change the Send Timeout on the WCF binding,
            // you first need to get a reference to the WCF binding itself. 
            // This is done using Reflection. However, please note that this is
            // rather fragile, as the property names are defined as part of 
            // code-genned DomainContext.
            var channelFactoryProperty = context.DomainClient.GetType().GetProperty("ChannelFactory");
            // DomainClient implementations without a public ChannelFactory property, such as test
            // doubles, cannot be adjusted and stop construction here.
            if (channelFactoryProperty == null)
            {
                throw new InvalidOperationException("There is no 'ChannelFactory' property on the DomainClient.");
            }

            // The factory is shared by the client, so the changes below must happen before the
            // first operation opens a channel.
            var channelFactory = (System.ServiceModel.ChannelFactory)
                    channelFactoryProperty.GetValue(context.DomainClient, null);

            // Send, receive, close and open share one limit, so a long server operation is not cut
            // off by the shorter default receive limit.
            channelFactory.Endpoint.Binding.SendTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.ReceiveTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.CloseTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.OpenTimeout = sendTimeout;

            // The local server address is looked up once per application run; verificado is set
            // before the lookup, so a failing lookup is not retried on later contexts.
            if (!AcessoDados.ObjMem.verificado)
            {
                AcessoDados.ObjMem.verificado = true;
                AcessoDados.ObjMem.endServLocal = AcessoDados.ObjMem.GetEndServLocal();
            }

            // Same guard as the block above; it is already true by now, so this block never runs.
            if (!AcessoDados.ObjMem.verificado)
            {
                AcessoDados.ObjMem.verificado = true;
                AcessoDados.ObjMem.endServLocal = AcessoDados.ObjMem.GetEndServLocal();
            }
            // Null or empty means no local server was configured and the default relative service
            // address stays in place.
            if (!String.IsNullOrEmpty(AcessoDados.ObjMem.endServLocal))
            {
                // Builds the absolute binary endpoint from the configured base address. An address
                // that is not an absolute URI makes the Uri constructor throw.
                channelFactory.Endpoint.Address = new System.ServiceModel.EndpointAddress(
                    new Uri(AcessoDados.ObjMem.endServLocal + "/ClientBin/SiConfig-Web-Servicos-AuthenticationDomainService.svc/binary"),
                    new System.ServiceModel.Channels.AddressHeader[0]);
            }

            // Looked up on every context creation. Any failure is ignored and leaves the
            // previously stored value, possibly from an earlier run of this method, in place.
            try
            {
                AcessoDados.ObjMem.enderecoServidorCovid19 = FentaNia.Dicionarios.DicionariosCurrent.GetEnderecoServidorCovid19();
            }
            catch
            {
            }

            // Applied after the local address so it overrides it. The same service path suffix is
            // appended to the alternate base address.
            if (!String.IsNullOrEmpty(AcessoDados.ObjMem.enderecoServidorCovid19))
            {
                channelFactory.Endpoint.Address = new System.ServiceModel.EndpointAddress(
                    new Uri(AcessoDados.ObjMem.enderecoServidorCovid19 + "/ClientBin/SiConfig-Web-Servicos-AuthenticationDomainService.svc/binary"),
                    new System.ServiceModel.Channels.AddressHeader[0]);
            }
        }

        /// <summary>
        /// Runs at the end of the DomainClient constructor, after base initialisation, so
        /// DomainClient is already set.
        /// </summary>
        private void OnCreated()
        {
            TimeSpan tempoLimiteEnvio = TimeSpan.FromSeconds(tempoLimite);
            ChangeWcfSendTimeout(this, tempoLimiteEnvio);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationDomainContext"/> class.
        /// </summary>
        public AuthenticationDomainContext()
            : this(new WebDomainClient<IAuthenticationDomainServiceContract>(new Uri("SiConfig-Web-Servicos-AuthenticationDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public AuthenticationDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
            // Must stay last so the base class has stored the domain client that
            // ChangeWcfSendTimeout reads.
            this.OnCreated();
        }

        /// <summary>
        /// Creates a Silverlight LoadOperation that can be used to invoke the GetUser operation.
        /// </summary>
        /// <returns>A query instance that must be passed as the first parameter to Load.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<User> GetUserQuery()
        {
            // Null parameters match the parameterless service operation.
            this.ValidateMethod("GetUserQuery", null);
            // Not a side-effecting query; it only reads the current user.
            return this.CreateQuery<User>("GetUser", null, false, false);
        }

        /// <summary>
        /// Creates a Silverlight LoadOperation that can be used to invoke the Login operation.
        /// </summary>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        /// <param name="isPersistent">ie persistent.</param>
        /// <param name="customData">The custom data.</param>
        /// <returns>A query instance that must be passed as the first parameter to Load.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<User> LoginQuery(string userName, string password, bool isPersistent, string customData)
        {
            // Keys must match the service operation parameter names exactly, since ValidateMethod
            // and the request use them by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("isPersistent", isPersistent);
            parameters.Add("customData", customData);
            this.ValidateMethod("LoginQuery", parameters);
            // The first flag marks Login as having side effects, which sends it as a POST rather
            // than a cacheable GET.
            return this.CreateQuery<User>("Login", parameters, true, false);
        }

        /// <summary>
        /// Creates a Silverlight LoadOperation that can be used to invoke the Logout operation.
        /// </summary>
        /// <returns>A query instance that must be passed as the first parameter to Load.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<User> LogoutQuery()
        {
            this.ValidateMethod("LogoutQuery", null);
            // Marked as having side effects like Login, so the sign-out request is posted.
            return this.CreateQuery<User>("Logout", null, true, false);
        }

        /// <summary>
        /// Creates the <see cref="EntityContainer"/> for EntitySets in this DomainContext.
        /// </summary>
        /// <returns>The EntityContainer instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new AuthenticationDomainContextEntityContainer();
        }

        /// <summary>
        /// Models the operations available from this DomainContext's DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IAuthenticationDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetUser operation.
            /// </summary>
            /// <param name="callback">Optional callback to invoke when the operation is complete.
            /// <para>
            /// The operation may complete synchronously.
            /// </para>
            /// </param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be passed to the EndGetUser method to complete the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationDomainService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationDomainService/GetUser", ReplyAction="http://tempuri.org/AuthenticationDomainService/GetUserResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUser(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Each Begin operation has a matching End call that completes the asynchronous pattern
            /// and returns the loaded user entities.
            /// </summary>
            QueryResult<User> EndGetUser(System.IAsyncResult result);
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationDomainService/LoginDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationDomainService/Login", ReplyAction="http://tempuri.org/AuthenticationDomainService/LoginResponse")]
            System.IAsyncResult BeginLogin(string userName, string password, bool isPersistent, string customData, System.AsyncCallback callback, object asyncState);
            QueryResult<User> EndLogin(System.IAsyncResult result);
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationDomainService/LogoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationDomainService/Logout", ReplyAction="http://tempuri.org/AuthenticationDomainService/LogoutResponse")]
            System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState);
            QueryResult<User> EndLogout(System.IAsyncResult result);
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AuthenticationDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns the processed change set entries, carrying server results for submitted
            /// edits.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Implements the EntityContainer for the OperationContext with EntitySets for each type of Entity returned.
        /// </summary>
        internal sealed class AuthenticationDomainContextEntityContainer : EntityContainer
        {

            public AuthenticationDomainContextEntityContainer()
            {
                // Edit allows changes to the loaded user to be submitted back through
                // SubmitChanges.
                this.CreateEntitySet<User>(EntitySetOperations.Edit);
            }
        }
    }

    /// <summary>
    /// The 'User' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SiConfig.Web.Servicos")]
    public sealed class User : Entity, System.Security.Principal.IIdentity, System.Security.Principal.IPrincipal
    {
        #region Primitive Properties
        private int _idFuncionario;
        private string _moduloGenerico;
        private string _moduloSiADM;
        private string _moduloSiApoio;
        private string _moduloSiNFe;
        private string _moduloSiPDV;
        private bool _obrigaMudaSenha;
        private string _senhaHash;
        private int _tamanhoPaginas;
        private int _tempoExpiraSenha;
        private DateTime _ultimaMudancaSenha;

        /// <summary>
        /// Backing property for the 'idFuncionario' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idFuncionario
        {
            get
            {
                return this._idFuncionario;
            }
            set
            {
                if ((this._idFuncionario != value))
                {
                    this.RaiseDataMemberChanging("idFuncionario");
                    this.ValidateProperty("idFuncionario", value);
                    this._idFuncionario = value;
                    this.RaiseDataMemberChanged("idFuncionario");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'ModuloGenerico' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModuloGenerico
        {
            get
            {
                return this._moduloGenerico;
            }
            set
            {
                if ((this._moduloGenerico != value))
                {
                    this.RaiseDataMemberChanging("ModuloGenerico");
                    this.ValidateProperty("ModuloGenerico", value);
                    this._moduloGenerico = value;
                    this.RaiseDataMemberChanged("ModuloGenerico");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'ModuloSiADM' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("ModuloSiADM");
                    this.ValidateProperty("ModuloSiADM", value);
                    this._moduloSiADM = value;
                    this.RaiseDataMemberChanged("ModuloSiADM");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'ModuloSiApoio' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("ModuloSiApoio");
                    this.ValidateProperty("ModuloSiApoio", value);
                    this._moduloSiApoio = value;
                    this.RaiseDataMemberChanged("ModuloSiApoio");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'ModuloSiNFe' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("ModuloSiNFe");
                    this.ValidateProperty("ModuloSiNFe", value);
                    this._moduloSiNFe = value;
                    this.RaiseDataMemberChanged("ModuloSiNFe");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'ModuloSiPDV' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("ModuloSiPDV");
                    this.ValidateProperty("ModuloSiPDV", value);
                    this._moduloSiPDV = value;
                    this.RaiseDataMemberChanged("ModuloSiPDV");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'obrigaMudaSenha' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool obrigaMudaSenha
        {
            get
            {
                return this._obrigaMudaSenha;
            }
            set
            {
                if ((this._obrigaMudaSenha != value))
                {
                    this.RaiseDataMemberChanging("obrigaMudaSenha");
                    this.ValidateProperty("obrigaMudaSenha", value);
                    this._obrigaMudaSenha = value;
                    this.RaiseDataMemberChanged("obrigaMudaSenha");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'senhaHash' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("senhaHash");
                    this.ValidateProperty("senhaHash", value);
                    this._senhaHash = value;
                    this.RaiseDataMemberChanged("senhaHash");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'tamanhoPaginas' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int tamanhoPaginas
        {
            get
            {
                return this._tamanhoPaginas;
            }
            set
            {
                if ((this._tamanhoPaginas != value))
                {
                    this.RaiseDataMemberChanging("tamanhoPaginas");
                    this.ValidateProperty("tamanhoPaginas", value);
                    this._tamanhoPaginas = value;
                    this.RaiseDataMemberChanged("tamanhoPaginas");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'tempoExpiraSenha' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int tempoExpiraSenha
        {
            get
            {
                return this._tempoExpiraSenha;
            }
            set
            {
                if ((this._tempoExpiraSenha != value))
                {
                    this.RaiseDataMemberChanging("tempoExpiraSenha");
                    this.ValidateProperty("tempoExpiraSenha", value);
                    this._tempoExpiraSenha = value;
                    this.RaiseDataMemberChanged("tempoExpiraSenha");
                }
            }
        }

        /// <summary>
        /// Backing property for the 'ultimaMudancaSenha' property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ultimaMudancaSenha
        {
            get
            {
                return this._ultimaMudancaSenha;
            }
            set
            {
                if ((this._ultimaMudancaSenha != value))
                {
                    this.RaiseDataMemberChanging("ultimaMudancaSenha");
                    this.ValidateProperty("ultimaMudancaSenha", value);
                    this._ultimaMudancaSenha = value;
                    this.RaiseDataMemberChanged("ultimaMudancaSenha");
                }
            }
        }
        #endregion


        #region Complex Properties

        /// <summary>
        /// Starts empty so a new User is unauthenticated until the server supplies a name.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Backing property for the 'Name' property.
        /// </summary>
        /// <remarks>
        /// This property represents the key of the 'User' entity.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    // IsAuthenticated is derived from Name, so bindings on it must be notified
                    // whenever Name changes.
                    this.RaisePropertyChanged("IsAuthenticated");
                }
            }
        }

        /// <summary>
        /// The entity acts as both principal and its own identity.
        /// </summary>
        global::System.Security.Principal.IIdentity System.Security.Principal.IPrincipal.Identity {
            get {
                return this;
            }
        }

        string global::System.Security.Principal.IIdentity.AuthenticationType {
            get {
                // No authentication type is reported to callers of IIdentity.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsAuthenticated.
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                // Any non-empty name counts as signed in; an empty or null name means anonymous.
                return !string.IsNullOrEmpty(Name);
            }
        }

        string global::System.Security.Principal.IIdentity.Name {
            get {
                return Name;
            }
        }

        /// <summary>
        /// Backing property for the 'Roles' property.
        /// </summary>
        private IEnumerable<string> _roles;

        /// <summary>
        /// Gets or sets the Roles.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false)]
        public IEnumerable<string> Roles
        {
            get
            {
                return this._roles;
            }
            set
            {
                if ((this._roles != value))
                {
                    this.ValidateProperty("Roles", value);
                    this._roles = value;
                    this.RaisePropertyChanged("Roles");
                }
            }
        }

        #endregion


        /// <summary>
        /// Name is the entity key, so identity follows the user name.
        /// </summary>
        public override object GetIdentity()
        {
            return _name;
        }


        public bool IsInRole(string role)
        {
            // A user with no loaded roles is in no role rather than raising an exception. Matching
            // is exact and case sensitive.
            return Roles != null ? Roles.Contains(role) : false;
        }
    }
}
