using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DraleRio.Models;
using DraleRio.MyModels;

namespace ZenviRix.Services
{
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// Loads the entities that result from executing the 'GetDevolucoesProdutosSeriais' query.
        /// </summary>
        public EntityQuery<DevolucoesProdutosSeriais> GetDevolucoesProdutosSeriaisQuery()
        {
            // Parameterless queries pass null for both validation and creation, so no parameter
            // dictionary is built or sent.
            this.ValidateMethod("GetDevolucoesProdutosSeriaisQuery", null);
            // isComposable = true lets callers narrow this unfiltered query client-side with LINQ
            // before it is sent.
            return base.CreateQuery<DevolucoesProdutosSeriais>("GetDevolucoesProdutosSeriais", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDFe' query.
        /// </summary>
        public EntityQuery<DFe> GetDFeQuery()
        {
            this.ValidateMethod("GetDFeQuery", null);
            return base.CreateQuery<DFe>("GetDFe", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDiferencaContaPessoaDuplicata' query.
        /// </summary>
        public EntityQuery<ListaDado> GetDiferencaContaPessoaDuplicataQuery()
        {
            this.ValidateMethod("GetDiferencaContaPessoaDuplicataQuery", null);
            return base.CreateQuery<ListaDado>("GetDiferencaContaPessoaDuplicata", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDinheiroCupomControle' query.
        /// </summary>
        public EntityQuery<DinheiroCupomControle> GetDinheiroCupomControleQuery()
        {
            this.ValidateMethod("GetDinheiroCupomControleQuery", null);
            return base.CreateQuery<DinheiroCupomControle>("GetDinheiroCupomControle", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDuplicatasNFE' query.
        /// </summary>
        public EntityQuery<DuplicatasNFE> GetDuplicatasNFEQuery()
        {
            this.ValidateMethod("GetDuplicatasNFEQuery", null);
            return base.CreateQuery<DuplicatasNFE>("GetDuplicatasNFE", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDuplicatasNFEByBusca' query.
        /// </summary>
        public EntityQuery<DuplicatasNFE> GetDuplicatasNFEByBuscaQuery(System.DateTime dataInicio, System.DateTime dataFim, string valor, string valorLocal, int idStatus, int tipoData, bool naoLocal, int tipo, bool tipoTodos, int particular)
        {
            // Ten filters travel as one dictionary. Dictionary.Add throws on a repeated key, so
            // adding a filter under an existing name fails at once instead of overwriting the
            // earlier value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            // Both valor and valorLocal go through unchanged, null included. Any trimming or
            // empty-string handling happens only on the server.
            parameters.Add("valor", valor);
            parameters.Add("valorLocal", valorLocal);
            parameters.Add("idStatus", idStatus);
            parameters.Add("tipoData", tipoData);
            // naoLocal and tipoTodos are plain bools and always sent, so false is a real filter
            // value here and never means "not set".
            parameters.Add("naoLocal", naoLocal);
            parameters.Add("tipo", tipo);
            parameters.Add("tipoTodos", tipoTodos);
            parameters.Add("particular", particular);
            // Validation sees the same dictionary that is sent. Adding or removing an entry
            // without the matching server parameter makes this call throw.
            this.ValidateMethod("GetDuplicatasNFEByBuscaQuery", parameters);
            return base.CreateQuery<DuplicatasNFE>("GetDuplicatasNFEByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDuplicatasRecebeByBusca' query.
        /// </summary>
        public EntityQuery<DuplicatasRecebimento> GetDuplicatasRecebeByBuscaQuery(System.DateTime dataInicio, System.DateTime dataFim, string valor, int idStatus, int tipoData)
        {
            // Five filters, a subset of the NFE search but without valorLocal and the flags. The
            // two searches are separate operations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("valor", valor);
            parameters.Add("idStatus", idStatus);
            parameters.Add("tipoData", tipoData);
            this.ValidateMethod("GetDuplicatasRecebeByBuscaQuery", parameters);
            return base.CreateQuery<DuplicatasRecebimento>("GetDuplicatasRecebeByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDuplicatasRecebimento' query.
        /// </summary>
        public EntityQuery<DuplicatasRecebimento> GetDuplicatasRecebimentoQuery()
        {
            this.ValidateMethod("GetDuplicatasRecebimentoQuery", null);
            return base.CreateQuery<DuplicatasRecebimento>("GetDuplicatasRecebimento", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDuplicatasRecebimentoPendentesByIdPessoa' query.
        /// </summary>
        public EntityQuery<DuplicatasRecebimento> GetDuplicatasRecebimentoPendentesByIdPessoaQuery(int idPessoa)
        {
            // The int idPessoa always has a value, so 0 is sent as a real id, not as "no filter".
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetDuplicatasRecebimentoPendentesByIdPessoaQuery", parameters);
            return base.CreateQuery<DuplicatasRecebimento>("GetDuplicatasRecebimentoPendentesByIdPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetDuplicatasVenda' query.
        /// </summary>
        public EntityQuery<DuplicatasRecebimento> GetDuplicatasVendaQuery(string idu)
        {
            // idu is a string key. Null or empty reaches the server unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idu", idu);
            this.ValidateMethod("GetDuplicatasVendaQuery", parameters);
            return base.CreateQuery<DuplicatasRecebimento>("GetDuplicatasVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetECF' query.
        /// </summary>
        public EntityQuery<ECF> GetECFQuery()
        {
            this.ValidateMethod("GetECFQuery", null);
            return base.CreateQuery<ECF>("GetECF", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEmailContas' query.
        /// </summary>
        public EntityQuery<EmailContas> GetEmailContasQuery()
        {
            this.ValidateMethod("GetEmailContasQuery", null);
            return base.CreateQuery<EmailContas>("GetEmailContas", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEMailDado' query.
        /// </summary>
        public EntityQuery<EMailDado> GetEMailDadoQuery()
        {
            this.ValidateMethod("GetEMailDadoQuery", null);
            return base.CreateQuery<EMailDado>("GetEMailDado", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEmaisEnviados' query.
        /// </summary>
        public EntityQuery<EmaisEnviados> GetEmaisEnviadosQuery()
        {
            this.ValidateMethod("GetEmaisEnviadosQuery", null);
            return base.CreateQuery<EmaisEnviados>("GetEmaisEnviados", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEmpresas' query.
        /// </summary>
        public EntityQuery<Empresas> GetEmpresasQuery()
        {
            this.ValidateMethod("GetEmpresasQuery", null);
            return base.CreateQuery<Empresas>("GetEmpresas", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEmpresasById' query.
        /// </summary>
        public EntityQuery<Empresas> GetEmpresasByIdQuery(int id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetEmpresasByIdQuery", parameters);
            return base.CreateQuery<Empresas>("GetEmpresasById", parameters, false, true);
        }
        
        /// <summary>
        /// Unlike most queries here, this one has no summary comment. The name passed to
        /// ValidateMethod is the client method name with its "Query" suffix, while CreateQuery
        /// takes the server operation name without it. Keep both strings in step with the method
        /// name.
        /// </summary>
        public EntityQuery<EmpresaSinc> GetEmpresaSincQuery()
        {
            this.ValidateMethod("GetEmpresaSincQuery", null);
            return base.CreateQuery<EmpresaSinc>("GetEmpresaSinc", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEnderecos' query.
        /// </summary>
        public EntityQuery<Enderecos> GetEnderecosQuery()
        {
            this.ValidateMethod("GetEnderecosQuery", null);
            return base.CreateQuery<Enderecos>("GetEnderecos", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEnderecosByIdPessoa' query.
        /// </summary>
        public EntityQuery<Enderecos> GetEnderecosByIdPessoaQuery(int idPessoa)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetEnderecosByIdPessoaQuery", parameters);
            return base.CreateQuery<Enderecos>("GetEnderecosByIdPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEntradaSaida' query.
        /// </summary>
        public EntityQuery<EntradaSaida> GetEntradaSaidaQuery()
        {
            this.ValidateMethod("GetEntradaSaidaQuery", null);
            return base.CreateQuery<EntradaSaida>("GetEntradaSaida", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEntradaSaidaByBusca' query.
        /// </summary>
        public EntityQuery<EntradaSaida> GetEntradaSaidaByBuscaQuery(System.DateTime DataI, System.DateTime DataF, string valor, int idPessoa, int tipo, int idFornProd)
        {
            // The keys DataI and DataF are capitalised, unlike dataI and dataF in other queries.
            // They must keep the server's exact casing.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("valor", valor);
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("tipo", tipo);
            parameters.Add("idFornProd", idFornProd);
            this.ValidateMethod("GetEntradaSaidaByBuscaQuery", parameters);
            return base.CreateQuery<EntradaSaida>("GetEntradaSaidaByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEntradaSaidaById' query.
        /// </summary>
        public EntityQuery<EntradaSaida> GetEntradaSaidaByIdQuery(int id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetEntradaSaidaByIdQuery", parameters);
            return base.CreateQuery<EntradaSaida>("GetEntradaSaidaById", parameters, false, true);
        }
        
        /// <summary>
        /// One message and one company id are passed to the server. The result comes back as
        /// AtuPessoaDado entities rather than a contingency-specific type, so callers read the
        /// outcome from that shape.
        /// </summary>
        public EntityQuery<AtuPessoaDado> GetEntrarSairContingenciaNFCeQuery(string mensagem, int idEmpresa)
        {
            // The keys must match the server operation's parameter names exactly. A renamed key
            // fails validation or binding, not compilation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mensagem", mensagem);
            parameters.Add("idEmpresa", idEmpresa);
            // ValidateMethod runs before CreateQuery, so a parameter set that doesn't match the
            // operation throws here and no query object is ever built.
            this.ValidateMethod("GetEntrarSairContingenciaNFCeQuery", parameters);
            // The last two arguments are hasSideEffects = false and isComposable = true. The
            // caller can therefore append Where, OrderBy, Skip or Take to the returned query
            // before loading it.
            return base.CreateQuery<AtuPessoaDado>("GetEntrarSairContingenciaNFCe", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEspecieDocumentoCedentes' query.
        /// </summary>
        public EntityQuery<EspecieDocumentoCedentes> GetEspecieDocumentoCedentesQuery()
        {
            this.ValidateMethod("GetEspecieDocumentoCedentesQuery", null);
            return base.CreateQuery<EspecieDocumentoCedentes>("GetEspecieDocumentoCedentes", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEspecificaGruposProd' query.
        /// </summary>
        public EntityQuery<EspecificaGruposProd> GetEspecificaGruposProdQuery()
        {
            this.ValidateMethod("GetEspecificaGruposProdQuery", null);
            return base.CreateQuery<EspecificaGruposProd>("GetEspecificaGruposProd", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEspecificaProdutos' query.
        /// </summary>
        public EntityQuery<EspecificaProdutos> GetEspecificaProdutosQuery()
        {
            this.ValidateMethod("GetEspecificaProdutosQuery", null);
            return base.CreateQuery<EspecificaProdutos>("GetEspecificaProdutos", null, false, true);
        }
        
        /// <summary>
        /// comImg is sent alongside the code. Whether images are returned depends on this flag at
        /// the server, not on any client-side filtering.
        /// </summary>
        public EntityQuery<EstoqueInfoDado> GetEstoqueByCodigoImgQuery(string valor, bool comImg)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            parameters.Add("comImg", comImg);
            this.ValidateMethod("GetEstoqueByCodigoImgQuery", parameters);
            return base.CreateQuery<EstoqueInfoDado>("GetEstoqueByCodigoImg", parameters, false, true);
        }
        
        public EntityQuery<GradeProdutoDado> GetEstoqueGradeByCodigoQuery(string valor)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetEstoqueGradeByCodigoQuery", parameters);
            return base.CreateQuery<GradeProdutoDado>("GetEstoqueGradeByCodigo", parameters, false, true);
        }
        
        public EntityQuery<EstoqueReservadoDado> GetEstoqueReservadoQuery(int idCliente)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCliente", idCliente);
            this.ValidateMethod("GetEstoqueReservadoQuery", parameters);
            return base.CreateQuery<EstoqueReservadoDado>("GetEstoqueReservado", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEventosAnimais' query.
        /// </summary>
        public EntityQuery<EventosAnimais> GetEventosAnimaisQuery()
        {
            this.ValidateMethod("GetEventosAnimaisQuery", null);
            return base.CreateQuery<EventosAnimais>("GetEventosAnimais", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEventosAnimaisByBusca' query.
        /// </summary>
        public EntityQuery<EventosAnimais> GetEventosAnimaisByBuscaQuery(System.DateTime dataI, System.DateTime dataF, int idTipoEvento, int idAnimal, string descricao, Nullable<bool> avisar, Nullable<bool> concluida)
        {
            // avisar and concluida are Nullable<bool>. A null value is sent as null and is
            // distinct from false, so callers can leave those filters open. The int filters have
            // no such null state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            parameters.Add("idTipoEvento", idTipoEvento);
            parameters.Add("idAnimal", idAnimal);
            parameters.Add("descricao", descricao);
            parameters.Add("avisar", avisar);
            parameters.Add("concluida", concluida);
            // Seven parameters are checked here against the server signature before the query is
            // built.
            this.ValidateMethod("GetEventosAnimaisByBuscaQuery", parameters);
            return base.CreateQuery<EventosAnimais>("GetEventosAnimaisByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetEventosAnimaisById' query.
        /// </summary>
        public EntityQuery<EventosAnimais> GetEventosAnimaisByIdQuery(int id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetEventosAnimaisByIdQuery", parameters);
            return base.CreateQuery<EventosAnimais>("GetEventosAnimaisById", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetExcluirEANBarrasDuplicado' query.
        /// </summary>
        public EntityQuery<Produtos> GetExcluirEANBarrasDuplicadoQuery()
        {
            this.ValidateMethod("GetExcluirEANBarrasDuplicadoQuery", null);
            return base.CreateQuery<Produtos>("GetExcluirEANBarrasDuplicado", null, false, true);
        }
        
        /// <summary>
        /// ids is a single string. Any list format it carries is decided by the caller and the
        /// server, and this method passes it through untouched.
        /// </summary>
        public EntityQuery<ListaDado> GetExcluirOSAguaQuery(string ids)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("GetExcluirOSAguaQuery", parameters);
            return base.CreateQuery<ListaDado>("GetExcluirOSAgua", parameters, false, true);
        }
        
        /// <summary>
        /// Same pass-through of one ids string as the OS variant above, but sent to a different
        /// server operation.
        /// </summary>
        public EntityQuery<ListaDado> GetExcluirPreVendaAguaQuery(string ids)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("GetExcluirPreVendaAguaQuery", parameters);
            return base.CreateQuery<ListaDado>("GetExcluirPreVendaAgua", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFabricantes' query.
        /// </summary>
        public EntityQuery<Fabricantes> GetFabricantesQuery()
        {
            this.ValidateMethod("GetFabricantesQuery", null);
            return base.CreateQuery<Fabricantes>("GetFabricantes", null, false, true);
        }
        
        /// <summary>
        /// No parameters are sent. The result type is InicializacaoDado, and what the server does
        /// when this query is loaded is decided there.
        /// </summary>
        public EntityQuery<InicializacaoDado> GetFazerBackupAgoraQuery()
        {
            this.ValidateMethod("GetFazerBackupAgoraQuery", null);
            return base.CreateQuery<InicializacaoDado>("GetFazerBackupAgora", null, false, true);
        }
        
        /// <summary>
        /// Same shape as GetFazerBackupAgoraQuery but names a separate server operation. The two
        /// are not interchangeable.
        /// </summary>
        public EntityQuery<InicializacaoDado> GetFazerBackupDiarioQuery()
        {
            this.ValidateMethod("GetFazerBackupDiarioQuery", null);
            return base.CreateQuery<InicializacaoDado>("GetFazerBackupDiario", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFormaPagamento' query.
        /// </summary>
        public EntityQuery<FormaPagamento> GetFormaPagamentoQuery()
        {
            this.ValidateMethod("GetFormaPagamentoQuery", null);
            return base.CreateQuery<FormaPagamento>("GetFormaPagamento", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFormaPagamentoByFilter' query.
        /// </summary>
        public EntityQuery<FormaPagamento> GetFormaPagamentoByFilterQuery(string valor)
        {
            // This one and GetFormaPagamentoByFiltroQuery differ only in the operation name,
            // Filter versus Filtro. Each string must name the matching server method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetFormaPagamentoByFilterQuery", parameters);
            return base.CreateQuery<FormaPagamento>("GetFormaPagamentoByFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFormaPagamentoByFiltro' query.
        /// </summary>
        public EntityQuery<FormaPagamento> GetFormaPagamentoByFiltroQuery(string valor)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetFormaPagamentoByFiltroQuery", parameters);
            return base.CreateQuery<FormaPagamento>("GetFormaPagamentoByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFormaPagamentoNFCe' query.
        /// </summary>
        public EntityQuery<FormaPagamentoNFCe> GetFormaPagamentoNFCeQuery()
        {
            this.ValidateMethod("GetFormaPagamentoNFCeQuery", null);
            return base.CreateQuery<FormaPagamentoNFCe>("GetFormaPagamentoNFCe", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFormaPagamentoUltimasVendas' query.
        /// </summary>
        public EntityQuery<FormaPagamento> GetFormaPagamentoUltimasVendasQuery(int idECF)
        {
            // idECF selects the recent-sales payment methods for one device. The no-device case is
            // its own operation below, not idECF = 0.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetFormaPagamentoUltimasVendasQuery", parameters);
            return base.CreateQuery<FormaPagamento>("GetFormaPagamentoUltimasVendas", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFormaPagamentoUltimasVendasSemECF' query.
        /// </summary>
        public EntityQuery<FormaPagamento> GetFormaPagamentoUltimasVendasSemECFQuery()
        {
            this.ValidateMethod("GetFormaPagamentoUltimasVendasSemECFQuery", null);
            return base.CreateQuery<FormaPagamento>("GetFormaPagamentoUltimasVendasSemECF", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFormasPagamentoOrdemServico' query.
        /// </summary>
        public EntityQuery<FormasPagamentoOrdemServico> GetFormasPagamentoOrdemServicoQuery()
        {
            this.ValidateMethod("GetFormasPagamentoOrdemServicoQuery", null);
            return base.CreateQuery<FormasPagamentoOrdemServico>("GetFormasPagamentoOrdemServico", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFornecedores' query.
        /// </summary>
        public EntityQuery<Fornecedores> GetFornecedoresQuery()
        {
            this.ValidateMethod("GetFornecedoresQuery", null);
            return base.CreateQuery<Fornecedores>("GetFornecedores", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFornecedoresByFiltro' query.
        /// </summary>
        public EntityQuery<Fornecedores> GetFornecedoresByFiltroQuery(int idParam, string valor, bool lixeira)
        {
            // lixeira is always sent. false is an explicit filter value, not an omitted one.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idParam", idParam);
            parameters.Add("valor", valor);
            parameters.Add("lixeira", lixeira);
            this.ValidateMethod("GetFornecedoresByFiltroQuery", parameters);
            return base.CreateQuery<Fornecedores>("GetFornecedoresByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFuncionarios' query.
        /// </summary>
        public EntityQuery<Funcionarios> GetFuncionariosQuery()
        {
            this.ValidateMethod("GetFuncionariosQuery", null);
            return base.CreateQuery<Funcionarios>("GetFuncionarios", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetFuncionariosByFiltro' query.
        /// </summary>
        public EntityQuery<Funcionarios> GetFuncionariosByFiltroQuery(int idParam, string valor, bool lixeira)
        {
            // Same parameter layout as the supplier filter, sent to the employee operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idParam", idParam);
            parameters.Add("valor", valor);
            parameters.Add("lixeira", lixeira);
            this.ValidateMethod("GetFuncionariosByFiltroQuery", parameters);
            return base.CreateQuery<Funcionarios>("GetFuncionariosByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetGarantiasProd' query.
        /// </summary>
        public EntityQuery<GarantiasProd> GetGarantiasProdQuery()
        {
            this.ValidateMethod("GetGarantiasProdQuery", null);
            return base.CreateQuery<GarantiasProd>("GetGarantiasProd", null, false, true);
        }
        
        /// <summary>
        /// Loads the entities that result from executing the 'GetGerarCodigoSeqProd' query.
        /// </summary>
        public EntityQuery<Produtos> GetGerarCodigoSeqProdQuery()
        {
            this.ValidateMethod("GetGerarCodigoSeqProdQuery", null);
            return base.CreateQuery<Produtos>("GetGerarCodigoSeqProd", null, false, true);
        }
        
        /// <summary>
        /// id is a string here, not an int, so it must match the server parameter type. usarValor2
        /// is always sent, with false as an explicit value.
        /// </summary>
        public EntityQuery<OrdemServico> GetGerarPreVendaOSQuery(string id, bool usarValor2)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("usarValor2", usarValor2);
            this.ValidateMethod("GetGerarPreVendaOSQuery", parameters);
            return base.CreateQuery<OrdemServico>("GetGerarPreVendaOS", parameters, false, true);
        }
        
        /// <summary>
        /// Same parameter set as GetGerarPreVendaOSQuery but a different server operation. Swapping
        /// the operation names would silently change behaviour.
        /// </summary>
        public EntityQuery<OrdemServico> GetGerarPreVendaOSGenericaQuery(string id, bool usarValor2)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("usarValor2", usarValor2);
            this.ValidateMethod("GetGerarPreVendaOSGenericaQuery", parameters);
            return base.CreateQuery<OrdemServico>("GetGerarPreVendaOSGenerica", parameters, false, true);
        }
        
        /// <summary>
        /// The period is passed as two DateTime values plus a company id. Whether the bounds are
        /// inclusive is up to the server.
        /// </summary>
        public EntityQuery<ListaDado> GetGerarSpeedByPeriodoQuery(System.DateTime dataI, System.DateTime dataF, int idEmpresa)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            parameters.Add("idEmpresa", idEmpresa);
            this.ValidateMethod("GetGerarSpeedByPeriodoQuery", parameters);
            return base.CreateQuery<ListaDado>("GetGerarSpeedByPeriodo", parameters, false, true);
        }
        
        /// <summary>
        /// aguaLuz is one extra string over GetGerarSpeedByPeriodoQuery. A null value is passed
        /// through as null.
        /// </summary>
        public EntityQuery<ListaDado> GetGerarSpeedByPeriodoAguaLuzQuery(System.DateTime dataI, System.DateTime dataF, int idEmpresa, string aguaLuz)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("aguaLuz", aguaLuz);
            this.ValidateMethod("GetGerarSpeedByPeriodoAguaLuzQuery", parameters);
            return base.CreateQuery<ListaDado>("GetGerarSpeedByPeriodoAguaLuz", parameters, false, true);
        }
    }
}
