namespace ZenviRix.Services{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using DraleRio.Models;
    
    
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// Query 'GetProdutosBaseNCMSimilares'.
        /// </summary>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosBase> GetProdutosBaseNCMSimilaresQuery(string valor)
        {
            // The dictionary keys must match the server query's parameter names exactly, because
            // the framework binds values to the server method by name. Renaming "valor" here
            // without renaming it on the server breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", ((object)(valor)));
            // ValidateMethod takes the client method name with its "Query" suffix, while
            // CreateQuery takes the server operation name without it. Keep both strings in step
            // when renaming.
            this.ValidateMethod("GetProdutosBaseNCMSimilaresQuery", parameters);
            // In the WCF RIA Services signature, false marks the query as having no side effects
            // and true makes it composable. The caller can therefore add Where, OrderBy, Skip or
            // Take to the returned query, and those operators are sent to the server with it.
            return this.CreateQuery<ProdutosBase>("GetProdutosBaseNCMSimilares", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByCod'.
        /// </summary>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByCodQuery(string valor)
        {
            // Single-string lookups like this one all use the key "valor", matching the server
            // parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", ((object)(valor)));
            this.ValidateMethod("GetProdutosByCodQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosByCod", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByCodigo'.
        /// </summary>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByCodigoQuery(string valor)
        {
            // This builds the same dictionary as GetProdutosByCodQuery. Only the server operation
            // name differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", ((object)(valor)));
            this.ValidateMethod("GetProdutosByCodigoQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosByCodigo", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByCodigoEAN'.
        /// </summary>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByCodigoEANQuery(string valor)
        {
            // The code value is passed through unchanged. Its format is not checked on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", ((object)(valor)));
            this.ValidateMethod("GetProdutosByCodigoEANQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosByCodigoEAN", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByCodigoEANInfo'.
        /// </summary>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <param name="codigo">
        /// Codigo to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByCodigoEANInfoQuery(string valor, string codigo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Parameters are added in the same order as the method signature. Each key appears
            // once, because Dictionary.Add throws on a duplicate key.
            parameters.Add("valor", ((object)(valor)));
            parameters.Add("codigo", ((object)(codigo)));
            // Validation runs before the query is built, so an argument rejected by the method's
            // validation rules throws here and no request is ever created.
            this.ValidateMethod("GetProdutosByCodigoEANInfoQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosByCodigoEANInfo", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByEstoque'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByEstoqueQuery()
        {
            // Parameterless queries pass null rather than an empty dictionary for both validation
            // and creation. Any parameter added later needs a dictionary built first, as in the
            // other queries.
            this.ValidateMethod("GetProdutosByEstoqueQuery", null);
            // The result is composable, so callers usually narrow this full set with LINQ before
            // loading rather than downloading every row.
            return this.CreateQuery<Produtos>("GetProdutosByEstoque", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByFiltro'.
        /// </summary>
        /// <param name="idParam">
        /// IdParam to be used by the method.
        /// </param>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <param name="idSituacao">
        /// IdSituacao to be used by the method.
        /// </param>
        /// <param name="idDepartamento">
        /// IdDepartamento to be used by the method.
        /// </param>
        /// <param name="idCategoria">
        /// IdCategoria to be used by the method.
        /// </param>
        /// <param name="codigoNCM">
        /// CodigoNCM to be used by the method.
        /// </param>
        /// <param name="idFiltros">
        /// IdFiltros to be used by the method.
        /// </param>
        /// <param name="idFornecedor">
        /// IdFornecedor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByFiltroQuery(int idParam, string valor, int idSituacao, int idDepartamento, int idCategoria, string codigoNCM, int idFiltros, int idFornecedor)
        {
            // Every argument is always sent, including zero ids and null strings. Any "no filter"
            // meaning of 0 or null is decided by the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idParam", ((object)(idParam)));
            parameters.Add("valor", ((object)(valor)));
            parameters.Add("idSituacao", ((object)(idSituacao)));
            parameters.Add("idDepartamento", ((object)(idDepartamento)));
            parameters.Add("idCategoria", ((object)(idCategoria)));
            parameters.Add("codigoNCM", ((object)(codigoNCM)));
            parameters.Add("idFiltros", ((object)(idFiltros)));
            parameters.Add("idFornecedor", ((object)(idFornecedor)));
            this.ValidateMethod("GetProdutosByFiltroQuery", parameters);
            // The query runs only when it is passed to Load. Building it here sends nothing.
            return this.CreateQuery<Produtos>("GetProdutosByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByFiltroAutoComplete'.
        /// </summary>
        /// <param name="IdParam">
        /// IdParam to be used by the method.
        /// </param>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <param name="lixeira">
        /// Lixeira to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByFiltroAutoCompleteQuery(int IdParam, string valor, bool lixeira)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This key is "IdParam", with a capital I, unlike "idParam" in the other filter
            // queries. It mirrors the parameter name, and the server binds by that exact spelling.
            parameters.Add("IdParam", ((object)(IdParam)));
            parameters.Add("valor", ((object)(valor)));
            // A bool is boxed into the dictionary, so false is sent as a real value and never
            // dropped as a missing entry.
            parameters.Add("lixeira", ((object)(lixeira)));
            this.ValidateMethod("GetProdutosByFiltroAutoCompleteQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosByFiltroAutoComplete", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosByFiltroNovo'.
        /// </summary>
        /// <param name="idParam">
        /// IdParam to be used by the method.
        /// </param>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <param name="idSituacao">
        /// IdSituacao to be used by the method.
        /// </param>
        /// <param name="idDepartamento">
        /// IdDepartamento to be used by the method.
        /// </param>
        /// <param name="idCategoria">
        /// IdCategoria to be used by the method.
        /// </param>
        /// <param name="codigoNCM">
        /// CodigoNCM to be used by the method.
        /// </param>
        /// <param name="idFiltros">
        /// IdFiltros to be used by the method.
        /// </param>
        /// <param name="idFornecedor">
        /// IdFornecedor to be used by the method.
        /// </param>
        /// <param name="idFab">
        /// IdFab to be used by the method.
        /// </param>
        /// <param name="idMarca">
        /// IdMarca to be used by the method.
        /// </param>
        /// <param name="idMenu">
        /// IdMenu to be used by the method.
        /// </param>
        /// <param name="idModelo">
        /// IdModelo to be used by the method.
        /// </param>
        /// <param name="site">
        /// Site to be used by the method.
        /// </param>
        /// <param name="novo">
        /// Novo to be used by the method.
        /// </param>
        /// <param name="popular">
        /// Popular to be used by the method.
        /// </param>
        /// <param name="desconto">
        /// Desconto to be used by the method.
        /// </param>
        /// <param name="semana">
        /// Semana to be used by the method.
        /// </param>
        /// <param name="oportunidade">
        /// Oportunidade to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByFiltroNovoQuery(int idParam, string valor, int idSituacao, int idDepartamento, int idCategoria, string codigoNCM, int idFiltros, int idFornecedor, int idFab, int idMarca, int idMenu, int idModelo, bool site, bool novo, bool popular, bool desconto, bool semana, bool oportunidade)
        {
            // This overload carries eighteen arguments. Each must be added under its own name, and
            // adding the same key twice throws ArgumentException before validation runs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idParam", ((object)(idParam)));
            parameters.Add("valor", ((object)(valor)));
            parameters.Add("idSituacao", ((object)(idSituacao)));
            parameters.Add("idDepartamento", ((object)(idDepartamento)));
            parameters.Add("idCategoria", ((object)(idCategoria)));
            parameters.Add("codigoNCM", ((object)(codigoNCM)));
            parameters.Add("idFiltros", ((object)(idFiltros)));
            parameters.Add("idFornecedor", ((object)(idFornecedor)));
            parameters.Add("idFab", ((object)(idFab)));
            parameters.Add("idMarca", ((object)(idMarca)));
            parameters.Add("idMenu", ((object)(idMenu)));
            parameters.Add("idModelo", ((object)(idModelo)));
            // The six flags from "site" to "oportunidade" are sent as separate bools, so each one
            // reaches the server even when it is false.
            parameters.Add("site", ((object)(site)));
            parameters.Add("novo", ((object)(novo)));
            parameters.Add("popular", ((object)(popular)));
            parameters.Add("desconto", ((object)(desconto)));
            parameters.Add("semana", ((object)(semana)));
            parameters.Add("oportunidade", ((object)(oportunidade)));
            this.ValidateMethod("GetProdutosByFiltroNovoQuery", parameters);
            // The operation name is "GetProdutosByFiltroNovo", separate from
            // "GetProdutosByFiltro". The two are distinct server queries with different parameter
            // sets.
            return this.CreateQuery<Produtos>("GetProdutosByFiltroNovo", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosById'.
        /// </summary>
        /// <param name="id">
        /// Id to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosByIdQuery(int id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The int id is boxed. Zero or negative values are sent unchanged.
            parameters.Add("id", ((object)(id)));
            this.ValidateMethod("GetProdutosByIdQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosById", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosComposicao'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosComposicaoQuery()
        {
            this.ValidateMethod("GetProdutosComposicaoQuery", null);
            return this.CreateQuery<Produtos>("GetProdutosComposicao", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosEstoque'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosEstoque> GetProdutosEstoqueQuery()
        {
            this.ValidateMethod("GetProdutosEstoqueQuery", null);
            return this.CreateQuery<ProdutosEstoque>("GetProdutosEstoque", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosFornByFiltroAutoComplete'.
        /// </summary>
        /// <param name="IdParam">
        /// IdParam to be used by the method.
        /// </param>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <param name="idFornecedor">
        /// IdFornecedor to be used by the method.
        /// </param>
        /// <param name="lixeira">
        /// Lixeira to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosFornByFiltroAutoCompleteQuery(int IdParam, string valor, int idFornecedor, bool lixeira)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Capital "IdParam" again, matching this method's parameter and not the lower-case key
            // used by the non-autocomplete filters.
            parameters.Add("IdParam", ((object)(IdParam)));
            parameters.Add("valor", ((object)(valor)));
            parameters.Add("idFornecedor", ((object)(idFornecedor)));
            parameters.Add("lixeira", ((object)(lixeira)));
            // The name passed to validation must be this client method's own name, with the
            // "Query" suffix.
            this.ValidateMethod("GetProdutosFornByFiltroAutoCompleteQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosFornByFiltroAutoComplete", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosFornecedores'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosFornecedores> GetProdutosFornecedoresQuery()
        {
            this.ValidateMethod("GetProdutosFornecedoresQuery", null);
            return this.CreateQuery<ProdutosFornecedores>("GetProdutosFornecedores", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosFornecedoresByFiltro'.
        /// </summary>
        /// <param name="idFornecedor">
        /// IdFornecedor to be used by the method.
        /// </param>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosFornecedores> GetProdutosFornecedoresByFiltroQuery(int idFornecedor, string valor)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order of keys does not affect binding, since the server matches parameters by
            // name.
            parameters.Add("idFornecedor", ((object)(idFornecedor)));
            parameters.Add("valor", ((object)(valor)));
            this.ValidateMethod("GetProdutosFornecedoresByFiltroQuery", parameters);
            return this.CreateQuery<ProdutosFornecedores>("GetProdutosFornecedoresByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosFornecedorIPI'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosFornecedorIPI> GetProdutosFornecedorIPIQuery()
        {
            this.ValidateMethod("GetProdutosFornecedorIPIQuery", null);
            return this.CreateQuery<ProdutosFornecedorIPI>("GetProdutosFornecedorIPI", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosGradeByCodigoPai'.
        /// </summary>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosGradeByCodigoPaiQuery(string valor)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key stays "valor" even though the operation name refers to the parent code.
            parameters.Add("valor", ((object)(valor)));
            this.ValidateMethod("GetProdutosGradeByCodigoPaiQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosGradeByCodigoPai", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosHistMudanca'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosHistMudanca> GetProdutosHistMudancaQuery()
        {
            this.ValidateMethod("GetProdutosHistMudancaQuery", null);
            return this.CreateQuery<ProdutosHistMudanca>("GetProdutosHistMudanca", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosHistMudancaByIdProd'.
        /// </summary>
        /// <param name="idProd">
        /// IdProd to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosHistMudanca> GetProdutosHistMudancaByIdProdQuery(int idProd)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This is the only parameter and is sent under the key "idProd".
            parameters.Add("idProd", ((object)(idProd)));
            this.ValidateMethod("GetProdutosHistMudancaByIdProdQuery", parameters);
            return this.CreateQuery<ProdutosHistMudanca>("GetProdutosHistMudancaByIdProd", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosHistMudancaByIdProdBusca'.
        /// </summary>
        /// <param name="idProd">
        /// IdProd to be used by the method.
        /// </param>
        /// <param name="tipo">
        /// Tipo to be used by the method.
        /// </param>
        /// <param name="modo">
        /// Modo to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosHistMudanca> GetProdutosHistMudancaByIdProdBuscaQuery(int idProd, int tipo, int modo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // tipo and modo are plain ints passed through. Their allowed values are decided by the
            // server.
            parameters.Add("idProd", ((object)(idProd)));
            parameters.Add("tipo", ((object)(tipo)));
            parameters.Add("modo", ((object)(modo)));
            this.ValidateMethod("GetProdutosHistMudancaByIdProdBuscaQuery", parameters);
            return this.CreateQuery<ProdutosHistMudanca>("GetProdutosHistMudancaByIdProdBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosICMS'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosICMS> GetProdutosICMSQuery()
        {
            this.ValidateMethod("GetProdutosICMSQuery", null);
            return this.CreateQuery<ProdutosICMS>("GetProdutosICMS", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosImagens'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosImagens> GetProdutosImagensQuery()
        {
            this.ValidateMethod("GetProdutosImagensQuery", null);
            return this.CreateQuery<ProdutosImagens>("GetProdutosImagens", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosImagensByCodigoPadrao'.
        /// </summary>
        /// <param name="codigo">
        /// Codigo to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosImagens> GetProdutosImagensByCodigoPadraoQuery(string codigo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "codigo" here, not "valor". It has to match the server parameter.
            parameters.Add("codigo", ((object)(codigo)));
            this.ValidateMethod("GetProdutosImagensByCodigoPadraoQuery", parameters);
            return this.CreateQuery<ProdutosImagens>("GetProdutosImagensByCodigoPadrao", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosImagensById'.
        /// </summary>
        /// <param name="id">
        /// Id to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosImagens> GetProdutosImagensByIdQuery(int id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This is the same key as GetProdutosImagensByIdPadraoQuery, but it goes to a
            // different server operation.
            parameters.Add("id", ((object)(id)));
            this.ValidateMethod("GetProdutosImagensByIdQuery", parameters);
            return this.CreateQuery<ProdutosImagens>("GetProdutosImagensById", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosImagensByIdPadrao'.
        /// </summary>
        /// <param name="id">
        /// Id to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosImagens> GetProdutosImagensByIdPadraoQuery(int id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The id is forwarded unchanged to the "Padrao" variant of the image lookup.
            parameters.Add("id", ((object)(id)));
            this.ValidateMethod("GetProdutosImagensByIdPadraoQuery", parameters);
            return this.CreateQuery<ProdutosImagens>("GetProdutosImagensByIdPadrao", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosIncluiCustoPrecoAtual'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosIncluiCustoPrecoAtualQuery()
        {
            this.ValidateMethod("GetProdutosIncluiCustoPrecoAtualQuery", null);
            return this.CreateQuery<Produtos>("GetProdutosIncluiCustoPrecoAtual", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosINFO'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosINFO> GetProdutosINFOQuery()
        {
            this.ValidateMethod("GetProdutosINFOQuery", null);
            return this.CreateQuery<ProdutosINFO>("GetProdutosINFO", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosIPI'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosIPI> GetProdutosIPIQuery()
        {
            this.ValidateMethod("GetProdutosIPIQuery", null);
            return this.CreateQuery<ProdutosIPI>("GetProdutosIPI", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosISSQN'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosISSQN> GetProdutosISSQNQuery()
        {
            this.ValidateMethod("GetProdutosISSQNQuery", null);
            return this.CreateQuery<ProdutosISSQN>("GetProdutosISSQN", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosMudouSinc'.
        /// </summary>
        /// <param name="data">
        /// Data to be used by the method.
        /// </param>
        /// <param name="codigo">
        /// Codigo to be used by the method.
        /// </param>
        /// <param name="custo">
        /// Custo to be used by the method.
        /// </param>
        /// <param name="venda">
        /// Venda to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosMudouSincQuery(System.DateTime data, string codigo, decimal custo, decimal venda)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A DateTime is sent as is, with its Kind. Any time-zone conversion depends on how the
            // value was created by the caller.
            parameters.Add("data", ((object)(data)));
            parameters.Add("codigo", ((object)(codigo)));
            // Decimal values are boxed and sent exactly, without conversion to floating point.
            parameters.Add("custo", ((object)(custo)));
            parameters.Add("venda", ((object)(venda)));
            this.ValidateMethod("GetProdutosMudouSincQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosMudouSinc", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosNota'.
        /// </summary>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.ProdutoNotaDado> GetProdutosNotaQuery(string valor)
        {
            // The string may be null. Whether null is accepted depends on the validation rules for
            // this method, not on this code.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", ((object)(valor)));
            this.ValidateMethod("GetProdutosNotaQuery", parameters);
            // The entity type comes from the DraleRio.MyModels namespace rather than DraleRio.Models, so
            // the fully qualified name is needed here.
            return this.CreateQuery<DraleRio.MyModels.ProdutoNotaDado>("GetProdutosNota", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOrdemServico'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosOrdemServico> GetProdutosOrdemServicoQuery()
        {
            this.ValidateMethod("GetProdutosOrdemServicoQuery", null);
            return this.CreateQuery<ProdutosOrdemServico>("GetProdutosOrdemServico", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOrdemServicoGenerica'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosOrdemServicoGenerica> GetProdutosOrdemServicoGenericaQuery()
        {
            this.ValidateMethod("GetProdutosOrdemServicoGenericaQuery", null);
            return this.CreateQuery<ProdutosOrdemServicoGenerica>("GetProdutosOrdemServicoGenerica", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOrdemServicoGenericaSeriais'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosOrdemServicoGenericaSeriais> GetProdutosOrdemServicoGenericaSeriaisQuery()
        {
            this.ValidateMethod("GetProdutosOrdemServicoGenericaSeriaisQuery", null);
            return this.CreateQuery<ProdutosOrdemServicoGenericaSeriais>("GetProdutosOrdemServicoGenericaSeriais", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOrdemServicoSeriais'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosOrdemServicoSeriais> GetProdutosOrdemServicoSeriaisQuery()
        {
            this.ValidateMethod("GetProdutosOrdemServicoSeriaisQuery", null);
            return this.CreateQuery<ProdutosOrdemServicoSeriais>("GetProdutosOrdemServicoSeriais", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOSByPeriodo'.
        /// </summary>
        /// <param name="dataI">
        /// DataI to be used by the method.
        /// </param>
        /// <param name="dataF">
        /// DataF to be used by the method.
        /// </param>
        /// <param name="idCliente">
        /// IdCliente to be used by the method.
        /// </param>
        /// <param name="idProd">
        /// IdProd to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProdutosOSByPeriodoQuery(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The start and end dates are sent as two independent values. Nothing here checks that
            // dataI precedes dataF.
            parameters.Add("dataI", ((object)(dataI)));
            parameters.Add("dataF", ((object)(dataF)));
            parameters.Add("idCliente", ((object)(idCliente)));
            parameters.Add("idProd", ((object)(idProd)));
            this.ValidateMethod("GetProdutosOSByPeriodoQuery", parameters);
            // This is the base period query. The "Datas", "Nova" and "DatasNova" variants below
            // build the same dictionary but call different server operations.
            return this.CreateQuery<DraleRio.MyModels.ListaDado>("GetProdutosOSByPeriodo", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOSByPeriodoDatas'.
        /// </summary>
        /// <param name="dataI">
        /// DataI to be used by the method.
        /// </param>
        /// <param name="dataF">
        /// DataF to be used by the method.
        /// </param>
        /// <param name="idCliente">
        /// IdCliente to be used by the method.
        /// </param>
        /// <param name="idProd">
        /// IdProd to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProdutosOSByPeriodoDatasQuery(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", ((object)(dataI)));
            parameters.Add("dataF", ((object)(dataF)));
            parameters.Add("idCliente", ((object)(idCliente)));
            parameters.Add("idProd", ((object)(idProd)));
            this.ValidateMethod("GetProdutosOSByPeriodoDatasQuery", parameters);
            return this.CreateQuery<DraleRio.MyModels.ListaDado>("GetProdutosOSByPeriodoDatas", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOSByPeriodoDatasNova'.
        /// </summary>
        /// <param name="dataI">
        /// DataI to be used by the method.
        /// </param>
        /// <param name="dataF">
        /// DataF to be used by the method.
        /// </param>
        /// <param name="idCliente">
        /// IdCliente to be used by the method.
        /// </param>
        /// <param name="idProd">
        /// IdProd to be used by the method.
        /// </param>
        /// <param name="vendas">
        /// Vendas to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProdutosOSByPeriodoDatasNovaQuery(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd, bool vendas)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", ((object)(dataI)));
            parameters.Add("dataF", ((object)(dataF)));
            parameters.Add("idCliente", ((object)(idCliente)));
            parameters.Add("idProd", ((object)(idProd)));
            // The extra "vendas" flag is what separates this variant's parameter set from
            // GetProdutosOSByPeriodoDatas.
            parameters.Add("vendas", ((object)(vendas)));
            this.ValidateMethod("GetProdutosOSByPeriodoDatasNovaQuery", parameters);
            // The result is built as a list of ListaDado rows rather than entities of a domain
            // model type.
            return this.CreateQuery<DraleRio.MyModels.ListaDado>("GetProdutosOSByPeriodoDatasNova", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosOSByPeriodoNova'.
        /// </summary>
        /// <param name="dataI">
        /// DataI to be used by the method.
        /// </param>
        /// <param name="dataF">
        /// DataF to be used by the method.
        /// </param>
        /// <param name="idCliente">
        /// IdCliente to be used by the method.
        /// </param>
        /// <param name="idProd">
        /// IdProd to be used by the method.
        /// </param>
        /// <param name="vendas">
        /// Vendas to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProdutosOSByPeriodoNovaQuery(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd, bool vendas)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", ((object)(dataI)));
            parameters.Add("dataF", ((object)(dataF)));
            parameters.Add("idCliente", ((object)(idCliente)));
            parameters.Add("idProd", ((object)(idProd)));
            parameters.Add("vendas", ((object)(vendas)));
            this.ValidateMethod("GetProdutosOSByPeriodoNovaQuery", parameters);
            return this.CreateQuery<DraleRio.MyModels.ListaDado>("GetProdutosOSByPeriodoNova", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosReservado'.
        /// </summary>
        /// <param name="idCliente">
        /// IdCliente to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.EstoqueReservadoDado> GetProdutosReservadoQuery(int idCliente)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the client id is sent. The reserved-stock rows come back as
            // EstoqueReservadoDado.
            parameters.Add("idCliente", ((object)(idCliente)));
            this.ValidateMethod("GetProdutosReservadoQuery", parameters);
            return this.CreateQuery<DraleRio.MyModels.EstoqueReservadoDado>("GetProdutosReservado", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosReservados'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosReservados> GetProdutosReservadosQuery()
        {
            this.ValidateMethod("GetProdutosReservadosQuery", null);
            return this.CreateQuery<ProdutosReservados>("GetProdutosReservados", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosSeriais'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosSeriais> GetProdutosSeriaisQuery()
        {
            this.ValidateMethod("GetProdutosSeriaisQuery", null);
            return this.CreateQuery<ProdutosSeriais>("GetProdutosSeriais", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosSeriaisByBusca'.
        /// </summary>
        /// <param name="texto">
        /// Texto to be used by the method.
        /// </param>
        /// <param name="disponivel">
        /// Disponivel to be used by the method.
        /// </param>
        /// <param name="idProdutos">
        /// IdProdutos to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosSeriais> GetProdutosSeriaisByBuscaQuery(string texto, bool disponivel, int idProdutos)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // texto may be null or empty. It is forwarded unchanged alongside the flag and the id.
            parameters.Add("texto", ((object)(texto)));
            parameters.Add("disponivel", ((object)(disponivel)));
            parameters.Add("idProdutos", ((object)(idProdutos)));
            this.ValidateMethod("GetProdutosSeriaisByBuscaQuery", parameters);
            return this.CreateQuery<ProdutosSeriais>("GetProdutosSeriaisByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosSeriaisByIdProduto'.
        /// </summary>
        /// <param name="idProdutos">
        /// IdProdutos to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosSeriais> GetProdutosSeriaisByIdProdutoQuery(int idProdutos)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "idProdutos", plural, and must match exactly.
            parameters.Add("idProdutos", ((object)(idProdutos)));
            this.ValidateMethod("GetProdutosSeriaisByIdProdutoQuery", parameters);
            return this.CreateQuery<ProdutosSeriais>("GetProdutosSeriaisByIdProduto", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosSinc'.
        /// </summary>
        /// <param name="data">
        /// Data to be used by the method.
        /// </param>
        /// <param name="dataAgoraRef">
        /// DataAgoraRef to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosSincQuery(System.DateTime data, System.DateTime dataAgoraRef)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both dates are forwarded as given. This method does not take a current time of its
            // own, so the caller supplies dataAgoraRef.
            parameters.Add("data", ((object)(data)));
            parameters.Add("dataAgoraRef", ((object)(dataAgoraRef)));
            this.ValidateMethod("GetProdutosSincQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosSinc", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosTotaisProdutos'.
        /// </summary>
        /// <param name="documento">
        /// Documento to be used by the method.
        /// </param>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <param name="tipoBusca">
        /// TipoBusca to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosTotaisProdutosQuery(long documento, string valor, int tipoBusca)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // documento is a long, so it is boxed as Int64. The server parameter must accept a
            // 64-bit value.
            parameters.Add("documento", ((object)(documento)));
            parameters.Add("valor", ((object)(valor)));
            parameters.Add("tipoBusca", ((object)(tipoBusca)));
            this.ValidateMethod("GetProdutosTotaisProdutosQuery", parameters);
            return this.CreateQuery<Produtos>("GetProdutosTotaisProdutos", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosVendidos'.
        /// </summary>
        /// <param name="dataI">
        /// DataI to be used by the method.
        /// </param>
        /// <param name="dataF">
        /// DataF to be used by the method.
        /// </param>
        /// <param name="idFornecedor">
        /// IdFornecedor to be used by the method.
        /// </param>
        /// <param name="valor">
        /// Valor to be used by the method.
        /// </param>
        /// <param name="tipo">
        /// Tipo to be used by the method.
        /// </param>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<Produtos> GetProdutosVendidosQuery(System.DateTime dataI, System.DateTime dataF, int idFornecedor, string valor, int tipo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The period bounds come first, followed by the supplier, the text and the type, all
            // sent by name.
            parameters.Add("dataI", ((object)(dataI)));
            parameters.Add("dataF", ((object)(dataF)));
            parameters.Add("idFornecedor", ((object)(idFornecedor)));
            parameters.Add("valor", ((object)(valor)));
            parameters.Add("tipo", ((object)(tipo)));
            this.ValidateMethod("GetProdutosVendidosQuery", parameters);
            // The composable query lets the caller page or sort the sold-products result on the
            // server before it is loaded.
            return this.CreateQuery<Produtos>("GetProdutosVendidos", parameters, false, true);
        }
        
        /// <summary>
        /// Query 'GetProdutosVideos'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<ProdutosVideos> GetProdutosVideosQuery()
        {
            this.ValidateMethod("GetProdutosVideosQuery", null);
            return this.CreateQuery<ProdutosVideos>("GetProdutosVideos", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProximaComposicao'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProximaComposicaoQuery()
        {
            this.ValidateMethod("GetProximaComposicaoQuery", null);
            // Even with no arguments this is a query, not an invoke, so it is loaded through Load
            // like the others.
            return this.CreateQuery<DraleRio.MyModels.ListaDado>("GetProximaComposicao", null, false, true);
        }
        
        /// <summary>
        /// Query 'GetProximaSenhaRestaurante'.
        /// </summary>
        /// <returns>
        /// Returns an implementation-specific instance of 'EntityQuery' used to invoke
        /// the query associated with this method.  To load the query results, call
        /// the 'Load' method, passing in the returned 'EntityQuery' instance.
        /// </returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProximaSenhaRestauranteQuery()
        {
            this.ValidateMethod("GetProximaSenhaRestauranteQuery", null);
            // The query is created with no side effects. Whatever the server does to produce the
            // next value is not reflected in how the client sends this call.
            return this.CreateQuery<DraleRio.MyModels.ListaDado>("GetProximaSenhaRestaurante", null, false, true);
        }
    }
}
