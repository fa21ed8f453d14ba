#pragma warning disable 1591

namespace ZenviRix.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Collections.Generic;


    /// <summary>
    /// The 'DadosContext' domain context.
    /// </summary>
    public sealed partial class DadosContext : DomainContext
    {
        
        #region Entity Set Properties

        /// <summary>
        /// Gets the 'Produtos' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.Produtos> Produtos
        {
            get
            {
                // Every call returns the set held by the shared EntityContainer rather than a new
                // collection. Entities loaded by any query whose element type is Produtos are
                // merged into this set by identity. Pending changes here are also what
                // SubmitChanges sends, so clearing or detaching from it affects every view bound
                // to the same context.
                return base.EntityContainer.GetEntitySet<DraleRio.Models.Produtos>();
            }
        }

        /// <summary>
        /// Gets the 'Racas' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.Racas> Racas
        {
            get
            {
                // Same shared set that GetRacasQuery loads into. Repeated loads merge by key
                // instead of duplicating rows.
                return base.EntityContainer.GetEntitySet<DraleRio.Models.Racas>();
            }
        }

        /// <summary>
        /// Gets the 'SiTefTefDialDados' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.MyModels.SiTefTefDialDados> SiTefTefDialDados
        {
            get
            {
                // Backs both card-summary queries below. Results for different coupons accumulate
                // here unless the caller filters or clears the set between loads.
                return base.EntityContainer.GetEntitySet<DraleRio.MyModels.SiTefTefDialDados>();
            }
        }

        /// <summary>
        /// Gets the 'RolesDados' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.MyModels.RolesDados> RolesDados
        {
            get
            {
                // Filled by both GetRolesQuery and GetRolesByUserQuery. After loading one user's
                // roles, the set can still hold roles from an earlier unfiltered load.
                return base.EntityContainer.GetEntitySet<DraleRio.MyModels.RolesDados>();
            }
        }

        /// <summary>
        /// Gets the 'RPS' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.RPS> RPS
        {
            get
            {
                // All four RPS queries below load into this one set. Its contents reflect the
                // union of whatever has been loaded so far, not only the latest search.
                return base.EntityContainer.GetEntitySet<DraleRio.Models.RPS>();
            }
        }

        /// <summary>
        /// Gets the 'ServicosOS' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.ServicosOS> ServicosOS
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DraleRio.Models.ServicosOS>();
            }
        }

        /// <summary>
        /// Gets the 'Setores' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.Setores> Setores
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DraleRio.Models.Setores>();
            }
        }

        /// <summary>
        /// Gets the 'SituacoesItens' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.SituacoesItens> SituacoesItens
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DraleRio.Models.SituacoesItens>();
            }
        }

        /// <summary>
        /// Gets the 'SituacoesProdutos' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.SituacoesProdutos> SituacoesProdutos
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DraleRio.Models.SituacoesProdutos>();
            }
        }

        /// <summary>
        /// Gets the 'Tamanhos' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.Tamanhos> Tamanhos
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DraleRio.Models.Tamanhos>();
            }
        }

        /// <summary>
        /// Gets the 'TipoDespesasFuncionarios' EntitySet.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoDespesasFuncionarios> TipoDespesasFuncionarios
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DraleRio.Models.TipoDespesasFuncionarios>();
            }
        }
        #endregion

        #region Query Methods

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProximaSenhaRestauranteECFQuery(int idECF)
        {
            // The dictionary keys must match the server operation's parameter names, because
            // parameters are bound by name. Renaming the C# parameter is harmless, but changing
            // the "idECF" key breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "idECF", idECF } };
            // Checks the argument dictionary against the validation attributes declared for this
            // query method. A failure throws before any request is built, so an invalid idECF
            // never reaches the server. The method name passed here carries the "Query" suffix,
            // unlike the operation name on the next line.
            base.ValidateMethod("GetProximaSenhaRestauranteECFQuery", parameters);
            // The last two arguments mark the query as free of side effects and composable. A
            // caller can therefore chain Where, OrderBy, Skip or Take onto the returned query, and
            // RIA Services sends those clauses to the server with it. The name passed here is the
            // server-side query operation, without the "Query" suffix. It must match that
            // operation exactly, or the load fails at run time rather than at compile time.
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetProximaSenhaRestauranteECF", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProximoCodigoFornecedorQuery(int idFornecedor)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "idFornecedor", idFornecedor } };
            base.ValidateMethod("GetProximoCodigoFornecedorQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetProximoCodigoFornecedor", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.CodigoProdutoDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.CodigoProdutoDado> GetProximoCodigoProdutoQuery()
        {
            // No parameters, so null is passed for both validation and the query. This is the
            // pattern for every parameterless query in this class.
            base.ValidateMethod("GetProximoCodigoProdutoQuery", null);
            return base.CreateQuery<DraleRio.MyModels.CodigoProdutoDado>("GetProximoCodigoProduto", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProximoNumeroMDFeQuery(string modelo, int serie, int idEmitente)
        {
            // Three parameters, all needed to form the key whose next number is returned: model,
            // series and issuer. The order of entries in the dictionary does not matter, but each
            // key name must match the server.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "modelo", modelo }, { "serie", serie }, { "idEmitente", idEmitente } };
            base.ValidateMethod("GetProximoNumeroMDFeQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetProximoNumeroMDFe", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProximoNumeroNFEQuery(string modelo, int serie, int idEmitente)
        {
            // Same parameter set as the MDF-e query, but sent to a different server operation. The
            // two numbering sequences are resolved separately.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "modelo", modelo }, { "serie", serie }, { "idEmitente", idEmitente } };
            base.ValidateMethod("GetProximoNumeroNFEQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetProximoNumeroNFE", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProximoNumeroRPSQuery(int serie, int idEmitente)
        {
            // RPS numbering takes only series and issuer, with no model argument, unlike the NF-e
            // and MDF-e queries above.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "serie", serie }, { "idEmitente", idEmitente } };
            base.ValidateMethod("GetProximoNumeroRPSQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetProximoNumeroRPS", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Racas}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Racas> GetRacasQuery()
        {
            base.ValidateMethod("GetRacasQuery", null);
            return base.CreateQuery<DraleRio.Models.Racas>("GetRacas", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetRelatEstoqueManualQuery(DateTime dataI, DateTime dataF, string valor)
        {
            // The dates are sent as DateTime values. Any time-of-day part goes to the server
            // unchanged, so callers wanting whole days must set the bounds themselves.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dataI", dataI }, { "dataF", dataF }, { "valor", valor } };
            base.ValidateMethod("GetRelatEstoqueManualQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetRelatEstoqueManual", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.DinheiroCupomControle}.
        /// </summary>
        public EntityQuery<DraleRio.Models.DinheiroCupomControle> GetRelatorioDinheiroCupomControleQuery()
        {
            base.ValidateMethod("GetRelatorioDinheiroCupomControleQuery", null);
            return base.CreateQuery<DraleRio.Models.DinheiroCupomControle>("GetRelatorioDinheiroCupomControle", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Pessoa}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Pessoa> GetRelatPessoaByInfoQuery(DateTime dataRefI, DateTime dataRefF, DateTime dataI, DateTime dataF, int tipo, string pesquisa)
        {
            // Two separate date ranges travel together: dataRefI/dataRefF and dataI/dataF.
            // Swapping a pair here would silently change the report rather than fail validation.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dataRefI", dataRefI }, { "dataRefF", dataRefF }, { "dataI", dataI }, { "dataF", dataF }, { "tipo", tipo }, { "pesquisa", pesquisa } };
            base.ValidateMethod("GetRelatPessoaByInfoQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Pessoa>("GetRelatPessoaByInfo", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.RelatVendaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.RelatVendaDado> GetRelatVendaDadoQuery(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, string filtro, int apenasDescontos)
        {
            // Seven parameters bound by name. agrupar and apenasDescontos are passed as int, not
            // bool, so the server decides which values are accepted.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dataI", dataI }, { "dataF", dataF }, { "parametro", parametro }, { "valor", valor }, { "agrupar", agrupar }, { "filtro", filtro }, { "apenasDescontos", apenasDescontos } };
            base.ValidateMethod("GetRelatVendaDadoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.RelatVendaDado>("GetRelatVendaDado", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.RelatVendaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.RelatVendaDado> GetRelatVendaDadoMultiQuery(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, int idEmpresaMulti, string filtro, int apenasDescontos)
        {
            // Same as GetRelatVendaDadoQuery plus idEmpresaMulti. The extra key sits between
            // agrupar and filtro, but order is irrelevant since binding is by name.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dataI", dataI }, { "dataF", dataF }, { "parametro", parametro }, { "valor", valor }, { "agrupar", agrupar }, { "idEmpresaMulti", idEmpresaMulti }, { "filtro", filtro }, { "apenasDescontos", apenasDescontos } };
            base.ValidateMethod("GetRelatVendaDadoMultiQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.RelatVendaDado>("GetRelatVendaDadoMulti", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.RelatVendasQV}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.RelatVendasQV> GetRelatVendasQVQuery(DateTime dataI, DateTime dataF, int tipo, string valor)
        {
            // tipo and valor are passed through as given. Their meaning is decided by the server
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dataI", dataI }, { "dataF", dataF }, { "tipo", tipo }, { "valor", valor } };
            base.ValidateMethod("GetRelatVendasQVQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.RelatVendasQV>("GetRelatVendasQV", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Produtos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetRemoveAcentosQuery()
        {
            // Although it returns Produtos, the result is a query like any other here. Loading it
            // merges the returned products into the Produtos set.
            base.ValidateMethod("GetRemoveAcentosQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetRemoveAcentos", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Produtos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetRemoveLetrasCodFornQuery()
        {
            base.ValidateMethod("GetRemoveLetrasCodFornQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetRemoveLetrasCodForn", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Produtos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetRemoverQuebraLinhasProdutosQuery()
        {
            base.ValidateMethod("GetRemoverQuebraLinhasProdutosQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetRemoverQuebraLinhasProdutos", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetRemoveSinalizaPessoaQuery(string ids)
        {
            // ids is a single string, not a collection. Any list of identifiers must already be
            // joined into one value by the caller in whatever form the server expects.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "ids", ids } };
            base.ValidateMethod("GetRemoveSinalizaPessoaQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetRemoveSinalizaPessoa", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.SiTefTefDialDados}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.SiTefTefDialDados> GetResumoCartoesDetalhesCupomQuery(int idCupomFiscalVenda)
        {
            // Looks up card details by the numeric coupon id. The next query does the same by the
            // string identifier.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "idCupomFiscalVenda", idCupomFiscalVenda } };
            base.ValidateMethod("GetResumoCartoesDetalhesCupomQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.SiTefTefDialDados>("GetResumoCartoesDetalhesCupom", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.SiTefTefDialDados}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.SiTefTefDialDados> GetResumoCartoesDetalhesCupomIDUQuery(string iduCupomFiscalVenda)
        {
            // The string variant of the coupon lookup. A null value is passed through to the
            // server as null.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "iduCupomFiscalVenda", iduCupomFiscalVenda } };
            base.ValidateMethod("GetResumoCartoesDetalhesCupomIDUQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.SiTefTefDialDados>("GetResumoCartoesDetalhesCupomIDU", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetResumoRapidoQuery(DateTime dInicio, DateTime dFim, int idEmpresa, int idResumoDesejado)
        {
            // idResumoDesejado selects which summary the server computes. Each value returns rows
            // of the same ListaDado shape.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dInicio", dInicio }, { "dFim", dFim }, { "idEmpresa", idEmpresa }, { "idResumoDesejado", idResumoDesejado } };
            base.ValidateMethod("GetResumoRapidoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetResumoRapido", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.RolesDados}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.RolesDados> GetRolesQuery()
        {
            base.ValidateMethod("GetRolesQuery", null);
            return base.CreateQuery<DraleRio.MyModels.RolesDados>("GetRoles", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.RolesDados}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.RolesDados> GetRolesByUserQuery(string usuario)
        {
            // The user name is sent as a string exactly as given. Any case or whitespace handling
            // happens on the server, not here.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "usuario", usuario } };
            base.ValidateMethod("GetRolesByUserQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.RolesDados>("GetRolesByUser", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.RPS}.
        /// </summary>
        public EntityQuery<DraleRio.Models.RPS> GetRPSQuery()
        {
            base.ValidateMethod("GetRPSQuery", null);
            return base.CreateQuery<DraleRio.Models.RPS>("GetRPS", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.RPS}.
        /// </summary>
        public EntityQuery<DraleRio.Models.RPS> GetRPSByBuscaQuery(DateTime dtI, DateTime dtF, int tipoPessoa, int idPessoa, int serie, int numero, int tipo, string valorBusca)
        {
            // Eight filters are all sent on every call. Callers cannot omit one, so an "unused"
            // filter still needs whatever neutral value the server treats as no filter.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dtI", dtI }, { "dtF", dtF }, { "tipoPessoa", tipoPessoa }, { "idPessoa", idPessoa }, { "serie", serie }, { "numero", numero }, { "tipo", tipo }, { "valorBusca", valorBusca } };
            base.ValidateMethod("GetRPSByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.RPS>("GetRPSByBusca", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.RPS}.
        /// </summary>
        public EntityQuery<DraleRio.Models.RPS> GetRPSByIdQuery(string id)
        {
            // id is a string even though other RPS lookups use int keys. Passing a numeric value
            // requires converting it to text first.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "id", id } };
            base.ValidateMethod("GetRPSByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.RPS>("GetRPSById", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.RPS}.
        /// </summary>
        public EntityQuery<DraleRio.Models.RPS> GetRPSUnicaQuery(int serie, int numero, int idEmitente, int idNota)
        {
            // Identifies one RPS by series, number, issuer and idNota together. If more than one
            // row matches, all of them are still loaded into the RPS set.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "serie", serie }, { "numero", numero }, { "idEmitente", idEmitente }, { "idNota", idNota } };
            base.ValidateMethod("GetRPSUnicaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.RPS>("GetRPSUnica", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.ServicosISSQN}.
        /// </summary>
        public EntityQuery<DraleRio.Models.ServicosISSQN> GetServicosISSQNQuery()
        {
            base.ValidateMethod("GetServicosISSQNQuery", null);
            return base.CreateQuery<DraleRio.Models.ServicosISSQN>("GetServicosISSQN", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.ServicosISSQN}.
        /// </summary>
        public EntityQuery<DraleRio.Models.ServicosISSQN> GetServicosISSQNByValorQuery(string valor)
        {
            // Free-text search value. It is sent unchanged, and a null or empty string is passed
            // on as is.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "valor", valor } };
            base.ValidateMethod("GetServicosISSQNByValorQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ServicosISSQN>("GetServicosISSQNByValor", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.ServicosOrdemServico}.
        /// </summary>
        public EntityQuery<DraleRio.Models.ServicosOrdemServico> GetServicosOrdemServicoQuery()
        {
            base.ValidateMethod("GetServicosOrdemServicoQuery", null);
            return base.CreateQuery<DraleRio.Models.ServicosOrdemServico>("GetServicosOrdemServico", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.ServicosOrdemServicoGenerica}.
        /// </summary>
        public EntityQuery<DraleRio.Models.ServicosOrdemServicoGenerica> GetServicosOrdemServicoGenericaQuery()
        {
            base.ValidateMethod("GetServicosOrdemServicoGenericaQuery", null);
            return base.CreateQuery<DraleRio.Models.ServicosOrdemServicoGenerica>("GetServicosOrdemServicoGenerica", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.ServicosOS}.
        /// </summary>
        public EntityQuery<DraleRio.Models.ServicosOS> GetServicosOSQuery()
        {
            base.ValidateMethod("GetServicosOSQuery", null);
            return base.CreateQuery<DraleRio.Models.ServicosOS>("GetServicosOS", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.ServicosOS}.
        /// </summary>
        public EntityQuery<DraleRio.Models.ServicosOS> GetServicosOSByValorQuery(string valor)
        {
            // Same free-text pattern as GetServicosISSQNByValorQuery, but loading into the
            // ServicosOS set.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "valor", valor } };
            base.ValidateMethod("GetServicosOSByValorQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ServicosOS>("GetServicosOSByValor", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Setores}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Setores> GetSetoresQuery()
        {
            base.ValidateMethod("GetSetoresQuery", null);
            return base.CreateQuery<DraleRio.Models.Setores>("GetSetores", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Produtos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetShowSaldoPagContaCliQuery()
        {
            base.ValidateMethod("GetShowSaldoPagContaCliQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetShowSaldoPagContaCli", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Produtos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetSincNCMCESTQuery()
        {
            // Returns Produtos, so loaded rows merge into the shared Produtos set alongside any
            // products already loaded.
            base.ValidateMethod("GetSincNCMCESTQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetSincNCMCEST", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Produtos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetSincNCMMultiQuery()
        {
            base.ValidateMethod("GetSincNCMMultiQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetSincNCMMulti", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Produtos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetSincOCQuery()
        {
            base.ValidateMethod("GetSincOCQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetSincOC", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.SITEF}.
        /// </summary>
        public EntityQuery<DraleRio.Models.SITEF> GetSITEFQuery()
        {
            base.ValidateMethod("GetSITEFQuery", null);
            return base.CreateQuery<DraleRio.Models.SITEF>("GetSITEF", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Situacao}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Situacao> GetSituacaoQuery()
        {
            base.ValidateMethod("GetSituacaoQuery", null);
            return base.CreateQuery<DraleRio.Models.Situacao>("GetSituacao", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.SituacoesItens}.
        /// </summary>
        public EntityQuery<DraleRio.Models.SituacoesItens> GetSituacoesItensQuery()
        {
            base.ValidateMethod("GetSituacoesItensQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacoesItens>("GetSituacoesItens", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.SituacoesItens}.
        /// </summary>
        public EntityQuery<DraleRio.Models.SituacoesItens> GetSituacoesItensEstoqueQuery()
        {
            base.ValidateMethod("GetSituacoesItensEstoqueQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacoesItens>("GetSituacoesItensEstoque", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.SituacoesProdutos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.SituacoesProdutos> GetSituacoesProdutosQuery()
        {
            base.ValidateMethod("GetSituacoesProdutosQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacoesProdutos>("GetSituacoesProdutos", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.SolucoesOrdemServico}.
        /// </summary>
        public EntityQuery<DraleRio.Models.SolucoesOrdemServico> GetSolucoesOrdemServicoQuery()
        {
            base.ValidateMethod("GetSolucoesOrdemServicoQuery", null);
            return base.CreateQuery<DraleRio.Models.SolucoesOrdemServico>("GetSolucoesOrdemServico", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.SolucoesOrdemServicoGenerica}.
        /// </summary>
        public EntityQuery<DraleRio.Models.SolucoesOrdemServicoGenerica> GetSolucoesOrdemServicoGenericaQuery()
        {
            base.ValidateMethod("GetSolucoesOrdemServicoGenericaQuery", null);
            return base.CreateQuery<DraleRio.Models.SolucoesOrdemServicoGenerica>("GetSolucoesOrdemServicoGenerica", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.StatusDuplicata}.
        /// </summary>
        public EntityQuery<DraleRio.Models.StatusDuplicata> GetStatusDuplicataQuery()
        {
            base.ValidateMethod("GetStatusDuplicataQuery", null);
            return base.CreateQuery<DraleRio.Models.StatusDuplicata>("GetStatusDuplicata", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.StatusOrdemServico}.
        /// </summary>
        public EntityQuery<DraleRio.Models.StatusOrdemServico> GetStatusOrdemServicoQuery()
        {
            base.ValidateMethod("GetStatusOrdemServicoQuery", null);
            return base.CreateQuery<DraleRio.Models.StatusOrdemServico>("GetStatusOrdemServico", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Suporte}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Suporte> GetSuporteQuery()
        {
            base.ValidateMethod("GetSuporteQuery", null);
            return base.CreateQuery<DraleRio.Models.Suporte>("GetSuporte", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Suporte}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Suporte> GetSuporteByBuscaQuery(string valor)
        {
            // Search text for support tickets, sent unchanged to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "valor", valor } };
            base.ValidateMethod("GetSuporteByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Suporte>("GetSuporteByBusca", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.Tamanhos}.
        /// </summary>
        public EntityQuery<DraleRio.Models.Tamanhos> GetTamanhosQuery()
        {
            base.ValidateMethod("GetTamanhosQuery", null);
            return base.CreateQuery<DraleRio.Models.Tamanhos>("GetTamanhos", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.TEFDial}.
        /// </summary>
        public EntityQuery<DraleRio.Models.TEFDial> GetTEFDialQuery()
        {
            base.ValidateMethod("GetTEFDialQuery", null);
            return base.CreateQuery<DraleRio.Models.TEFDial>("GetTEFDial", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.AtuPessoaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.AtuPessoaDado> GetTelefoneExisteQuery(string telefone, int id)
        {
            // Both the phone number and id are sent. id lets the server tell the current record
            // apart from others holding the same number.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "telefone", telefone }, { "id", id } };
            base.ValidateMethod("GetTelefoneExisteQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.AtuPessoaDado>("GetTelefoneExiste", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.AtuPessoaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.AtuPessoaDado> GetTelefoneExisteByIdQuery(int id)
        {
            // Checks by record id only, with no phone argument.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "id", id } };
            base.ValidateMethod("GetTelefoneExisteByIdQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.AtuPessoaDado>("GetTelefoneExisteById", parameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.MyModels.ListaDado}.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetTemNFEByContingenciaQuery()
        {
            // Parameterless. The server decides what the returned ListaDado rows contain.
            base.ValidateMethod("GetTemNFEByContingenciaQuery", null);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetTemNFEByContingencia", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.TipoCartao}.
        /// </summary>
        public EntityQuery<DraleRio.Models.TipoCartao> GetTipoCartaoQuery()
        {
            base.ValidateMethod("GetTipoCartaoQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoCartao>("GetTipoCartao", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.TipoDespesasFuncionarios}.
        /// </summary>
        public EntityQuery<DraleRio.Models.TipoDespesasFuncionarios> GetTipoDespesasFuncionariosQuery()
        {
            base.ValidateMethod("GetTipoDespesasFuncionariosQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoDespesasFuncionarios>("GetTipoDespesasFuncionarios", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.TipoDespesaVeiculo}.
        /// </summary>
        public EntityQuery<DraleRio.Models.TipoDespesaVeiculo> GetTipoDespesaVeiculoQuery()
        {
            base.ValidateMethod("GetTipoDespesaVeiculoQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoDespesaVeiculo>("GetTipoDespesaVeiculo", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the EntityQuery{DraleRio.Models.TipoDuplicata}.
        /// </summary>
        public EntityQuery<DraleRio.Models.TipoDuplicata> GetTipoDuplicataQuery()
        {
            base.ValidateMethod("GetTipoDuplicataQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoDuplicata>("GetTipoDuplicata", null, false, true);
        }

        #endregion
    }
}
