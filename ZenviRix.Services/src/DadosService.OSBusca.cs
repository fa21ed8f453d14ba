/*
 * Records customer satisfaction on a service order and builds filtered, ordered queries of service
 * orders through a domain service over the entity context. The two search methods start from the
 * full order set and narrow it with chained Where calls. Each call is added only when its
 * parameter asks for it, so the filters combine with AND. Most filters stay deferred and run in
 * the database when the caller enumerates the result, but a few side lookups run inside the method
 * to collect order ids first. The private fp class carries the search inputs that the query
 * lambdas read.
 */
using System.Data;
using System.Data.Objects.DataClasses;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using DraleRio.Models;
using System.Data.Entity;

namespace ZenviRix.Services
{
	public partial class DadosService : LinqToEntitiesDomainService<DraleRio.Models.DadosEntities>
	{
        /// <summary>
        /// Método para atualização da satisfação da ordem de serviço e observação
        /// </summary>
        /// <param name="idOS">id da ordem de serviço</param>
        /// <param name="satisfacao">valor entre 0 e 5 estrelas 0 = não possui | 1 até 5 = estrelas</param>
        /// <param name="obsSatisfacao">observação da satisfação</param>
        /// <returns>Nulo</returns>
        public IQueryable<DraleRio.Models.OrdemServico> GetOrdemServicoSatisfacao(int idOS, int satisfacao, string obsSatisfacao)
        {

            // The lookup and the exception come first, so a missing id stops the call before any
            // field is changed or anything is saved.
            var os = ObjectContext.OrdemServico.FirstOrDefault(it => it.idOrdemServico == idOS);
            if (os == null) { throw new ValidationException("Ordem de serviço não localizada"); }
            // satisfacao is stored as given; the documented 0 to 5 range is not checked here.
            os.idSatisfacaoOrdemServico = satisfacao;
            os.obsSatisfacao = obsSatisfacao;
            // SaveChanges writes both assignments in one call; without it the edits would stay
            // only in the context.
            this.ObjectContext.SaveChanges();
            // The caller receives null instead of rows; the save above is the whole effect of the
            // call.
            return null;
        }

        /// <summary>
        /// Método de busca de ordem de serviço para utilização do AddTag de consulta
        /// Quando todas for falso, busca apenas O.S. não liberadas
        /// Ordenação descrescente as mais novas aparecem primeiro
        /// </summary>
        /// <param name="todas">Se verdadeiro, traz também as O.S. liberadas</param>
        /// <param name="cliente">Nome ou apelido do cliente a ser buscado</param>
        /// <returns>IQueryable de OrdemServico</returns>
        public IQueryable<OrdemServico> GetOrdemServicoByBuscaAddOS(bool todas, string cliente)
        {
            // Each Include names a navigation path loaded together with the orders, so people,
            // status, products with serials, solutions, payments and services arrive without
            // further queries. Dotted paths such as "Pessoa1.PessoaFisica" load the level below.
            IQueryable<OrdemServico> listaOs = ObjectContext.OrdemServico.Include("Pessoa").Include("Pessoa1").Include("Pessoa1.PessoaFisica").
                Include("Pessoa1.PessoaJuridica").Include("Pessoa2").Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico").Include("ProdutosOrdemServico").Include("ProdutosOrdemServico.ProdutosOrdemServicoSeriais").
                Include("SolucoesOrdemServico").Include("SolucoesOrdemServico.Pessoa").Include("PagamentoOrdemServico").Include("ServicosOrdemServico").
                Include("PagamentoOrdemServico.FormasPagamentoOrdemServico");
            if (!todas)
            {
                // Both spellings are excluded, so a status whose description contains "liberada"
                // or "liberado" is dropped and every other status passes.
                listaOs = listaOs.Where(it => !it.StatusOrdemServico.descricao.Contains("liberada") && !it.StatusOrdemServico.descricao.Contains("liberado"));
            }
            if (!string.IsNullOrEmpty(cliente))
            {
                // Contains is a substring test, so part of a name or nickname of Pessoa1 is enough
                // to match.
                listaOs = listaOs.Where(it => it.Pessoa1.nome.Contains(cliente) || it.Pessoa1.apelido.Contains(cliente));
            }
            // Higher ids come first, so the most recently created orders lead the list.
            return listaOs.OrderByDescending(it => it.idOrdemServico);
        }

