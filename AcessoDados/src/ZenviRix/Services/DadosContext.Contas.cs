// Consultas de contas do servidor (DadosService.Contas) que o cliente não tinha, com o contrato: a conta pelo id
// (ContasControl), a busca das contas (ExibeContasControl), as parcelas e as duplicatas do período
// (VisualizaContasNotas) e as recorrências. Os parâmetros têm os nomes do servidor, como o DomainDataSource os passa.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;
using DraleRio.Models;

namespace ZenviRix.Services
{
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// A conta de idContas, com as parcelas, o grupo, o nome, a especificação e a recorrência (consulta 'GetContasById').
        /// </summary>
        public EntityQuery<Contas> GetContasByIdQuery(int idContas)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idContas", idContas);
            this.ValidateMethod("GetContasByIdQuery", parameters);
            return base.CreateQuery<Contas>("GetContasById", parameters, false, true);
        }

        /// <summary>
        /// Contas não canceladas do grupo, do nome e da especificação dados (nulo = todos) com o texto no grupo, nome,
        /// especificação ou observação, com as parcelas (consulta 'GetContasByBusca').
        /// </summary>
        public EntityQuery<Contas> GetContasByBuscaQuery(string texto, short? idGrupoContas, short? idNomeContas, short? idEspecificacaoContas)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("texto", texto);
            parameters.Add("idGrupoContas", idGrupoContas);
            parameters.Add("idNomeContas", idNomeContas);
            parameters.Add("idEspecificacaoContas", idEspecificacaoContas);
            this.ValidateMethod("GetContasByBuscaQuery", parameters);
            return base.CreateQuery<Contas>("GetContasByBusca", parameters, false, true);
        }

        /// <summary>
        /// Parcelas com vencimento de dataInicio a dataFim (dias inteiros), com o status (consulta 'GetContasPagarPorPeriodo').
        /// </summary>
        public EntityQuery<ContasPagar> GetContasPagarPorPeriodoQuery(DateTime dataInicio, DateTime dataFim)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            this.ValidateMethod("GetContasPagarPorPeriodoQuery", parameters);
            return base.CreateQuery<ContasPagar>("GetContasPagarPorPeriodo", parameters, false, true);
        }

        /// <summary>
        /// Duplicatas a pagar com vencimento no período, sem as canceladas (consulta 'GetDuplicatasNFEPorPeriodo').
        /// </summary>
        public EntityQuery<DuplicatasNFE> GetDuplicatasNFEPorPeriodoQuery(DateTime dataInicio, DateTime dataFim)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            this.ValidateMethod("GetDuplicatasNFEPorPeriodoQuery", parameters);
            return base.CreateQuery<DuplicatasNFE>("GetDuplicatasNFEPorPeriodo", parameters, false, true);
        }

        /// <summary>
        /// As recorrências de uma conta (consulta 'GetRecorrencia').
        /// </summary>
        public EntityQuery<Recorrencia> GetRecorrenciaQuery()
        {
            this.ValidateMethod("GetRecorrenciaQuery", null);
            return base.CreateQuery<Recorrencia>("GetRecorrencia", null, false, true);
        }

        public partial interface IDadosServiceContract
        {
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetContasById", ReplyAction = "http://tempuri.org/DadosService/GetContasByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetContasByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetContasById(int idContas, AsyncCallback callback, object asyncState);

            QueryResult<Contas> EndGetContasById(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetContasByBusca", ReplyAction = "http://tempuri.org/DadosService/GetContasByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetContasByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetContasByBusca(string texto, System.Nullable<short> idGrupoContas, System.Nullable<short> idNomeContas, System.Nullable<short> idEspecificacaoContas, AsyncCallback callback, object asyncState);

            QueryResult<Contas> EndGetContasByBusca(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetContasPagarPorPeriodo", ReplyAction = "http://tempuri.org/DadosService/GetContasPagarPorPeriodoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetContasPagarPorPeriodoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetContasPagarPorPeriodo(DateTime dataInicio, DateTime dataFim, AsyncCallback callback, object asyncState);

            QueryResult<ContasPagar> EndGetContasPagarPorPeriodo(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDuplicatasNFEPorPeriodo", ReplyAction = "http://tempuri.org/DadosService/GetDuplicatasNFEPorPeriodoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDuplicatasNFEPorPeriodoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasNFEPorPeriodo(DateTime dataInicio, DateTime dataFim, AsyncCallback callback, object asyncState);

            QueryResult<DuplicatasNFE> EndGetDuplicatasNFEPorPeriodo(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRecorrencia", ReplyAction = "http://tempuri.org/DadosService/GetRecorrenciaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRecorrenciaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRecorrencia(AsyncCallback callback, object asyncState);

            QueryResult<Recorrencia> EndGetRecorrencia(IAsyncResult result);
        }
    }
}
