// Consulta GetVendasMapa do servidor (DadosService.Relatorios) que o cliente não tinha, com o contrato: o relatório de
// vendas da tela RelatVendasControl, com os doze parâmetros que ela passa.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;
using DraleRio.MyModels;

namespace ZenviRix.Services
{
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// O relatório de vendas do período com os filtros (códigos e valores) e o agrupamento; os totais vêm na primeira
        /// linha (consulta 'GetVendasMapa').
        /// </summary>
        public EntityQuery<RelatVendaDado> GetVendasMapaQuery(DateTime datints, DateTime datafim, string queryRetorno0, string queryRetorno1, string tiposRetorno, int opcaoRetorno,
            int opcaoAcDes, decimal opcaoAcDesVal, decimal opcaoAcDesPer, decimal opcaoAcDesValDev, decimal opcaoAcDesPerDev, bool CalcMedia)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("datints", datints);
            parameters.Add("datafim", datafim);
            parameters.Add("queryRetorno0", queryRetorno0);
            parameters.Add("queryRetorno1", queryRetorno1);
            parameters.Add("tiposRetorno", tiposRetorno);
            parameters.Add("opcaoRetorno", opcaoRetorno);
            parameters.Add("opcaoAcDes", opcaoAcDes);
            parameters.Add("opcaoAcDesVal", opcaoAcDesVal);
            parameters.Add("opcaoAcDesPer", opcaoAcDesPer);
            parameters.Add("opcaoAcDesValDev", opcaoAcDesValDev);
            parameters.Add("opcaoAcDesPerDev", opcaoAcDesPerDev);
            parameters.Add("CalcMedia", CalcMedia);
            this.ValidateMethod("GetVendasMapaQuery", parameters);
            return base.CreateQuery<RelatVendaDado>("GetVendasMapa", parameters, false, true);
        }

        public partial interface IDadosServiceContract
        {
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVendasMapa", ReplyAction = "http://tempuri.org/DadosService/GetVendasMapaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVendasMapaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVendasMapa(DateTime datints, DateTime datafim, string queryRetorno0, string queryRetorno1, string tiposRetorno, int opcaoRetorno, int opcaoAcDes,
                decimal opcaoAcDesVal, decimal opcaoAcDesPer, decimal opcaoAcDesValDev, decimal opcaoAcDesPerDev, bool CalcMedia, AsyncCallback callback, object asyncState);

            QueryResult<RelatVendaDado> EndGetVendasMapa(IAsyncResult result);
        }
    }
}
