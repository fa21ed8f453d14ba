namespace ZenviRix.Services {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using DraleRio.MyModels;
    using ZenviRix;


    /// <summary>
    /// The 'CepContext' DomainContext instance encapsulates 'CepService' operations
    /// exposed by the remote server as a set of typed entries including EntityContainer,
    /// EntitySets, EntityQueries, and EntityChangeSets.
    /// </summary>
    public sealed class CepContext : DomainContext
    {
        /// <summary>
        /// Reaches the WCF channel factory through reflection, because the DomainClient does not
        /// expose it as a typed member. It then applies one timeout to all four binding phases and,
        /// optionally, redirects the endpoint.
        /// </summary>
        public static void ChangeWcfSendTimeout(DomainContext context, TimeSpan sendTimeout)
        {
            var channelFactoryProperty = context.DomainClient.GetType().GetProperty("ChannelFactory");

            // The property is looked up by name. A domain client without it cannot be configured,
            // so this throws instead of continuing silently.
            if (channelFactoryProperty == null)
            {
                throw new InvalidOperationException("There is no 'ChannelFactory' property on the DomainClient.");
            }

            var channelFactory = (ChannelFactory)channelFactoryProperty.GetValue(context.DomainClient, null);

            // Set the timeout.
            channelFactory.Endpoint.Binding.SendTimeout = sendTimeout;
            // Receive, close and open use the same span as send. With tempoLimite at 360, each
            // phase may take up to 6 minutes.
            channelFactory.Endpoint.Binding.ReceiveTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.CloseTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.OpenTimeout = sendTimeout;

            // The stored local server is read only once per process. A value saved later is not
            // picked up until restart.
            if (!AcessoDados.ObjMem.verificado)
            {
                AcessoDados.ObjMem.verificado = true;
                AcessoDados.ObjMem.endServLocal = AcessoDados.ObjMem.GetEndServLocal();
            }
            // When no local address is stored, the endpoint keeps the address the domain client
            // was built with.
            if (!string.IsNullOrEmpty(AcessoDados.ObjMem.endServLocal))
            {
                // The address is appended to the stored value as is. A stored value ending in a
                // slash would therefore produce a double slash in the path.
                channelFactory.Endpoint.Address = new EndpointAddress(
                            new Uri(AcessoDados.ObjMem.endServLocal + "/ClientBin/ZenviRix-Services-CepService.svc/binary")
                            );
            }
        }

        /// <summary>
        /// Timeout in seconds. It is read each time a context is created, so changing it affects
        /// only contexts created afterwards.
        /// </summary>
        public static double tempoLimite = 360.0;

        /// <summary>
        /// Runs from the DomainClient constructor, which both other constructors chain to. Every
        /// instance therefore gets the timeout and the optional endpoint override.
        /// </summary>
        private void OnCreated()
        {
            TimeSpan sendTimeout = TimeSpan.FromSeconds(tempoLimite);
            ChangeWcfSendTimeout(this, sendTimeout);
        }
        

        /// <summary>
        /// Initializes a new instance of the <see cref="CepContext"/> class.
        /// </summary>
        public CepContext() :
                this(new WebDomainClient<ICepServiceContract>(new Uri("ZenviRix-Services-CepService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CepContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of the service this context should connect to.</param>
        public CepContext(System.Uri serviceUri) :
                this(new WebDomainClient<ICepServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CepContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public CepContext(DomainClient domainClient) :
                base(domainClient)
        {
            // This must run after base construction, because DomainClient is only available once
            // the base constructor has set it.
            this.OnCreated();
        }

        /// <summary>
        /// Gets the set of <see cref="Cep"/> entities that can be
        /// queried and composed.
        /// </summary>
        public EntitySet<Cep> Ceps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Cep>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;Cep&gt;"/> to query <see cref="Cep"/> entities using the generated <c>GetCep</c> query method.
        /// </summary>
        /// <param name="cep">The 'cep' parameter of the <c>GetCep</c> query method.</param>
        public EntityQuery<Cep> GetCepQuery(string cep)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("cep", cep);
            // Validates the parameter dictionary against the GetCep method before the query is
            // built.
            this.ValidateMethod("GetCepQuery", parameters);
            // The two flags mark the query as having no side effects and as composable.
            return base.CreateQuery<Cep>("GetCep", parameters, false, true);
        }

        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new CepContextEntityContainer();
        }

        /// <summary>
        /// ServiceContract for CepService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ICepServiceContract
        {
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CepService/GetCep", ReplyAction="http://tempuri.org/CepService/GetCepResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CepService/GetCepDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetCep(string cep, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Pairs with BeginGetCep in the asynchronous pattern declared by AsyncPattern=true.
            /// </summary>
            QueryResult<Cep> EndGetCep(System.IAsyncResult result);
        }

        #region Private CepService contract implementation.

        /// <summary>
        /// Implementation of CepContext entity container.
        /// </summary>
        internal sealed class CepContextEntityContainer : EntityContainer
        {            
            public CepContextEntityContainer()
            {
                // EntitySetOperations.None makes Ceps read-only on the client. Adding, editing or
                // removing a Cep there throws.
                this.CreateEntitySet<Cep>(EntitySetOperations.None);
            }
        }
        #endregion
    }
}