        /// <summary>
        /// Zero or negative ids, a negative tipo, null dates and an empty busca switch their
        /// filters off; the remaining filters are ANDed onto one query.
        /// </summary>
        public IQueryable<OrdemServico> GetOrdemServicoByBusca(int tipoBuscaData, DateTime? dataInicioAbertura, DateTime? dataFimAbertura, int idStatusOrdem, int idFormaPagamento, int tipoPessoa, int idPessoa, int tipo, int tipoBusca, string busca, bool manutencao)
        {
            // The lambdas below capture f, so its fields are read when the query is translated,
            // not when each Where is added.
            fp f = new fp();
            f.idStatusOrdem = idStatusOrdem; f.idFormaPagamento = idFormaPagamento; f.busca = busca; f.idPessoa = idPessoa;
            IQueryable<OrdemServico> listaOs;
            IQueryable<PagamentoOrdemServico> lPag;
            // A start at hour 23 is moved forward one hour: 23:00 on day N becomes 00:00 on day
            // N+1, and the .Date below then yields day N+1. Any other hour keeps its own day.
            if(dataInicioAbertura.HasValue && dataInicioAbertura.Value.Hour == 23){
                dataInicioAbertura = dataInicioAbertura.Value.AddHours(1);
            }
            // The same shift applies to the end, so 23:00 on day N is treated as day N+1 when the
            // end of the range is computed.
            if(dataFimAbertura.HasValue && dataFimAbertura.Value.Hour == 23){
                dataFimAbertura = dataFimAbertura.Value.AddHours(1);
            }
            listaOs = ObjectContext.OrdemServico.Include("Pessoa").Include("Pessoa1").Include("Pessoa1.PessoaFisica").
                Include("Pessoa1.PessoaJuridica").Include("Animais").Include("Pessoa2").Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico").Include("ProdutosOrdemServico").Include("ProdutosOrdemServico.ProdutosOrdemServicoSeriais").
                Include("SolucoesOrdemServico").Include("SolucoesOrdemServico.Pessoa").Include("PagamentoOrdemServico").Include("ServicosOrdemServico").Include("Animais").
                Include("PagamentoOrdemServico.FormasPagamentoOrdemServico");
            if (dataInicioAbertura.HasValue)
            {
                // The start is cut to midnight, so every record on that day is included whatever
                // its time.
                DateTime dIni = dataInicioAbertura.Value.Date;
                // tipoBuscaData picks the column: 0 opening, 1 scheduling, 2 completion, 3
                // delivery, 4 any reference date. Any other value adds no start filter.
                switch (tipoBuscaData)
                {
                    case 0:
                        listaOs = listaOs.Where(it => it.dataAbertura >= dIni);
                        break;
                    case 1:
                        listaOs = listaOs.Where(it => it.dataAgendamento >= dIni);
                        break;
                    case 2:
                        listaOs = listaOs.Where(it => it.dataConcluido >= dIni);
                        break;
                    case 3:
                        listaOs = listaOs.Where(it => it.dataEntregue >= dIni);
                        break;
                    case 4:
                        // An order passes when at least one non-null reference date is on or after
                        // the start. The end filter is a separate OR, so one reference date may
                        // satisfy the start and another the end.
                        listaOs = listaOs.Where(it => (it.dataRef1 != null && it.dataRef1 >= dIni) || (it.dataRef2 != null && it.dataRef2 >= dIni) || (it.dataRef3 != null && it.dataRef3 >= dIni) || (it.dataRef4 != null && it.dataRef4 >= dIni) || (it.dataRef5 != null && it.dataRef5 >= dIni));
                        break;
                }
            }
            if (dataFimAbertura.HasValue)
            {
                // The end becomes one second before the next midnight: 00:00 on day N gives
                // 23:59:59 on day N. The time part is kept, so 10:00 gives 09:59:59 on the next
                // day.
                DateTime dFim = dataFimAbertura.Value.AddDays(1).AddSeconds(-1);
                switch (tipoBuscaData)
                {
                    case 0:
                        listaOs = listaOs.Where(it => it.dataAbertura <= dFim);
                        break;
                    case 1:
                        listaOs = listaOs.Where(it => it.dataAgendamento <= dFim);
                        break;
                    case 2:
                        listaOs = listaOs.Where(it => it.dataConcluido <= dFim);
                        break;
                    case 3:
                        listaOs = listaOs.Where(it => it.dataEntregue <= dFim);
                        break;
                    case 4:
                        listaOs = listaOs.Where(it => (it.dataRef1 != null && it.dataRef1 <= dFim) || (it.dataRef2 != null && it.dataRef2 <= dFim) || (it.dataRef3 != null && it.dataRef3 <= dFim) || (it.dataRef4 != null && it.dataRef4 <= dFim) || (it.dataRef5 != null && it.dataRef5 <= dFim));
                        break;
                }
            }
            if (f.idStatusOrdem != 0)
                listaOs = listaOs.Where(it => it.idStatusOrdemServico == f.idStatusOrdem);

            // Orders are kept only if they have a payment in the given form. When no payment uses
            // that form, the filter is skipped and all orders pass.
            lPag = ObjectContext.PagamentoOrdemServico.Where(it => it.idFormasPagamentoOrdemServico == f.idFormaPagamento);
            // Count() runs the payment query once, and the foreach runs it again to read the rows.
            if (lPag != null && lPag.Count() > 0)
            {
                List<int> listaIdsPag = new List<int>();
                foreach (PagamentoOrdemServico p in lPag)
                {
                    // Repeated ids are skipped because one order may have several payments in the
                    // same form.
                    if (!listaIdsPag.Contains(p.idOrdemServico))
                        listaIdsPag.Add(p.idOrdemServico);
                }
                listaOs = listaOs.Where(it => listaIdsPag.Contains(it.idOrdemServico));
            }
            // tipo below 0 ignores the external flag; 0 keeps external orders and any positive
            // value keeps the others.
            if (tipo > -1)
            {
                if (tipo == 0)
                {
                    listaOs = listaOs.Where(it => it.externa == true);
                }
                else
                {
                    listaOs = listaOs.Where(it => it.externa == false);
                }
            }


            // int.TryParse and decimal.TryParse always assign their out argument, so null or
            // non-numeric text leaves 0, not -1. For example, "12" gives valorInt 12 and
            // valorDecimal 12.
            f.valorInt = -1;
            int.TryParse(f.busca, out f.valorInt);
            f.valorDecimal = -1;
            decimal.TryParse(f.busca, out f.valorDecimal);
            switch (tipoBusca)
            {
                case 1:
                    // The same text is tried as order id, idu, requisition id or a substring of
                    // the manual identifier.
                    listaOs = listaOs.Where(it => it.idOrdemServico == f.valorInt || it.idu == f.busca || it.idRequisicao == f.valorInt || it.identManual.Contains(f.busca));
                    break;
                case 2:
                    listaOs = listaOs.Where(it => it.pessoaContato.Contains(f.busca) || it.telefone.Contains(f.busca));
                    break;
                case 3:
                    int idServico = 0;
                    int.TryParse(f.busca, out idServico);
                    // A service id of 0, below 0 or not a number adds no filter at all.
                    if (idServico > 0) { //Busca exata caso o valor seja válido para id de serviço
                        listaOs = listaOs.Where(it => it.ServicosOrdemServico.Any(it2 => it2.idServicosOS == idServico));
                    }
                    break;
                case 4:
                    try
                    {
                        // ToList runs the product lookup right away: exact on code or EAN,
                        // substring on description. The order ids it returns then filter listaOs.
                        List<int> lista = ObjectContext.ProdutosOrdemServico.Where(it => it.Produtos.ProdutosBase.codigo == f.busca || it.Produtos.ProdutosBase.codigoEAN == f.busca || it.Produtos.ProdutosBase.descricao.Contains(f.busca)).Select(it => it.idOrdemServico).ToList();
                        listaOs = listaOs.Where(it => lista.Contains(it.idOrdemServico));
                    }
                    catch { }
                    break;
                case 5:
                    listaOs = listaOs.Where(it => it.bairro.Contains(f.busca));
                    break;
                case 6:
                    listaOs = listaOs.Where(it => it.cep.Contains(f.busca));
                    break;
                case 7:
                    listaOs = listaOs.Where(it => it.descricaoOcorrencia.Contains(f.busca) || it.observacao.Contains(f.busca));
                    break;
                case 8:
                    try
                    {
                        List<int> lista = ObjectContext.SolucoesOrdemServico.Where(it => it.analise.Contains(f.busca)).Select(it => it.idOrdemServico).ToList();
                        listaOs = listaOs.Where(it => lista.Contains(it.idOrdemServico));
                    }
                    catch { }
                    break;
                case 9:
                    // Cases 9 and 10 use strict comparisons, so a value equal to the parsed number
                    // is left out of both; with "100", case 9 keeps values above 100.
                    listaOs = listaOs.Where(it => it.valor > f.valorDecimal);
                    break;
                case 10:
                    listaOs = listaOs.Where(it => it.valor < f.valorDecimal);
                    break;
                case 11:
                    listaOs = listaOs.Where(it => it.pagamentoParcial == true);
                    break;
                case 12:
                    // busca counts days back from today at midnight. With "30", orders completed
                    // or opened on or before that day are kept; non-numeric text gives 0, so the
                    // limit is today at midnight.
                    DateTime d = DateTime.Now.Date.AddDays(f.valorInt * -1);
                    listaOs = listaOs.Where(it => (it.dataConcluido <= d && it.dataConcluido != null) || (it.dataAbertura <= d && it.dataAbertura != null));
                    break;
                case 13:
                    // Same rule counted in months: "2" means on or before the date two months
                    // before today.
                    DateTime d2 = DateTime.Now.Date.AddMonths(f.valorInt * -1);
                    listaOs = listaOs.Where(it => (it.dataConcluido <= d2 && it.dataConcluido != null) || (it.dataAbertura <= d2 && it.dataAbertura != null));
                    break;
                case 14:
                    listaOs = listaOs.Where(it => it.desconto > 0);
                    break;
                default:
                    // When no case matches, an empty busca adds no filter.
                    if (!string.IsNullOrEmpty(f.busca))
                    {
                        if (ObjectContext.ProdutosOrdemServicoSeriais.Include("ProdutosSeriais").Include("ProdutosOrdemServico").Include("ProdutosOrdemServico.OrdemServico").Any(it => it.ProdutosSeriais.serial == f.busca || it.ProdutosSeriais.EANSistema == f.busca))
                        {
                            // The order ids stay a deferred distinct subquery, which the database
                            // resolves when listaOs runs.
                            var listaIdsPre = ObjectContext.ProdutosOrdemServicoSeriais.Include("ProdutosSeriais").Include("ProdutosOrdemServico").Include("ProdutosOrdemServico.OrdemServico").Where(it => it.ProdutosSeriais.serial == f.busca || it.ProdutosSeriais.EANSistema == f.busca).Select(it => it.ProdutosOrdemServico.OrdemServico.idOrdemServico).Distinct();
                            if (listaIdsPre.Any())
                            {
                                listaOs = listaOs.Where(it => listaIdsPre.Contains(it.idOrdemServico));
                            }
                        }
                        else
                        {
                            // Without a serial match, a positive number is also tried as the order
                            // id; otherwise only the manual identifier substring is tested.
                            if (f.valorInt > 0)
                            {
                                listaOs = listaOs.Where(it => it.identManual.Contains(f.busca) || it.idOrdemServico == f.valorInt);
                            }
                            else
                            {
                                listaOs = listaOs.Where(it => it.identManual.Contains(f.busca));
                            }
                        }
                    }
                    break;
            }
            // tipoPessoa picks the column compared with idPessoa; values outside 0 to 4 add no
            // filter.
            if (f.idPessoa > 0)
            {
                switch (tipoPessoa)
                {
                    case 0:
                        listaOs = listaOs.Where(it => it.idDestinatario == f.idPessoa);
                        break;
                    case 1:
                        listaOs = listaOs.Where(it => it.idPessoaRecebeu == f.idPessoa);
                        break;
                    case 2:
                        listaOs = listaOs.Where(it => it.idAnalistaInicial == f.idPessoa);
                        break;
                    case 3: //Animal 3 ele traz todos independente do que for salvo lá
                        break;
                    case 4://Animal 4 com animal salvo
                        // Here idPessoa carries an animal id.
                        listaOs = listaOs.Where(it => it.idAnimais == f.idPessoa);
                        break;
                }
            }
            if (manutencao)
            {
                listaOs = listaOs.Where(it => it.manutencao == true);
            }
            // The query is returned unexecuted, so the caller can add paging or more filters
            // before it runs.
            listaOs = listaOs.OrderByDescending(it => it.dataAbertura);
            return listaOs;
        }

        // Filtros de GetOrdemServicoByBusca num objeto: as consultas leem os campos, e valorInt/valorDecimal
        // recebem o TryParse da busca.
        private class fp
        {
            public int idStatusOrdem;
            public int idFormaPagamento;
            public int idPessoa;
            public string busca;
            /// <summary>
            /// valorInt is used as an order or requisition id in case 1 and the default case, and
            /// as a count of days or months in cases 12 and 13.
            /// </summary>
            public int valorInt;
            public decimal valorDecimal;
        }
	}
}
