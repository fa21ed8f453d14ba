namespace ZenviRix.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using DraleRio.Models;
    using DraleRio.MyModels;
    
    
    /// <summary>
    /// Contexto utilizado para acessar o domínio <see cref="Dados"/>.
    /// </summary>
    public sealed partial class DadosContext : DomainContext {
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuCustosComposicoes.
        /// </summary>
        public EntityQuery<Produtos> GetAtuCustosComposicoesQuery() {
            this.ValidateMethod("GetAtuCustosComposicoesQuery", null);
            return base.CreateQuery<Produtos>("GetAtuCustosComposicoes", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuCustosPagsVenda.
        /// </summary>
        public EntityQuery<Produtos> GetAtuCustosPagsVendaQuery() {
            this.ValidateMethod("GetAtuCustosPagsVendaQuery", null);
            return base.CreateQuery<Produtos>("GetAtuCustosPagsVenda", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuEstoqueConversaoDado.
        /// </summary>
        public EntityQuery<AtuEstoqueConversaoDado> GetAtuEstoqueConversaoDadoQuery() {
            this.ValidateMethod("GetAtuEstoqueConversaoDadoQuery", null);
            return base.CreateQuery<AtuEstoqueConversaoDado>("GetAtuEstoqueConversaoDado", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuICMSCFOP.
        /// </summary>
        public EntityQuery<Produtos> GetAtuICMSCFOPQuery() {
            this.ValidateMethod("GetAtuICMSCFOPQuery", null);
            return base.CreateQuery<Produtos>("GetAtuICMSCFOP", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuPessoaDado.
        /// </summary>
        public EntityQuery<AtuPessoaDado> GetAtuPessoaDadoQuery(string valor) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetAtuPessoaDadoQuery", parameters);
            return base.CreateQuery<AtuPessoaDado>("GetAtuPessoaDado", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuProdDeptCateg.
        /// </summary>
        public EntityQuery<Produtos> GetAtuProdDeptCategQuery() {
            this.ValidateMethod("GetAtuProdDeptCategQuery", null);
            return base.CreateQuery<Produtos>("GetAtuProdDeptCateg", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuProdDescricaoMultiTodas.
        /// </summary>
        public EntityQuery<Produtos> GetAtuProdDescricaoMultiTodasQuery(string codigosProdutos) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("codigosProdutos", codigosProdutos);
            this.ValidateMethod("GetAtuProdDescricaoMultiTodasQuery", parameters);
            return base.CreateQuery<Produtos>("GetAtuProdDescricaoMultiTodas", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuTotRelatResumoMeses.
        /// </summary>
        public EntityQuery<EMailDado> GetAtuTotRelatResumoMesesQuery() {
            this.ValidateMethod("GetAtuTotRelatResumoMesesQuery", null);
            return base.CreateQuery<EMailDado>("GetAtuTotRelatResumoMeses", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuTotRelatResumoMesesByMeses.
        /// </summary>
        public EntityQuery<EMailDado> GetAtuTotRelatResumoMesesByMesesQuery(int meses) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("meses", meses);
            this.ValidateMethod("GetAtuTotRelatResumoMesesByMesesQuery", parameters);
            return base.CreateQuery<EMailDado>("GetAtuTotRelatResumoMesesByMeses", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuVendaPreVenda.
        /// </summary>
        public EntityQuery<Produtos> GetAtuVendaPreVendaQuery() {
            this.ValidateMethod("GetAtuVendaPreVendaQuery", null);
            return base.CreateQuery<Produtos>("GetAtuVendaPreVenda", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAtuVendPreVenda.
        /// </summary>
        public EntityQuery<PreVendas> GetAtuVendPreVendaQuery(long idPreVenda, int idVend) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPreVenda", idPreVenda);
            parameters.Add("idVend", idVend);
            this.ValidateMethod("GetAtuVendPreVendaQuery", parameters);
            return base.CreateQuery<PreVendas>("GetAtuVendPreVenda", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetAuditoriaExterna.
        /// </summary>
        public EntityQuery<AuditoriaExterna> GetAuditoriaExternaQuery() {
            this.ValidateMethod("GetAuditoriaExternaQuery", null);
            return base.CreateQuery<AuditoriaExterna>("GetAuditoriaExterna", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBairros.
        /// </summary>
        public EntityQuery<Bairros> GetBairrosQuery() {
            this.ValidateMethod("GetBairrosQuery", null);
            return base.CreateQuery<Bairros>("GetBairros", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBairrosByNome.
        /// </summary>
        public EntityQuery<Bairros> GetBairrosByNomeQuery(string nome) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nome", nome);
            this.ValidateMethod("GetBairrosByNomeQuery", parameters);
            return base.CreateQuery<Bairros>("GetBairrosByNome", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBalancoComparaDado.
        /// </summary>
        public EntityQuery<BalancoComparaDado> GetBalancoComparaDadoQuery() {
            this.ValidateMethod("GetBalancoComparaDadoQuery", null);
            return base.CreateQuery<BalancoComparaDado>("GetBalancoComparaDado", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBalancoComparaDadoByFiltro.
        /// </summary>
        public EntityQuery<BalancoComparaDado> GetBalancoComparaDadoByFiltroQuery(string valorBusca) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valorBusca", valorBusca);
            this.ValidateMethod("GetBalancoComparaDadoByFiltroQuery", parameters);
            return base.CreateQuery<BalancoComparaDado>("GetBalancoComparaDadoByFiltro", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBalancos.
        /// </summary>
        public EntityQuery<Balancos> GetBalancosQuery() {
            this.ValidateMethod("GetBalancosQuery", null);
            return base.CreateQuery<Balancos>("GetBalancos", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBalancosAtualizaDiferencas.
        /// </summary>
        public EntityQuery<Balancos> GetBalancosAtualizaDiferencasQuery(int id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetBalancosAtualizaDiferencasQuery", parameters);
            return base.CreateQuery<Balancos>("GetBalancosAtualizaDiferencas", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBalancosByBusca.
        /// </summary>
        public EntityQuery<Balancos> GetBalancosByBuscaQuery(System.DateTime DataI, System.DateTime DataF, string valor) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetBalancosByBuscaQuery", parameters);
            return base.CreateQuery<Balancos>("GetBalancosByBusca", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBalancosById.
        /// </summary>
        public EntityQuery<Balancos> GetBalancosByIdQuery(int id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetBalancosByIdQuery", parameters);
            return base.CreateQuery<Balancos>("GetBalancosById", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBDE.
        /// </summary>
        public EntityQuery<EMailDado> GetBDEQuery(System.DateTime dataI, System.DateTime dataF) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            this.ValidateMethod("GetBDEQuery", parameters);
            return base.CreateQuery<EMailDado>("GetBDE", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBlockLiberaPessoas.
        /// </summary>
        public EntityQuery<Pessoa> GetBlockLiberaPessoasQuery() {
            this.ValidateMethod("GetBlockLiberaPessoasQuery", null);
            return base.CreateQuery<Pessoa>("GetBlockLiberaPessoas", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBonusDado.
        /// </summary>
        public EntityQuery<BonusDado> GetBonusDadoQuery(long documento) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("documento", documento);
            this.ValidateMethod("GetBonusDadoQuery", parameters);
            return base.CreateQuery<BonusDado>("GetBonusDado", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBonusPessoa.
        /// </summary>
        public EntityQuery<BonusPessoa> GetBonusPessoaQuery() {
            this.ValidateMethod("GetBonusPessoaQuery", null);
            return base.CreateQuery<BonusPessoa>("GetBonusPessoa", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetBonusPessoaByPessoa.
        /// </summary>
        public EntityQuery<BonusPessoa> GetBonusPessoaByPessoaQuery(int idPessoa, int tipo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetBonusPessoaByPessoaQuery", parameters);
            return base.CreateQuery<BonusPessoa>("GetBonusPessoaByPessoa", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCancelarOSGenerica.
        /// </summary>
        public EntityQuery<OrdemServicoGenerica> GetCancelarOSGenericaQuery(int id, string motivo, string usuario) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("motivo", motivo);
            parameters.Add("usuario", usuario);
            this.ValidateMethod("GetCancelarOSGenericaQuery", parameters);
            return base.CreateQuery<OrdemServicoGenerica>("GetCancelarOSGenerica", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCarteirasCedentes.
        /// </summary>
        public EntityQuery<CarteirasCedentes> GetCarteirasCedentesQuery() {
            this.ValidateMethod("GetCarteirasCedentesQuery", null);
            return base.CreateQuery<CarteirasCedentes>("GetCarteirasCedentes", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCategoriaPagamento.
        /// </summary>
        public EntityQuery<CategoriaPagamento> GetCategoriaPagamentoQuery() {
            this.ValidateMethod("GetCategoriaPagamentoQuery", null);
            return base.CreateQuery<CategoriaPagamento>("GetCategoriaPagamento", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCategorias.
        /// </summary>
        public EntityQuery<Categorias> GetCategoriasQuery() {
            this.ValidateMethod("GetCategoriasQuery", null);
            return base.CreateQuery<Categorias>("GetCategorias", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCedentes.
        /// </summary>
        public EntityQuery<Cedentes> GetCedentesQuery() {
            this.ValidateMethod("GetCedentesQuery", null);
            return base.CreateQuery<Cedentes>("GetCedentes", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCedentesInstrucoes.
        /// </summary>
        public EntityQuery<CedentesInstrucoes> GetCedentesInstrucoesQuery() {
            this.ValidateMethod("GetCedentesInstrucoesQuery", null);
            return base.CreateQuery<CedentesInstrucoes>("GetCedentesInstrucoes", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCertificadosDigitais.
        /// </summary>
        public EntityQuery<CertificadosDigitais> GetCertificadosDigitaisQuery() {
            this.ValidateMethod("GetCertificadosDigitaisQuery", null);
            return base.CreateQuery<CertificadosDigitais>("GetCertificadosDigitais", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCEST.
        /// </summary>
        public EntityQuery<CEST> GetCESTQuery() {
            this.ValidateMethod("GetCESTQuery", null);
            return base.CreateQuery<CEST>("GetCEST", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCFOP.
        /// </summary>
        public EntityQuery<CFOP> GetCFOPQuery() {
            this.ValidateMethod("GetCFOPQuery", null);
            return base.CreateQuery<CFOP>("GetCFOP", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCFOPByValor.
        /// </summary>
        public EntityQuery<CFOP> GetCFOPByValorQuery(string valor) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetCFOPByValorQuery", parameters);
            return base.CreateQuery<CFOP>("GetCFOPByValor", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetClientes.
        /// </summary>
        public EntityQuery<Clientes> GetClientesQuery() {
            this.ValidateMethod("GetClientesQuery", null);
            return base.CreateQuery<Clientes>("GetClientes", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetClientesByFiltro.
        /// </summary>
        public EntityQuery<Clientes> GetClientesByFiltroQuery(int idParam, string valor, bool lixeira) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idParam", idParam);
            parameters.Add("valor", valor);
            parameters.Add("lixeira", lixeira);
            this.ValidateMethod("GetClientesByFiltroQuery", parameters);
            return base.CreateQuery<Clientes>("GetClientesByFiltro", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetClientesById.
        /// </summary>
        public EntityQuery<Clientes> GetClientesByIdQuery(int id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetClientesByIdQuery", parameters);
            return base.CreateQuery<Clientes>("GetClientesById", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetClientesComEmail.
        /// </summary>
        public EntityQuery<Clientes> GetClientesComEmailQuery() {
            this.ValidateMethod("GetClientesComEmailQuery", null);
            return base.CreateQuery<Clientes>("GetClientesComEmail", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetClientesPessoaById.
        /// </summary>
        public EntityQuery<Clientes> GetClientesPessoaByIdQuery(int id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetClientesPessoaByIdQuery", parameters);
            return base.CreateQuery<Clientes>("GetClientesPessoaById", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCodForn.
        /// </summary>
        public EntityQuery<ListaDado> GetCodFornQuery(int idFornecedor) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idFornecedor", idFornecedor);
            this.ValidateMethod("GetCodFornQuery", parameters);
            return base.CreateQuery<ListaDado>("GetCodForn", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCodigoParaCodigoEAN.
        /// </summary>
        public EntityQuery<Produtos> GetCodigoParaCodigoEANQuery() {
            this.ValidateMethod("GetCodigoParaCodigoEANQuery", null);
            return base.CreateQuery<Produtos>("GetCodigoParaCodigoEAN", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetComissaoDado.
        /// </summary>
        public EntityQuery<ComissaoDado> GetComissaoDadoQuery(int idPessoa, int tipo, System.DateTime dataI, System.DateTime dataF) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("tipo", tipo);
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            this.ValidateMethod("GetComissaoDadoQuery", parameters);
            return base.CreateQuery<ComissaoDado>("GetComissaoDado", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetComissaoVendaDadoBy.
        /// </summary>
        public EntityQuery<ComissaoVendaDado> GetComissaoVendaDadoByQuery(System.DateTime dataI, System.DateTime dataF, int idVend, int idCli, int tipo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            parameters.Add("idVend", idVend);
            parameters.Add("idCli", idCli);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetComissaoVendaDadoByQuery", parameters);
            return base.CreateQuery<ComissaoVendaDado>("GetComissaoVendaDadoBy", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetComissaoVendaItemDado.
        /// </summary>
        public EntityQuery<ComissaoVendaItemDado> GetComissaoVendaItemDadoQuery() {
            this.ValidateMethod("GetComissaoVendaItemDadoQuery", null);
            return base.CreateQuery<ComissaoVendaItemDado>("GetComissaoVendaItemDado", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetComparaEstoquesByFiltro.
        /// </summary>
        public EntityQuery<BalancoComparaDado> GetComparaEstoquesByFiltroQuery(string valorBusca, bool apenasNegativos) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valorBusca", valorBusca);
            parameters.Add("apenasNegativos", apenasNegativos);
            this.ValidateMethod("GetComparaEstoquesByFiltroQuery", parameters);
            return base.CreateQuery<BalancoComparaDado>("GetComparaEstoquesByFiltro", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetComposicao.
        /// </summary>
        public EntityQuery<Composicao> GetComposicaoQuery() {
            this.ValidateMethod("GetComposicaoQuery", null);
            return base.CreateQuery<Composicao>("GetComposicao", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetComposicaoProdutos.
        /// </summary>
        public EntityQuery<ComposicaoProdutos> GetComposicaoProdutosQuery() {
            this.ValidateMethod("GetComposicaoProdutosQuery", null);
            return base.CreateQuery<ComposicaoProdutos>("GetComposicaoProdutos", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetCompradoVendidoItemBalanco.
        /// </summary>
        public EntityQuery<BalancoComparaDado> GetCompradoVendidoItemBalancoQuery(string codigo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("codigo", codigo);
            this.ValidateMethod("GetCompradoVendidoItemBalancoQuery", parameters);
            return base.CreateQuery<BalancoComparaDado>("GetCompradoVendidoItemBalanco", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetConcluirCupons.
        /// </summary>
        public EntityQuery<ListaDado> GetConcluirCuponsQuery(int id, string idsCupons, string idsFideliza) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("idsCupons", idsCupons);
            parameters.Add("idsFideliza", idsFideliza);
            this.ValidateMethod("GetConcluirCuponsQuery", parameters);
            return base.CreateQuery<ListaDado>("GetConcluirCupons", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetConcluirCuponsValor.
        /// </summary>
        public EntityQuery<ListaDado> GetConcluirCuponsValorQuery(int id, string idsCupons, string idsFideliza, decimal descontoUsado) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("idsCupons", idsCupons);
            parameters.Add("idsFideliza", idsFideliza);
            parameters.Add("descontoUsado", descontoUsado);
            this.ValidateMethod("GetConcluirCuponsValorQuery", parameters);
            return base.CreateQuery<ListaDado>("GetConcluirCuponsValor", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetConcluirPreVenda.
        /// </summary>
        public EntityQuery<PreVendas> GetConcluirPreVendaQuery(long idPreVenda) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPreVenda", idPreVenda);
            this.ValidateMethod("GetConcluirPreVendaQuery", parameters);
            return base.CreateQuery<PreVendas>("GetConcluirPreVenda", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetConfigTef.
        /// </summary>
        public EntityQuery<ConfigTef> GetConfigTefQuery() {
            this.ValidateMethod("GetConfigTefQuery", null);
            return base.CreateQuery<ConfigTef>("GetConfigTef", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetConfigTefFormaPagamentoAtiva.
        /// </summary>
        public EntityQuery<ConfigTef> GetConfigTefFormaPagamentoAtivaQuery() {
            this.ValidateMethod("GetConfigTefFormaPagamentoAtivaQuery", null);
            return base.CreateQuery<ConfigTef>("GetConfigTefFormaPagamentoAtiva", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetContador.
        /// </summary>
        public EntityQuery<Contador> GetContadorQuery() {
            this.ValidateMethod("GetContadorQuery", null);
            return base.CreateQuery<Contador>("GetContador", null, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetContaPessoa.
        /// </summary>
        public EntityQuery<PessoaConta> GetContaPessoaQuery(int idPessoa) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetContaPessoaQuery", parameters);
            return base.CreateQuery<PessoaConta>("GetContaPessoa", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetConvertDevolucaoEmSaida.
        /// </summary>
        public EntityQuery<Devolucoes> GetConvertDevolucaoEmSaidaQuery(int idDevolucao) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idDevolucao", idDevolucao);
            this.ValidateMethod("GetConvertDevolucaoEmSaidaQuery", parameters);
            return base.CreateQuery<Devolucoes>("GetConvertDevolucaoEmSaida", parameters, false, true);
        }
        /// <summary>
        /// Cria uma nova <see cref="EntityQuery{TEntity}"/> para consultar os métodos GetConvertPFPJ.
        /// </summary>
        public EntityQuery<ListaDado> GetConvertPFPJQuery(int idPessoa, long doc) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("doc", doc);
            this.ValidateMethod("GetConvertPFPJQuery", parameters);
            return base.CreateQuery<ListaDado>("GetConvertPFPJ", parameters, false, true);
        }
    }
}
