/*
 * A client-side WCF RIA Services context that builds queries against a remote domain service and
 * keeps the loaded entities in typed sets held on the client. Each Get…Query method puts its
 * arguments into a dictionary keyed by name, validates them, and returns a composable EntityQuery
 * that names a server operation. Passing that query to the inherited Load sends it through the
 * DomainClient chosen in the constructor, which calls the matching Begin/End pair of
 * IMobServiceContract. Results are merged into the sets of the MobContextEntityContainer that the
 * base class gets from CreateEntityContainer, and the EntitySet properties read those same sets.
 * Operation names, parameter keys and container registrations must stay in step, because a
 * mismatch only shows up at run time.
 */
namespace ZenviRix.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.Models;
    using DraleRio.MobModels;
    using DraleRio.MyModels;
    using DraleRio.LocalModels;


    /// <summary>
    /// Contexto de Aplicação para consumo dos serviços do domínio 'MobContext'.
    /// </summary>
    public sealed class MobContext : DomainContext
    {
        #region Construtores Extensíveis

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="MobContext"/>.
        /// </summary>
        public MobContext() :
            this(new WebDomainClient<MobContext.IMobServiceContract>(new System.Uri("ZenviRix-Services-MobService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="MobContext"/>.
        /// </summary>
        /// <param name="serviceUri">Uri de serviço para o domínio de serviço para o qual esse contexto de aplicativo será conectado.</param>
        public MobContext(System.Uri serviceUri) : 
                this(new WebDomainClient<MobContext.IMobServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="MobContext"/>.
        /// </summary>
        /// <param name="domainClient">Uma instância de <see cref="DomainClient"/> usada para se comunicar com o serviço.</param>
        public MobContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        #endregion

        #region Conjuntos de Entidades
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{Categorias}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<Categorias> Categorias
        {
            // The set is not cached in a field; the container creates each set once in its
            // constructor, so every call returns the same instance that loads fill.
            get
            {
                // GetEntitySet only finds types registered in MobContextEntityContainer;
                // Categorias is registered there, as is every other type exposed by a property in
                // this region.
                return base.EntityContainer.GetEntitySet<Categorias>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{InicioAppMob}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<InicioAppMob> InicioAppMobs
        {
            // Filled by loading GetDadosIniciaisMobQuery; the property and the operation have
            // different names and are linked only through the InicioAppMob entity type.
            get
            {
                // Loads merge into this set rather than replacing it, so entities from earlier
                // loads remain until the caller clears the set or detaches them.
                return base.EntityContainer.GetEntitySet<InicioAppMob>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{Departamentos}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<Departamentos> Departamentos
        {
            get
            {
                // Filled by loading GetDepartamentosQuery; with the default
                // LoadBehavior.KeepCurrent, an entity already here is not overwritten by a later
                // load of the same key.
                return base.EntityContainer.GetEntitySet<Departamentos>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{DicMob}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<DicMob> DicMobs
        {
            get
            {
                // Filled by GetDicMobBuscaProdQuery; entities with the same identity merge into
                // one instance, so loading twice does not create duplicates.
                return base.EntityContainer.GetEntitySet<DicMob>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{Empresas}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<Empresas> Empresas
        {
            get
            {
                // Filled by GetEmpresasQuery; to refresh values already present, pass
                // LoadBehavior.RefreshCurrent to Load instead of relying on the default.
                return base.EntityContainer.GetEntitySet<Empresas>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{NumeroPrevendaDado}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<NumeroPrevendaDado> NumeroPrevendaDados
        {
            get
            {
                // NumeroPrevendaDado is the last type registered in the container; registration
                // order has no effect on lookup here.
                return base.EntityContainer.GetEntitySet<NumeroPrevendaDado>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{PessoaLocal}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<PessoaLocal> PessoaLocals
        {
            get
            {
                // Pages loaded through GetPessoaSincQuery with different skip values accumulate
                // here, so after several loads this set holds the union of all pages received.
                return base.EntityContainer.GetEntitySet<PessoaLocal>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{PontoVenda}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<PontoVenda> PontoVendas
        {
            get
            {
                // Filled by GetPontoVendaQuery, which takes no arguments, so each load asks for
                // the same server result.
                return base.EntityContainer.GetEntitySet<PontoVenda>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{PreVendas}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<PreVendas> PreVendas
        {
            get
            {
                // Results of GetPreVendasByReferenciaQuery for different referencia values collect
                // in this one set; to see a single call's results, read LoadOperation.Entities
                // instead.
                return base.EntityContainer.GetEntitySet<PreVendas>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{ProdutosMob}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<ProdutosMob> ProdutosMobs
        {
            get
            {
                // Every GetProdutosByFiltroQuery load adds to this set regardless of its filter,
                // so it does not reflect only the most recent filter.
                return base.EntityContainer.GetEntitySet<ProdutosMob>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{ProdutosLocal}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<ProdutosLocal> ProdutosLocals
        {
            get
            {
                // Filled page by page through GetProdutosSincQuery, the same way PessoaLocals is
                // filled through GetPessoaSincQuery.
                return base.EntityContainer.GetEntitySet<ProdutosLocal>();
            }
        }
        
        /// <summary>
        /// Obtém o conjunto de entidades <see cref="EntitySet{SituacoesProdutos}"/> que pode ser consultado do contexto do aplicativo atual.
        /// </summary>
        public EntitySet<SituacoesProdutos> SituacoesProdutos
        {
            get
            {
                // Filled by GetSituacoesProdutosQuery; like the other sets here it is read-only on
                // the client because of how the container registers it.
                return base.EntityContainer.GetEntitySet<SituacoesProdutos>();
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Obtém um <see cref="EntityQuery{Categorias}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<Categorias> GetCategoriasQuery()
        {

            // ValidateMethod finds the method on this context by the given name and checks the
            // arguments against its validation attributes, so the string must equal the method
            // name exactly.
            this.ValidateMethod("GetCategoriasQuery", null);
            // Arguments: the operation name, which the domain client resolves to
            // BeginGetCategorias/EndGetCategorias; no parameters; hasSideEffects false, so it can
            // go as an HTTP GET; and isComposable true, so the caller may add Where, OrderBy, Skip
            // or Take before loading.
            return base.CreateQuery<Categorias>("GetCategorias", null, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{InicioAppMob}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<InicioAppMob> GetDadosIniciaisMobQuery()
        {

            // Null is passed because the method has no parameters to validate.
            this.ValidateMethod("GetDadosIniciaisMobQuery", null);
            // Only a query object is built here; nothing reaches the server until Load is called,
            // and each call returns a new query, so composing on one does not change another.
            return base.CreateQuery<InicioAppMob>("GetDadosIniciaisMob", null, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{Departamentos}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<Departamentos> GetDepartamentosQuery()
        {

            // Same validate-then-create order as the other parameterless queries; validation runs
            // before any query exists.
            this.ValidateMethod("GetDepartamentosQuery", null);
            // Returns a composable query, so filtering or ordering can be added on the client and
            // applied on the server to the result of GetDepartamentos.
            return base.CreateQuery<Departamentos>("GetDepartamentos", null, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{DicMob}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<DicMob> GetDicMobBuscaProdQuery()
        {

            // The name includes the Query suffix, while the operation name on the next line does
            // not.
            this.ValidateMethod("GetDicMobBuscaProdQuery", null);
            // Maps to BeginGetDicMobBuscaProd on the contract; renaming either side without the
            // other makes the load fail at run time.
            return base.CreateQuery<DicMob>("GetDicMobBuscaProd", null, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{Empresas}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<Empresas> GetEmpresasQuery()
        {

            // Validation with a null argument set only confirms the method can be found by name.
            this.ValidateMethod("GetEmpresasQuery", null);
            // Loading this query fills the Empresas set; the query itself holds no entities.
            return base.CreateQuery<Empresas>("GetEmpresas", null, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{NumeroPrevendaDado}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<NumeroPrevendaDado> GetNumeroPrevendaDadoQuery()
        {

            // Validated under its own method name before the query is built.
            this.ValidateMethod("GetNumeroPrevendaDadoQuery", null);
            // The operation name omits the Query suffix and must match the contract pair
            // BeginGetNumeroPrevendaDado/EndGetNumeroPrevendaDado.
            return base.CreateQuery<NumeroPrevendaDado>("GetNumeroPrevendaDado", null, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{PessoaLocal}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<PessoaLocal> GetPessoaSincQuery(System.DateTime data, int skip, int take)
        {
            // A new dictionary for each call; its keys must equal the parameter names of
            // BeginGetPessoaSinc, because the values are sent by name, not by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The DateTime is sent as given; its Kind is not changed here.
            parameters.Add("data", data);
            // skip and take are explicit operation arguments, separate from any Skip/Take composed
            // on the returned query; the server applies composed operators to this operation's
            // result, so both paginations stack. For example, skip 100 and take 50 with a composed
            // Take(10) yields at most 10 entities.
            parameters.Add("skip", skip);
            // No range check is made on take or skip here; negative or zero values are forwarded
            // unchanged.
            parameters.Add("take", take);
            // With no validation attributes on this method's parameters, this call does not limit
            // the values.
            this.ValidateMethod("GetPessoaSincQuery", parameters);
            // Returns a composable query whose results merge into PessoaLocals when loaded.
            return base.CreateQuery<PessoaLocal>("GetPessoaSinc", parameters, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{PontoVenda}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<PontoVenda> GetPontoVendaQuery()
        {

            // Validated with null since the method has no parameters.
            this.ValidateMethod("GetPontoVendaQuery", null);
            // Maps to BeginGetPontoVenda/EndGetPontoVenda; the returned query can still be
            // composed before loading.
            return base.CreateQuery<PontoVenda>("GetPontoVenda", null, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{PreVendas}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<PreVendas> GetPreVendasByReferenciaQuery(string referencia)
        {
            // The dictionary accepts null values, so a null referencia is forwarded as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must equal the contract parameter name referencia exactly.
            parameters.Add("referencia", referencia);
            // Validation runs against this method's parameters under the name given here.
            this.ValidateMethod("GetPreVendasByReferenciaQuery", parameters);
            // Each referencia produces its own query, but all results land in the same PreVendas
            // set.
            return base.CreateQuery<PreVendas>("GetPreVendasByReferencia", parameters, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{ProdutosMob}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<ProdutosMob> GetProdutosByFiltroQuery(int skip, int take, int orderBy, bool orderbyDesc, int idParam, string valor, int idSitu, int idDept, int idCateg, int idFiltro, int idForn)
        {
            // Eleven arguments go into the dictionary; Add throws on a repeated key, so each name
            // can appear only once, and insertion order does not matter because values are matched
            // by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Like the sync queries, these paging arguments stack with any Skip/Take composed on
            // the returned query.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            parameters.Add("orderBy", orderBy);
            // The key orderbyDesc uses a lowercase b, unlike orderBy; it must match the contract
            // parameter exactly, including case.
            parameters.Add("orderbyDesc", orderbyDesc);
            parameters.Add("idParam", idParam);
            // valor is the only reference-typed argument and is forwarded as null if null is
            // passed.
            parameters.Add("valor", valor);
            parameters.Add("idSitu", idSitu);
            parameters.Add("idDept", idDept);
            parameters.Add("idCateg", idCateg);
            parameters.Add("idFiltro", idFiltro);
            // All the integer filter arguments are forwarded unchanged; any meaning given to
            // particular values is decided on the server.
            parameters.Add("idForn", idForn);
            // Validates all eleven arguments under this method's name before the query is built.
            this.ValidateMethod("GetProdutosByFiltroQuery", parameters);
            // Sent as a GET-style query, so every argument travels in the request rather than in a
            // body.
            return base.CreateQuery<ProdutosMob>("GetProdutosByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{ProdutosLocal}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<ProdutosLocal> GetProdutosSincQuery(System.DateTime data, int skip, int take)
        {
            // Built the same way as in GetPessoaSincQuery, with the same three keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Key data must match the first parameter of BeginGetProdutosSinc.
            parameters.Add("data", data);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // Validation uses this method's name, so renaming the method means updating this
            // string too.
            this.ValidateMethod("GetProdutosSincQuery", parameters);
            // Results merge into ProdutosLocals; repeated calls with advancing skip accumulate
            // pages there.
            return base.CreateQuery<ProdutosLocal>("GetProdutosSinc", parameters, false, true);
        }
        
        /// <summary>
        /// Obtém um <see cref="EntityQuery{SituacoesProdutos}"/> que pode ser carregado.
        /// </summary>
        public EntityQuery<SituacoesProdutos> GetSituacoesProdutosQuery()
        {

            // Validated with null since there are no arguments.
            this.ValidateMethod("GetSituacoesProdutosQuery", null);
            // Last query of this context; maps to
            // BeginGetSituacoesProdutos/EndGetSituacoesProdutos.
            return base.CreateQuery<SituacoesProdutos>("GetSituacoesProdutos", null, false, true);
        }

        #endregion

        #region Cria

        /// <summary>
        /// Cria a instância do <see cref="EntityContainer"/> que será usada pelo contexto atual.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to obtain its container, so each MobContext gets its own
            // container and its own sets, and loaded entities are not shared between contexts.
            return new MobContextEntityContainer();
        }

        #endregion

        #region Contrato de Serviço

        /// <summary>
        /// Definição de contrato para <see cref="MobContext"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMobServiceContract
        {
        
            /// <summary>
            /// AsyncPattern joins this Begin method with the End method below into one operation;
            /// WebGet sends it as an HTTP GET; the Action strings identify the operation on the
            /// wire and must match the server's; server errors come back as DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetCategorias", ReplyAction="http://tempuri.org/MobService/GetCategoriasResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetCategoriasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCategorias(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End methods carry no attributes because the Begin method's attributes describe the
            /// whole pair; QueryResult holds the root entities and any included ones.
            /// </summary>
            QueryResult<Categorias> EndGetCategorias(System.IAsyncResult result);
            
            /// <summary>
            /// Same attribute set as the other operations; only the operation name differs.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetDadosIniciaisMob", ReplyAction="http://tempuri.org/MobService/GetDadosIniciaisMobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetDadosIniciaisMobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDadosIniciaisMob(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the InicioAppMob entities that the load merges into InicioAppMobs.
            /// </summary>
            QueryResult<InicioAppMob> EndGetDadosIniciaisMob(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless operation: the Begin method takes only the callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetDepartamentos", ReplyAction="http://tempuri.org/MobService/GetDepartamentosResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetDepartamentosDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDepartamentos(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the Departamentos query started by BeginGetDepartamentos.
            /// </summary>
            QueryResult<Departamentos> EndGetDepartamentos(System.IAsyncResult result);
            
            /// <summary>
            /// Operation name GetDicMobBuscaProd, matching the name passed to CreateQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetDicMobBuscaProd", ReplyAction="http://tempuri.org/MobService/GetDicMobBuscaProdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetDicMobBuscaProdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDicMobBuscaProd(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type must match the entity type of the query built in
            /// GetDicMobBuscaProdQuery.
            /// </summary>
            QueryResult<DicMob> EndGetDicMobBuscaProd(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operation for Empresas.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetEmpresas", ReplyAction="http://tempuri.org/MobService/GetEmpresasResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetEmpresasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpresas(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the Empresas query.
            /// </summary>
            QueryResult<Empresas> EndGetEmpresas(System.IAsyncResult result);
            
            /// <summary>
            /// Operation for NumeroPrevendaDado, with no parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetNumeroPrevendaDado", ReplyAction="http://tempuri.org/MobService/GetNumeroPrevendaDadoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetNumeroPrevendaDadoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNumeroPrevendaDado(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns results merged into NumeroPrevendaDados.
            /// </summary>
            QueryResult<NumeroPrevendaDado> EndGetNumeroPrevendaDado(System.IAsyncResult result);
            
            /// <summary>
            /// Operation arguments come before callback and asyncState, as the Begin/End pattern
            /// requires; their names match the dictionary keys in GetPessoaSincQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetPessoaSinc", ReplyAction="http://tempuri.org/MobService/GetPessoaSincResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetPessoaSincDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPessoaSinc(System.DateTime data, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the paged PessoaLocal query.
            /// </summary>
            QueryResult<PessoaLocal> EndGetPessoaSinc(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operation for PontoVenda.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetPontoVenda", ReplyAction="http://tempuri.org/MobService/GetPontoVendaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetPontoVendaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPontoVenda(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the PontoVenda query.
            /// </summary>
            QueryResult<PontoVenda> EndGetPontoVenda(System.IAsyncResult result);
            
            /// <summary>
            /// Takes one string argument named referencia, matching the key used in
            /// GetPreVendasByReferenciaQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetPreVendasByReferencia", ReplyAction="http://tempuri.org/MobService/GetPreVendasByReferenciaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetPreVendasByReferenciaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPreVendasByReferencia(string referencia, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the PreVendas entities for the given referencia.
            /// </summary>
            QueryResult<PreVendas> EndGetPreVendasByReferencia(System.IAsyncResult result);
            
            /// <summary>
            /// Eleven operation arguments, in the same names as the dictionary built in
            /// GetProdutosByFiltroQuery, followed by callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetProdutosByFiltro", ReplyAction="http://tempuri.org/MobService/GetProdutosByFiltroResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetProdutosByFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProdutosByFiltro(int skip, int take, int orderBy, bool orderbyDesc, int idParam, string valor, int idSitu, int idDept, int idCateg, int idFiltro, int idForn, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the filtered product query; results are ProdutosMob entities.
            /// </summary>
            QueryResult<ProdutosMob> EndGetProdutosByFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Same three arguments as BeginGetPessoaSinc, for ProdutosLocal.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetProdutosSinc", ReplyAction="http://tempuri.org/MobService/GetProdutosSincResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetProdutosSincDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProdutosSinc(System.DateTime data, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the paged ProdutosLocal query.
            /// </summary>
            QueryResult<ProdutosLocal> EndGetProdutosSinc(System.IAsyncResult result);
            
            /// <summary>
            /// Last operation of the contract; parameterless.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MobService/GetSituacoesProdutos", ReplyAction="http://tempuri.org/MobService/GetSituacoesProdutosResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MobService/GetSituacoesProdutosDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSituacoesProdutos(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the SituacoesProdutos query.
            /// </summary>
            QueryResult<SituacoesProdutos> EndGetSituacoesProdutos(System.IAsyncResult result);
        }

        #endregion

        /// <summary>
        /// Internal and nested, so it is reached only through CreateEntityContainer.
        /// </summary>
        internal sealed class MobContextEntityContainer : EntityContainer
        {


            /// <summary>
            /// Registers one entity set per type; a load can only store entities whose type has a
            /// set here.
            /// </summary>
            public MobContextEntityContainer()
            {
                // EntitySetOperations.None makes the set read-only on the client: entities can be
                // loaded into it but not added, removed or edited, so SubmitChanges has nothing to
                // send from it.
                this.CreateEntitySet<PessoaLocal>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosLocal>(EntitySetOperations.None);
                this.CreateEntitySet<DicMob>(EntitySetOperations.None);
                this.CreateEntitySet<InicioAppMob>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosMob>(EntitySetOperations.None);
                // From here on, most types have no query method or property on this context; their
                // sets are still created so the container can hold such entities, which can be
                // read through EntityContainer.GetEntitySet.
                this.CreateEntitySet<Animais>(EntitySetOperations.None);
                this.CreateEntitySet<ArquivosNFE>(EntitySetOperations.None);
                this.CreateEntitySet<ArquivosXML>(EntitySetOperations.None);
                this.CreateEntitySet<CategoriaPagamento>(EntitySetOperations.None);
                // Backs the Categorias property and receives GetCategorias results.
                this.CreateEntitySet<Categorias>(EntitySetOperations.None);
                this.CreateEntitySet<CFOP>(EntitySetOperations.None);
                this.CreateEntitySet<Clientes>(EntitySetOperations.None);
                this.CreateEntitySet<ComposicaoProdutos>(EntitySetOperations.None);
                this.CreateEntitySet<ConfigTef>(EntitySetOperations.None);
                this.CreateEntitySet<Contador>(EntitySetOperations.None);
                this.CreateEntitySet<CupomFiscalVenda>(EntitySetOperations.None);
                this.CreateEntitySet<DAV>(EntitySetOperations.None);
                // Backs the Departamentos property.
                this.CreateEntitySet<Departamentos>(EntitySetOperations.None);
                this.CreateEntitySet<DespesasVeiculos>(EntitySetOperations.None);
                this.CreateEntitySet<DuplicatasNFE>(EntitySetOperations.None);
                this.CreateEntitySet<ECF>(EntitySetOperations.None);
                // Backs the Empresas property.
                this.CreateEntitySet<Empresas>(EntitySetOperations.None);
                this.CreateEntitySet<FormaPagamento>(EntitySetOperations.None);
                this.CreateEntitySet<FormasPagamentoOrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<Fornecedores>(EntitySetOperations.None);
                this.CreateEntitySet<Funcionarios>(EntitySetOperations.None);
                this.CreateEntitySet<GrupoFormaPagamento>(EntitySetOperations.None);
                this.CreateEntitySet<GruposPessoa>(EntitySetOperations.None);
                this.CreateEntitySet<ImagensOS>(EntitySetOperations.None);
                this.CreateEntitySet<ItensCupomFiscal>(EntitySetOperations.None);
                this.CreateEntitySet<ItensCupomFiscalSeriais>(EntitySetOperations.None);
                this.CreateEntitySet<ItensDAV>(EntitySetOperations.None);
                this.CreateEntitySet<ItensDAVSeriais>(EntitySetOperations.None);
                this.CreateEntitySet<ItensNFE>(EntitySetOperations.None);
                this.CreateEntitySet<ItensNFESeriais>(EntitySetOperations.None);
                this.CreateEntitySet<ItensPreVenda>(EntitySetOperations.None);
                this.CreateEntitySet<ItensPreVendaSeriais>(EntitySetOperations.None);
                this.CreateEntitySet<MaloteCuponsFiscais>(EntitySetOperations.None);
                this.CreateEntitySet<MaloteMovimentos>(EntitySetOperations.None);
                this.CreateEntitySet<MaloteValoresInformados>(EntitySetOperations.None);
                this.CreateEntitySet<MensagensPessoaConta>(EntitySetOperations.None);
                this.CreateEntitySet<MovimentoContaPessoa>(EntitySetOperations.None);
                this.CreateEntitySet<Municipios>(EntitySetOperations.None);
                this.CreateEntitySet<NaturezaOperacaoNFE>(EntitySetOperations.None);
                this.CreateEntitySet<NCM>(EntitySetOperations.None);
                this.CreateEntitySet<NFE>(EntitySetOperations.None);
                this.CreateEntitySet<ObjetosProd>(EntitySetOperations.None);
                this.CreateEntitySet<OrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<OrdemServicoGenerica>(EntitySetOperations.None);
                this.CreateEntitySet<PagamentoOrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<PagamentoOrdemServicoGenerica>(EntitySetOperations.None);
                this.CreateEntitySet<PagamentosCupomFiscal>(EntitySetOperations.None);
                this.CreateEntitySet<PagamentosNFCe>(EntitySetOperations.None);
                this.CreateEntitySet<Pessoa>(EntitySetOperations.None);
                this.CreateEntitySet<PessoaConta>(EntitySetOperations.None);
                this.CreateEntitySet<PessoaFisica>(EntitySetOperations.None);
                this.CreateEntitySet<PessoaJuridica>(EntitySetOperations.None);
                this.CreateEntitySet<PessoaProdutos>(EntitySetOperations.None);
                this.CreateEntitySet<PessoasOrdemServicoGenerica>(EntitySetOperations.None);
                // Backs the PontoVendas property.
                this.CreateEntitySet<PontoVenda>(EntitySetOperations.None);
                // Backs the PreVendas property and receives GetPreVendasByReferencia results.
                this.CreateEntitySet<PreVendas>(EntitySetOperations.None);
                this.CreateEntitySet<Produtos>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosBase>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosEstoque>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosFornecedorIPI>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosICMS>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosINFO>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosIPI>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosISSQN>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosOrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosOrdemServicoGenerica>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosOrdemServicoGenericaSeriais>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosOrdemServicoSeriais>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosSeriais>(EntitySetOperations.None);
                this.CreateEntitySet<ProdutosVideos>(EntitySetOperations.None);
                this.CreateEntitySet<SatisfacaoOrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<ServicosISSQN>(EntitySetOperations.None);
                this.CreateEntitySet<ServicosOrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<ServicosOrdemServicoGenerica>(EntitySetOperations.None);
                this.CreateEntitySet<ServicosOS>(EntitySetOperations.None);
                this.CreateEntitySet<Setores>(EntitySetOperations.None);
                this.CreateEntitySet<SITEF>(EntitySetOperations.None);
                this.CreateEntitySet<Situacao>(EntitySetOperations.None);
                this.CreateEntitySet<SituacoesItens>(EntitySetOperations.None);
                // Backs the SituacoesProdutos property.
                this.CreateEntitySet<SituacoesProdutos>(EntitySetOperations.None);
                this.CreateEntitySet<SolucoesOrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<SolucoesOrdemServicoGenerica>(EntitySetOperations.None);
                this.CreateEntitySet<StatusDuplicata>(EntitySetOperations.None);
                this.CreateEntitySet<StatusOrdemServico>(EntitySetOperations.None);
                this.CreateEntitySet<TEFDial>(EntitySetOperations.None);
                this.CreateEntitySet<TipoDespesaVeiculo>(EntitySetOperations.None);
                this.CreateEntitySet<TipoDuplicata>(EntitySetOperations.None);
                this.CreateEntitySet<TipoMovimento>(EntitySetOperations.None);
                this.CreateEntitySet<TipoOS>(EntitySetOperations.None);
                this.CreateEntitySet<TransmiteNFE>(EntitySetOperations.None);
                this.CreateEntitySet<Transportadoras>(EntitySetOperations.None);
                this.CreateEntitySet<UF>(EntitySetOperations.None);
                this.CreateEntitySet<UnidadeMedida>(EntitySetOperations.None);
                this.CreateEntitySet<Veiculos>(EntitySetOperations.None);
                this.CreateEntitySet<VolumesNFE>(EntitySetOperations.None);
                // Each type is registered once; CreateEntitySet rejects a second registration of
                // the same type, so before adding a type here, check that it is not already
                // listed.
                this.CreateEntitySet<NumeroPrevendaDado>(EntitySetOperations.None);
            }
        }
    }
}
