/*
 * Builds client-side WCF RIA Services query descriptions on the shared DadosContext, one method
 * per server query operation. Each method collects its arguments into a dictionary keyed by
 * parameter name, or uses null when it takes no arguments. It then calls ValidateMethod under its
 * own name and asks the base DomainContext for an EntityQuery. That query targets the server
 * operation named like the method without the trailing "Query". Nothing is sent here: a caller
 * passes the returned query to the context's Load, which fills the entity set for the result type.
 * Every query is created with hasSideEffects false and isComposable true, so callers can add
 * Where, OrderBy, Skip or Take before loading.
 */
namespace ZenviRix.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    public sealed partial class DadosContext : DomainContext {

        /// <summary>
        /// With no arguments, ValidateMethod gets null and the "GetCores" operation gets no
        /// parameter dictionary, but the returned query can still be narrowed on the client before
        /// Load.
        /// </summary>
        public EntityQuery<DraleRio.Models.Cores> GetCoresQuery() {
            // ValidateMethod looks up this method's validation attributes by the name it is given,
            // so that string has to stay equal to the method's own name if the method is renamed.
            this.ValidateMethod("GetCoresQuery", null);
            return base.CreateQuery<DraleRio.Models.Cores>("GetCores", null, false, true);
        }

        /// <summary>
        /// The result type is the Produtos entity, so rows loaded through this query go into the
        /// same Produtos set as every other Produtos query here.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetCorrigeCustoPelaMargemQuery() {
            this.ValidateMethod("GetCorrigeCustoPelaMargemQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetCorrigeCustoPelaMargem", null, false, true);
        }

        /// <summary>
        /// Results are AcaoDado objects rather than a table entity, so loading fills whatever set
        /// the context keeps for that type.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.AcaoDado> GetCorrigeItensDuplicadosBalancoQuery() {
            this.ValidateMethod("GetCorrigeItensDuplicadosBalancoQuery", null);
            return base.CreateQuery<DraleRio.MyModels.AcaoDado>("GetCorrigeItensDuplicadosBalanco", null, false, true);
        }

        /// <summary>
        /// Same parameterless shape as the queries above: null for both validation and the query
        /// parameters, with only the operation name changing.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetCorrigeSemNumeroQuery() {
            this.ValidateMethod("GetCorrigeSemNumeroQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetCorrigeSemNumero", null, false, true);
        }

        /// <summary>
        /// This is the unfiltered CreditosPessoa query; the two below fill the same entity type, so
        /// loading more than one can add rows to those already tracked.
        /// </summary>
        public EntityQuery<DraleRio.Models.CreditosPessoa> GetCreditosPessoaQuery() {
            this.ValidateMethod("GetCreditosPessoaQuery", null);
            return base.CreateQuery<DraleRio.Models.CreditosPessoa>("GetCreditosPessoa", null, false, true);
        }

        /// <summary>
        /// valor is forwarded exactly as given, including null or empty, and any meaning of a blank
        /// search is decided on the server.
        /// </summary>
        public EntityQuery<DraleRio.Models.CreditosPessoa> GetCreditosPessoaByBuscaQuery(string valor) {
            // Dictionary keys must match the server operation's parameter names, because the
            // arguments are matched by key and not by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetCreditosPessoaByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CreditosPessoa>("GetCreditosPessoaByBusca", parameters, false, true);
        }

        /// <summary>
        /// idPessoa is a value type, so the dictionary always holds a boxed int, and 0 is sent as 0
        /// rather than as a missing value.
        /// </summary>
        public EntityQuery<DraleRio.Models.CreditosPessoa> GetCreditosPessoaByIdQuery(int idPessoa) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetCreditosPessoaByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CreditosPessoa>("GetCreditosPessoaById", parameters, false, true);
        }

        /// <summary>
        /// This is the unfiltered Cte query; the date-bounded variant below targets a separate
        /// server operation.
        /// </summary>
        public EntityQuery<DraleRio.Models.Cte> GetCteQuery() {
            this.ValidateMethod("GetCteQuery", null);
            return base.CreateQuery<DraleRio.Models.Cte>("GetCte", null, false, true);
        }

        /// <summary>
        /// For example, inicio and fim produce {"inicio": inicio, "fim": fim}, which is validated
        /// under "GetCteByDataQuery" and sent to "GetCteByData". Both full DateTime values, time of
        /// day included, are passed. The client does not reject inicio being later than fim.
        /// </summary>
        public EntityQuery<DraleRio.Models.Cte> GetCteByDataQuery(System.DateTime inicio, System.DateTime fim) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("inicio", inicio);
            parameters.Add("fim", fim);
            this.ValidateMethod("GetCteByDataQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Cte>("GetCteByData", parameters, false, true);
        }

        /// <summary>
        /// This is the parameterless CupomFiscalVenda query; the several variants below all load
        /// the same entity type through different server operations.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaQuery() {
            this.ValidateMethod("GetCupomFiscalVendaQuery", null);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVenda", null, false, true);
        }

        /// <summary>
        /// The nullable ids let a caller leave out vendedor, ECF or cliente, while both dates and
        /// tipoBusca are always required values.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaByBuscaQuery(Nullable<int> idVendedor, Nullable<int> idECF, Nullable<int> idCliente, System.DateTime dataInicio, System.DateTime dataFim, string valorBusca, string valorBuscaProduto, int tipoBusca) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null idVendedor is still added as a key with a null value, so this dictionary
            // always holds exactly eight entries whatever the caller passes.
            parameters.Add("idVendedor", idVendedor);
            parameters.Add("idECF", idECF);
            parameters.Add("idCliente", idCliente);
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("valorBusca", valorBusca);
            parameters.Add("valorBuscaProduto", valorBuscaProduto);
            parameters.Add("tipoBusca", tipoBusca);
            this.ValidateMethod("GetCupomFiscalVendaByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaByBusca", parameters, false, true);
        }

        /// <summary>
        /// Here idModalidadePagamento is an int and the result is CupomFiscalVenda; the similarly
        /// named ByResumoCartoes query below takes it as a string and returns RelatorioCartaoDado.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaByBuscaResumoCartoesQuery(System.DateTime dataInicio, System.DateTime dataFim, int idModalidadePagamento) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("idModalidadePagamento", idModalidadePagamento);
            this.ValidateMethod("GetCupomFiscalVendaByBuscaResumoCartoesQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaByBuscaResumoCartoes", parameters, false, true);
        }

        /// <summary>
        /// idECF is not nullable, but data and caixa are, so every call sends a concrete ECF id
        /// while the date and caixa may go as null.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaByCaixaQuery(int tipoBusca, int idECF, Nullable<System.DateTime> data, Nullable<int> caixa, string valorBusca) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tipoBusca", tipoBusca);
            parameters.Add("idECF", idECF);
            // Boxing a Nullable<DateTime> with no value stores plain null, so the server parameter
            // must accept a missing date.
            parameters.Add("data", data);
            parameters.Add("caixa", caixa);
            parameters.Add("valorBusca", valorBusca);
            this.ValidateMethod("GetCupomFiscalVendaByCaixaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaByCaixa", parameters, false, true);
        }

        /// <summary>
        /// idCliente is required here, unlike the nullable idCliente in the search queries around
        /// it.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaByClienteQuery(int idCliente) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idCliente", idCliente);
            this.ValidateMethod("GetCupomFiscalVendaByClienteQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaByCliente", parameters, false, true);
        }

        /// <summary>
        /// This uses the eight parameters of GetCupomFiscalVendaByBuscaQuery plus idSituacaoItens,
        /// operador and idEmpresa, and sends them to a separate operation. The eleven keys are all
        /// distinct, so Dictionary.Add never hits a duplicate key.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaByConferenciaQuery(Nullable<int> idVendedor, Nullable<int> idECF, Nullable<int> idCliente, System.DateTime dataInicio, System.DateTime dataFim, string valorBusca, string valorBuscaProduto, int tipoBusca, int idSituacaoItens, string operador, int idEmpresa) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idVendedor", idVendedor);
            parameters.Add("idECF", idECF);
            parameters.Add("idCliente", idCliente);
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("valorBusca", valorBusca);
            parameters.Add("valorBuscaProduto", valorBuscaProduto);
            parameters.Add("tipoBusca", tipoBusca);
            parameters.Add("idSituacaoItens", idSituacaoItens);
            parameters.Add("operador", operador);
            parameters.Add("idEmpresa", idEmpresa);
            this.ValidateMethod("GetCupomFiscalVendaByConferenciaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaByConferencia", parameters, false, true);
        }

        /// <summary>
        /// The key is an int id; the IDU variant below uses a string key under a different name and
        /// operation.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaByIdQuery(int idCupomFiscalVenda) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idCupomFiscalVenda", idCupomFiscalVenda);
            this.ValidateMethod("GetCupomFiscalVendaByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaById", parameters, false, true);
        }

        /// <summary>
        /// iduCupomFiscalVenda is a string forwarded as is, so null or empty reaches the server
        /// unchanged.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaByIDUQuery(string iduCupomFiscalVenda) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("iduCupomFiscalVenda", iduCupomFiscalVenda);
            this.ValidateMethod("GetCupomFiscalVendaByIDUQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaByIDU", parameters, false, true);
        }

        /// <summary>
        /// Returns RelatorioCartaoDado rows. idECF and agrupamento are ints, while
        /// idModalidadePagamento, NumParcelas and idInstituicao are strings. The key "NumParcelas"
        /// keeps its capital N exactly as written in the dictionary.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.RelatorioCartaoDado> GetCupomFiscalVendaByResumoCartoesQuery(int idECF, System.DateTime dIni, System.DateTime dFim, string idModalidadePagamento, string NumParcelas, string idInstituicao, int agrupamento) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idECF", idECF);
            parameters.Add("dIni", dIni);
            parameters.Add("dFim", dFim);
            parameters.Add("idModalidadePagamento", idModalidadePagamento);
            parameters.Add("NumParcelas", NumParcelas);
            parameters.Add("idInstituicao", idInstituicao);
            parameters.Add("agrupamento", agrupamento);
            this.ValidateMethod("GetCupomFiscalVendaByResumoCartoesQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.RelatorioCartaoDado>("GetCupomFiscalVendaByResumoCartoes", parameters, false, true);
        }

        /// <summary>
        /// No date comes from the client, so whatever day this covers is fixed on the server side.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetCupomFiscalVendaDeHojeQuery() {
            this.ValidateMethod("GetCupomFiscalVendaDeHojeQuery", null);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetCupomFiscalVendaDeHoje", null, false, true);
        }

        /// <summary>
        /// Results are CupomIntegra objects, not the CupomFiscalVenda entity used by the cupom
        /// queries above.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.CupomIntegra> GetCuponsQuery() {
            this.ValidateMethod("GetCuponsQuery", null);
            return base.CreateQuery<DraleRio.MyModels.CupomIntegra>("GetCupons", null, false, true);
        }

        /// <summary>
        /// Each call builds its own dictionary, so the generic key "id" used here and in other
        /// methods never collides between queries.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.CupomIntegra> GetCuponsByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetCuponsByIdQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.CupomIntegra>("GetCuponsById", parameters, false, true);
        }

        /// <summary>
        /// For example, idProduto 5, quantidadeEntrando 2 and valorEntrando 10.50m give a
        /// three-entry dictionary sent to "GetCustoMedio". The calculation is done on the server,
        /// and the result comes back as ListaDado rows.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetCustoMedioQuery(int idProduto, decimal quantidadeEntrando, decimal valorEntrando) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idProduto", idProduto);
            // The quantity and value stay decimal in the dictionary, so no floating-point
            // conversion happens on the client.
            parameters.Add("quantidadeEntrando", quantidadeEntrando);
            parameters.Add("valorEntrando", valorEntrando);
            this.ValidateMethod("GetCustoMedioQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetCustoMedio", parameters, false, true);
        }

        /// <summary>
        /// This is the unfiltered DAV query; the two below narrow it by idVendedor, with or without
        /// a text value.
        /// </summary>
        public EntityQuery<DraleRio.Models.DAV> GetDAVQuery() {
            this.ValidateMethod("GetDAVQuery", null);
            return base.CreateQuery<DraleRio.Models.DAV>("GetDAV", null, false, true);
        }

        /// <summary>
        /// idVendedor is a required int here, unlike the nullable idVendedor in the
        /// CupomFiscalVenda searches.
        /// </summary>
        public EntityQuery<DraleRio.Models.DAV> GetDAVByFuncionarioQuery(int idVendedor) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idVendedor", idVendedor);
            this.ValidateMethod("GetDAVByFuncionarioQuery", parameters);
            return base.CreateQuery<DraleRio.Models.DAV>("GetDAVByFuncionario", parameters, false, true);
        }

        /// <summary>
        /// This extends GetDAVByFuncionarioQuery with valor, using the same idVendedor key and a
        /// separate server operation.
        /// </summary>
        public EntityQuery<DraleRio.Models.DAV> GetDAVByFuncionarioByBuscaQuery(int idVendedor, string valor) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idVendedor", idVendedor);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetDAVByFuncionarioByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.DAV>("GetDAVByFuncionarioByBusca", parameters, false, true);
        }

        /// <summary>
        /// Building this query only names "GetDelChaveNFCupomFiscalVenda" with idVenda; nothing
        /// reaches the server until the query is loaded.
        /// </summary>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetDelChaveNFCupomFiscalVendaQuery(int idVenda) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idVenda", idVenda);
            this.ValidateMethod("GetDelChaveNFCupomFiscalVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetDelChaveNFCupomFiscalVenda", parameters, false, true);
        }

        /// <summary>
        /// idEmpresa is the only argument, and the result is returned as ListaDado rows rather than
        /// an entity type.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetDelEmpresaQuery(int idEmpresa) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idEmpresa", idEmpresa);
            this.ValidateMethod("GetDelEmpresaQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetDelEmpresa", parameters, false, true);
        }

        /// <summary>
        /// idPreVenda is a long and idItensPreVenda an int, so their values are boxed with
        /// different types. motivo and usuario are forwarded strings, and idDisp may be null.
        /// </summary>
        public EntityQuery<DraleRio.Models.ItensPreVenda> GetDeleteItemPreVendaQuery(long idPreVenda, int idItensPreVenda, string motivo, string usuario, Nullable<int> idDisp) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("idPreVenda", idPreVenda);
            parameters.Add("idItensPreVenda", idItensPreVenda);
            parameters.Add("motivo", motivo);
            parameters.Add("usuario", usuario);
            parameters.Add("idDisp", idDisp);
            this.ValidateMethod("GetDeleteItemPreVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.ItensPreVenda>("GetDeleteItemPreVenda", parameters, false, true);
        }

        /// <summary>
        /// This is a parameterless Departamentos query, validated with null like the other
        /// argument-free methods.
        /// </summary>
        public EntityQuery<DraleRio.Models.Departamentos> GetDepartamentosQuery() {
            this.ValidateMethod("GetDepartamentosQuery", null);
            return base.CreateQuery<DraleRio.Models.Departamentos>("GetDepartamentos", null, false, true);
        }

        /// <summary>
        /// This is another parameterless operation that returns Produtos entities into the shared
        /// Produtos set.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetDesativaProdNaoToolsQuery() {
            this.ValidateMethod("GetDesativaProdNaoToolsQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetDesativaProdNaoTools", null, false, true);
        }

        /// <summary>
        /// The single string usuario is sent unchanged, with no client-side check beyond
        /// ValidateMethod.
        /// </summary>
        public EntityQuery<DraleRio.Models.Funcionarios> GetDesbloquearUsuarioQuery(string usuario) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("usuario", usuario);
            this.ValidateMethod("GetDesbloquearUsuarioQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Funcionarios>("GetDesbloquearUsuario", parameters, false, true);
        }

        /// <summary>
        /// This is a parameterless operation with Produtos entities as its result type.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetDescProdMaiusculaQuery() {
            this.ValidateMethod("GetDescProdMaiusculaQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetDescProdMaiuscula", null, false, true);
        }

        /// <summary>
        /// The one DateTime goes under the key "data", and the results come back as ListaDado rows.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetDesfazerBalancoQuery(System.DateTime data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("GetDesfazerBalancoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetDesfazerBalanco", parameters, false, true);
        }

        /// <summary>
        /// This is a parameterless operation that yields Produtos entities, like several others in
        /// this class.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetDesfazerEnviaRecebeQuery() {
            this.ValidateMethod("GetDesfazerEnviaRecebeQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetDesfazerEnviaRecebe", null, false, true);
        }

        /// <summary>
        /// This is the unfiltered DespesasFuncionarios query; the search and id variants below
        /// share its result type.
        /// </summary>
        public EntityQuery<DraleRio.Models.DespesasFuncionarios> GetDespesasFuncionariosQuery() {
            this.ValidateMethod("GetDespesasFuncionariosQuery", null);
            return base.CreateQuery<DraleRio.Models.DespesasFuncionarios>("GetDespesasFuncionarios", null, false, true);
        }

        /// <summary>
        /// Six keys are added: two dates, three int ids and the text valor. The ints are not
        /// nullable, so a caller cannot send null to skip an id filter.
        /// </summary>
        public EntityQuery<DraleRio.Models.DespesasFuncionarios> GetDespesasFuncionariosByBuscaQuery(System.DateTime DataI, System.DateTime DataF, int idCliente, int idFuncionario, int idTipo, string valor) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("idCliente", idCliente);
            parameters.Add("idFuncionario", idFuncionario);
            parameters.Add("idTipo", idTipo);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetDespesasFuncionariosByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.DespesasFuncionarios>("GetDespesasFuncionariosByBusca", parameters, false, true);
        }

        /// <summary>
        /// The generic key "id" is used here; its meaning is defined by the
        /// "GetDespesasFuncionariosById" operation.
        /// </summary>
        public EntityQuery<DraleRio.Models.DespesasFuncionarios> GetDespesasFuncionariosByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetDespesasFuncionariosByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.DespesasFuncionarios>("GetDespesasFuncionariosById", parameters, false, true);
        }

        /// <summary>
        /// This is the unfiltered DespesasVeiculos query, followed by search and id variants of the
        /// same type.
        /// </summary>
        public EntityQuery<DraleRio.Models.DespesasVeiculos> GetDespesasVeiculosQuery() {
            this.ValidateMethod("GetDespesasVeiculosQuery", null);
            return base.CreateQuery<DraleRio.Models.DespesasVeiculos>("GetDespesasVeiculos", null, false, true);
        }

        /// <summary>
        /// The parameter order differs from GetDespesasFuncionariosByBuscaQuery, with valor third,
        /// but only the key names matter when values are matched.
        /// </summary>
        public EntityQuery<DraleRio.Models.DespesasVeiculos> GetDespesasVeiculosByBuscaQuery(System.DateTime DataI, System.DateTime DataF, string valor, int idVeiculos, int idPessoa, int idTipo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("valor", valor);
            parameters.Add("idVeiculos", idVeiculos);
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("idTipo", idTipo);
            this.ValidateMethod("GetDespesasVeiculosByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.DespesasVeiculos>("GetDespesasVeiculosByBusca", parameters, false, true);
        }

        /// <summary>
        /// This is an int id lookup sent to "GetDespesasVeiculosById" under the shared key name
        /// "id".
        /// </summary>
        public EntityQuery<DraleRio.Models.DespesasVeiculos> GetDespesasVeiculosByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetDespesasVeiculosByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.DespesasVeiculos>("GetDespesasVeiculosById", parameters, false, true);
        }

        /// <summary>
        /// This is a parameterless DetalhesReducaoZ query with no client-side filter.
        /// </summary>
        public EntityQuery<DraleRio.Models.DetalhesReducaoZ> GetDetalhesReducaoZQuery() {
            this.ValidateMethod("GetDetalhesReducaoZQuery", null);
            return base.CreateQuery<DraleRio.Models.DetalhesReducaoZ>("GetDetalhesReducaoZ", null, false, true);
        }

        /// <summary>
        /// This is the unfiltered Devices query; the two inicializar variants below send machine
        /// details instead.
        /// </summary>
        public EntityQuery<DraleRio.Models.Devices> GetDevicesQuery() {
            this.ValidateMethod("GetDevicesQuery", null);
            return base.CreateQuery<DraleRio.Models.Devices>("GetDevices", null, false, true);
        }

        /// <summary>
        /// All five arguments are strings and are forwarded unchanged, so nulls reach the server as
        /// null entries.
        /// </summary>
        public EntityQuery<DraleRio.Models.Devices> GetDevicesInicializarQuery(string nomeMaquina, string cpu, string hd, string os, string usuario) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nomeMaquina", nomeMaquina);
            parameters.Add("cpu", cpu);
            parameters.Add("hd", hd);
            parameters.Add("os", os);
            parameters.Add("usuario", usuario);
            this.ValidateMethod("GetDevicesInicializarQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Devices>("GetDevicesInicializar", parameters, false, true);
        }

        /// <summary>
        /// This repeats the five keys of GetDevicesInicializarQuery and adds versaoTesteDll,
        /// targeting its own operation, so the two can be called independently.
        /// </summary>
        public EntityQuery<DraleRio.Models.Devices> GetDevicesInicializarTesteDllQuery(string nomeMaquina, string cpu, string hd, string os, string usuario, string versaoTesteDll) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nomeMaquina", nomeMaquina);
            parameters.Add("cpu", cpu);
            parameters.Add("hd", hd);
            parameters.Add("os", os);
            parameters.Add("usuario", usuario);
            parameters.Add("versaoTesteDll", versaoTesteDll);
            this.ValidateMethod("GetDevicesInicializarTesteDllQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Devices>("GetDevicesInicializarTesteDll", parameters, false, true);
        }

        /// <summary>
        /// This is the unfiltered Devolucoes query; three filtered variants follow with the same
        /// result type.
        /// </summary>
        public EntityQuery<DraleRio.Models.Devolucoes> GetDevolucoesQuery() {
            this.ValidateMethod("GetDevolucoesQuery", null);
            return base.CreateQuery<DraleRio.Models.Devolucoes>("GetDevolucoes", null, false, true);
        }

        /// <summary>
        /// DataI, DataF and valor form the dictionary, and no check is made that DataI precedes
        /// DataF.
        /// </summary>
        public EntityQuery<DraleRio.Models.Devolucoes> GetDevolucoesByBuscaQuery(System.DateTime DataI, System.DateTime DataF, string valor) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetDevolucoesByBuscaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Devolucoes>("GetDevolucoesByBusca", parameters, false, true);
        }

        /// <summary>
        /// The int id version; the next method uses the same key name "id" with a string value.
        /// </summary>
        public EntityQuery<DraleRio.Models.Devolucoes> GetDevolucoesByIdQuery(int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetDevolucoesByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Devolucoes>("GetDevolucoesById", parameters, false, true);
        }

        /// <summary>
        /// The key "id" here carries a string, and the dictionary is typed object, so each
        /// operation receives its own type under the same name.
        /// </summary>
        public EntityQuery<DraleRio.Models.Devolucoes> GetDevolucoesByIDUQuery(string id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetDevolucoesByIDUQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Devolucoes>("GetDevolucoesByIDU", parameters, false, true);
        }

        /// <summary>
        /// This is a parameterless DevolucoesProdutos query and the last query factory in this part
        /// of the class.
        /// </summary>
        public EntityQuery<DraleRio.Models.DevolucoesProdutos> GetDevolucoesProdutosQuery() {
            this.ValidateMethod("GetDevolucoesProdutosQuery", null);
            return base.CreateQuery<DraleRio.Models.DevolucoesProdutos>("GetDevolucoesProdutos", null, false, true);
        }
    }
}
