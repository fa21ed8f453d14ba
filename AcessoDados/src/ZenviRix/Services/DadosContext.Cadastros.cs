// Consultas de feriados, informações do software e feedbacks do servidor (DadosService.Cadastros) que o cliente não
// tinha, com o contrato (FeriadosControl, InfoSoftwareControl e FeedBackControl).
using System;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;
using DraleRio.Models;

namespace ZenviRix.Services
{
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// Os feriados, pelo mês e dia (consulta 'GetFeriados').
        /// </summary>
        public EntityQuery<Feriados> GetFeriadosQuery()
        {
            this.ValidateMethod("GetFeriadosQuery", null);
            return base.CreateQuery<Feriados>("GetFeriados", null, false, true);
        }

        /// <summary>
        /// As informações do software (consulta 'GetInfoSoftware').
        /// </summary>
        public EntityQuery<InfoSoftware> GetInfoSoftwareQuery()
        {
            this.ValidateMethod("GetInfoSoftwareQuery", null);
            return base.CreateQuery<InfoSoftware>("GetInfoSoftware", null, false, true);
        }

        /// <summary>
        /// Os feedbacks, mais novos primeiro (consulta 'GetFeedBack').
        /// </summary>
        public EntityQuery<FeedBack> GetFeedBackQuery()
        {
            this.ValidateMethod("GetFeedBackQuery", null);
            return base.CreateQuery<FeedBack>("GetFeedBack", null, false, true);
        }

        public partial interface IDadosServiceContract
        {
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFeriados", ReplyAction = "http://tempuri.org/DadosService/GetFeriadosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFeriadosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFeriados(AsyncCallback callback, object asyncState);

            QueryResult<Feriados> EndGetFeriados(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInfoSoftware", ReplyAction = "http://tempuri.org/DadosService/GetInfoSoftwareResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInfoSoftwareDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInfoSoftware(AsyncCallback callback, object asyncState);

            QueryResult<InfoSoftware> EndGetInfoSoftware(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFeedBack", ReplyAction = "http://tempuri.org/DadosService/GetFeedBackResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFeedBackDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFeedBack(AsyncCallback callback, object asyncState);

            QueryResult<FeedBack> EndGetFeedBack(IAsyncResult result);
        }
    }
}
