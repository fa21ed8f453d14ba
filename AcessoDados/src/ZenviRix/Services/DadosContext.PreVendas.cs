// Consultas de pré-venda do servidor (DadosService) que o cliente não tinha: a busca das pré-vendas do período
// (PreVendaPage, SiComponentes). Os parâmetros têm os nomes do servidor, como o DomainDataSource os passa.
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;

namespace ZenviRix.Services
{
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// Pré-vendas abertas de dataInicio a dataFim (dias inteiros), do vendedor e do cliente quando dados; valorBusca
        /// numérico é o COO ou o número, senão parte do idu; valorBuscaProduto filtra pelos produtos dos itens
        /// (consulta 'GetPreVendasByBusca').
        /// </summary>
        public EntityQuery<PreVendas> GetPreVendasByBuscaQuery(int? idVendedor, int? idCliente, DateTime dataInicio, DateTime dataFim, string valorBusca, string valorBuscaProduto)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idVendedor", idVendedor);
            parameters.Add("idCliente", idCliente);
            parameters.Add("dataInicio", dataInicio);
            parameters.Add("dataFim", dataFim);
            parameters.Add("valorBusca", valorBusca);
            parameters.Add("valorBuscaProduto", valorBuscaProduto);
            this.ValidateMethod("GetPreVendasByBuscaQuery", parameters);
            return base.CreateQuery<PreVendas>("GetPreVendasByBusca", parameters, false, true);
        }
    }
}
