/*
 * Builds filtered queries over generic service orders and handles two updates on them: recording a
 * satisfaction rating and changing an order's status. The search method builds one IQueryable step
 * by step. It adds eager loads, a date range on a field picked by tipoBuscaData, status, payment
 * method, internal or external, and a text search whose meaning is picked by tipoBusca. It then
 * adds person role, flag and type filters, and finally sorts newest opening date first. Some
 * search modes first run a separate query and then filter by the list of ids it returns. Both
 * update methods load one order, change fields on it, call SaveChanges on the service's
 * ObjectContext and return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio;
using DraleRio.Models;
using System.Data.Objects;
using System.Data.SqlClient;
using SiAcadDal;
using SiLib;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Most filters apply only when their argument differs from a neutral value: 0 or negative
        /// for ids, false for flags, null for dates. The query is only composed here; the caller
        /// runs it. The payment-method check and several search modes do run database queries
        /// before the method returns.
        /// </summary>
        public IQueryable<OrdemServicoGenerica> GetOrdemServicoGenericaByBusca(int tipoBuscaData, DateTime? dataInicioAbertura, DateTime? dataFimAbertura, int idStatusOrdem, int idFormaPagamento, int tipoPessoa, int idPessoa, int tipo, int tipoBusca, String busca, bool manutencao, bool garantia, bool faturada, bool cancelada, int idTipoOS)
        {
            // A value at 23:00 becomes 00:00 of the next day, so the .Date taken below selects
            // that next day rather than the one passed in.
            if (dataInicioAbertura.HasValue && dataInicioAbertura.Value.Hour == 23)
            {
                dataInicioAbertura = dataInicioAbertura.Value.AddHours(1);
            }
            if (dataFimAbertura.HasValue && dataFimAbertura.Value.Hour == 23)
            {
                dataFimAbertura = dataFimAbertura.Value.AddHours(1);
            }
            // Eager-loads the related people, employees, products with serials, solutions,
            // payments, services and lookup entities, so they come back with each order.
            IQueryable<OrdemServicoGenerica> ordens = ObjectContext.OrdemServicoGenerica
                .Include("Pessoa1")
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa2")
                .Include("Funcionarios")
                .Include("Funcionarios.Pessoa")
                .Include("Municipios")
                .Include("SatisfacaoOrdemServico")
                .Include("StatusOrdemServico")
                .Include("ObjetosProd")
                .Include("PessoasOrdemServicoGenerica")
                .Include("TipoOS")
                .Include("ProdutosOrdemServicoGenerica")
                .Include("ProdutosOrdemServicoGenerica.ProdutosOrdemServicoGenericaSeriais")
                .Include("SolucoesOrdemServicoGenerica")
                .Include("SolucoesOrdemServicoGenerica.Pessoa")
                .Include("PagamentoOrdemServicoGenerica")
                .Include("ServicosOrdemServicoGenerica")
                .Include("PagamentoOrdemServicoGenerica.FormasPagamentoOrdemServico");

            if (dataInicioAbertura.HasValue)
            {
                // The start bound is midnight of the given day and is inclusive.
                DateTime dIni = dataInicioAbertura.Value.Date;
                // 0 filters on opening, 1 on scheduling, 2 on completion, 3 on delivery, and 5 on
                // any of the five reference dates; 4 or any other value adds no date filter.
                switch (tipoBuscaData)
                {
                    case 0: ordens = ordens.Where(it => it.dataAbertura >= dIni); break;
                    case 1: ordens = ordens.Where(it => it.dataAgendamento >= dIni); break;
                    case 2: ordens = ordens.Where(it => it.dataConcluido >= dIni); break;
                    case 3: ordens = ordens.Where(it => it.dataEntregue >= dIni); break;
                    case 5: ordens = ordens.Where(it => it.dataRef1 >= dIni || it.dataRef2 >= dIni || it.dataRef3 >= dIni || it.dataRef4 >= dIni || it.dataRef5 >= dIni); break;
                }
            }
            if (dataFimAbertura.HasValue)
            {
                // The end bound is the last second of the given day. For example, day D gives D
                // plus one day minus one second, which is D 23:59:59.
                DateTime dFim = dataFimAbertura.Value.Date.AddDays(1).AddSeconds(-1);
                switch (tipoBuscaData)
                {
                    case 0: ordens = ordens.Where(it => it.dataAbertura <= dFim); break;
                    case 1: ordens = ordens.Where(it => it.dataAgendamento <= dFim); break;
                    case 2: ordens = ordens.Where(it => it.dataConcluido <= dFim); break;
                    case 3: ordens = ordens.Where(it => it.dataEntregue <= dFim); break;
                    // With mode 5, the start and end bounds are each met if any reference date
                    // satisfies them, so the two bounds may be met by different fields.
                    case 5: ordens = ordens.Where(it => it.dataRef1 <= dFim || it.dataRef2 <= dFim || it.dataRef3 <= dFim || it.dataRef4 <= dFim || it.dataRef5 <= dFim); break;
                }
            }
            // 0 means any status.
            if (idStatusOrdem != 0)
                ordens = ordens.Where(it => it.idStatusOrdemServico == idStatusOrdem);
            // Any() runs a query over the whole payment table. If no payment uses this method, for
            // example when 0 is passed, no payment filter is added.
            var pagamentos = ObjectContext.PagamentoOrdemServicoGenerica.Where(it => it.idFormasPagamentoOrdemServico == idFormaPagamento);
            if (pagamentos != null && pagamentos.Any())
            {
                var listaIdsPag = new List<int>();
                // Collects the distinct order ids that have a payment in this method, so Contains
                // below can become an IN list in SQL.
                foreach (var pagamento in pagamentos)
                {
                    if (!listaIdsPag.Contains(pagamento.idOrdemServicoGenerica))
                        listaIdsPag.Add(pagamento.idOrdemServicoGenerica);
                }
                ordens = ordens.Where(it => listaIdsPag.Contains(it.idOrdemServicoGenerica));
            }
            // A negative tipo skips the filter, 0 keeps external orders only, and any positive
            // value keeps non-external orders only.
            if (tipo > -1)
            {
                if (tipo == 0)
                    ordens = ordens.Where(it => it.externa == true);
                else
                    ordens = ordens.Where(it => it.externa == false);
            }
            // TryParse sets its out value to 0 when parsing fails, so for non-numeric text both
            // values become 0 and the -1 initializers are lost.
            var valorInt = -1; int.TryParse(busca, out valorInt);
            var valorDecimal = (decimal)-1;
            decimal.TryParse(busca, out valorDecimal);
            switch (tipoBusca)
            {
                case 1:
                    // Matches the order id or requisition id against the parsed number, idu
                    // exactly against the text, and identManual as a substring.
                    ordens = ordens.Where(it => it.idOrdemServicoGenerica == valorInt || it.idu == busca || it.idRequisicao == valorInt || it.identManual.Contains(busca));
                    break;
                case 2:
                    ordens = ordens.Where(it => it.pessoaContato.Contains(busca) || it.telefone.Contains(busca));
                    break;
                case 3:
                    // Filters only when the text parses to a positive service id; otherwise this
                    // mode leaves the results as they are.
                    int idServico = 0;
                    int.TryParse(busca, out idServico);
                    if(idServico>0)
                    {
                        ordens = ordens.Where(it => it.ServicosOrdemServicoGenerica.Any(it2 => it2.idServicosOS == idServico));
                    }
                    break;
                case 4:
                    // Loads ids of product rows whose product code or EAN equals the text or whose
                    // description contains it. Their idOrdemServico is then matched against the
                    // generic order id. If this fails, the catch leaves this mode without a
                    // filter.
                    try
                    {
                        var lista = ObjectContext.ProdutosOrdemServico.Where(it => it.Produtos.ProdutosBase.codigo == busca || it.Produtos.ProdutosBase.codigoEAN == busca || it.Produtos.ProdutosBase.descricao.Contains(busca)).Select(it => it.idOrdemServico).ToList();
                        ordens = ordens.Where(it => lista.Contains(it.idOrdemServicoGenerica));
                    }
                    catch { }
                    break;
                case 5:
                    ordens = ordens.Where(it => it.bairro.Contains(busca));
                    break;
                case 6:
                    ordens = ordens.Where(it => it.cep.Contains(busca));
                    break;
                case 7:
                    ordens = ordens.Where(it => it.descricaoOcorrencia.Contains(busca) || it.observacao.Contains(busca));
                    break;
                case 8:
                    // Same pattern for solution analysis text: on success, orders are limited to
                    // ids with a matching analysis; on an exception, no filter is added.
                    try
                    {
                        var lista = ObjectContext.SolucoesOrdemServico.Where(it => it.analise.Contains(busca)).Select(it => it.idOrdemServico).ToList();
                        ordens = ordens.Where(it => lista.Contains(it.idOrdemServicoGenerica));
                    }
                    catch { }
                    break;
                case 9:
                    // A strict comparison; non-numeric text compares against 0.
                    ordens = ordens.Where(it => it.valor > valorDecimal);
                    break;
                case 10:
                    ordens = ordens.Where(it => it.valor < valorDecimal);
                    break;
                case 11:
                    ordens = ordens.Where(it => it.pagamentoParcial == true);
                    break;
                case 12:
                    // The text gives a number of days. For example, "30" gives today's midnight
                    // minus 30 days, and orders concluded or opened on or before that date are
                    // kept. Case 13 does the same with months.
                    var d = DateTime.Now.Date.AddDays(valorInt * -1);
                    ordens = ordens.Where(it => it.dataConcluido <= d || it.dataAbertura <= d);
                    break;
                case 13:
                    var d2 = DateTime.Now.Date.AddMonths(valorInt * -1);
                    ordens = ordens.Where(it => it.dataConcluido <= d2 || it.dataAbertura <= d2);
                    break;
                case 14:
                    ordens = ordens.Where(it => it.desconto > 0);
                    break;
                // Runs only with non-empty text. An exact match on a product serial or system EAN
                // takes priority over a free-text search on the order's own fields.
                default:
                    if (!string.IsNullOrEmpty(busca))
                    {
                        if (ObjectContext.ProdutosOrdemServicoGenericaSeriais.Include("ProdutosSeriais").Include("ProdutosOrdemServicoGenerica").Include("ProdutosOrdemServicoGenerica.OrdemServicoGenerica").Any(it => it.ProdutosSeriais.serial == busca || it.ProdutosSeriais.EANSistema == busca))
                        {
                            // listaIdsPre stays an unexecuted query, so the Contains below is
                            // composed as a subquery rather than loaded into memory.
                            var listaIdsPre = ObjectContext.ProdutosOrdemServicoGenericaSeriais.Include("ProdutosSeriais").Include("ProdutosOrdemServicoGenerica").Include("ProdutosOrdemServicoGenerica.OrdemServicoGenerica").Where(it => it.ProdutosSeriais.serial == busca || it.ProdutosSeriais.EANSistema == busca).Select(it => it.ProdutosOrdemServicoGenerica.OrdemServicoGenerica.idOrdemServicoGenerica).Distinct();
                            if (listaIdsPre.Any())
                            {
                                ordens = ordens.Where(it => listaIdsPre.Contains(it.idOrdemServicoGenerica));
                            }
                        }
                        else
                        {
                            // A positive number also matches the order id exactly, in addition to
                            // the text fields.
                            if (valorInt > 0)
                            {
                                ordens = ordens.Where(it => it.identManual.Contains(busca) || it.marca.Contains(busca) || it.modelo.Contains(busca)
                                || it.numeroSerie.Contains(busca) || it.ObjetosProd.descricao.Contains(busca) || it.identManual.Contains(busca)
                                || it.idOrdemServicoGenerica == valorInt);
                            }
                            else
                            {
                                ordens = ordens.Where(it => it.identManual.Contains(busca) || it.marca.Contains(busca) || it.modelo.Contains(busca)
                                || it.numeroSerie.Contains(busca) || it.ObjetosProd.descricao.Contains(busca));
                            }
                        }

                    }
                    break;
            }


            // tipoPessoa 0 filters by recipient and 1 by the person who received the order; 2 and
            // 3 both filter by the initial analyst; other values add no filter.
            if (idPessoa > 0)
            {
                switch (tipoPessoa)
                {
                    case 0: ordens = ordens.Where(it => it.idDestinatario == idPessoa); break;
                    case 1: ordens = ordens.Where(it => it.idPessoaRecebeu == idPessoa); break;
                    case 2: ordens = ordens.Where(it => it.idAnalistaInicial == idPessoa); break;
                    case 3: ordens = ordens.Where(it => it.idAnalistaInicial == idPessoa); break;
                }
            }
            // Each flag narrows results only when true; false does not exclude flagged orders.
            if (manutencao)
            {
                ordens = ordens.Where(it => it.manutencao);
            }
            if (garantia)
            {
                ordens = ordens.Where(it => it.garantia);
            }
            if (faturada)
            {
                ordens = ordens.Where(it => it.faturada);
            }
            if (cancelada)
            {
                ordens = ordens.Where(it => it.cancelada);
            }
            if (idTipoOS > 0)
            {
                ordens = ordens.Where(it => it.idTipoOS == idTipoOS);
            }
            // Sorting is applied last, after all filters, so every result set comes back newest
            // opening date first.
            ordens = ordens.OrderByDescending(it => it.dataAbertura);
            return ordens;
        }
        /// <summary>
        /// Despite the Get prefix, this writes the satisfaction id and note to the order, saves at
        /// once and returns null. An unknown id throws a ValidationException.
        /// </summary>
        public IQueryable<OrdemServicoGenerica> GetOrdemServicoGenericaSatisfacao(int idOS, int satisfacao, String obsSatisfacao)
        {
            var osgenerica = ObjectContext.OrdemServicoGenerica.FirstOrDefault(it => it.idOrdemServicoGenerica == idOS);
            if(osgenerica == null)
            {
                throw new ValidationException("Ordem de serviço não localizada");
            }

            osgenerica.idSatisfacaoOrdemServico = satisfacao;
            osgenerica.obsSatisfacao = obsSatisfacao;
            ObjectContext.SaveChanges();

            return null;
        }
        /// <summary>
        /// Picks one of four branches from the fechaOS flag of the target status and of the current
        /// status, then saves once at the end and returns null.
        /// </summary>
        public List<OrdemServico> GetMudaStatusOSGenerica(int idOS, int idStatus)
        {
            // The default parameters may be absent; they are read only when reopening an order.
            var parametros = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            // Loads the order through GetOrdemServicoGenericaById, passing the id as text; the
            // current status must be loaded, or the next check throws.
            var os = GetOrdemServicoGenericaById(idOS.ToString()).FirstOrDefault();
            if(os == null)
            {
                throw new ValidationException("O.S. NÃO LOCALIZADA");
            }
            if(os.StatusOrdemServico == null)
            {
                throw new ValidationException("O.S. SEM STATUS");
            }
            var sta2 = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == idStatus);
            if(sta2 == null)
            {
                throw new ValidationException("STATUS DE O.S. DEFINIDO NÃO É VÁLIDO");
            }
            // Moving from an open status to a closing one sets the delivery date to now when the
            // new status description contains "entregue" in any case, and clears it otherwise.
            if(sta2.fechaOS && !os.StatusOrdemServico.fechaOS)
            {
                if(sta2.descricao.ToLower().Contains("entregue"))
                {
                    os.dataEntregue = DateTime.Now;
                }
                else
                {
                    os.dataEntregue = null;
                }
                os.idStatusOrdemServico = idStatus;
                // The new status id is assigned before the order and this context are handed to
                // OrdemServicoLib.FinalizaOSGenerica.
                OrdemServicoLib.FinalizaOSGenerica(os, this.ObjectContext);
            }
            else if (sta2.fechaOS && os.StatusOrdemServico.fechaOS)
            {
                // Closing to closing updates only the delivery date and status; the finalization
                // call is not made again.
                if (sta2.descricao.ToLower().Contains("entregue"))
                {
                    os.dataEntregue = DateTime.Now;
                }
                else
                {
                    os.dataEntregue = null;
                }
                os.idStatusOrdemServico = idStatus;
            }
            else if (!sta2.fechaOS && os.StatusOrdemServico.fechaOS)
            {
                // Reopening an order with a positive value is allowed in two cases. The first is
                // outraOSGenerica set and the order not invoiced. The second is outraOSGenerica
                // unset or false with naoGerarPreVendaOSGenerica set. Missing parameters throw.
                // Orders of zero or negative value always reopen.
                if(os.valor > 0)
                {
                    if(parametros == null || parametros.outraOSGenerica == false)
                    {
                        if (parametros != null && parametros.naoGerarPreVendaOSGenerica)
                        {

                        }
                        else
                        {
                            throw new ValidationException("O STATUS DA O.S. NÃO PODE SER ALTERADO PARA " + sta2.descricao + " PORQUE SEU VALOR NÃO É ZERO");
                        }
                    }
                    if (parametros != null && parametros.outraOSGenerica == true && os.faturada == true)
                    {
                        throw new ValidationException("O.S. NÃO PODE SER RE-ABERTA PORQUE JÁ FOI FATURADA");
                    }
                }
                // Reopening clears the completion and delivery dates, so date searches on those
                // fields stop matching this order.
                os.dataConcluido = null;
                os.dataEntregue = null;
                os.idStatusOrdemServico = idStatus;
            }
            else if (!sta2.fechaOS && !os.StatusOrdemServico.fechaOS)
            {
                // Moving between two open statuses changes only the status id.
                os.idStatusOrdemServico = idStatus;
            }
            // One SaveChanges call writes whatever the chosen branch changed on the tracked order.
            ObjectContext.SaveChanges();

            return null;
        }
    }
}
