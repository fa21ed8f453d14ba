/*
 * Finalizes a generic service order. It always recomputes the partial-payment flag. Only when the
 * order's status closes it, and the default ParametrosGerais row allows it, does it run either
 * EstoqueLib.GerarContaClienteOSGenerica or GeraPreVendaOSGenerica, then
 * GeraDevolucaoOSGenericaCreditoCliente and the future-scheduling step. The two scheduling methods
 * copy an order through a serialize/deserialize round trip and reset its identity, dates, links
 * and amounts. They then insert the copy through a new context with the "Agendamento futuro"
 * status, creating that status first when no row has that description.
 */
using Newtonsoft.Json;
using DraleRio.Models;
using SiLib.Helpers;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Web;
namespace SiLib
{
    public partial class OrdemServicoLib
    {

        public static void FinalizaOSGenerica(OrdemServicoGenerica currentOrdemServicoGenerica, DadosEntities ObjectContext)
        {


            // Null when no row has padrao set; every later check allows for that, and null acts
            // like converteOSGenericaPreVenda being false.
            ParametrosGerais parametrosGeral = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);


            var totalPagamentos = currentOrdemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor);

            // Partial only when something was paid but less than the order value: with valor 100,
            // payments of 40 give true, while 0, 100 or 120 give false.
            if (currentOrdemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor) < currentOrdemServicoGenerica.valor && totalPagamentos != 0)
            {
                currentOrdemServicoGenerica.pagamentoParcial = true;
            }
            else
            {
                currentOrdemServicoGenerica.pagamentoParcial = false;
            }

            //VALIDA SE STATUS DE FECHAMENTO, SE FOR REALIZAR LIBERAÇÕES NECESSÁRIAS
            var statusOS = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == currentOrdemServicoGenerica.idStatusOrdemServico);

            // Without a closing status nothing below runs, so only the flag changes.
            if (statusOS != null && statusOS.fechaOS)
            {

                if (parametrosGeral != null && parametrosGeral.outraOSGenerica)
                {
                    // With outraOSGenerica on, a warranty order returns before any account,
                    // pre-sale, return or scheduling is generated.
                    if (currentOrdemServicoGenerica.garantia)
                    {
                        return;
                    }
                }

                // This flag skips every remaining step, including the future scheduling.
                if (parametrosGeral != null && parametrosGeral.naoGerarPreVendaOSGenerica)
                {
                    return;
                }
                if (parametrosGeral == null || !parametrosGeral.converteOSGenericaPreVenda)
                {
                    // Only underpaid orders get a customer account; with no payments at all (total
                    // 0) the account is still generated.
                    if (totalPagamentos < currentOrdemServicoGenerica.valor)
                    {
                        EstoqueLib.GerarContaClienteOSGenerica(currentOrdemServicoGenerica, ObjectContext);
                    }
                }
                else if (parametrosGeral != null && parametrosGeral.converteOSGenericaPreVenda)
                {
                    OrdemServicoLib.GeraPreVendaOSGenerica(currentOrdemServicoGenerica, false, ObjectContext);
                }

                // Reached from either branch above, so these two steps run whether an account, a
                // pre-sale or neither was generated.
                OrdemServicoLib.GeraDevolucaoOSGenericaCreditoCliente(currentOrdemServicoGenerica, ObjectContext);
                GerarAgendamentoFuturoOSGenerica(currentOrdemServicoGenerica, ObjectContext);
            }

        }

        private static void GerarAgendamentoFuturoOSGenerica(OrdemServicoGenerica currentOrdemServicoGenerica, DadosEntities ObjectContext)
        {
            // A set dataNovaOS asks for a follow-up order opening on that date.
            if (currentOrdemServicoGenerica.dataNovaOS != null)
            {
                var statusNewOS = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.descricao == "Agendamento futuro");

                if (statusNewOS == null)
                {
                    statusNewOS = new StatusOrdemServico()
                    {
                        descricao = "Agendamento futuro",
                        corFonte = "Gray",
                        corFundo = "White"
                    };
                    // The missing status is saved at once in its own context so that its key can
                    // be assigned to the copy below.
                    var dadosCon = new DadosEntities();
                    dadosCon.StatusOrdemServico.AddObject(statusNewOS);
                    dadosCon.SaveChanges();

                }

                // The new order starts as a serialized round trip of the current one; the lines
                // after overwrite what must not carry over.
                String OsSer = SiLib.Helpers.Util.Serializar(currentOrdemServicoGenerica);
                OrdemServicoGenerica NewOsSer = (OrdemServicoGenerica)SiLib.Helpers.Util.Deserializar(OsSer, typeof(OrdemServicoGenerica));
                // A zero key lets the insert treat the copy as a new row.
                NewOsSer.idOrdemServicoGenerica = 0;
                NewOsSer.dataEntregue = null;
                NewOsSer.dataConcluido = null;
                // The copy opens on the requested date and has dataNovaOS cleared, so finalizing
                // the copy does not schedule yet another order from it.
                NewOsSer.dataAbertura = NewOsSer.dataNovaOS;
                NewOsSer.idPreVendas = null;
                NewOsSer.idu = SiLib.Helpers.Util.GetIDU();
                NewOsSer.idStatusOrdemServico = statusNewOS.idStatusOrdemServico;
                NewOsSer.dataNovaOS = null;
                // The copy carries no amounts or pre-sale and requisition links; these start at
                // zero or null.
                NewOsSer.valor = NewOsSer.valorEntrada = NewOsSer.valorProd = NewOsSer.valorServ = 0;
                NewOsSer.valor2 = null;

                NewOsSer.idRequisicao = null;
                // Inserted and saved in a separate context, independent of whether the caller
                // later saves ObjectContext.
                DadosEntities dadosEntities = new DadosEntities();
                InsertOrdemServicoGenerica(NewOsSer, dadosEntities);
                dadosEntities.SaveChanges();
            }
        }
        /// <summary>
        /// Same steps as the generic version, for OrdemServico, resetting idOrdemServico and
        /// inserting through InsertOrdemServico.
        /// </summary>
        private static void GerarAgendamentoFuturoOS(OrdemServico currentOrdemServico, DadosEntities ObjectContext)
        {
            if (currentOrdemServico.dataNovaOS != null)
            {
                var statusNewOS = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.descricao == "Agendamento futuro");

                if (statusNewOS == null)
                {
                    statusNewOS = new StatusOrdemServico()
                    {
                        descricao = "Agendamento futuro",
                        corFonte = "Gray",
                        corFundo = "White"
                    };
                    var dadosCon = new DadosEntities();
                    dadosCon.StatusOrdemServico.AddObject(statusNewOS);
                    dadosCon.SaveChanges();

                }

                String OsSer = SiLib.Helpers.Util.Serializar(currentOrdemServico);
                OrdemServico NewOsSer = (OrdemServico)SiLib.Helpers.Util.Deserializar(OsSer, typeof(OrdemServico));
                NewOsSer.idOrdemServico = 0;
                NewOsSer.dataEntregue = null;
                NewOsSer.dataConcluido = null;
                NewOsSer.dataAbertura = NewOsSer.dataNovaOS;
                NewOsSer.idPreVendas = null;
                NewOsSer.idu = SiLib.Helpers.Util.GetIDU();
                NewOsSer.idStatusOrdemServico = statusNewOS.idStatusOrdemServico;
                NewOsSer.dataNovaOS = null;
                NewOsSer.valor = NewOsSer.valorEntrada = NewOsSer.valorProd = NewOsSer.valorServ = 0;
                NewOsSer.valor2 = null;

                NewOsSer.idRequisicao = null;
                DadosEntities dadosEntities = new DadosEntities();
                InsertOrdemServico(NewOsSer, dadosEntities);
                dadosEntities.SaveChanges();
            }
        }


    }
}
