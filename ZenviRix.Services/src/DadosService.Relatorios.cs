using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.EntityFramework;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// O relatório de vendas da tela RelatVendasControl (SiComponentes), com os parâmetros que ela passa: o período
        /// (datints a datafim), os filtros (queryRetorno0, os códigos, e queryRetorno1, os valores, na forma "1;3;" e
        /// "5;42;") e o agrupamento (opcaoRetorno). As linhas e os totais (na primeira linha, que a tela lê) são os de
        /// GetRelatVendaDado; os tipos de retorno, as opções de acréscimo/desconto e a média, que nada no código
        /// explica, não mudam o relatório.
        /// </summary>
        public List<RelatVendaDado> GetVendasMapa(DateTime datints, DateTime datafim, string queryRetorno0, string queryRetorno1, string tiposRetorno, int opcaoRetorno,
            int opcaoAcDes, decimal opcaoAcDesVal, decimal opcaoAcDesPer, decimal opcaoAcDesValDev, decimal opcaoAcDesPerDev, bool CalcMedia)
        {
            Util.CrescerTempoQuery(ObjectContext);
            return RelatoriosLib.GetRelatVendaDado(datints, datafim, queryRetorno0, queryRetorno1, opcaoRetorno, "", 0, this.ObjectContext);
        }
    }
}
