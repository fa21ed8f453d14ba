namespace ZenviRix.Services {
    #region Context
    
    #region Contextos
    
    public sealed partial class DadosContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Adds an operation to return a GerenciaNFeDado instance based on the parameters specified.
        /// </summary>
        /// <param name="DataI">A DateTime representing the DataI used when constructing the result set.</param>
        /// <param name="DataF">A DateTime representing the DataF used when constructing the result set.</param>
        /// <param name="idEmpresas">An int representing the idEmpresas used when constructing the result set.</param>
        /// <param name="tipo">An int representing the tipo used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.GerenciaNFeDado> GetGerenciaNFeDadoQuery(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo) {
            // The dictionary keys must spell the server method's parameter names exactly,
            // including case, because the operation's arguments are bound by name. Dictionary.Add
            // throws ArgumentException if the same key is added twice.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // DataI and DataF are passed as given, with no check here that DataI falls on or
            // before DataF. An empty or reversed range is left to the server.
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("idEmpresas", idEmpresas);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetGerenciaNFeDadoQuery", parameters);
            // ValidateMethod runs before CreateQuery so that a parameter which breaks the
            // validation rules declared for this query method fails here on the client, and no
            // request is built for it. It looks the method up by its client name, which carries
            // the "Query" suffix. CreateQuery instead takes the server operation name, which has
            // no suffix. Renaming either string without the other breaks the lookup or the call.
            // The false argument marks the operation as free of side effects, and the true
            // argument lets callers add Where, OrderBy, Skip or Take to the returned query before
            // Load sends it.
            return base.CreateQuery<DraleRio.MyModels.GerenciaNFeDado>("GetGerenciaNFeDado", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a GerenciaNFeDado instance based on the parameters specified.
        /// </summary>
        /// <param name="DataI">A DateTime representing the DataI used when constructing the result set.</param>
        /// <param name="DataF">A DateTime representing the DataF used when constructing the result set.</param>
        /// <param name="idEmpresas">An int representing the idEmpresas used when constructing the result set.</param>
        /// <param name="tipo">An int representing the tipo used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.GerenciaNFeDado> GetGerenciaNFeDadoNovoQuery(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("idEmpresas", idEmpresas);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetGerenciaNFeDadoNovoQuery", parameters);
            // This builds the same entity type and the same four parameters as
            // GetGerenciaNFeDadoQuery but calls the server operation GetGerenciaNFeDadoNovo, so
            // the two can return different rows for the same arguments.
            return base.CreateQuery<DraleRio.MyModels.GerenciaNFeDado>("GetGerenciaNFeDadoNovo", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a GradeProdutoDado instance based on the parameters specified.
        /// </summary>
        /// <param name="codigo">A string representing the codigo used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.GradeProdutoDado> GetGradeProdutoDadoQuery(string codigo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // codigo may be null or empty. Nothing on the client rejects either value unless a
            // validation attribute on the method does so in ValidateMethod.
            parameters.Add("codigo", codigo);
            this.ValidateMethod("GetGradeProdutoDadoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.GradeProdutoDado>("GetGradeProdutoDado", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a GradeProdutos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.GradeProdutos> GetGradeProdutosQuery() {
            // Queries with no arguments pass null instead of an empty dictionary, both to
            // ValidateMethod and to CreateQuery, which accept null to mean there are no
            // parameters.
            this.ValidateMethod("GetGradeProdutosQuery", null);
            return base.CreateQuery<DraleRio.Models.GradeProdutos>("GetGradeProdutos", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetGravarEANNCMWelreRenQuery() {
            this.ValidateMethod("GetGravarEANNCMWelreRenQuery", null);
            // Only the name of this operation suggests a write. The client marks it as free of
            // side effects, like every other query here, so Load sends it the same way as a plain
            // read and returns Produtos entities into the context.
            return base.CreateQuery<DraleRio.Models.Produtos>("GetGravarEANNCMWelreRen", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a GrupoFormaPagamento instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.GrupoFormaPagamento> GetGrupoFormaPagamentoQuery() {
            this.ValidateMethod("GetGrupoFormaPagamentoQuery", null);
            return base.CreateQuery<DraleRio.Models.GrupoFormaPagamento>("GetGrupoFormaPagamento", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a GruposPessoa instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.GruposPessoa> GetGruposPessoaQuery() {
            this.ValidateMethod("GetGruposPessoaQuery", null);
            return base.CreateQuery<DraleRio.Models.GruposPessoa>("GetGruposPessoa", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a GruposPessoa instance based on the parameters specified.
        /// </summary>
        /// <param name="valor">A string representing the valor used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.GruposPessoa> GetGruposPessoaByValorQuery(string valor) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // valor is forwarded as given. Any matching rule, such as partial or exact match,
            // belongs to the server operation.
            parameters.Add("valor", valor);
            this.ValidateMethod("GetGruposPessoaByValorQuery", parameters);
            return base.CreateQuery<DraleRio.Models.GruposPessoa>("GetGruposPessoaByValor", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a HistoricoSinc instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.HistoricoSinc> GetHistoricoSincQuery() {
            this.ValidateMethod("GetHistoricoSincQuery", null);
            return base.CreateQuery<DraleRio.Models.HistoricoSinc>("GetHistoricoSinc", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ImagensAnimais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ImagensAnimais> GetImagensAnimaisQuery() {
            this.ValidateMethod("GetImagensAnimaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ImagensAnimais>("GetImagensAnimais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ImagensAnimais instance based on the parameters specified.
        /// </summary>
        /// <param name="id">An int representing the id used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ImagensAnimais> GetImagensAnimaisByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // id is a plain int, so 0 and negative values reach the server unchanged.
            parameters.Add("id", id);
            this.ValidateMethod("GetImagensAnimaisByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ImagensAnimais>("GetImagensAnimaisById", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ImagensOS instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ImagensOS> GetImagensOSQuery() {
            this.ValidateMethod("GetImagensOSQuery", null);
            return base.CreateQuery<DraleRio.Models.ImagensOS>("GetImagensOS", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ImagensOS instance based on the parameters specified.
        /// </summary>
        /// <param name="idu">A string representing the idu used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ImagensOS> GetImagensOSByIDUQuery(string idu) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // idu is a string key, unlike the int id in GetImagensAnimaisByIdQuery. A null value
            // is added to the dictionary as a null entry.
            parameters.Add("idu", idu);
            this.ValidateMethod("GetImagensOSByIDUQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ImagensOS>("GetImagensOSByIDU", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ImpNaoFiscais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ImpNaoFiscais> GetImpNaoFiscaisQuery() {
            this.ValidateMethod("GetImpNaoFiscaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ImpNaoFiscais>("GetImpNaoFiscais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ImpressaoDado instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.ImpressaoDado> GetImpressaoDadoQuery() {
            this.ValidateMethod("GetImpressaoDadoQuery", null);
            // Results of this query are DraleRio.MyModels types, not DraleRio.Models entities. They are
            // loaded into this context's entity container in the same way.
            return base.CreateQuery<DraleRio.MyModels.ImpressaoDado>("GetImpressaoDado", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetIncluiCriacaoProdutoQuery() {
            this.ValidateMethod("GetIncluiCriacaoProdutoQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetIncluiCriacaoProduto", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetIncluiProdutosEstoqueQuery() {
            this.ValidateMethod("GetIncluiProdutosEstoqueQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetIncluiProdutosEstoque", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetIncluiQuantNoHistQuery() {
            this.ValidateMethod("GetIncluiQuantNoHistQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetIncluiQuantNoHist", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <param name="codigosProdutos">A string representing the codigosProdutos used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetIncluirProdMultiTodasQuery(string codigosProdutos) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // codigosProdutos carries several product codes packed into one string. The client
            // passes it through unparsed, so the separator and format must be the ones the server
            // operation expects.
            parameters.Add("codigosProdutos", codigosProdutos);
            this.ValidateMethod("GetIncluirProdMultiTodasQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetIncluirProdMultiTodas", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetIncluirProdutosFornecedoresQuery() {
            this.ValidateMethod("GetIncluirProdutosFornecedoresQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetIncluirProdutosFornecedores", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetIncrementaPrecoVendaQuery() {
            this.ValidateMethod("GetIncrementaPrecoVendaQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetIncrementaPrecoVenda", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ListaDado instance based on the parameters specified.
        /// </summary>
        /// <param name="codigo1">A string representing the codigo1 used when constructing the result set.</param>
        /// <param name="codigo2">A string representing the codigo2 used when constructing the result set.</param>
        /// <param name="tipo">A string representing the tipo used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.ListaDado> GetInfoVendaQuery(string codigo1, string codigo2, string tipo) {
            // All three arguments, tipo included, are strings here, while most other queries take
            // tipo as an int. Callers must pass the textual form the server expects.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("codigo1", codigo1);
            parameters.Add("codigo2", codigo2);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetInfoVendaQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetInfoVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a InicializacaoDado instance based on the parameters specified.
        /// </summary>
        /// <param name="modulo">An int representing the modulo used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.InicializacaoDado> GetInicializacaoDadoQuery(int modulo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // modulo selects which initialization data the server returns. Any int is accepted on
            // the client.
            parameters.Add("modulo", modulo);
            this.ValidateMethod("GetInicializacaoDadoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.InicializacaoDado>("GetInicializacaoDado", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a PreVendas instance based on the parameters specified.
        /// </summary>
        /// <param name="idPreVenda">A long representing the idPreVenda used when constructing the result set.</param>
        /// <param name="totLiquidoPreVenda">A decimal representing the totLiquidoPreVenda used when constructing the result set.</param>
        /// <param name="idProdutos">An int representing the idProdutos used when constructing the result set.</param>
        /// <param name="quant">A decimal representing the quant used when constructing the result set.</param>
        /// <param name="valorUnit">A decimal representing the valorUnit used when constructing the result set.</param>
        /// <param name="desconto">A decimal representing the desconto used when constructing the result set.</param>
        /// <param name="acrescimo">A decimal representing the acrescimo used when constructing the result set.</param>
        /// <param name="totalLiquido">A decimal representing the totalLiquido used when constructing the result set.</param>
        /// <param name="tabela">A string representing the tabela used when constructing the result set.</param>
        /// <param name="referencia">A string representing the referencia used when constructing the result set.</param>
        /// <param name="idVendedor">An int representing the idVendedor used when constructing the result set.</param>
        /// <param name="composicaoStr">A string representing the composicaoStr used when constructing the result set.</param>
        /// <param name="impNaoFiscal">An int representing the impNaoFiscal used when constructing the result set.</param>
        /// <param name="idu">A string representing the idu used when constructing the result set.</param>
        /// <param name="tam">A string representing the tam used when constructing the result set.</param>
        /// <param name="idDisp">A nullable int representing the idDisp used when constructing the result set.</param>
        /// <param name="idECF">An int representing the idECF used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.PreVendas> GetInsertItemPreVendaQuery(long idPreVenda, decimal totLiquidoPreVenda, int idProdutos, decimal quant, decimal valorUnit, decimal desconto, decimal acrescimo, decimal totalLiquido, string tabela, string referencia, int idVendedor, string composicaoStr, int impNaoFiscal, string idu, string tam, System.Nullable<int> idDisp, int idECF) {
            // The seventeen values are sent as separate parameters, and the client does not
            // compare them with one another. For example, quant 2, valorUnit 10.00, desconto 1.00
            // and acrescimo 0 would suggest a totalLiquido of 19.00, but whatever totalLiquido and
            // totLiquidoPreVenda the caller supplies are forwarded unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idPreVenda", idPreVenda);
            parameters.Add("totLiquidoPreVenda", totLiquidoPreVenda);
            parameters.Add("idProdutos", idProdutos);
            parameters.Add("quant", quant);
            parameters.Add("valorUnit", valorUnit);
            parameters.Add("desconto", desconto);
            parameters.Add("acrescimo", acrescimo);
            parameters.Add("totalLiquido", totalLiquido);
            parameters.Add("tabela", tabela);
            parameters.Add("referencia", referencia);
            parameters.Add("idVendedor", idVendedor);
            // composicaoStr is passed as an opaque string, and any structure inside it is
            // interpreted only by the server.
            parameters.Add("composicaoStr", composicaoStr);
            parameters.Add("impNaoFiscal", impNaoFiscal);
            // idu is forwarded as given, and a null value is added to the dictionary as a null
            // entry.
            parameters.Add("idu", idu);
            parameters.Add("tam", tam);
            // idDisp is the only nullable argument. When it has no value, a null entry is still
            // added under the "idDisp" key, so the parameter is always present in the dictionary.
            parameters.Add("idDisp", idDisp);
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetInsertItemPreVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetInsertItemPreVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Instituicao instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Instituicao> GetInstituicaoQuery() {
            this.ValidateMethod("GetInstituicaoQuery", null);
            return base.CreateQuery<DraleRio.Models.Instituicao>("GetInstituicao", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a InsumosPessoa instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.InsumosPessoa> GetInsumosPessoaQuery() {
            this.ValidateMethod("GetInsumosPessoaQuery", null);
            return base.CreateQuery<DraleRio.Models.InsumosPessoa>("GetInsumosPessoa", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a InsumosPessoa instance based on the parameters specified.
        /// </summary>
        /// <param name="idCliente">An int representing the idCliente used when constructing the result set.</param>
        /// <param name="tipo">An int representing the tipo used when constructing the result set.</param>
        /// <param name="tipoPessoa">An int representing the tipoPessoa used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.InsumosPessoa> GetInsumosPessoaByIdClienteQuery(int idCliente, int tipo, int tipoPessoa) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // tipo and tipoPessoa are both ints with no range check on the client, so unexpected
            // codes reach the server operation as given.
            parameters.Add("idCliente", idCliente);
            parameters.Add("tipo", tipo);
            parameters.Add("tipoPessoa", tipoPessoa);
            this.ValidateMethod("GetInsumosPessoaByIdClienteQuery", parameters);
            return base.CreateQuery<DraleRio.Models.InsumosPessoa>("GetInsumosPessoaByIdCliente", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a InsumosPessoa instance based on the parameters specified.
        /// </summary>
        /// <param name="idPessoa">An int representing the idPessoa used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.InsumosPessoa> GetInsumosPessoaByIdPessoaQuery(int idPessoa) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetInsumosPessoaByIdPessoaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.InsumosPessoa>("GetInsumosPessoaByIdPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ListaDado instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.ListaDado> GetInventarioQuery() {
            this.ValidateMethod("GetInventarioQuery", null);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetInventario", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a Produtos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> GetInverterEANCodigo2Query() {
            this.ValidateMethod("GetInverterEANCodigo2Query", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetInverterEANCodigo2", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensBalancos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensBalancos> GetItensBalancosQuery() {
            this.ValidateMethod("GetItensBalancosQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensBalancos>("GetItensBalancos", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensBalancos instance based on the parameters specified.
        /// </summary>
        /// <param name="idBalancos">An int representing the idBalancos used when constructing the result set.</param>
        /// <param name="valor">A string representing the valor used when constructing the result set.</param>
        /// <param name="tipo">An int representing the tipo used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensBalancos> GetItensBalancosByBalancosQuery(int idBalancos, string valor, int tipo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // idBalancos narrows the result to one stock count. valor and tipo are forwarded
            // unchanged for the server to apply.
            parameters.Add("idBalancos", idBalancos);
            parameters.Add("valor", valor);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetItensBalancosByBalancosQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ItensBalancos>("GetItensBalancosByBalancos", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensCupomFiscal instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensCupomFiscal> GetItensCupomFiscalQuery() {
            this.ValidateMethod("GetItensCupomFiscalQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensCupomFiscal>("GetItensCupomFiscal", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensCupomFiscal instance based on the parameters specified.
        /// </summary>
        /// <param name="idBalanco">An int representing the idBalanco used when constructing the result set.</param>
        /// <param name="apenasPendentes">An int representing the apenasPendentes used when constructing the result set.</param>
        /// <param name="idProdutos">An int representing the idProdutos used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensCupomFiscal> GetItensCupomFiscalParaBalancoQuery(int idBalanco, int apenasPendentes, int idProdutos) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // apenasPendentes is an int rather than a bool, so any value, not just 0 or 1, reaches
            // the server unchanged.
            parameters.Add("idBalanco", idBalanco);
            parameters.Add("apenasPendentes", apenasPendentes);
            parameters.Add("idProdutos", idProdutos);
            this.ValidateMethod("GetItensCupomFiscalParaBalancoQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ItensCupomFiscal>("GetItensCupomFiscalParaBalanco", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensCupomFiscalSeriais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensCupomFiscalSeriais> GetItensCupomFiscalSeriaisQuery() {
            this.ValidateMethod("GetItensCupomFiscalSeriaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensCupomFiscalSeriais>("GetItensCupomFiscalSeriais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensDAV instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensDAV> GetItensDAVQuery() {
            this.ValidateMethod("GetItensDAVQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensDAV>("GetItensDAV", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensDAVSeriais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensDAVSeriais> GetItensDAVSeriaisQuery() {
            this.ValidateMethod("GetItensDAVSeriaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensDAVSeriais>("GetItensDAVSeriais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensDespesasFuncionarios instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensDespesasFuncionarios> GetItensDespesasFuncionariosQuery() {
            this.ValidateMethod("GetItensDespesasFuncionariosQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensDespesasFuncionarios>("GetItensDespesasFuncionarios", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensDinheiroCupomControle instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensDinheiroCupomControle> GetItensDinheiroCupomControleQuery() {
            this.ValidateMethod("GetItensDinheiroCupomControleQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensDinheiroCupomControle>("GetItensDinheiroCupomControle", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a itensEntradaSaida instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.itensEntradaSaida> GetItensEntradaSaidaQuery() {
            this.ValidateMethod("GetItensEntradaSaidaQuery", null);
            return base.CreateQuery<DraleRio.Models.itensEntradaSaida>("GetItensEntradaSaida", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a itensEntradaSaida instance based on the parameters specified.
        /// </summary>
        /// <param name="DataI">A DateTime representing the DataI used when constructing the result set.</param>
        /// <param name="DataF">A DateTime representing the DataF used when constructing the result set.</param>
        /// <param name="valor">A string representing the valor used when constructing the result set.</param>
        /// <param name="idPessoa">An int representing the idPessoa used when constructing the result set.</param>
        /// <param name="tipo">An int representing the tipo used when constructing the result set.</param>
        /// <param name="idFornProd">An int representing the idFornProd used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.itensEntradaSaida> GetItensEntradaSaidaByBuscaQuery(System.DateTime DataI, System.DateTime DataF, string valor, int idPessoa, int tipo, int idFornProd) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This query shares the date-range pair with GetGerenciaNFeDadoQuery and adds the
            // valor, idPessoa, tipo and idFornProd filters. None of them is checked or defaulted
            // on the client.
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("valor", valor);
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("tipo", tipo);
            parameters.Add("idFornProd", idFornProd);
            this.ValidateMethod("GetItensEntradaSaidaByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.itensEntradaSaida>("GetItensEntradaSaidaByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensEntradaSaidaSeriais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensEntradaSaidaSeriais> GetItensEntradaSaidaSeriaisQuery() {
            this.ValidateMethod("GetItensEntradaSaidaSeriaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensEntradaSaidaSeriais>("GetItensEntradaSaidaSeriais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensGradeProdutos instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensGradeProdutos> GetItensGradeProdutosQuery() {
            this.ValidateMethod("GetItensGradeProdutosQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensGradeProdutos>("GetItensGradeProdutos", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensMultiTransf instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensMultiTransf> GetItensMultiTransfQuery() {
            this.ValidateMethod("GetItensMultiTransfQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensMultiTransf>("GetItensMultiTransf", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensMultiTransfSeriais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensMultiTransfSeriais> GetItensMultiTransfSeriaisQuery() {
            this.ValidateMethod("GetItensMultiTransfSeriaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensMultiTransfSeriais>("GetItensMultiTransfSeriais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensNFE instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensNFE> GetItensNFEQuery() {
            this.ValidateMethod("GetItensNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensNFE>("GetItensNFE", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensNFE instance based on the parameters specified.
        /// </summary>
        /// <param name="numero">An int representing the numero used when constructing the result set.</param>
        /// <param name="produto">A string representing the produto used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensNFE> GetItensNFEByNumeroAndProdutoQuery(int numero, string produto) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // numero and produto are both required by the server signature. The produto string may
            // be null, and the dictionary still holds the key.
            parameters.Add("numero", numero);
            parameters.Add("produto", produto);
            this.ValidateMethod("GetItensNFEByNumeroAndProdutoQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ItensNFE>("GetItensNFEByNumeroAndProduto", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensNFE instance based on the parameters specified.
        /// </summary>
        /// <param name="codigoProdForn">A string representing the codigoProdForn used when constructing the result set.</param>
        /// <param name="idFornecedor">An int representing the idFornecedor used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensNFE> GetItensNFEByProdutoQuery(string codigoProdForn, int idFornecedor) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The product is identified here by the supplier's code plus idFornecedor, not by an
            // internal product id. The same codigoProdForn under two suppliers is therefore two
            // separate lookups.
            parameters.Add("codigoProdForn", codigoProdForn);
            parameters.Add("idFornecedor", idFornecedor);
            this.ValidateMethod("GetItensNFEByProdutoQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ItensNFE>("GetItensNFEByProduto", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensNFESeriais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensNFESeriais> GetItensNFESeriaisQuery() {
            this.ValidateMethod("GetItensNFESeriaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensNFESeriais>("GetItensNFESeriais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensNotaMultiTransf instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensNotaMultiTransf> GetItensNotaMultiTransfQuery() {
            this.ValidateMethod("GetItensNotaMultiTransfQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensNotaMultiTransf>("GetItensNotaMultiTransf", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensPreVenda instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensPreVenda> GetItensPreVendaQuery() {
            this.ValidateMethod("GetItensPreVendaQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensPreVenda>("GetItensPreVenda", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensPreVendaSeriais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensPreVendaSeriais> GetItensPreVendaSeriaisQuery() {
            this.ValidateMethod("GetItensPreVendaSeriaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensPreVendaSeriais>("GetItensPreVendaSeriais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensTransferencia instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensTransferencia> GetItensTransferenciaQuery() {
            this.ValidateMethod("GetItensTransferenciaQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensTransferencia>("GetItensTransferencia", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ItensTransferenciaSeriais instance based on the parameters specified.
        /// </summary>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.ItensTransferenciaSeriais> GetItensTransferenciaSeriaisQuery() {
            this.ValidateMethod("GetItensTransferenciaSeriaisQuery", null);
            return base.CreateQuery<DraleRio.Models.ItensTransferenciaSeriais>("GetItensTransferenciaSeriais", null, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a ListaDado instance based on the parameters specified.
        /// </summary>
        /// <param name="listaStr">A string representing the listaStr used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.ListaDado> GetJuntarMesasQuery(string listaStr) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // listaStr packs the tables to be merged into one string. It is sent as given, so its
            // format is a contract with the server operation GetJuntarMesas.
            parameters.Add("listaStr", listaStr);
            this.ValidateMethod("GetJuntarMesasQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetJuntarMesas", parameters, false, true);
        }
        
        /// <summary>
        /// Adds an operation to return a JuntarMesasDado instance based on the parameters specified.
        /// </summary>
        /// <param name="listaStr">A string representing the listaStr used when constructing the result set.</param>
        /// <returns>Returns a query instance that can be executed by calling the Load() method.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.MyModels.JuntarMesasDado> GetJuntarMesasDadoQuery(string listaStr) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This takes the same listaStr as GetJuntarMesasQuery but returns JuntarMesasDado rows
            // from the separate GetJuntarMesasDado operation, so callers must choose the one that
            // matches the entity type they expect.
            parameters.Add("listaStr", listaStr);
            this.ValidateMethod("GetJuntarMesasDadoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.JuntarMesasDado>("GetJuntarMesasDado", parameters, false, true);
        }
    }
    #endregion
    
    #endregion
}
#pragma warning restore 1591
