namespace ZenviRix.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Contexto para chamadas RPC de serviço de domínio de DraleRio.Services.DraleRioServiceClass.
    /// </summary>
    public sealed partial class DadosContext : DomainContext {
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ListaDado}"/> para consultar <see cref="ListaDado"/> objetos usando
        /// o método do serviço de domínio 'GetListaDeptCupomFiscalVendaByCaixa'.
        /// </summary>
        /// <param name="idECF">Valor para o parâmetro da consulta 'idECF'. </param>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetListaDeptCupomFiscalVendaByCaixaQuery(int idECF) {
            // Dictionary.Add throws if the same key is added twice, so each server parameter name
            // may appear only once per call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must match the parameter name of the server operation exactly,
            // including letter case. The value is serialized under that key, and a different
            // spelling would not bind to the server parameter.
            parameters.Add("idECF", idECF);
            // ValidateMethod looks up the client method by the exact name given in the string,
            // which carries the Query suffix. It then checks the values in the dictionary against
            // the validation attributes declared for that method. If this method is renamed and
            // the string is not, validation looks for a method that no longer exists.
            this.ValidateMethod("GetListaDeptCupomFiscalVendaByCaixaQuery", parameters);
            // The flags passed to CreateQuery mean the call has no side effects and is composable.
            // No side effects lets the framework send the request as an HTTP GET. Composable lets
            // the caller add Where, OrderBy, Skip or Take to the returned query, and those clauses
            // are run on the server. Every query in this class passes the same pair of flags, so
            // any change here should be made consistently.
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetListaDeptCupomFiscalVendaByCaixa", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ListaDado}"/> para consultar <see cref="ListaDado"/> objetos usando
        /// o método do serviço de domínio 'GetListaDeptProdCupomFiscalVendaByCaixa'.
        /// </summary>
        /// <param name="tipo">Valor para o parâmetro da consulta 'tipo'. </param>
        /// <param name="idECF">Valor para o parâmetro da consulta 'idECF'. </param>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetListaDeptProdCupomFiscalVendaByCaixaQuery(int tipo, int idECF) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetListaDeptProdCupomFiscalVendaByCaixaQuery", parameters);
            // This passes the same idECF key as the department-only query above, and adds a tipo
            // value. Both keys have to exist on the server operation for the call to bind.
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetListaDeptProdCupomFiscalVendaByCaixa", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ListaDado}"/> para consultar <see cref="ListaDado"/> objetos usando
        /// o método do serviço de domínio 'GetListaImagensEmpresas'.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetListaImagensEmpresasQuery() {
            // This query takes no arguments, so null is passed both for validation and for
            // creation instead of an empty dictionary.
            this.ValidateMethod("GetListaImagensEmpresasQuery", null);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetListaImagensEmpresas", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Produtos}"/> para consultar <see cref="Produtos"/> objetos usando
        /// o método do serviço de domínio 'GetListaProdutos'.
        /// </summary>
        /// <param name="listaProdutos">Valor para o parâmetro da consulta 'listaProdutos'. </param>
        public EntityQuery<DraleRio.Models.Produtos> GetListaProdutosQuery(string listaProdutos) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("listaProdutos", listaProdutos);
            this.ValidateMethod("GetListaProdutosQuery", parameters);
            // listaProdutos is passed as a single string and is not split or checked here. How it
            // is read, and what an empty or null value means, is decided by the server operation.
            return base.CreateQuery<DraleRio.Models.Produtos>("GetListaProdutos", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Produtos}"/> para consultar <see cref="Produtos"/> objetos usando
        /// o método do serviço de domínio 'GetListaProdutosByNFe'.
        /// </summary>
        /// <param name="listaIdsNFe">Valor para o parâmetro da consulta 'listaIdsNFe'. </param>
        public EntityQuery<DraleRio.Models.Produtos> GetListaProdutosByNFeQuery(string listaIdsNFe) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("listaIdsNFe", listaIdsNFe);
            this.ValidateMethod("GetListaProdutosByNFeQuery", parameters);
            // listaIdsNFe goes to the server as one raw string. Its separator and its handling of
            // empty or null input are defined by the server, not by this method.
            return base.CreateQuery<DraleRio.Models.Produtos>("GetListaProdutosByNFe", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Produtos}"/> para consultar <see cref="Produtos"/> objetos usando
        /// o método do serviço de domínio 'GetListaProdutosOrigem'.
        /// </summary>
        /// <param name="listaProdutos">Valor para o parâmetro da consulta 'listaProdutos'. </param>
        /// <param name="origem">Valor para o parâmetro da consulta 'origem'. </param>
        /// <param name="listaIdsNFE">Valor para o parâmetro da consulta 'listaIdsNFE'. </param>
        public EntityQuery<DraleRio.Models.Produtos> GetListaProdutosOrigemQuery(string listaProdutos, string origem, string listaIdsNFE) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The three keys are added in the same order as the method signature. Order in the
            // dictionary does not matter for binding, because each value is matched by key.
            parameters.Add("listaProdutos", listaProdutos);
            parameters.Add("origem", origem);
            // The key is spelled listaIdsNFE with an upper-case E, unlike listaIdsNFe in
            // GetListaProdutosByNFeQuery. Each key must match its own server parameter exactly.
            parameters.Add("listaIdsNFE", listaIdsNFE);
            this.ValidateMethod("GetListaProdutosOrigemQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetListaProdutosOrigem", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{LivroVisitas}"/> para consultar <see cref="LivroVisitas"/> objetos usando
        /// o método do serviço de domínio 'GetLivroVisitas'.
        /// </summary>
        public EntityQuery<DraleRio.Models.LivroVisitas> GetLivroVisitasQuery() {
            this.ValidateMethod("GetLivroVisitasQuery", null);
            return base.CreateQuery<DraleRio.Models.LivroVisitas>("GetLivroVisitas", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{LivroVisitas}"/> para consultar <see cref="LivroVisitas"/> objetos usando
        /// o método do serviço de domínio 'GetLivroVisitasByPeriodo'.
        /// </summary>
        /// <param name="dataI">Valor para o parâmetro da consulta 'dataI'. </param>
        /// <param name="dataF">Valor para o parâmetro da consulta 'dataF'. </param>
        /// <param name="busca">Valor para o parâmetro da consulta 'busca'. </param>
        public EntityQuery<DraleRio.Models.LivroVisitas> GetLivroVisitasByPeriodoQuery(System.DateTime dataI, System.DateTime dataF, string busca) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // dataI and dataF are sent as full DateTime values, including the time of day and the
            // DateTime kind. Whether the range is inclusive, and what happens when the start is
            // after the end, is decided on the server.
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            // busca may be null or empty. The value is passed through as it is, with no filtering
            // on the client.
            parameters.Add("busca", busca);
            this.ValidateMethod("GetLivroVisitasByPeriodoQuery", parameters);
            return base.CreateQuery<DraleRio.Models.LivroVisitas>("GetLivroVisitasByPeriodo", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{LogAtividades}"/> para consultar <see cref="LogAtividades"/> objetos usando
        /// o método do serviço de domínio 'GetLogAtividades'.
        /// </summary>
        /// <param name="idu">Valor para o parâmetro da consulta 'idu'. </param>
        /// <param name="tipo">Valor para o parâmetro da consulta 'tipo'. </param>
        public EntityQuery<DraleRio.Models.LogAtividades> GetLogAtividadesQuery(string idu, int tipo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // idu is a string key, unlike the integer identifiers used elsewhere in this class. A
            // caller must pass it exactly as the server expects it.
            parameters.Add("idu", idu);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetLogAtividadesQuery", parameters);
            return base.CreateQuery<DraleRio.Models.LogAtividades>("GetLogAtividades", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{LogErrosAlertas}"/> para consultar <see cref="LogErrosAlertas"/> objetos usando
        /// o método do serviço de domínio 'GetLogErrosAlertas'.
        /// </summary>
        public EntityQuery<DraleRio.Models.LogErrosAlertas> GetLogErrosAlertasQuery() {
            this.ValidateMethod("GetLogErrosAlertasQuery", null);
            return base.CreateQuery<DraleRio.Models.LogErrosAlertas>("GetLogErrosAlertas", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{LogErrosAlertas}"/> para consultar <see cref="LogErrosAlertas"/> objetos usando
        /// o método do serviço de domínio 'GetLogErrosAlertasByFiltro'.
        /// </summary>
        /// <param name="inicio">Valor para o parâmetro da consulta 'inicio'. </param>
        /// <param name="fim">Valor para o parâmetro da consulta 'fim'. </param>
        /// <param name="valor">Valor para o parâmetro da consulta 'valor'. </param>
        /// <param name="idTipo">Valor para o parâmetro da consulta 'idTipo'. </param>
        public EntityQuery<DraleRio.Models.LogErrosAlertas> GetLogErrosAlertasByFiltroQuery(System.DateTime inicio, System.DateTime fim, string valor, int idTipo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // inicio and fim are passed unchanged. No check is made here that inicio comes before
            // fim.
            parameters.Add("inicio", inicio);
            parameters.Add("fim", fim);
            parameters.Add("valor", valor);
            // idTipo is sent as an int. Its accepted values are not defined in this class.
            parameters.Add("idTipo", idTipo);
            this.ValidateMethod("GetLogErrosAlertasByFiltroQuery", parameters);
            return base.CreateQuery<DraleRio.Models.LogErrosAlertas>("GetLogErrosAlertasByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteCuponsFiscais}"/> para consultar <see cref="MaloteCuponsFiscais"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteCaixa'.
        /// </summary>
        /// <param name="data">Valor para o parâmetro da consulta 'data'. </param>
        /// <param name="idECF">Valor para o parâmetro da consulta 'idECF'. </param>
        public EntityQuery<DraleRio.Models.MaloteCuponsFiscais> GetMaloteCaixaQuery(System.DateTime data, int idECF) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // data is a full DateTime. Any reduction to a calendar day happens on the server.
            parameters.Add("data", data);
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetMaloteCaixaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MaloteCuponsFiscais>("GetMaloteCaixa", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteCuponsFiscais}"/> para consultar <see cref="MaloteCuponsFiscais"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteCuponsFiscais'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MaloteCuponsFiscais> GetMaloteCuponsFiscaisQuery() {
            this.ValidateMethod("GetMaloteCuponsFiscaisQuery", null);
            return base.CreateQuery<DraleRio.Models.MaloteCuponsFiscais>("GetMaloteCuponsFiscais", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ResumoMalotesDados}"/> para consultar <see cref="ResumoMalotesDados"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteCuponsFiscais_Numeros'.
        /// </summary>
        /// <param name="dtInicio">Valor para o parâmetro da consulta 'dtInicio'. </param>
        /// <param name="dtFim">Valor para o parâmetro da consulta 'dtFim'. </param>
        public EntityQuery<DraleRio.MyModels.ResumoMalotesDados> GetMaloteCuponsFiscais_NumerosQuery(string dtInicio, string dtFim) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // dtInicio and dtFim are strings here, while the summary query below takes DateTime
            // values. The caller therefore has to format the dates in whatever form the server
            // parses.
            parameters.Add("dtInicio", dtInicio);
            parameters.Add("dtFim", dtFim);
            this.ValidateMethod("GetMaloteCuponsFiscais_NumerosQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ResumoMalotesDados>("GetMaloteCuponsFiscais_Numeros", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteCuponsFiscais}"/> para consultar <see cref="MaloteCuponsFiscais"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteCuponsFiscaisById'.
        /// </summary>
        /// <param name="id">Valor para o parâmetro da consulta 'id'. </param>
        public EntityQuery<DraleRio.Models.MaloteCuponsFiscais> GetMaloteCuponsFiscaisByIdQuery(int id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This sends a single int id. If nothing matches it, the query result is simply empty.
            parameters.Add("id", id);
            this.ValidateMethod("GetMaloteCuponsFiscaisByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MaloteCuponsFiscais>("GetMaloteCuponsFiscaisById", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteCuponsFiscais}"/> para consultar <see cref="MaloteCuponsFiscais"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteCuponsFiscaisByUltimo'.
        /// </summary>
        /// <param name="id">Valor para o parâmetro da consulta 'id'. </param>
        public EntityQuery<DraleRio.Models.MaloteCuponsFiscais> GetMaloteCuponsFiscaisByUltimoQuery(int id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This takes the same single id key as GetMaloteCuponsFiscaisByIdQuery but calls a
            // different server operation, so the two cannot be swapped.
            parameters.Add("id", id);
            this.ValidateMethod("GetMaloteCuponsFiscaisByUltimoQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MaloteCuponsFiscais>("GetMaloteCuponsFiscaisByUltimo", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ResumoMalotesDados}"/> para consultar <see cref="ResumoMalotesDados"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteCuponsFiscaisResulmo'.
        /// </summary>
        /// <param name="dtInicio">Valor para o parâmetro da consulta 'dtInicio'. </param>
        /// <param name="dtFim">Valor para o parâmetro da consulta 'dtFim'. </param>
        /// <param name="numero">Valor para o parâmetro da consulta 'numero'. </param>
        /// <param name="idEmpresa">Valor para o parâmetro da consulta 'idEmpresa'. </param>
        public EntityQuery<DraleRio.MyModels.ResumoMalotesDados> GetMaloteCuponsFiscaisResulmoQuery(System.DateTime dtInicio, System.DateTime dtFim, int numero, int idEmpresa) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Four filter values are sent. numero and idEmpresa are ints, so a caller cannot pass
            // null for them and must use whatever value the server treats as "no filter".
            parameters.Add("dtInicio", dtInicio);
            parameters.Add("dtFim", dtFim);
            parameters.Add("numero", numero);
            parameters.Add("idEmpresa", idEmpresa);
            this.ValidateMethod("GetMaloteCuponsFiscaisResulmoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ResumoMalotesDados>("GetMaloteCuponsFiscaisResulmo", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteCuponsFiscais}"/> para consultar <see cref="MaloteCuponsFiscais"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteCuponsFiscaisUltimos'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MaloteCuponsFiscais> GetMaloteCuponsFiscaisUltimosQuery() {
            this.ValidateMethod("GetMaloteCuponsFiscaisUltimosQuery", null);
            return base.CreateQuery<DraleRio.Models.MaloteCuponsFiscais>("GetMaloteCuponsFiscaisUltimos", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteMovimentos}"/> para consultar <see cref="MaloteMovimentos"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteMovimentos'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MaloteMovimentos> GetMaloteMovimentosQuery() {
            this.ValidateMethod("GetMaloteMovimentosQuery", null);
            return base.CreateQuery<DraleRio.Models.MaloteMovimentos>("GetMaloteMovimentos", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteMovimentos}"/> para consultar <see cref="MaloteMovimentos"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteMovimentosByFiltro'.
        /// </summary>
        /// <param name="dataInicio">Valor para o parâmetro da consulta 'dataInicio'. </param>
        /// <param name="dataFim">Valor para o parâmetro da consulta 'dataFim'. </param>
        /// <param name="tipo">Valor para o parâmetro da consulta 'tipo'. </param>
        /// <param name="tipoMovimento">Valor para o parâmetro da consulta 'tipoMovimento'. </param>
        /// <param name="idPessoa">Valor para o parâmetro da consulta 'idPessoa'. </param>
        /// <param name="valor">Valor para o parâmetro da consulta 'valor'. </param>
        /// <param name="usuario">Valor para o parâmetro da consulta 'usuario'. </param>
        public EntityQuery<DraleRio.Models.MaloteMovimentos> GetMaloteMovimentosByFiltroQuery(System.DateTime dataInicio, System.DateTime dataFim, int tipo, int tipoMovimento, int idPessoa, string valor, string usuario) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This filter sends seven keys: two dates, three ints and two strings. All of them are
            // always present in the request, even when the caller leaves a filter unused.
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("tipo", tipo);
            parameters.Add("tipoMovimento", tipoMovimento);
            parameters.Add("idPessoa", idPessoa);
            // valor and usuario are strings and may be null. Null values are still added under
            // their keys.
            parameters.Add("valor", valor);
            parameters.Add("usuario", usuario);
            this.ValidateMethod("GetMaloteMovimentosByFiltroQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MaloteMovimentos>("GetMaloteMovimentosByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteMovimentos}"/> para consultar <see cref="MaloteMovimentos"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteMovimentosNaoFinalizados'.
        /// </summary>
        /// <param name="idECF">Valor para o parâmetro da consulta 'idECF'. </param>
        public EntityQuery<DraleRio.Models.MaloteMovimentos> GetMaloteMovimentosNaoFinalizadosQuery(int idECF) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the idECF number selects the movements. Which movements count as not finalized
            // is decided by the server.
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetMaloteMovimentosNaoFinalizadosQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MaloteMovimentos>("GetMaloteMovimentosNaoFinalizados", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MaloteValoresInformados}"/> para consultar <see cref="MaloteValoresInformados"/> objetos usando
        /// o método do serviço de domínio 'GetMaloteValoresInformados'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MaloteValoresInformados> GetMaloteValoresInformadosQuery() {
            this.ValidateMethod("GetMaloteValoresInformadosQuery", null);
            return base.CreateQuery<DraleRio.Models.MaloteValoresInformados>("GetMaloteValoresInformados", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ManifestacaoNFE}"/> para consultar <see cref="ManifestacaoNFE"/> objetos usando
        /// o método do serviço de domínio 'GetManifestacaoNFE'.
        /// </summary>
        public EntityQuery<DraleRio.Models.ManifestacaoNFE> GetManifestacaoNFEQuery() {
            this.ValidateMethod("GetManifestacaoNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.ManifestacaoNFE>("GetManifestacaoNFE", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Marcas}"/> para consultar <see cref="Marcas"/> objetos usando
        /// o método do serviço de domínio 'GetMarcas'.
        /// </summary>
        public EntityQuery<DraleRio.Models.Marcas> GetMarcasQuery() {
            this.ValidateMethod("GetMarcasQuery", null);
            return base.CreateQuery<DraleRio.Models.Marcas>("GetMarcas", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MensagemHome}"/> para consultar <see cref="MensagemHome"/> objetos usando
        /// o método do serviço de domínio 'GetMensagemHome'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MensagemHome> GetMensagemHomeQuery() {
            this.ValidateMethod("GetMensagemHomeQuery", null);
            return base.CreateQuery<DraleRio.Models.MensagemHome>("GetMensagemHome", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MensagemHome}"/> para consultar <see cref="MensagemHome"/> objetos usando
        /// o método do serviço de domínio 'GetMensagemHomeByFiltro'.
        /// </summary>
        /// <param name="valor">Valor para o parâmetro da consulta 'valor'. </param>
        public EntityQuery<DraleRio.Models.MensagemHome> GetMensagemHomeByFiltroQuery(string valor) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetMensagemHomeByFiltroQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MensagemHome>("GetMensagemHomeByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MensagemHome}"/> para consultar <see cref="MensagemHome"/> objetos usando
        /// o método do serviço de domínio 'GetMensagemHomeByUser'.
        /// </summary>
        /// <param name="idFuncionario">Valor para o parâmetro da consulta 'idFuncionario'. </param>
        public EntityQuery<DraleRio.Models.MensagemHome> GetMensagemHomeByUserQuery(int idFuncionario) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idFuncionario", idFuncionario);
            this.ValidateMethod("GetMensagemHomeByUserQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MensagemHome>("GetMensagemHomeByUser", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MensagensPessoaConta}"/> para consultar <see cref="MensagensPessoaConta"/> objetos usando
        /// o método do serviço de domínio 'GetMensagensPessoaConta'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MensagensPessoaConta> GetMensagensPessoaContaQuery() {
            this.ValidateMethod("GetMensagensPessoaContaQuery", null);
            return base.CreateQuery<DraleRio.Models.MensagensPessoaConta>("GetMensagensPessoaConta", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MensagensPessoaConta}"/> para consultar <see cref="MensagensPessoaConta"/> objetos usando
        /// o método do serviço de domínio 'GetMensagensPessoaContaById'.
        /// </summary>
        /// <param name="idPessoaConta">Valor para o parâmetro da consulta 'idPessoaConta'. </param>
        public EntityQuery<DraleRio.Models.MensagensPessoaConta> GetMensagensPessoaContaByIdQuery(int idPessoaConta) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoaConta", idPessoaConta);
            this.ValidateMethod("GetMensagensPessoaContaByIdQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MensagensPessoaConta>("GetMensagensPessoaContaById", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Menu}"/> para consultar <see cref="Menu"/> objetos usando
        /// o método do serviço de domínio 'GetMenu'.
        /// </summary>
        public EntityQuery<DraleRio.Models.Menu> GetMenuQuery() {
            this.ValidateMethod("GetMenuQuery", null);
            return base.CreateQuery<DraleRio.Models.Menu>("GetMenu", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Produtos}"/> para consultar <see cref="Produtos"/> objetos usando
        /// o método do serviço de domínio 'GetMigrarImagensS3'.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetMigrarImagensS3Query() {
            // This query has no parameters, and the returned entities are typed as Produtos.
            this.ValidateMethod("GetMigrarImagensS3Query", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetMigrarImagensS3", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ModalidadePagamento}"/> para consultar <see cref="ModalidadePagamento"/> objetos usando
        /// o método do serviço de domínio 'GetModalidadePagamento'.
        /// </summary>
        public EntityQuery<DraleRio.Models.ModalidadePagamento> GetModalidadePagamentoQuery() {
            this.ValidateMethod("GetModalidadePagamentoQuery", null);
            return base.CreateQuery<DraleRio.Models.ModalidadePagamento>("GetModalidadePagamento", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Modelos}"/> para consultar <see cref="Modelos"/> objetos usando
        /// o método do serviço de domínio 'GetModelos'.
        /// </summary>
        public EntityQuery<DraleRio.Models.Modelos> GetModelosQuery() {
            this.ValidateMethod("GetModelosQuery", null);
            return base.CreateQuery<DraleRio.Models.Modelos>("GetModelos", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{InsumosPessoa}"/> para consultar <see cref="InsumosPessoa"/> objetos usando
        /// o método do serviço de domínio 'GetModificarInsumosPessoa'.
        /// </summary>
        /// <param name="idPessoa">Valor para o parâmetro da consulta 'idPessoa'. </param>
        /// <param name="insumo">Valor para o parâmetro da consulta 'insumo'. </param>
        /// <param name="credito">Valor para o parâmetro da consulta 'credito'. </param>
        /// <param name="obs">Valor para o parâmetro da consulta 'obs'. </param>
        /// <param name="operador">Valor para o parâmetro da consulta 'operador'. </param>
        /// <param name="opCredito">Valor para o parâmetro da consulta 'opCredito'. </param>
        public EntityQuery<DraleRio.Models.InsumosPessoa> GetModificarInsumosPessoaQuery(int idPessoa, decimal insumo, decimal credito, string obs, string operador, bool opCredito) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            // insumo and credito are decimals, so amounts keep their exact decimal values and are
            // not converted to floating point before being serialized.
            parameters.Add("insumo", insumo);
            parameters.Add("credito", credito);
            parameters.Add("obs", obs);
            parameters.Add("operador", operador);
            // opCredito is a bool sent together with the amounts. Its effect on how the credito
            // value is applied is defined on the server.
            parameters.Add("opCredito", opCredito);
            this.ValidateMethod("GetModificarInsumosPessoaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.InsumosPessoa>("GetModificarInsumosPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{CupomFiscalVenda}"/> para consultar <see cref="CupomFiscalVenda"/> objetos usando
        /// o método do serviço de domínio 'GetModificarVenda'.
        /// </summary>
        /// <param name="idu">Valor para o parâmetro da consulta 'idu'. </param>
        /// <param name="novoIDU">Valor para o parâmetro da consulta 'novoIDU'. </param>
        public EntityQuery<DraleRio.Models.CupomFiscalVenda> GetModificarVendaQuery(string idu, string novoIDU) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Two string keys are sent: idu, the current key, and novoIDU, the new one. Both are
            // passed as they are, with no check that they differ.
            parameters.Add("idu", idu);
            parameters.Add("novoIDU", novoIDU);
            this.ValidateMethod("GetModificarVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.CupomFiscalVenda>("GetModificarVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Motoristas}"/> para consultar <see cref="Motoristas"/> objetos usando
        /// o método do serviço de domínio 'GetMotoristas'.
        /// </summary>
        public EntityQuery<DraleRio.Models.Motoristas> GetMotoristasQuery() {
            this.ValidateMethod("GetMotoristasQuery", null);
            return base.CreateQuery<DraleRio.Models.Motoristas>("GetMotoristas", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{Motoristas}"/> para consultar <see cref="Motoristas"/> objetos usando
        /// o método do serviço de domínio 'GetMotoristasByValor'.
        /// </summary>
        /// <param name="palavra">Valor para o parâmetro da consulta 'palavra'. </param>
        public EntityQuery<DraleRio.Models.Motoristas> GetMotoristasByValorQuery(string palavra) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // palavra is sent as a raw search term. An empty or null term is passed through
            // unchanged.
            parameters.Add("palavra", palavra);
            this.ValidateMethod("GetMotoristasByValorQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Motoristas>("GetMotoristasByValor", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ListaDado}"/> para consultar <see cref="ListaDado"/> objetos usando
        /// o método do serviço de domínio 'GetMovimentacoesPessoa'.
        /// </summary>
        /// <param name="idPessoa">Valor para o parâmetro da consulta 'idPessoa'. </param>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetMovimentacoesPessoaQuery(int idPessoa) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetMovimentacoesPessoaQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetMovimentacoesPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ListaDado}"/> para consultar <see cref="ListaDado"/> objetos usando
        /// o método do serviço de domínio 'GetMovimentacoesSistema'.
        /// </summary>
        /// <param name="dtI">Valor para o parâmetro da consulta 'dtI'. </param>
        /// <param name="dtF">Valor para o parâmetro da consulta 'dtF'. </param>
        /// <param name="log">Valor para o parâmetro da consulta 'log'. </param>
        /// <param name="pessoa">Valor para o parâmetro da consulta 'pessoa'. </param>
        /// <param name="produto">Valor para o parâmetro da consulta 'produto'. </param>
        /// <param name="vendas">Valor para o parâmetro da consulta 'vendas'. </param>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetMovimentacoesSistemaQuery(System.DateTime dtI, System.DateTime dtF, bool log, bool pessoa, bool produto, bool vendas) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dtI", dtI);
            parameters.Add("dtF", dtF);
            // The four bool flags are always sent, including false values. Each one maps to its
            // own key of the same name.
            parameters.Add("log", log);
            parameters.Add("pessoa", pessoa);
            parameters.Add("produto", produto);
            parameters.Add("vendas", vendas);
            this.ValidateMethod("GetMovimentacoesSistemaQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetMovimentacoesSistema", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MovimentoBonusPessoa}"/> para consultar <see cref="MovimentoBonusPessoa"/> objetos usando
        /// o método do serviço de domínio 'GetMovimentoBonusPessoa'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MovimentoBonusPessoa> GetMovimentoBonusPessoaQuery() {
            this.ValidateMethod("GetMovimentoBonusPessoaQuery", null);
            return base.CreateQuery<DraleRio.Models.MovimentoBonusPessoa>("GetMovimentoBonusPessoa", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MovimentoContaPessoa}"/> para consultar <see cref="MovimentoContaPessoa"/> objetos usando
        /// o método do serviço de domínio 'GetMovimentoContaPessoa'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MovimentoContaPessoa> GetMovimentoContaPessoaQuery() {
            this.ValidateMethod("GetMovimentoContaPessoaQuery", null);
            return base.CreateQuery<DraleRio.Models.MovimentoContaPessoa>("GetMovimentoContaPessoa", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MovimentoContaPessoa}"/> para consultar <see cref="MovimentoContaPessoa"/> objetos usando
        /// o método do serviço de domínio 'GetMovimentoContaPessoaByIdPessoa'.
        /// </summary>
        /// <param name="idPessoa">Valor para o parâmetro da consulta 'idPessoa'. </param>
        public EntityQuery<DraleRio.Models.MovimentoContaPessoa> GetMovimentoContaPessoaByIdPessoaQuery(int idPessoa) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetMovimentoContaPessoaByIdPessoaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.MovimentoContaPessoa>("GetMovimentoContaPessoaByIdPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MovimentoInsumosPessoa}"/> para consultar <see cref="MovimentoInsumosPessoa"/> objetos usando
        /// o método do serviço de domínio 'GetMovimentoInsumosPessoa'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MovimentoInsumosPessoa> GetMovimentoInsumosPessoaQuery() {
            this.ValidateMethod("GetMovimentoInsumosPessoaQuery", null);
            return base.CreateQuery<DraleRio.Models.MovimentoInsumosPessoa>("GetMovimentoInsumosPessoa", null, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{ListaDado}"/> para consultar <see cref="ListaDado"/> objetos usando
        /// o método do serviço de domínio 'GetMudaOSPagoAgua'.
        /// </summary>
        /// <param name="ids">Valor para o parâmetro da consulta 'ids'. </param>
        /// <param name="acao">Valor para o parâmetro da consulta 'acao'. </param>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetMudaOSPagoAguaQuery(string ids, int acao) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // ids is a single string holding several identifiers. The separator is defined by the
            // server, and acao is an int whose meaning is also defined there.
            parameters.Add("ids", ids);
            parameters.Add("acao", acao);
            this.ValidateMethod("GetMudaOSPagoAguaQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetMudaOSPagoAgua", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{PreVendas}"/> para consultar <see cref="PreVendas"/> objetos usando
        /// o método do serviço de domínio 'GetMudaStatusListaOSGenericaPreVenda'.
        /// </summary>
        /// <param name="listaIdsOS">Valor para o parâmetro da consulta 'listaIdsOS'. </param>
        /// <param name="idStatus">Valor para o parâmetro da consulta 'idStatus'. </param>
        public EntityQuery<DraleRio.Models.PreVendas> GetMudaStatusListaOSGenericaPreVendaQuery(string listaIdsOS, int idStatus) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // listaIdsOS is one string holding several order identifiers, sent together with one
            // idStatus that applies to all of them in a single call.
            parameters.Add("listaIdsOS", listaIdsOS);
            parameters.Add("idStatus", idStatus);
            this.ValidateMethod("GetMudaStatusListaOSGenericaPreVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetMudaStatusListaOSGenericaPreVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{PreVendas}"/> para consultar <see cref="PreVendas"/> objetos usando
        /// o método do serviço de domínio 'GetMudaStatusListaOSPreVenda'.
        /// </summary>
        /// <param name="listaIdsOS">Valor para o parâmetro da consulta 'listaIdsOS'. </param>
        /// <param name="idStatus">Valor para o parâmetro da consulta 'idStatus'. </param>
        public EntityQuery<DraleRio.Models.PreVendas> GetMudaStatusListaOSPreVendaQuery(string listaIdsOS, int idStatus) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This uses the same keys as the generic list variant above, but a different server
            // operation, so the operation name string is the only thing that tells them apart.
            parameters.Add("listaIdsOS", listaIdsOS);
            parameters.Add("idStatus", idStatus);
            this.ValidateMethod("GetMudaStatusListaOSPreVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetMudaStatusListaOSPreVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{OrdemServico}"/> para consultar <see cref="OrdemServico"/> objetos usando
        /// o método do serviço de domínio 'GetMudaStatusOS'.
        /// </summary>
        /// <param name="idOS">Valor para o parâmetro da consulta 'idOS'. </param>
        /// <param name="idStatus">Valor para o parâmetro da consulta 'idStatus'. </param>
        public EntityQuery<DraleRio.Models.OrdemServico> GetMudaStatusOSQuery(int idOS, int idStatus) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // idOS and idStatus are both ints, and only one order is addressed per call.
            parameters.Add("idOS", idOS);
            parameters.Add("idStatus", idStatus);
            this.ValidateMethod("GetMudaStatusOSQuery", parameters);
            return base.CreateQuery<DraleRio.Models.OrdemServico>("GetMudaStatusOS", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{OrdemServico}"/> para consultar <see cref="OrdemServico"/> objetos usando
        /// o método do serviço de domínio 'GetMudaStatusOSGenerica'.
        /// </summary>
        /// <param name="idOS">Valor para o parâmetro da consulta 'idOS'. </param>
        /// <param name="idStatus">Valor para o parâmetro da consulta 'idStatus'. </param>
        public EntityQuery<DraleRio.Models.OrdemServico> GetMudaStatusOSGenericaQuery(int idOS, int idStatus) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This uses the same parameters as GetMudaStatusOSQuery. Only the operation name
            // changes which server method runs.
            parameters.Add("idOS", idOS);
            parameters.Add("idStatus", idStatus);
            this.ValidateMethod("GetMudaStatusOSGenericaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.OrdemServico>("GetMudaStatusOSGenerica", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{PreVendas}"/> para consultar <see cref="PreVendas"/> objetos usando
        /// o método do serviço de domínio 'GetMudaStatusOSGenericaPreVenda'.
        /// </summary>
        /// <param name="idOS">Valor para o parâmetro da consulta 'idOS'. </param>
        /// <param name="idStatus">Valor para o parâmetro da consulta 'idStatus'. </param>
        public EntityQuery<DraleRio.Models.PreVendas> GetMudaStatusOSGenericaPreVendaQuery(int idOS, int idStatus) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This takes the same two ints as the OrdemServico variants, but the results come back
            // as PreVendas entities instead.
            parameters.Add("idOS", idOS);
            parameters.Add("idStatus", idStatus);
            this.ValidateMethod("GetMudaStatusOSGenericaPreVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetMudaStatusOSGenericaPreVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{PreVendas}"/> para consultar <see cref="PreVendas"/> objetos usando
        /// o método do serviço de domínio 'GetMudaStatusOSPreVenda'.
        /// </summary>
        /// <param name="idOS">Valor para o parâmetro da consulta 'idOS'. </param>
        /// <param name="idStatus">Valor para o parâmetro da consulta 'idStatus'. </param>
        public EntityQuery<DraleRio.Models.PreVendas> GetMudaStatusOSPreVendaQuery(int idOS, int idStatus) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The parameters match GetMudaStatusOSGenericaPreVendaQuery. The operation name string
            // must not be confused with it.
            parameters.Add("idOS", idOS);
            parameters.Add("idStatus", idStatus);
            this.ValidateMethod("GetMudaStatusOSPreVendaQuery", parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetMudaStatusOSPreVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{MultiTransf}"/> para consultar <see cref="MultiTransf"/> objetos usando
        /// o método do serviço de domínio 'GetMultiTransf'.
        /// </summary>
        public EntityQuery<DraleRio.Models.MultiTransf> GetMultiTransfQuery() {
            // This query has no parameters. As with every query in this class, the caller may
            // compose extra clauses onto the returned query before loading it.
            this.ValidateMethod("GetMultiTransfQuery", null);
            return base.CreateQuery<DraleRio.Models.MultiTransf>("GetMultiTransf", null, false, true);
        }
    }
}
