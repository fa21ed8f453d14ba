/*
 * Implements the service-order (OrdemServico) part of the DadosService domain service. All its
 * methods read and write through the shared ObjectContext. GetOrdemServicoByBuscaTot adds one
 * Where clause per supplied filter to a single IQueryable and returns the summed values of the
 * orders that match. The three status methods share the same rules for moving an order between
 * open and closing statuses, and each calls SaveChanges once after all its changes.
 * GetGerarPreVendaOS hands an order to OrdemServicoLib.GeraPreVendaOS and then saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using SiLib;
using DraleRio.Models;
using DraleRio.MyModels;
using System.ComponentModel.DataAnnotations;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {

        /// <summary>
        /// Adds each filter to the IQueryable as a Where clause, so no order rows are read until
        /// Any and the Sum calls run; the result is a one-item list of totals, or null when no
        /// order matches.
        /// </summary>
        public List<TotOSDado> GetOrdemServicoByBuscaTot(int tipoBuscaData, DateTime? dataInicioAbertura, DateTime? dataFimAbertura, int idStatusOrdem, int idFormaPagamento, int tipoPessoa, int idPessoa, int tipo, int tipoBusca, string busca, bool manutencao)
        {            
            // A value at 23:xx is moved forward one hour, so its date becomes the next day; for
            // example 23:00 on day 9 becomes 00:00 on day 10, and the .Date and AddDays steps
            // below then work from day 10.
            if (dataInicioAbertura.HasValue && dataInicioAbertura.Value.Hour == 23) dataInicioAbertura = dataInicioAbertura.Value.AddHours(1);
            if (dataFimAbertura.HasValue && dataFimAbertura.Value.Hour == 23) dataFimAbertura = dataFimAbertura.Value.AddHours(1);

            // The Include paths only name related entities to load with each order; they do not
            // change which orders match the filters.
            IQueryable<OrdemServico> query = ObjectContext.OrdemServico
                .Include("Pessoa")
                .Include("Pessoa1")
                .Include("Pessoa1.PessoaFisica")
                .Include("Pessoa1.PessoaJuridica")
                .Include("Animais")
                .Include("Pessoa2")
                .Include("Municipios")
                .Include("SatisfacaoOrdemServico")
                .Include("StatusOrdemServico")
                .Include("ProdutosOrdemServico")
                .Include("ProdutosOrdemServico.ProdutosOrdemServicoSeriais")
                .Include("SolucoesOrdemServico")
                .Include("SolucoesOrdemServico.Pessoa")
                .Include("PagamentoOrdemServico")
                .Include("ServicosOrdemServico")
                .Include("PagamentoOrdemServico.FormasPagamentoOrdemServico");

            if (dataInicioAbertura.HasValue)
            {
                // The start bound is truncated to midnight and compared with >=, so every order
                // from the first moment of that day onward is kept.
                DateTime dIni = dataInicioAbertura.Value.Date;

                // tipoBuscaData picks the date column to filter on; values with no case, 4 among
                // them, add no start-date filter.
                switch (tipoBuscaData)
                {
                    // data da abertura da os
                    case 0:
                        query = query.Where(it => it.dataAbertura >= dIni);
                        break;

                    // data do agendamento da os
                    case 1:
                        query = query.Where(it => it.dataAgendamento >= dIni);
                        break;

                    // data de conclusão da os
                    case 2:
                        query = query.Where(it => it.dataConcluido >= dIni);
                        break;

                    // data da entrega da os
                    case 3:
                        query = query.Where(it => it.dataEntregue >= dIni);
                        break;

                    // data de referência da os
                    case 5:
                        // Reference-date mode keeps an order when any one of its five reference
                        // dates is set and on or after the start.
                        query = query.Where(it =>
                            (it.dataRef1 != null && it.dataRef1 >= dIni) 
                            || (it.dataRef2 != null && it.dataRef2 >= dIni) 
                            || (it.dataRef3 != null && it.dataRef3 >= dIni) 
                            || (it.dataRef4 != null && it.dataRef4 >= dIni) 
                            || (it.dataRef5 != null && it.dataRef5 >= dIni));
                        break;
                }

            }

            if (dataFimAbertura.HasValue)
            {
                // The end bound is one second before the same time on the next day and is not
                // truncated first; 00:00 on day 10 gives 23:59:59 on day 10, but 14:00 on day 10
                // gives 13:59:59 on day 11.
                DateTime dFim = dataFimAbertura.Value.AddDays(1).AddSeconds(-1);

                // The same tipoBuscaData cases as for the start bound; unlisted values add no
                // end-date filter.
                switch (tipoBuscaData)
                {
                    // data da abertura da os
                    case 0:
                        query = query.Where(it => it.dataAbertura <= dFim);
                        break;

                    // data do agendamento da os
                    case 1:
                        query = query.Where(it => it.dataAgendamento <= dFim);
                        break;

                    // data de conclusão da os
                    case 2:
                        query = query.Where(it => it.dataConcluido <= dFim);
                        break;

                    // data da entrega da os
                    case 3:
                        query = query.Where(it => it.dataEntregue <= dFim);
                        break;

                    // data de referência da os
                    case 5:
                        query = query.Where(it =>
                            (it.dataRef1 != null && it.dataRef1 <= dFim)
                            || (it.dataRef2 != null && it.dataRef2 <= dFim)
                            || (it.dataRef3 != null && it.dataRef3 <= dFim)
                            || (it.dataRef4 != null && it.dataRef4 <= dFim)
                            || (it.dataRef5 != null && it.dataRef5 <= dFim));
                        break;
                }

            }

            // A status id of 0 means any status.
            if (idStatusOrdem != 0)
                query = query.Where(it => it.idStatusOrdemServico == idStatusOrdem);

            // Selects payment rows that use the given payment form; the order filter below is
            // applied only when at least one such row exists, so a form id with no payments leaves
            // the query unfiltered.
            var pagamentoOrdemServico = ObjectContext.PagamentoOrdemServico.Where(it => it.idFormasPagamentoOrdemServico == idFormaPagamento);

            if (pagamentoOrdemServico != null && pagamentoOrdemServico.Count() > 0)
            {
                List<int> listaIdsPag = new List<int>();

                // Enumerating the payment query reads its rows, and the Contains check keeps each
                // order id only once even when an order has several payments with this form.
                foreach (var item in pagamentoOrdemServico)
                {
                    if (!listaIdsPag.Contains(item.idOrdemServico))
                        listaIdsPag.Add(item.idOrdemServico);
                }

                // The in-memory id list is turned into a membership test inside the order query.
                query = query.Where(it => listaIdsPag.Contains(it.idOrdemServico));
            }

            // tipo -1 or lower adds no filter, 0 keeps only external orders, and any other value
            // keeps only non-external ones.
            if (tipo > -1)
            {
                if (tipo == 0)
                {
                    query = query.Where(it => it.externa == true);
                }
                else
                {
                    query = query.Where(it => it.externa == false);
                }

            }

            // TryParse writes 0 to its out value when parsing fails, so with busca "abc" valorInt
            // and valorDecimal both end up 0, not -1.
            int valorInt = -1;
            int.TryParse(busca, out valorInt);

            decimal valorDecimal = -1;
            decimal.TryParse(busca, out valorDecimal);

            switch (tipoBusca)
            {
                // Search by identifier: exact order id or request id (parsed integer), exact idu
                // text, or identManual containing the text.
                case 1:
                    query = query.Where(it =>
                        it.idOrdemServico == valorInt
                        || it.idu == busca
                        || it.idRequisicao == valorInt
                        || it.identManual.Contains(busca)
                    );
                    break;

                case 2:
                    // Matches the text anywhere in the contact name or the phone.
                    query = query.Where(it =>
                        it.pessoaContato.Contains(busca) ||
                        it.telefone.Contains(busca));
                    break;

                case 3:
                    // The service filter is added only when busca parses to a positive id;
                    // otherwise this mode leaves the query unchanged.
                    int idServico = 0;
                    int.TryParse(busca, out idServico);

                    if (idServico > 0)
                    {
                        query = query.Where(it => it.ServicosOrdemServico.Any(it2 => it2.idServicosOS == idServico));
                    }

                    break;

                case 4:
                    try
                    {
                        // Finds order ids whose products match by exact code, exact EAN or
                        // description substring, and loads them into a list before filtering; if
                        // this throws, the empty catch leaves the query without this filter.
                        var lista = ObjectContext.ProdutosOrdemServico.Where(
                            it => it.Produtos.ProdutosBase.codigo == busca
                            || it.Produtos.ProdutosBase.codigoEAN == busca
                            || it.Produtos.ProdutosBase.descricao.Contains(busca)
                            ).Select(it => it.idOrdemServico).ToList();

                        query = query.Where(it => lista.Contains(it.idOrdemServico));
                    }
                    catch { }
                    break;

                case 5:
                    // Neighbourhood substring search.
                    query = query.Where(it => it.bairro.Contains(busca));
                    break;

                case 6:
                    // Postal code substring search.
                    query = query.Where(it => it.cep.Contains(busca));
                    break;

                case 7:
                    // Matches the text in either the occurrence description or the observation
                    // field.
                    query = query.Where(it => it.descricaoOcorrencia.Contains(busca) || it.observacao.Contains(busca));
                    break;

                case 8:

                    try
                    {
                        // Same pattern as the product search, matching on the solution analysis
                        // text; an exception leaves the query unfiltered.
                        var lista = ObjectContext.SolucoesOrdemServico.Where(it => it.analise.Contains(busca)).Select(it => it.idOrdemServico).ToList();
                        query = query.Where(it => lista.Contains(it.idOrdemServico));
                    }
                    catch { }

                    break;
                case 9:
                    // Strictly greater than the parsed amount; when busca is not a number the
                    // amount is 0, so this keeps orders with a value above zero.
                    query = query.Where(it => it.valor > valorDecimal);
                    break;
                case 10:
                    query = query.Where(it => it.valor < valorDecimal);
                    break;
                case 11:
                    // Keeps orders marked as partly paid; busca is not used.
                    query = query.Where(it => it.pagamentoParcial == true);
                    break;
                case 12:
                    // busca is a day count: "30" gives midnight 30 days before today, and an order
                    // matches when its conclusion or opening date is at or before that moment.
                    DateTime d2 = DateTime.Now.Date.AddDays(valorInt * -1);
                    query = query.Where(it => (it.dataConcluido.HasValue && it.dataConcluido <= d2) ||
                                              (it.dataAbertura.HasValue && it.dataAbertura <= d2));
                    break;
                case 13:
                    // Same as the day mode but counts back months, so "2" gives midnight two
                    // months before today.
                    DateTime d3 = DateTime.Now.Date.AddMonths(valorInt * -1);
                    query = query.Where(it => (it.dataConcluido.HasValue && it.dataConcluido <= d3) ||
                                              (it.dataAbertura.HasValue && it.dataAbertura <= d3));
                    break;
                // Any other tipoBusca, 0 included, searches identManual only, and only when busca
                // is not empty.
                default:
                    if (!string.IsNullOrEmpty(busca))
                    {
                        query = query.Where(it => it.identManual.Contains(busca));
                    }
                    break;
            }

            // With idPessoa 0 or below, or with tipoPessoa 3 or an unlisted value, no person
            // filter is added.
            if (idPessoa > 0)
            {
                switch (tipoPessoa)
                {
                    // OS de um cliente específico
                    case 0:
                        query = query.Where(it => it.idDestinatario == idPessoa);
                        break;

                    // OS de um técnico específico
                    case 1:
                        query = query.Where(it => it.idPessoaRecebeu == idPessoa);
                        break;

                    // OS de um analista específico
                    case 2:
                        query = query.Where(it => it.idAnalistaInicial == idPessoa);
                        break;

                    // sem restrição de pessoa
                    case 3:
                        break;
                }
            }

            if (manutencao)
            {
                // When manutencao is false, maintenance orders are not excluded; the flag can only
                // narrow the set.
                query = query.Where(it => it.manutencao);
            }

            // Any runs one query, and each Sum below runs another over the same filtered set.
            if (query.Any())
            {
                TotOSDado t = new TotOSDado();
                t.totalServicos = query.Sum(it => it.valorServ);
                t.totalProdutos = query.Sum(it => it.valorProd);
                t.totalEntradas = query.Sum(it => it.valorEntrada);
                t.totalTodos = query.Sum(it => it.valor);
                List<TotOSDado> aux = new List<TotOSDado>();
                aux.Add(t);
                return aux;
            }

            return null;
        }

        
        /// <summary>
        /// Loads the default general parameters, the order and the target status, throwing
        /// ValidationException when any needed part is missing. It then applies one of four
        /// transitions chosen by whether the current and the target statuses close the order
        /// (fechaOS). A "liberado"/"liberada" step may follow, and everything is saved in one
        /// SaveChanges; the method always returns null.
        /// </summary>
        public List<OrdemServico> GetMudaStatusOS(int idOS, int idStatus)
        {
            var parametros = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            var os = GetOrdemServicoById(idOS.ToString()).FirstOrDefault();

            if (os == null)
            {
                throw new ValidationException("O.S. NÃO LOCALIZADA");
            }

            if (os.StatusOrdemServico == null)
            {
                throw new ValidationException("O.S. SEM STATUS");
            }

            StatusOrdemServico stat2 = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == idStatus);

            if (stat2 == null)
            {
                throw new ValidationException("STATUS DE O.S. DEFINIDO NÃO É VÁLIDO");
            }

            // Open to closing: the delivery date is set to now only when the target description
            // contains "entregue", and cleared otherwise. The new status id is assigned before
            // FinalizaOS, so the helper receives the order already carrying it.
            if (stat2.fechaOS && !os.StatusOrdemServico.fechaOS)
            {
                if (stat2.descricao.ToLower().Contains("entregue"))
                {
                    os.dataEntregue = DateTime.Now;
                }
                else
                {
                    os.dataEntregue = null;
                }

                os.idStatusOrdemServico = idStatus;

                // finaliza OS
                OrdemServicoLib.FinalizaOS(os, ObjectContext);
            }
            else if (stat2.fechaOS && os.StatusOrdemServico.fechaOS)
            {
                // Closing to closing: the same delivery-date rule applies, but FinalizaOS is not
                // called again.
                if (stat2.descricao.ToLower().Contains("entregue"))
                {
                    os.dataEntregue = DateTime.Now;
                }
                else
                {
                    os.dataEntregue = null;
                }

                os.idStatusOrdemServico = idStatus;

            }
            else if (!stat2.fechaOS && os.StatusOrdemServico.fechaOS)
            {
                // Closing to open: an order with a value above zero may only be reopened when the
                // parameters set naoGerarPreVendaOS, and the empty branch lets it through. In
                // every allowed case the conclusion and delivery dates are cleared.
                if (os.valor > 0)
                {
                    if (parametros != null && parametros.naoGerarPreVendaOS)
                    {

                    }
                    else
                    {
                        throw new ValidationException("O STATUS DA O.S. NÃO PODE SER ALTERADO PARA " + stat2.descricao + " PORQUE SEU VALOR NÃO É ZERO");
                    }
                }
                os.dataConcluido = null;
                os.dataEntregue = null;
                os.idStatusOrdemServico = idStatus;
            }
            else if (!stat2.fechaOS && !os.StatusOrdemServico.fechaOS)
            {
                // Open to open: only the status id changes.
                os.idStatusOrdemServico = idStatus;
            }

            // Runs after any of the four transitions whenever the target description contains
            // "liberado" or "liberada". With outraOS set and an external system address present,
            // it deletes the linked pre-sale (items first, then the header) and calls RemoveOS.
            if (stat2.descricao.ToLower().Contains("liberado") || stat2.descricao.ToLower().Contains("liberada"))
            {
                if (parametros != null && parametros.outraOS && !string.IsNullOrEmpty(parametros.enderecoSisExterno))
                {
                    var pv = ObjectContext.PreVendas.Include("ItensPreVenda").FirstOrDefault(it => it.idPreVendas == os.idPreVendas);

                    if (pv != null)
                    {
                        foreach (var item in pv.ItensPreVenda.ToList())
                        {
                            ObjectContext.ItensPreVenda.DeleteObject(item);
                        }
                        ObjectContext.PreVendas.DeleteObject(pv);
                    }

                    OrdemServicoLib.RemoveOS(os, ObjectContext, true);

                }
            }

            // A single SaveChanges persists the status change, the work done by the
            // OrdemServicoLib calls on this context and any deletions together.
            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Applies the same four transitions as GetMudaStatusOS, without the "liberado" step, then
        /// saves. It returns the order's pre-sale, looked up after SaveChanges, when the order has
        /// one, and null otherwise.
        /// </summary>
        public List<PreVendas> GetMudaStatusOSPreVenda(int idOS, int idStatus)
        {
            var parametros = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            var os = GetOrdemServicoById(idOS.ToString()).FirstOrDefault();

            if (os == null)
            {
                throw new ValidationException("O.S. NÃO LOCALIZADA");
            }
            
            if(os.StatusOrdemServico == null)
            {
                throw new ValidationException("O.S. SEM STATUS"); 
            }

            StatusOrdemServico stat2 = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == idStatus);

            if (stat2 == null)
            {
                throw new ValidationException("STATUS DE O.S. DEFINIDO NÃO É VÁLIDO"); 
            }

            if (stat2.fechaOS && !os.StatusOrdemServico.fechaOS)
            {
                if (stat2.descricao.ToLower().Contains("entregue"))
                {
                    os.dataEntregue = DateTime.Now;
                }
                else
                {
                    os.dataEntregue = null;
                }
                
                os.idStatusOrdemServico = idStatus;

                // finaliza OS
                OrdemServicoLib.FinalizaOS(os, ObjectContext);
            }
            else if (stat2.fechaOS && os.StatusOrdemServico.fechaOS)
            {
                if (stat2.descricao.ToLower().Contains("entregue"))
                {
                    os.dataEntregue = DateTime.Now;
                }
                else
                {
                    os.dataEntregue = null;
                }

                os.idStatusOrdemServico = idStatus;
                
            }
            else if (!stat2.fechaOS && os.StatusOrdemServico.fechaOS)
            {
                if (os.valor > 0)
                {
                    if (parametros != null && parametros.naoGerarPreVendaOS)
                    {

                    }
                    else
                    {
                        throw new ValidationException("O STATUS DA O.S. NÃO PODE SER ALTERADO PARA " + stat2.descricao + " PORQUE SEU VALOR NÃO É ZERO");
                    }
                }
                os.dataConcluido = null;
                os.dataEntregue = null;
                os.idStatusOrdemServico = idStatus;
            }
            else if (!stat2.fechaOS && !os.StatusOrdemServico.fechaOS)
            {
                os.idStatusOrdemServico = idStatus;
            }

            ObjectContext.SaveChanges();

            if (os.idPreVendas != null)
            {
                // PreVendasLib is given the same ObjectContext the changes were saved through.
                return PreVendasLib.GetPreVendasById(os.idPreVendas.Value, ObjectContext).ToList();
            }

            return null;
        }

        /// <summary>
        /// Applies the same transitions to every id that Util.ExtraiValoresInt returns from
        /// listaIdsOS. A ValidationException on any id leaves the loop before SaveChanges, so this
        /// method saves none of the changes made to earlier ids.
        /// </summary>
        public List<PreVendas> GetMudaStatusListaOSPreVenda(string listaIdsOS, int idStatus)
        {
            var parametros = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            List<int> lIdsOS = Util.ExtraiValoresInt(listaIdsOS);

            OrdemServico osResult =null;
            
            foreach (int idOS in lIdsOS)
            {
                var os = GetOrdemServicoById(idOS.ToString()).FirstOrDefault();
                // osResult ends up holding the last order processed, so the returned pre-sale
                // belongs to the last id in the list.
                osResult = os;

                if (os == null)
                {
                    throw new ValidationException("O.S. NÃO LOCALIZADA");
                }

                if (os.StatusOrdemServico == null)
                {
                    throw new ValidationException("O.S. SEM STATUS");
                }

                // The target status is read again for each id; the same check and message apply to
                // every order.
                StatusOrdemServico stat2 = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == idStatus);

                if (stat2 == null)
                {
                    throw new ValidationException("STATUS DE O.S. DEFINIDO NÃO É VÁLIDO"); 
                }

                if (stat2.fechaOS && !os.StatusOrdemServico.fechaOS)
                {
                    if (stat2.descricao.ToLower().Contains("entregue"))
                    {
                        os.dataEntregue = DateTime.Now;
                    }
                    else
                    {
                        os.dataEntregue = null;
                    }

                    os.idStatusOrdemServico = idStatus;

                    // finaliza OS
                    OrdemServicoLib.FinalizaOS(os, ObjectContext);
                }
                else if (stat2.fechaOS && os.StatusOrdemServico.fechaOS)
                {
                    if (stat2.descricao.ToLower().Contains("entregue"))
                    {
                        os.dataEntregue = DateTime.Now;
                    }
                    else
                    {
                        os.dataEntregue = null;
                    }

                    os.idStatusOrdemServico = idStatus;

                }
                else if (!stat2.fechaOS && os.StatusOrdemServico.fechaOS)
                {
                    if (os.valor > 0)
                    {
                        if (parametros != null && parametros.naoGerarPreVendaOS)
                        {

                        }
                        else
                        {
                            throw new ValidationException("O STATUS DA O.S. NÃO PODE SER ALTERADO PARA " + stat2.descricao + " PORQUE SEU VALOR NÃO É ZERO");
                        }
                    }
                    os.dataConcluido = null;
                    os.dataEntregue = null;
                    os.idStatusOrdemServico = idStatus;
                }
                else if (!stat2.fechaOS && !os.StatusOrdemServico.fechaOS)
                {
                    os.idStatusOrdemServico = idStatus;
                }
            }

            // One save covers every order in the list.
            ObjectContext.SaveChanges();

            if (osResult.idPreVendas != null)
            {
                return PreVendasLib.GetPreVendasById(osResult.idPreVendas.Value, ObjectContext).ToList();
            }

            return null;
        }

        /// <summary>
        /// Loads the order through OrdemServicoLib directly, throws when it is missing, passes
        /// usarValor2 on to GeraPreVendaOS, saves and always returns null.
        /// </summary>
        public List<OrdemServico> GetGerarPreVendaOS(string id, bool usarValor2)
        {
            var os = OrdemServicoLib.GetOrdemServicoById(id, ObjectContext).FirstOrDefault();
            
            if(os == null)
            {
                throw new ValidationException("O.S. não localizada");
            }

            OrdemServicoLib.GeraPreVendaOS(os, usarValor2, ObjectContext);

            ObjectContext.SaveChanges();

            return null;
        }
    }
}
