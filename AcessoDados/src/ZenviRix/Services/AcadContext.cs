#pragma warning disable 1591

namespace ZenviRix.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using SiAcadDal.AcadModels;
    
    
    /// <summary>
    /// The AcadContext</summary>
    /// <remarks>
    /// Domain context for the AcadService domain service</remarks>
    public sealed class AcadContext : DomainContext {
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AcadContext"/> class.</summary>
        public AcadContext() : 
                this((DomainClient)(new System.ServiceModel.DomainServices.Client.WebDomainClient<AcadContext.IAcadServiceContract>(new System.Uri("ZenviRix-Services-AcadService.svc", System.UriKind.Relative)))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AcadContext"/> class.</summary>
        /// <param name="serviceUri">The service URI</param>
        public AcadContext(System.Uri serviceUri) : 
                this((DomainClient)(new System.ServiceModel.DomainServices.Client.WebDomainClient<AcadContext.IAcadServiceContract>(serviceUri))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AcadContext"/> class.</summary>
        /// <param name="domainClient">The DomainClient instance to use for this context</param>
        public AcadContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        #endregion
        
        /// <summary>
        /// Gets the set of available TB_ALUNO entities.</summary>
        public EntitySet<TB_ALUNO> TB_ALUNOs {
            // GetEntitySet returns the set registered in AcadContextEntityContainer. It throws if
            // the type was never registered there.
            get {
                return base.EntityContainer.GetEntitySet<TB_ALUNO>();
            }
        }
        
        /// <summary>
        /// Gets the set of available TB_DISCIPLINA entities.</summary>
        public EntitySet<TB_DISCIPLINA> TB_DISCIPLINAs {
            get {
                return base.EntityContainer.GetEntitySet<TB_DISCIPLINA>();
            }
        }
        
        /// <summary>
        /// Gets the set of available TB_NOTA entities.</summary>
        public EntitySet<TB_NOTA> TB_NOTAs {
            get {
                return base.EntityContainer.GetEntitySet<TB_NOTA>();
            }
        }
        
        /// <summary>
        /// Gets the set of available TB_PROFESSOR entities.</summary>
        public EntitySet<TB_PROFESSOR> TB_PROFESSORs {
            get {
                return base.EntityContainer.GetEntitySet<TB_PROFESSOR>();
            }
        }
        
        /// <summary>
        /// Gets the set of available TB_SERIE entities.</summary>
        public EntitySet<TB_SERIE> TB_SERIEs {
            get {
                return base.EntityContainer.GetEntitySet<TB_SERIE>();
            }
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_ALUNO"/> entities.</summary>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_ALUNO"/>.</returns>
        public EntityQuery<TB_ALUNO> GetTB_ALUNOQuery() {
            // A null parameter dictionary means the operation takes no arguments. ValidateMethod
            // still runs, so any method-level validation still applies.
            this.ValidateMethod("GetTB_ALUNOQuery", null);
            // Each call builds a fresh query, and nothing is loaded until it is passed to Load.
            // Entities it returns are merged into TB_ALUNOs by key, so a record loaded twice stays
            // a single instance.
            return base.CreateQuery<TB_ALUNO>("GetTB_ALUNO", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_ALUNO"/> entities.</summary>
        /// <param name="tipo">The tipo parameter.</param>
        /// <param name="valor">The valor parameter.</param>
        /// <param name="cidade">The cidade parameter.</param>
        /// <param name="bairro">The bairro parameter.</param>
        /// <param name="situacao">The situacao parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_ALUNO"/>.</returns>
        public EntityQuery<TB_ALUNO> GetTB_ALUNOByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao) {
            // The keys must match the parameter names of the service operation exactly ("tipo",
            // "valor", "cidade", "bairro", "situacao"), because the query is matched to the
            // operation by name. Adding them in declaration order keeps them lined up with
            // BeginGetTB_ALUNOByBusca.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("valor", valor);
            parameters.Add("cidade", cidade);
            parameters.Add("bairro", bairro);
            parameters.Add("situacao", situacao);
            // ValidateMethod checks the parameters against the validation rules of the named query
            // method before any request is built. It throws on a failure, so an invalid search
            // never reaches the service.
            this.ValidateMethod("GetTB_ALUNOByBuscaQuery", parameters);
            // The operation name has no "Query" suffix, because it names the service operation,
            // not this method. In CreateQuery the false means the operation has no side effects,
            // so it can go over HTTP GET. The true means the query may be composed further, for
            // example with Where or Take, before it is loaded.
            return base.CreateQuery<TB_ALUNO>("GetTB_ALUNOByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_ALUNO"/> entities.</summary>
        /// <param name="id">The id parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_ALUNO"/>.</returns>
        public EntityQuery<TB_ALUNO> GetTB_ALUNOByIdQuery(int id) {
            // The id is sent unchanged. A zero or negative id is not rejected here, so the service
            // decides what it returns, possibly an empty result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetTB_ALUNOByIdQuery", parameters);
            // The by-id query is still composable and returns a collection. The caller must handle
            // zero results, and also more than one.
            return base.CreateQuery<TB_ALUNO>("GetTB_ALUNOById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_DISCIPLINA"/> entities.</summary>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_DISCIPLINA"/>.</returns>
        public EntityQuery<TB_DISCIPLINA> GetTB_DISCIPLINAQuery() {
            this.ValidateMethod("GetTB_DISCIPLINAQuery", null);
            return base.CreateQuery<TB_DISCIPLINA>("GetTB_DISCIPLINA", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_DISCIPLINA"/> entities.</summary>
        /// <param name="tipo">The tipo parameter.</param>
        /// <param name="valor">The valor parameter.</param>
        /// <param name="cidade">The cidade parameter.</param>
        /// <param name="bairro">The bairro parameter.</param>
        /// <param name="situacao">The situacao parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_DISCIPLINA"/>.</returns>
        public EntityQuery<TB_DISCIPLINA> GetTB_DISCIPLINAByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("valor", valor);
            parameters.Add("cidade", cidade);
            parameters.Add("bairro", bairro);
            parameters.Add("situacao", situacao);
            this.ValidateMethod("GetTB_DISCIPLINAByBuscaQuery", parameters);
            return base.CreateQuery<TB_DISCIPLINA>("GetTB_DISCIPLINAByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_DISCIPLINA"/> entities.</summary>
        /// <param name="id">The id parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_DISCIPLINA"/>.</returns>
        public EntityQuery<TB_DISCIPLINA> GetTB_DISCIPLINAByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetTB_DISCIPLINAByIdQuery", parameters);
            return base.CreateQuery<TB_DISCIPLINA>("GetTB_DISCIPLINAById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_NOTA"/> entities.</summary>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_NOTA"/>.</returns>
        public EntityQuery<TB_NOTA> GetTB_NOTAQuery() {
            this.ValidateMethod("GetTB_NOTAQuery", null);
            return base.CreateQuery<TB_NOTA>("GetTB_NOTA", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_NOTA"/> entities.</summary>
        /// <param name="tipo">The tipo parameter.</param>
        /// <param name="valor">The valor parameter.</param>
        /// <param name="cidade">The cidade parameter.</param>
        /// <param name="bairro">The bairro parameter.</param>
        /// <param name="situacao">The situacao parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_NOTA"/>.</returns>
        public EntityQuery<TB_NOTA> GetTB_NOTAByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("valor", valor);
            parameters.Add("cidade", cidade);
            parameters.Add("bairro", bairro);
            parameters.Add("situacao", situacao);
            this.ValidateMethod("GetTB_NOTAByBuscaQuery", parameters);
            return base.CreateQuery<TB_NOTA>("GetTB_NOTAByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_NOTA"/> entities.</summary>
        /// <param name="id">The id parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_NOTA"/>.</returns>
        public EntityQuery<TB_NOTA> GetTB_NOTAByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetTB_NOTAByIdQuery", parameters);
            return base.CreateQuery<TB_NOTA>("GetTB_NOTAById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_PROFESSOR"/> entities.</summary>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_PROFESSOR"/>.</returns>
        public EntityQuery<TB_PROFESSOR> GetTB_PROFESSORQuery() {
            this.ValidateMethod("GetTB_PROFESSORQuery", null);
            return base.CreateQuery<TB_PROFESSOR>("GetTB_PROFESSOR", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_PROFESSOR"/> entities.</summary>
        /// <param name="tipo">The tipo parameter.</param>
        /// <param name="valor">The valor parameter.</param>
        /// <param name="cidade">The cidade parameter.</param>
        /// <param name="bairro">The bairro parameter.</param>
        /// <param name="situacao">The situacao parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_PROFESSOR"/>.</returns>
        public EntityQuery<TB_PROFESSOR> GetTB_PROFESSORByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("valor", valor);
            parameters.Add("cidade", cidade);
            parameters.Add("bairro", bairro);
            parameters.Add("situacao", situacao);
            this.ValidateMethod("GetTB_PROFESSORByBuscaQuery", parameters);
            return base.CreateQuery<TB_PROFESSOR>("GetTB_PROFESSORByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_PROFESSOR"/> entities.</summary>
        /// <param name="id">The id parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_PROFESSOR"/>.</returns>
        public EntityQuery<TB_PROFESSOR> GetTB_PROFESSORByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetTB_PROFESSORByIdQuery", parameters);
            return base.CreateQuery<TB_PROFESSOR>("GetTB_PROFESSORById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_SERIE"/> entities.</summary>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_SERIE"/>.</returns>
        public EntityQuery<TB_SERIE> GetTB_SERIEQuery() {
            this.ValidateMethod("GetTB_SERIEQuery", null);
            return base.CreateQuery<TB_SERIE>("GetTB_SERIE", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_SERIE"/> entities.</summary>
        /// <param name="tipo">The tipo parameter.</param>
        /// <param name="valor">The valor parameter.</param>
        /// <param name="cidade">The cidade parameter.</param>
        /// <param name="bairro">The bairro parameter.</param>
        /// <param name="situacao">The situacao parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_SERIE"/>.</returns>
        public EntityQuery<TB_SERIE> GetTB_SERIEByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("valor", valor);
            parameters.Add("cidade", cidade);
            parameters.Add("bairro", bairro);
            parameters.Add("situacao", situacao);
            this.ValidateMethod("GetTB_SERIEByBuscaQuery", parameters);
            return base.CreateQuery<TB_SERIE>("GetTB_SERIEByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery for &lt;see cref="TB_SERIE"/> entities.</summary>
        /// <param name="id">The id parameter.</param>
        /// <remarks>
        /// Because query methods have no side-effects, multiple calls will return independent
        /// queries that must be loaded individually.</remarks>
        /// <returns>
        /// A new EntityQuery for <see cref="TB_SERIE"/>.</returns>
        public EntityQuery<TB_SERIE> GetTB_SERIEByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetTB_SERIEByIdQuery", parameters);
            return base.CreateQuery<TB_SERIE>("GetTB_SERIEById", parameters, false, true);
        }
        
        /// <summary>
        /// DomainContext calls this once to build its container. The TB_* properties above read
        /// from it, so each entity type they expose must be registered here.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new AcadContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the entity sets of this context.
        /// </summary>
        internal sealed class AcadContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type served by a query must get a set here. A type with no set here
            /// fails when a load returns it. EntitySetOperations.All lets the sets accept adds,
            /// edits and removes, so SubmitChanges can send them.
            /// </summary>
            public AcadContextEntityContainer() {
                this.CreateEntitySet<TB_ALUNO>(EntitySetOperations.All);
                this.CreateEntitySet<TB_DISCIPLINA>(EntitySetOperations.All);
                this.CreateEntitySet<TB_NOTA>(EntitySetOperations.All);
                this.CreateEntitySet<TB_PROFESSOR>(EntitySetOperations.All);
                this.CreateEntitySet<TB_SERIE>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// The contract for the domain service used by the WebDomainClient.</summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IAcadServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction URIs must match the server's contract exactly, or WCF
            /// cannot dispatch the call. WebGet makes this operation an HTTP GET. That matches the
            /// false side-effects flag passed to CreateQuery for GetTB_ALUNO.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_ALUNO", ReplyAction="http://tempuri.org/AcadService/GetTB_ALUNOResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_ALUNODomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_ALUNO(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin operation needs a matching End method with the same base name, because
            /// the client proxy pairs them by name under AsyncPattern. The QueryResult carries the
            /// entities and can also carry a total count.
            /// </summary>
            QueryResult<TB_ALUNO> EndGetTB_ALUNO(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin parameters must keep the order and names of the dictionary built in
            /// GetTB_ALUNOByBuscaQuery. The two string filters and the ints go on the GET query
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_ALUNOByBusca", ReplyAction="http://tempuri.org/AcadService/GetTB_ALUNOByBuscaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_ALUNOByBuscaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_ALUNOByBusca(int tipo, string valor, string cidade, string bairro, int situacao, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_ALUNO> EndGetTB_ALUNOByBusca(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_ALUNOById", ReplyAction="http://tempuri.org/AcadService/GetTB_ALUNOByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_ALUNOByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_ALUNOById(int id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_ALUNO> EndGetTB_ALUNOById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_DISCIPLINA", ReplyAction="http://tempuri.org/AcadService/GetTB_DISCIPLINAResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_DISCIPLINADomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_DISCIPLINA(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_DISCIPLINA> EndGetTB_DISCIPLINA(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_DISCIPLINAByBusca", ReplyAction="http://tempuri.org/AcadService/GetTB_DISCIPLINAByBuscaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_DISCIPLINAByBuscaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_DISCIPLINAByBusca(int tipo, string valor, string cidade, string bairro, int situacao, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_DISCIPLINA> EndGetTB_DISCIPLINAByBusca(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_DISCIPLINAById", ReplyAction="http://tempuri.org/AcadService/GetTB_DISCIPLINAByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_DISCIPLINAByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_DISCIPLINAById(int id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_DISCIPLINA> EndGetTB_DISCIPLINAById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_NOTA", ReplyAction="http://tempuri.org/AcadService/GetTB_NOTAResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_NOTADomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_NOTA(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_NOTA> EndGetTB_NOTA(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_NOTAByBusca", ReplyAction="http://tempuri.org/AcadService/GetTB_NOTAByBuscaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_NOTAByBuscaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_NOTAByBusca(int tipo, string valor, string cidade, string bairro, int situacao, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_NOTA> EndGetTB_NOTAByBusca(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_NOTAById", ReplyAction="http://tempuri.org/AcadService/GetTB_NOTAByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_NOTAByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_NOTAById(int id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_NOTA> EndGetTB_NOTAById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_PROFESSOR", ReplyAction="http://tempuri.org/AcadService/GetTB_PROFESSORResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_PROFESSORDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_PROFESSOR(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_PROFESSOR> EndGetTB_PROFESSOR(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_PROFESSORByBusca", ReplyAction="http://tempuri.org/AcadService/GetTB_PROFESSORByBuscaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_PROFESSORByBuscaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_PROFESSORByBusca(int tipo, string valor, string cidade, string bairro, int situacao, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_PROFESSOR> EndGetTB_PROFESSORByBusca(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_PROFESSORById", ReplyAction="http://tempuri.org/AcadService/GetTB_PROFESSORByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_PROFESSORByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_PROFESSORById(int id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_PROFESSOR> EndGetTB_PROFESSORById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_SERIE", ReplyAction="http://tempuri.org/AcadService/GetTB_SERIEResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_SERIEDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_SERIE(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_SERIE> EndGetTB_SERIE(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_SERIEByBusca", ReplyAction="http://tempuri.org/AcadService/GetTB_SERIEByBuscaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_SERIEByBuscaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_SERIEByBusca(int tipo, string valor, string cidade, string bairro, int situacao, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_SERIE> EndGetTB_SERIEByBusca(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/GetTB_SERIEById", ReplyAction="http://tempuri.org/AcadService/GetTB_SERIEByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/GetTB_SERIEByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTB_SERIEById(int id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TB_SERIE> EndGetTB_SERIEById(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no WebGet, so it goes as a POST. Only this operation carries the
            /// tracked adds, edits and removes from the entity sets.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AcadService/SubmitChanges", ReplyAction="http://tempuri.org/AcadService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AcadService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each change, including errors
            /// and conflicts. DomainContext applies them back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
#pragma warning restore 1591
