/*
 * Builds the client-side query objects for a WCF RIA Services domain context, one public method
 * per server query operation. Each method that takes arguments puts them into a new dictionary
 * keyed by parameter name. Every method then asks the base DomainContext to validate those
 * arguments under the method's own name plus the Query suffix, and returns an EntityQuery that
 * names the server operation. Nothing is sent to the server here: a caller passes the returned
 * query to Load, and the results merge into the context's entity set for that type. The methods
 * share no state apart from the context itself and can be called in any order.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.Models;
    using DraleRio.MyModels;


    /// <summary>
    /// The DadosContext domain context.
    /// </summary>
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// Query operation for GetTipoDuplicataByValor.
        /// </summary>
        public EntityQuery<TipoDuplicata> GetTipoDuplicataByValorQuery(string valor)
        {
            // A new dictionary per call keeps each query's arguments apart. The query carries its
            // arguments by name, so each key must match the server operation's parameter name
            // exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null valor is stored as an entry with a null value rather than left out.
            // Dictionary.Add throws ArgumentException on a repeated key, so each name may be added
            // only once.
            parameters.Add("valor", valor);
            // ValidateMethod applies the validation rules declared for this query method to the
            // arguments and throws if they fail, so no query is built from invalid input. It takes
            // the client method name, with the Query suffix, while CreateQuery below takes the
            // operation name without it.
            this.ValidateMethod("GetTipoDuplicataByValorQuery", parameters);
            // The third argument, false, marks the query as having no side effects. The fourth,
            // true, makes it composable, so a caller can add Where, OrderBy, Skip or Take to the
            // returned query and those operators travel to the server with it. The call only
            // describes the query; data arrives when the query is passed to Load.
            return base.CreateQuery<TipoDuplicata>("GetTipoDuplicataByValor", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTipoEventosAnimais.
        /// </summary>
        public EntityQuery<TipoEventosAnimais> GetTipoEventosAnimaisQuery()
        {
            // For an operation with no arguments, null is passed to validation and to CreateQuery
            // instead of an empty dictionary.
            this.ValidateMethod("GetTipoEventosAnimaisQuery", null);
            // No filter is built in, so a caller who wants fewer rows must compose operators on
            // the returned query before loading it.
            return base.CreateQuery<TipoEventosAnimais>("GetTipoEventosAnimais", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTipoInstrucoesCedentes.
        /// </summary>
        public EntityQuery<TipoInstrucoesCedentes> GetTipoInstrucoesCedentesQuery()
        {
            // Same parameterless pattern as GetTipoEventosAnimaisQuery, only with a different
            // entity type and operation name.
            this.ValidateMethod("GetTipoInstrucoesCedentesQuery", null);
            return base.CreateQuery<TipoInstrucoesCedentes>("GetTipoInstrucoesCedentes", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTipoMovimento.
        /// </summary>
        public EntityQuery<TipoMovimento> GetTipoMovimentoQuery()
        {
            // Returns the whole TipoMovimento set. The two overloads below narrow the same entity
            // type through server-side arguments instead.
            this.ValidateMethod("GetTipoMovimentoQuery", null);
            return base.CreateQuery<TipoMovimento>("GetTipoMovimento", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTipoMovimentoByBusca.
        /// </summary>
        public EntityQuery<TipoMovimento> GetTipoMovimentoByBuscaQuery(string valor)
        {
            // The key "valor" is reused by several methods in this class. Each call has its own
            // dictionary, so the keys never collide.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetTipoMovimentoByBuscaQuery", parameters);
            return base.CreateQuery<TipoMovimento>("GetTipoMovimentoByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTipoMovimentoBySuprimento.
        /// </summary>
        public EntityQuery<TipoMovimento> GetTipoMovimentoBySuprimentoQuery(bool isSuprimento)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The bool is boxed into the object-typed dictionary. Both true and false are sent,
            // and there is no third value that could mean "no filter".
            parameters.Add("isSuprimento", isSuprimento);
            this.ValidateMethod("GetTipoMovimentoBySuprimentoQuery", parameters);
            return base.CreateQuery<TipoMovimento>("GetTipoMovimentoBySuprimento", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTipoNFE.
        /// </summary>
        public EntityQuery<TipoNFE> GetTipoNFEQuery()
        {
            // Parameterless query. Loaded TipoNFE entities merge into the context's TipoNFE entity
            // set.
            this.ValidateMethod("GetTipoNFEQuery", null);
            return base.CreateQuery<TipoNFE>("GetTipoNFE", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTipoOS.
        /// </summary>
        public EntityQuery<TipoOS> GetTipoOSQuery()
        {
            // Parameterless query for TipoOS, built the same way as the other lookup lists here.
            this.ValidateMethod("GetTipoOSQuery", null);
            return base.CreateQuery<TipoOS>("GetTipoOS", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotaisFormaPagamentoSistema.
        /// </summary>
        /// <param name="idECF">
        /// Input parameter.
        /// </param>
        /// <param name="trocoQueFica">
        /// Input parameter.
        /// </param>
        public EntityQuery<ListaDado> GetTotaisFormaPagamentoSistemaQuery(int idECF, decimal trocoQueFica)
        {
            // Two entries are built: an int and a decimal. A trocoQueFica of 0 is still added and
            // sent as 0m; it is not treated as missing.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idECF", idECF);
            parameters.Add("trocoQueFica", trocoQueFica);
            // Validation sees both entries together, so a rule that spans parameters can check
            // idECF and trocoQueFica at once.
            this.ValidateMethod("GetTotaisFormaPagamentoSistemaQuery", parameters);
            // The results are ListaDado entities. Several operations in this class return
            // ListaDado, and all of them load into the same entity set of the context.
            return base.CreateQuery<ListaDado>("GetTotaisFormaPagamentoSistema", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotaisFormaPagamentoSistemaByMaloteId.
        /// </summary>
        /// <param name="idMaloteCupom">
        /// Input parameter.
        /// </param>
        public EntityQuery<ListaDado> GetTotaisFormaPagamentoSistemaByMaloteIdQuery(int idMaloteCupom)
        {
            // One int key, idMaloteCupom. Value 0 or a negative number is passed unchanged,
            // because no range check happens on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idMaloteCupom", idMaloteCupom);
            this.ValidateMethod("GetTotaisFormaPagamentoSistemaByMaloteIdQuery", parameters);
            return base.CreateQuery<ListaDado>("GetTotaisFormaPagamentoSistemaByMaloteId", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotaisFormaPagamentoSistemaCruzar.
        /// </summary>
        public EntityQuery<ListaDado> GetTotaisFormaPagamentoSistemaCruzarQuery(int idECF, decimal trocoQueFica)
        {
            // The parameter names and types are the same as in
            // GetTotaisFormaPagamentoSistemaQuery. The two queries differ only in the operation
            // name handed to CreateQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idECF", idECF);
            parameters.Add("trocoQueFica", trocoQueFica);
            this.ValidateMethod("GetTotaisFormaPagamentoSistemaCruzarQuery", parameters);
            return base.CreateQuery<ListaDado>("GetTotaisFormaPagamentoSistemaCruzar", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotaisFormaPagamentoSistemaResumo.
        /// </summary>
        public EntityQuery<ListaDado> GetTotaisFormaPagamentoSistemaResumoQuery(int idECF)
        {
            // A single idECF entry. The key is spelled exactly as in the other idECF methods.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetTotaisFormaPagamentoSistemaResumoQuery", parameters);
            return base.CreateQuery<ListaDado>("GetTotaisFormaPagamentoSistemaResumo", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotaisFormaPagamentoSistemaResumoByMalote.
        /// </summary>
        public EntityQuery<ListaDado> GetTotaisFormaPagamentoSistemaResumoByMaloteQuery(int idMalote)
        {
            // The key idMalote is distinct from idMaloteCupom above. Each key must match the
            // parameter of its own operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idMalote", idMalote);
            this.ValidateMethod("GetTotaisFormaPagamentoSistemaResumoByMaloteQuery", parameters);
            return base.CreateQuery<ListaDado>("GetTotaisFormaPagamentoSistemaResumoByMalote", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotaisProdutos.
        /// </summary>
        public EntityQuery<TotaisProdutosDado> GetTotaisProdutosQuery(DateTime dataInicio, DateTime dataFim, string codigoProduto, int idEmpresaSinc)
        {
            // Four entries. The DateTime values are value types and so are always present.
            // codigoProduto may be null and is then sent as a null entry. The client does not
            // compare dataInicio with dataFim.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("codigoProduto", codigoProduto);
            parameters.Add("idEmpresaSinc", idEmpresaSinc);
            this.ValidateMethod("GetTotaisProdutosQuery", parameters);
            // The query returns TotaisProdutosDado entities, and it stays composable like the
            // others.
            return base.CreateQuery<TotaisProdutosDado>("GetTotaisProdutos", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotaisProdutosBy.
        /// </summary>
        public EntityQuery<TotaisProdutosDado> GetTotaisProdutosByQuery(DateTime dataInicio, DateTime dataFim, long documento, string valor, int tipoBusca, int idEmpresaSinc)
        {
            // Six entries. documento is a long, so values above Int32.MaxValue fit. tipoBusca is a
            // plain int and is passed on without interpretation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("documento", documento);
            parameters.Add("valor", valor);
            parameters.Add("tipoBusca", tipoBusca);
            parameters.Add("idEmpresaSinc", idEmpresaSinc);
            // The validation rules for GetTotaisProdutosByQuery apply to all six values before the
            // query exists.
            this.ValidateMethod("GetTotaisProdutosByQuery", parameters);
            return base.CreateQuery<TotaisProdutosDado>("GetTotaisProdutosBy", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotalizaProdDado.
        /// </summary>
        /// <param name="documento">
        /// Input parameter.
        /// </param>
        public EntityQuery<TotalizaProdDado> GetTotalizaProdDadoQuery(long documento)
        {
            // The long documento is boxed as a long. Its type must agree with the server parameter
            // for name-based binding to succeed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("documento", documento);
            this.ValidateMethod("GetTotalizaProdDadoQuery", parameters);
            return base.CreateQuery<TotalizaProdDado>("GetTotalizaProdDado", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotalizaProdIdFornDado.
        /// </summary>
        /// <param name="documento">
        /// Input parameter.
        /// </param>
        /// <param name="idForn">
        /// Input parameter.
        /// </param>
        public EntityQuery<TotalizaProdDado> GetTotalizaProdIdFornDadoQuery(long documento, int idForn)
        {
            // documento and idForn are both added. For example, documento 12345 with idForn 7
            // yields the entries {documento: 12345L, idForn: 7}.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("documento", documento);
            parameters.Add("idForn", idForn);
            this.ValidateMethod("GetTotalizaProdIdFornDadoQuery", parameters);
            return base.CreateQuery<TotalizaProdDado>("GetTotalizaProdIdFornDado", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotalVendedorDado.
        /// </summary>
        /// <param name="tipo">
        /// Input parameter.
        /// </param>
        /// <param name="dataI">
        /// Input parameter.
        /// </param>
        /// <param name="dataF">
        /// Input parameter.
        /// </param>
        public EntityQuery<TotalVendedorDado> GetTotalVendedorDadoQuery(int tipo, Nullable<DateTime> dataI, Nullable<DateTime> dataF)
        {
            // dataI and dataF are Nullable<DateTime>. A missing date is added as a null value, so
            // the key is still present. For example, dataI null and dataF set gives {tipo, dataI:
            // null, dataF: date}.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            this.ValidateMethod("GetTotalVendedorDadoQuery", parameters);
            return base.CreateQuery<TotalVendedorDado>("GetTotalVendedorDado", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotalVendedoresUltimoCaixa.
        /// </summary>
        public EntityQuery<ListaDado> GetTotalVendedoresUltimoCaixaQuery(int idECF)
        {
            // A single idECF entry for GetTotalVendedoresUltimoCaixa, which returns ListaDado.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetTotalVendedoresUltimoCaixaQuery", parameters);
            return base.CreateQuery<ListaDado>("GetTotalVendedoresUltimoCaixa", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTotNFeInfoDado.
        /// </summary>
        public EntityQuery<TotNFeInfoDado> GetTotNFeInfoDadoQuery(DateTime dataInicioEmissao, DateTime dataFinalEmissao, Nullable<DateTime> dataHora, Nullable<int> idFormaEmissao, Nullable<int> idStatusNFe, Nullable<int> idTipoDocumento, string codUF, string serie, string numeroInicio, string numeroFim, int paramPesquisa, string valorPesquisa, int modeloPesq, int finalizada, int tipoPessoa, int idPessoa, bool semXML, bool porFinalizacao, decimal valorPautaProduto)
        {
            // Nineteen arguments are copied one by one. A parameter added to the signature without
            // a matching Add here would not reach the server, so the two lists must be changed
            // together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicioEmissao", dataInicioEmissao);
            parameters.Add("dataFinalEmissao", dataFinalEmissao);
            // dataHora, idFormaEmissao, idStatusNFe and idTipoDocumento are the four nullable
            // arguments. Each is stored as null when the caller has no value.
            parameters.Add("dataHora", dataHora);
            parameters.Add("idFormaEmissao", idFormaEmissao);
            parameters.Add("idStatusNFe", idStatusNFe);
            parameters.Add("idTipoDocumento", idTipoDocumento);
            // codUF, serie, numeroInicio, numeroFim and valorPesquisa are strings. They are passed
            // as text, with no parsing or trimming on the client.
            parameters.Add("codUF", codUF);
            parameters.Add("serie", serie);
            parameters.Add("numeroInicio", numeroInicio);
            parameters.Add("numeroFim", numeroFim);
            parameters.Add("paramPesquisa", paramPesquisa);
            parameters.Add("valorPesquisa", valorPesquisa);
            parameters.Add("modeloPesq", modeloPesq);
            parameters.Add("finalizada", finalizada);
            parameters.Add("tipoPessoa", tipoPessoa);
            parameters.Add("idPessoa", idPessoa);
            // The two bools, semXML and porFinalizacao, are always sent as true or false.
            parameters.Add("semXML", semXML);
            parameters.Add("porFinalizacao", porFinalizacao);
            // The decimal valorPautaProduto closes the list. A value of 0 is sent as 0m.
            parameters.Add("valorPautaProduto", valorPautaProduto);
            // Validation receives all nineteen entries in one dictionary.
            this.ValidateMethod("GetTotNFeInfoDadoQuery", parameters);
            return base.CreateQuery<TotNFeInfoDado>("GetTotNFeInfoDado", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransacao.
        /// </summary>
        public EntityQuery<Transacao> GetTransacaoQuery()
        {
            // Parameterless query over Transacao.
            this.ValidateMethod("GetTransacaoQuery", null);
            return base.CreateQuery<Transacao>("GetTransacao", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransferencias.
        /// </summary>
        public EntityQuery<Transferencias> GetTransferenciasQuery()
        {
            // The unfiltered list. GetTransferenciasByBuscaQuery and the two id-based queries
            // below return the same entity type with server-side filtering.
            this.ValidateMethod("GetTransferenciasQuery", null);
            return base.CreateQuery<Transferencias>("GetTransferencias", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransferenciasByBusca.
        /// </summary>
        public EntityQuery<Transferencias> GetTransferenciasByBuscaQuery(System.DateTime DataI, System.DateTime DataF, string valor)
        {
            // The keys DataI and DataF start with a capital letter. The dictionary uses the
            // default case-sensitive comparer, so "dataI" would be a different key and would not
            // match.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetTransferenciasByBuscaQuery", parameters);
            return base.CreateQuery<Transferencias>("GetTransferenciasByBusca", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransferenciasById.
        /// </summary>
        public EntityQuery<Transferencias> GetTransferenciasByIdQuery(string id)
        {
            // Here id is a string rather than an int. It is stored as text exactly as given.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetTransferenciasByIdQuery", parameters);
            return base.CreateQuery<Transferencias>("GetTransferenciasById", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransferenciasMultiById.
        /// </summary>
        public EntityQuery<Transferencias> GetTransferenciasMultiByIdQuery(string listaIds)
        {
            // listaIds travels as one string. The client does not split or check it, so the caller
            // and the server must agree on its format.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("listaIds", listaIds);
            this.ValidateMethod("GetTransferenciasMultiByIdQuery", parameters);
            return base.CreateQuery<Transferencias>("GetTransferenciasMultiById", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransmiteAuditoriaExterna.
        /// </summary>
        public EntityQuery<TransmiteAuditoriaExterna> GetTransmiteAuditoriaExternaQuery()
        {
            // Parameterless query over TransmiteAuditoriaExterna.
            this.ValidateMethod("GetTransmiteAuditoriaExternaQuery", null);
            return base.CreateQuery<TransmiteAuditoriaExterna>("GetTransmiteAuditoriaExterna", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransmiteNFE.
        /// </summary>
        public EntityQuery<TransmiteNFE> GetTransmiteNFEQuery()
        {
            // Parameterless query over TransmiteNFE.
            this.ValidateMethod("GetTransmiteNFEQuery", null);
            return base.CreateQuery<TransmiteNFE>("GetTransmiteNFE", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransmiteRPS.
        /// </summary>
        public EntityQuery<TransmiteRPS> GetTransmiteRPSQuery()
        {
            // Parameterless query over TransmiteRPS. Its shape matches the two queries just above.
            this.ValidateMethod("GetTransmiteRPSQuery", null);
            return base.CreateQuery<TransmiteRPS>("GetTransmiteRPS", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransportadoras.
        /// </summary>
        public EntityQuery<Transportadoras> GetTransportadorasQuery()
        {
            // The unfiltered list of Transportadoras. The next method filters through arguments
            // instead.
            this.ValidateMethod("GetTransportadorasQuery", null);
            return base.CreateQuery<Transportadoras>("GetTransportadoras", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetTransportadorasByFiltro.
        /// </summary>
        public EntityQuery<Transportadoras> GetTransportadorasByFiltroQuery(int idParam, string valor, bool lixeira)
        {
            // Three entries: an int selector idParam, the text valor and the bool lixeira. Both
            // true and false for lixeira are sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idParam", idParam);
            parameters.Add("valor", valor);
            parameters.Add("lixeira", lixeira);
            this.ValidateMethod("GetTransportadorasByFiltroQuery", parameters);
            return base.CreateQuery<Transportadoras>("GetTransportadorasByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUF.
        /// </summary>
        public EntityQuery<UF> GetUFQuery()
        {
            // Parameterless query over UF, built the same way as the other lookup lists.
            this.ValidateMethod("GetUFQuery", null);
            return base.CreateQuery<UF>("GetUF", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUltimasMultiTransf.
        /// </summary>
        public EntityQuery<MultiTransf> GetUltimasMultiTransfQuery()
        {
            // Parameterless query returning MultiTransf entities.
            this.ValidateMethod("GetUltimasMultiTransfQuery", null);
            return base.CreateQuery<MultiTransf>("GetUltimasMultiTransf", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUltimasNotasEntrada.
        /// </summary>
        public EntityQuery<NFE> GetUltimasNotasEntradaQuery()
        {
            // Parameterless query returning NFE entities. Loaded rows merge into the context's NFE
            // set along with any others already loaded.
            this.ValidateMethod("GetUltimasNotasEntradaQuery", null);
            return base.CreateQuery<NFE>("GetUltimasNotasEntrada", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUltimoMaloteCuponsFiscais.
        /// </summary>
        public EntityQuery<MaloteCuponsFiscais> GetUltimoMaloteCuponsFiscaisQuery(int idEcf)
        {
            // The key is spelled idEcf here and idECF elsewhere. Because keys are compared
            // case-sensitively, each spelling must match its own operation's parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idEcf", idEcf);
            this.ValidateMethod("GetUltimoMaloteCuponsFiscaisQuery", parameters);
            return base.CreateQuery<MaloteCuponsFiscais>("GetUltimoMaloteCuponsFiscais", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUltimoMaloteCuponsFiscaisSemECF.
        /// </summary>
        public EntityQuery<MaloteCuponsFiscais> GetUltimoMaloteCuponsFiscaisSemECFQuery()
        {
            // The variant without an argument has the same result type as the method above but a
            // different operation name.
            this.ValidateMethod("GetUltimoMaloteCuponsFiscaisSemECFQuery", null);
            return base.CreateQuery<MaloteCuponsFiscais>("GetUltimoMaloteCuponsFiscaisSemECF", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUltimosProdPedDado.
        /// </summary>
        /// <param name="idPessoa">
        /// Input parameter.
        /// </param>
        public EntityQuery<UltimosProdPedDado> GetUltimosProdPedDadoQuery(int idPessoa)
        {
            // A single idPessoa entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetUltimosProdPedDadoQuery", parameters);
            return base.CreateQuery<UltimosProdPedDado>("GetUltimosProdPedDado", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUltMaloteInfo.
        /// </summary>
        /// <param name="usuario">
        /// Input parameter.
        /// </param>
        public EntityQuery<ListaDado> GetUltMaloteInfoQuery(string usuario)
        {
            // usuario is a string and may be null. In that case it is sent as a null entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("usuario", usuario);
            this.ValidateMethod("GetUltMaloteInfoQuery", parameters);
            return base.CreateQuery<ListaDado>("GetUltMaloteInfo", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUnidadeMedida.
        /// </summary>
        public EntityQuery<UnidadeMedida> GetUnidadeMedidaQuery()
        {
            // Parameterless query over UnidadeMedida.
            this.ValidateMethod("GetUnidadeMedidaQuery", null);
            return base.CreateQuery<UnidadeMedida>("GetUnidadeMedida", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUsersInRoles.
        /// </summary>
        public EntityQuery<RolesDados> GetUsersInRolesQuery(string regra)
        {
            // regra is the only argument and is passed as text.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("regra", regra);
            this.ValidateMethod("GetUsersInRolesQuery", parameters);
            return base.CreateQuery<RolesDados>("GetUsersInRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUsuarios.
        /// </summary>
        public EntityQuery<Usuario> GetUsuariosQuery()
        {
            // The unfiltered Usuario list. Unlike the next method, it stays composable.
            this.ValidateMethod("GetUsuariosQuery", null);
            return base.CreateQuery<Usuario>("GetUsuarios", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetUsuariosByName.
        /// </summary>
        public EntityQuery<Usuario> GetUsuariosByNameQuery(string name)
        {
            // The name argument is stored under the key "name".
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("name", name);
            this.ValidateMethod("GetUsuariosByNameQuery", parameters);
            // The last argument is false, so this query is not composable. It is the only one in
            // this class built this way. A caller should load it as returned rather than add query
            // operators to it.
            return base.CreateQuery<Usuario>("GetUsuariosByName", parameters, false, false);
        }
        
        /// <summary>
        /// Query operation for GetValoresOutrasNaturezas.
        /// </summary>
        /// <param name="dataInicioEmissao">
        /// Input parameter.
        /// </param>
        /// <param name="dataFinalEmissao">
        /// Input parameter.
        /// </param>
        /// <param name="codUF">
        /// Input parameter.
        /// </param>
        /// <param name="tipo">
        /// Input parameter.
        /// </param>
        public EntityQuery<ValoresUnitarioClienteDado> GetValoresOutrasNaturezasQuery(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo)
        {
            // Four entries: two required DateTime values, a string codUF that may be null, and an
            // int tipo.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicioEmissao", dataInicioEmissao);
            parameters.Add("dataFinalEmissao", dataFinalEmissao);
            parameters.Add("codUF", codUF);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetValoresOutrasNaturezasQuery", parameters);
            return base.CreateQuery<ValoresUnitarioClienteDado>("GetValoresOutrasNaturezas", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVeiculos.
        /// </summary>
        public EntityQuery<Veiculos> GetVeiculosQuery()
        {
            // Parameterless query over Veiculos.
            this.ValidateMethod("GetVeiculosQuery", null);
            return base.CreateQuery<Veiculos>("GetVeiculos", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVeiculosByValor.
        /// </summary>
        public EntityQuery<Veiculos> GetVeiculosByValorQuery(string valor)
        {
            // One string key, valor, for GetVeiculosByValor.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetVeiculosByValorQuery", parameters);
            return base.CreateQuery<Veiculos>("GetVeiculosByValor", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVendaByDevolucao.
        /// </summary>
        public EntityQuery<ListaDado> GetVendaByDevolucaoQuery(int idDevolucao)
        {
            // A single int idDevolucao. The results are ListaDado rows, which share an entity set
            // with the other ListaDado queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idDevolucao", idDevolucao);
            this.ValidateMethod("GetVendaByDevolucaoQuery", parameters);
            return base.CreateQuery<ListaDado>("GetVendaByDevolucao", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVendedoresByFiltro.
        /// </summary>
        public EntityQuery<Funcionarios> GetVendedoresByFiltroQuery(int idParam, string valor)
        {
            // idParam and valor follow the same pair pattern as GetTransportadorasByFiltroQuery,
            // minus the lixeira flag.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idParam", idParam);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetVendedoresByFiltroQuery", parameters);
            return base.CreateQuery<Funcionarios>("GetVendedoresByFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVerificarProdutosICMS.
        /// </summary>
        public EntityQuery<Produtos> GetVerificarProdutosICMSQuery()
        {
            // This query and the next two all return Produtos. Their results merge into one
            // Produtos entity set, so rows with the same key from different loads resolve to the
            // same instance, subject to the LoadBehavior given to Load.
            this.ValidateMethod("GetVerificarProdutosICMSQuery", null);
            return base.CreateQuery<Produtos>("GetVerificarProdutosICMS", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVerifiXMLNotas.
        /// </summary>
        public EntityQuery<Produtos> GetVerifiXMLNotasQuery()
        {
            // Parameterless query returning Produtos, which shares the entity set described above.
            this.ValidateMethod("GetVerifiXMLNotasQuery", null);
            return base.CreateQuery<Produtos>("GetVerifiXMLNotas", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVoltaSituacaoBalanco.
        /// </summary>
        public EntityQuery<Produtos> GetVoltaSituacaoBalancoQuery()
        {
            // Parameterless query returning Produtos, built like the two methods above.
            this.ValidateMethod("GetVoltaSituacaoBalancoQuery", null);
            return base.CreateQuery<Produtos>("GetVoltaSituacaoBalanco", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetVolumesNFE.
        /// </summary>
        public EntityQuery<VolumesNFE> GetVolumesNFEQuery()
        {
            // Parameterless query over VolumesNFE.
            this.ValidateMethod("GetVolumesNFEQuery", null);
            return base.CreateQuery<VolumesNFE>("GetVolumesNFE", null, false, true);
        }
        
        /// <summary>
        /// Query operation for GetWhatsAppDado.
        /// </summary>
        public EntityQuery<WhatsAppDado> GetWhatsAppDadoQuery(string telefone, string mensagem)
        {
            // telefone and mensagem are both strings and are passed as given. Because
            // hasSideEffects is false, RIA Services may send this query as an HTTP GET with its
            // arguments in the request URL, so the length of mensagem travels with the URL.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("telefone", telefone);
            parameters.Add("mensagem", mensagem);
            // Validation rules declared on GetWhatsAppDadoQuery see both strings before the query
            // is built.
            this.ValidateMethod("GetWhatsAppDadoQuery", parameters);
            return base.CreateQuery<WhatsAppDado>("GetWhatsAppDado", parameters, false, true);
        }
        
        /// <summary>
        /// Query operation for GetWhatsAppUser.
        /// </summary>
        public EntityQuery<WhatsAppUser> GetWhatsAppUserQuery()
        {
            // The final parameterless query, over WhatsAppUser. It is composable like every other
            // query here except GetUsuariosByNameQuery.
            this.ValidateMethod("GetWhatsAppUserQuery", null);
            return base.CreateQuery<WhatsAppUser>("GetWhatsAppUser", null, false, true);
        }
    }
}
