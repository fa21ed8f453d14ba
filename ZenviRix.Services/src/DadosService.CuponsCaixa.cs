/*
 * Builds the fiscal-receipt (CupomFiscalVenda) queries used by conference and cash-register
 * screens, totals open receipt items by department or by product, handles receipt insert, update
 * and delete, and exposes DAV queries. The query methods start from an ObjectContext set, choose
 * which navigation properties to include, and then add optional Where filters one after another,
 * so nothing runs until the caller enumerates the result. Where it checks ParametrosGerais, the
 * default row's naoIncluirItensRelat flag selects the lighter include set. UpdateCupomFiscalVenda
 * compares the original and current entity to write an activity log and to call the EstoqueLib
 * stock routines. GetModificarVenda is the only method that calls SaveChanges itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web.Configuration;
using DraleRio.Models;
using SiLib;
using System.Data;
using DraleRio.MyModels;
using System.ServiceModel.DomainServices.EntityFramework;
using ZenviRix;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using DraleRio.Models;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DraleRio.Models.DadosEntities>
    {
        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByConferencia(int? idVendedor, int? idECF, int? idCliente, DateTime dataInicio, DateTime dataFim, string valorBusca, string valorBuscaProduto, int tipoBusca, int idSituacaoItens, string operador, int idEmpresa)
        {
            IQueryable<CupomFiscalVenda> objeto = null;

            // Only the parameter row marked padrao is read. If no such row exists, param is null
            // and the else branch loads the full include set with items and payments.
            var param = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (param != null && param.naoIncluirItensRelat)
            {
                objeto = this.ObjectContext.CupomFiscalVenda
                          .Include("Pessoa")
                          .Include("Pessoa2")
                          .Include("SituacoesItens")
                          .Include("Funcionarios")
                          .Include("Funcionarios.Pessoa");
            }
            else
            {
                objeto = this.ObjectContext.CupomFiscalVenda
                          .Include("Pessoa")
                          .Include("Pessoa2")
                          .Include("SituacoesItens")
                          .Include("Funcionarios")
                          .Include("Funcionarios.Pessoa")
                          .Include("PagamentosCupomFiscal")
                          .Include("ItensCupomFiscal")
                          .Include("ItensCupomFiscal.SituacoesItens")
                          .Include("PagamentosCupomFiscal.FormaPagamento")
                          .Include("PagamentosCupomFiscal.SITEF")
                          .Include("PagamentosCupomFiscal.TEFDial");
            }


            // A non-positive idEmpresa skips this filter.
            if (idEmpresa > 0)
            {
                objeto = objeto.Where(it => it.idECF == idEmpresa);
            }

            

            // Maps the screen's status option to receipt status codes: 0 adds no filter, 1 keeps
            // status 1, 2 keeps status 0, 3 keeps status 500, and 4 keeps receipts that have at
            // least one item whose status is not 1. Any other value also adds no filter.
            if (idSituacaoItens == 0)
            {

            }
            else if (idSituacaoItens == 1)
            {
                objeto = objeto.Where(it => it.idSituacoesItens == 1);
            }
            else if (idSituacaoItens == 2)
            {
                objeto = objeto.Where(it => it.idSituacoesItens == 0);
            }
            else if (idSituacaoItens == 3)
            {
                objeto = objeto.Where(it => it.idSituacoesItens == 500);
            }
            else if (idSituacaoItens == 4)
            {
                objeto = objeto.Where(it => it.ItensCupomFiscal.Any(it2 => it2.idSituacoesItens != 1));
            }



            if (!string.IsNullOrEmpty(operador))
            {
                // Partial match, so "ANA" also finds receipts whose operator is "MARIANA".
                objeto = objeto.Where(it => it.operador.Contains(operador));
            }



            if (!string.IsNullOrEmpty(valorBuscaProduto))
            {
                // Runs at once because of ToList, collecting ids of receipts that have an item
                // whose alternative description, base code or base description contains the
                // product text. The list is later sent to the database as a Contains check.
                List<int> ListaIdProdutos = this.ObjectContext.ItensCupomFiscal
                                . Where(it =>
                                    it.Produtos.descricaoAlternativa.Contains(valorBuscaProduto) ||
                                    it.Produtos.ProdutosBase.codigo.Contains(valorBuscaProduto) ||
                                    it.Produtos.ProdutosBase.descricao.Contains(valorBuscaProduto)
                                ).Select(it => it.idCupomFiscalVenda).ToList();

                // Starts a new query from the full include set, whatever naoIncluirItensRelat
                // says, and keeps only status-1 receipts whose id is in the list. The ECF, seller,
                // client, date and search filters below are applied on top of this query.
                objeto = this.ObjectContext.CupomFiscalVenda
                    .Include("Pessoa")
                          .Include("Pessoa2")
                          .Include("Funcionarios")
                          .Include("SituacoesItens")
                          .Include("Funcionarios.Pessoa")
                          .Include("PagamentosCupomFiscal")
                          .Include("ItensCupomFiscal")
                          .Include("ItensCupomFiscal.SituacoesItens")
                          .Include("PagamentosCupomFiscal.FormaPagamento")
                          .Include("PagamentosCupomFiscal.SITEF")
                          .Include("PagamentosCupomFiscal.TEFDial")
                    .Where(it => ListaIdProdutos.Contains(it.idCupomFiscalVenda) && it.idSituacoesItens == 1);
            }

            // The comparison uses the nullable value directly, which is safe here because the
            // HasValue check guarantees a value.
            if (idECF.HasValue)
                objeto = objeto.Where(it => it.idECF == idECF);

            if (idVendedor.HasValue)
                objeto = objeto.Where(it => it.idVendedor == idVendedor.Value);

            if (idCliente.HasValue)
                objeto = objeto.Where(it => it.idClientes == idCliente.Value);

            // Truncating to the date makes the range start at midnight of the start day, whatever
            // time the caller passed.
            DateTime dI = dataInicio.Date;
            objeto = objeto.Where(it => it.dataInicioEmissao >= dI);

            DateTime dF = dataFim.Date;
            // Moves the end bound to the last second of the end day. For an end day D passed at
            // 14:30, dF becomes D 00:00, then D+1 00:00, then D 23:59:59.
            dF = dF.AddDays(1).AddSeconds(-1);
            objeto = objeto.Where(it => it.dataInicioEmissao <= dF);

            // TryParse leaves 0 when the text is not a number, so valorInt and valorLong are 0 for
            // non-numeric searches. That is why the checks below treat 0 as "no numeric value".
            int valorInt = 0;
            int.TryParse(valorBusca, out valorInt);

            long valorLong = 0;
            long.TryParse(valorBusca, out valorLong);

            int valorInt2 = 0;
            // A 13-character value drops its first and last characters and parses the middle 11.
            // For example, "2000000012347" gives "00000001234", so valorInt2 is 1234, which is
            // then matched against the receipt id.
            if ((valorBusca ?? "").Length == 13)
            {
                string st = valorBusca.Substring(1, 11);
                int.TryParse(st, out valorInt2);
            }

            if (!string.IsNullOrEmpty(valorBusca))
            {
                if (tipoBusca == 0)
                {
                    // With tipoBusca 0, a serial or system EAN match takes priority. When any
                    // product serial matches, the numeric and text matching in the else branch is
                    // skipped entirely.
                    if (this.ObjectContext.ItensCupomFiscalSeriais.Include("ProdutosSeriais").Include("ItensCupomFiscal").Include("ItensCupomFiscal.CupomFiscalVenda").Any(it => it.ProdutosSeriais.serial == valorBusca || it.ProdutosSeriais.EANSistema == valorBusca))
                    {
                        // This stays a deferred query, so the Contains below becomes a subquery in
                        // SQL and is not a list held in memory.
                        var listaIdsCupom = this.ObjectContext.ItensCupomFiscalSeriais.Include("ProdutosSeriais").Include("ItensCupomFiscal").Include("ItensCupomFiscal.CupomFiscalVenda").Where(it => it.ProdutosSeriais.serial == valorBusca || it.ProdutosSeriais.EANSistema == valorBusca).Select(it => it.ItensCupomFiscal.CupomFiscalVenda.idCupomFiscalVenda).Distinct();
                        if (listaIdsCupom.Any())
                        {
                            objeto = objeto.Where(it => listaIdsCupom.Contains(it.idCupomFiscalVenda));
                        }
                    }
                    else
                    {
                        // A value that parses as an int is compared against the receipt id,
                        // CCF_CVC_CBP, COO, the pre-sale id and, as a long, the document number.
                        if (valorInt != 0)
                        {
                            objeto = objeto.Where(it => it.idCupomFiscalVenda == valorInt || it.CCF_CVC_CBP == valorInt || it.COO == valorInt || it.idPreVendas == valorInt || it.documento == valorLong);
                        }
                        else if (valorInt2 != 0)
                        {
                            // This branch is reached only when the full text is not an int, for
                            // example a 13-digit code, so only the id taken from the middle digits
                            // and the long document number are compared.
                            objeto = objeto.Where(it => it.idCupomFiscalVenda == valorInt2 || it.documento == valorLong);
                        }
                        else
                        {
                            // Non-numeric text matches by partial idu, exact NFe key or document.
                            // For text, valorLong is 0, so receipts whose documento is 0 also
                            // match.
                            objeto = objeto.Where(it => it.idu.Contains(valorBusca) || it.chaveNFe == valorBusca || it.documento == valorLong);
                        }
                    }
                }
                else
                {
                    // For any tipoBusca other than 0, the search finds status-1 receipts by
                    // payment form, matching either the form description containing the text or
                    // the form id equal to the parsed value.
                    var lista = this.ObjectContext.PagamentosCupomFiscal
                                .Include("CupomFiscalVenda")
                                .Include("FormaPagamento")
                                .Where(it => it.CupomFiscalVenda.idSituacoesItens == 1 &&
                                    (it.FormaPagamento.descricao.Contains(valorBusca) || it.idFormaPagamento == valorInt));

                    // The payment query repeats the same day-aligned window as the main query, so
                    // the id subquery only covers receipts in the selected period.
                    DateTime dI2 = dataInicio.Date;
                    lista = lista.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dI2);

                    DateTime dF2 = dataFim.Date;
                    dF2 = dF2.AddDays(1).AddSeconds(-1);
                    lista = lista.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dF2);

                    // Distinct removes receipts that have several matching payments before they
                    // are used in the Contains filter.
                    var listaIdsPagamentos = lista.Select(it => it.idCupomFiscalVenda).Distinct();
                    objeto = objeto.Where(it => listaIdsPagamentos.Contains(it.idCupomFiscalVenda));
                }
            }

            // Newest emission first. Because this is still an IQueryable, the caller's paging or
            // extra filters are added before the sort runs in SQL.
            return objeto.OrderByDescending(it => it.dataInicioEmissao);
        }

        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByCaixa(int tipoBusca, int idECF, DateTime? data, int? caixa, string valorBusca)
        {
            var param = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (param != null && param.naoIncluirItensRelat)
            {
                // Both branches delegate to the same library call. The only difference is the last
                // argument, which carries the naoIncluirItensRelat setting.
                return FormasPagamentoLib.GetCupomFiscalVendaByCaixa(tipoBusca, idECF, data, caixa, valorBusca, this.ObjectContext, true);
            }
            else
            {
                return FormasPagamentoLib.GetCupomFiscalVendaByCaixa(tipoBusca, idECF, data, caixa, valorBusca, this.ObjectContext, false);
            }
        }

        public List<ListaDado> GetListaDeptCupomFiscalVendaByCaixa(int idECF)
        {
            return null;
        }

        /// <summary>
        /// tipo 0 groups by the product's department, and any other value groups by product id.
        /// Each group adds up item quantity in Valor and net total in ValorTotal.
        /// </summary>
        public List<ListaDado> GetListaDeptProdCupomFiscalVendaByCaixa(int tipo, int idECF)
        {
                // Only counts active items (status 1) of active receipts for this ECF that are not
                // yet in a malote (idMaloteCuponsFiscais is null).
                var items = this.ObjectContext.ItensCupomFiscal
                    .Include("CupomFiscalVenda")
                    .Include("Produtos")
                    .Where(it => it.CupomFiscalVenda.idECF == idECF && it.CupomFiscalVenda.idMaloteCuponsFiscais == null && it.CupomFiscalVenda.idSituacoesItens == 1 && it.idSituacoesItens == 1);

                List<ListaDado> objeto = new List<ListaDado>();

                ListaDado listaD;
                ListaDado dado;
                Departamentos dep;
                // Groups are found by a linear FirstOrDefault over the result list for each item,
                // so the cost grows with items times groups.
                foreach (var item in items)
                {
                    if (tipo == 0)
                    {
                        listaD = null;
                        // Busca o departamento caso ele exista na lista criada
                        if (item.Produtos.idDepartamentos == null)
                        {
                            // Products without a department share the group with Id 0. For
                            // example, two such items with quantities 2 and 3 give a single "SEM
                            // DEPARTAMENTO" row with Valor 5.
                            listaD = objeto.FirstOrDefault(it => it.Id == 0);
                        }
                        else
                        {
                            listaD = objeto.FirstOrDefault(it => it.Id == item.Produtos.idDepartamentos);
                        }

                        // Se for null quer dizer que não existe na lista, logo cria um novo elemente e insere na lista
                        if (listaD == null)
                        {
                            dado = new ListaDado() { Id = item.Produtos.idDepartamentos == null ? 0 : (int)item.Produtos.idDepartamentos, Valor = item.quantidade, ValorTotal = item.valorTotalLiquido };
                            if (dado.Id == 0)
                                dado.Descricao = "SEM DEPARTAMENTO";
                            else
                            {
                                // The department description is looked up only once, when its
                                // group is first created.
                                dep = this.ObjectContext.Departamentos.FirstOrDefault(it => it.idDepartamentos == item.Produtos.idDepartamentos);
                                dado.Descricao = dep.descricao;
                            }
                            objeto.Add(dado);
                        }
                        else
                        {
                            // Se não for null apenas incrementa os campos Valor e ValorTotal
                            listaD.Valor = listaD.Valor + item.quantidade;
                            listaD.ValorTotal = listaD.ValorTotal + item.valorTotalLiquido;
                        }
                    }
                    else
                    {
                        listaD = null;

                        // Groups by product id, and the description comes from the first item
                        // seen, so later items with a different description text do not change it.
                        listaD = objeto.FirstOrDefault(it => it.Id == item.idProdutos);

                        if (listaD == null)
                        {
                            dado = new ListaDado() { Id = item.idProdutos, Valor = item.quantidade, ValorTotal = item.valorTotalLiquido };
                            dado.Descricao = item.descricao + " (" + item.codigoProduto + ")";
                            objeto.Add(dado);
                        }
                        else
                        {
                            // Se não for null apenas incrementa os campos Valor e ValorTotal
                            listaD.Valor = listaD.Valor + item.quantidade;
                            listaD.ValorTotal = listaD.ValorTotal + item.valorTotalLiquido;
                        }
                    }
                }

                return objeto;
        }

        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaDeHoje()
        {
            // Builds today's window from midnight to 23:59:59 in server local time.
            DateTime dataInicio = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTime datafim = dataInicio.AddDays(1).AddSeconds(-1);

            // Materializes the ids of receipts that have a SITEF payment with a transaction time
            // in the window, and the query below then filters by them with Contains.
            var listaSitefHj = this.ObjectContext.PagamentosCupomFiscal
                .Include("SITEF")
                .Where(it => it.SITEF.dataTransacao >= dataInicio && it.SITEF.dataTransacao < datafim).Select(it => it.idCupomFiscalVenda).ToList();

            return this.ObjectContext.CupomFiscalVenda
                .Include("PagamentosCupomFiscal")
                .Include("PagamentosCupomFiscal.SITEF")
                .Where(it => listaSitefHj.Contains(it.idCupomFiscalVenda));
        }


        /// <summary>
        /// Marks the receipt found by idu as cancelled with status 500, records the replacing
        /// sale's idu in the reason, and calls the stock update with false. SaveChanges runs
        /// immediately and does not wait for the domain service submit.
        /// </summary>
        public List<CupomFiscalVenda> GetModificarVenda(string idu, string novoIDU)
        {
            // Buscando a venda
            CupomFiscalVenda item = CupomFiscalVendaLib.GetCupomFiscalVendaByIDU(idu, this.ObjectContext).FirstOrDefault();

            item.dataCancelamento = DateTime.Now;
            item.motivoCancelamento = "Modificação da Venda para a Venda " + novoIDU;
            item.idSituacoesItens = 500;

            // Retornando o estoque
            EstoqueLib.AtualizaEstoqueVenda(item, this.ObjectContext, false);


            this.ObjectContext.SaveChanges();

            return null;
        }



        [CustomValidation(typeof(CupomFiscalVendaLib), "ValidarCupom")]
        public void InsertCupomFiscalVenda(CupomFiscalVenda cupomFiscalVenda)
        {
            CupomFiscalVendaLib.InsertVenda(cupomFiscalVenda, this.ObjectContext);
        }

        [CustomValidation(typeof(CupomFiscalVendaLib), "ValidarCupom")]
        public void UpdateCupomFiscalVenda(CupomFiscalVenda currentCupomFiscalVenda)
        {
            // Any change value above 1,000,000 is stored as 0.
            int valorR = 1000000;
            if (currentCupomFiscalVenda.troco > valorR)
                currentCupomFiscalVenda.troco = 0;

            // The original values come from the client change set. AttachAsModified uses them so
            // only changed properties are written.
            CupomFiscalVenda originalCupomFiscalVenda = this.ChangeSet.GetOriginal(currentCupomFiscalVenda);
            this.ObjectContext.CupomFiscalVenda.AttachAsModified(currentCupomFiscalVenda, originalCupomFiscalVenda);

            if (originalCupomFiscalVenda != null)
            {
                if (originalCupomFiscalVenda.idVendedor != currentCupomFiscalVenda.idVendedor)
                {
                    // Adding the log to the context means it is saved in the same submit as the
                    // receipt update.
                    LogAtividades log = new LogAtividades();
                    this.ObjectContext.LogAtividades.AddObject(log);
                    log.nome = "MUDANÇA VEND VENDA";
                    log.data = DateTime.Now;
                    log.iduVenda = currentCupomFiscalVenda.idu ?? "";
                    // Null sellers are written as 0, so assigning seller 7 to a receipt with none
                    // produces "0 => 7".
                    log.descricao = (originalCupomFiscalVenda.idVendedor.HasValue ? originalCupomFiscalVenda.idVendedor.Value : 0) + " => " + (currentCupomFiscalVenda.idVendedor.HasValue ? currentCupomFiscalVenda.idVendedor.Value : 0);
                    if (originalCupomFiscalVenda.idVendedor.HasValue && originalCupomFiscalVenda.idVendedor > 0)
                    {
                        log.id1 = originalCupomFiscalVenda.idVendedor;
                    }
                    if (currentCupomFiscalVenda.idVendedor > 0)
                    {
                        log.id2 = currentCupomFiscalVenda.idVendedor;
                    }
                    string idu = FuncionariosLib.GetUsuarioCurrent();
                    if (!string.IsNullOrEmpty(idu))
                    {
                        log.usuario = idu;
                    }
                }

                // Stock is touched only when the status crosses into or out of 1. A change from
                // 200 to 1 does not call the stock routine, and neither does a change from 1 to
                // 200.
                if (currentCupomFiscalVenda.idSituacoesItens == 1 && (originalCupomFiscalVenda.idSituacoesItens != 200 && originalCupomFiscalVenda.idSituacoesItens != 1))
                {
                    // Pegando do Estoque
                    EstoqueLib.AtualizaEstoqueVenda(currentCupomFiscalVenda, this.ObjectContext, false);
                }
                else if (currentCupomFiscalVenda.idSituacoesItens != 1 && currentCupomFiscalVenda.idSituacoesItens != 200 && originalCupomFiscalVenda.idSituacoesItens == 1)
                {
                    // Retornando para o estoque
                    EstoqueLib.AtualizaEstoqueVenda(currentCupomFiscalVenda, this.ObjectContext, false);
                }

                if (originalCupomFiscalVenda != null)
                {
                    // The fiscal stock update runs once, when a fiscal number first appears.
                    // Either COO goes from 0 or less to a positive value (for example 0 to 125),
                    // or chaveNFe goes from empty or "0" to a real key.
                    if ((originalCupomFiscalVenda.COO <= 0 && currentCupomFiscalVenda.COO > 0) ||
                        ((string.IsNullOrEmpty(originalCupomFiscalVenda.chaveNFe) || originalCupomFiscalVenda.chaveNFe == "0") && (!string.IsNullOrEmpty(currentCupomFiscalVenda.chaveNFe) && currentCupomFiscalVenda.chaveNFe != "0")))
                    {
                        EstoqueLib.AtualizaEstoqueFiscalVenda(currentCupomFiscalVenda, this.ObjectContext);
                    }
                }
            }
        }

        public void DeleteCupomFiscalVenda(CupomFiscalVenda cupomFiscalVenda)
        {
            // An entity already tracked by the context only needs its state changed. A detached
            // one must be attached first, otherwise DeleteObject would fail.
            if ((cupomFiscalVenda.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(cupomFiscalVenda, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.CupomFiscalVenda.Attach(cupomFiscalVenda);
                this.ObjectContext.CupomFiscalVenda.DeleteObject(cupomFiscalVenda);
            }
        }


        public IQueryable<DAV> GetDAV()
        {
            // Loads items, DAV type, status and the customer with both person subtypes, so the
            // client can show either individual or company data.
            return this.ObjectContext.DAV
                .Include("ItensDAV")
                .Include("TipoDAV")
                .Include("Pessoa")
                .Include("SituacoesItens")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa.PessoaFisica");
        }

        public IQueryable<DAV> GetDAVByFuncionario(int idVendedor)
        {
            return DAVLib.GetDAVByFuncionario(idVendedor, this.ObjectContext);
        }

        public IQueryable<DAV> GetDAVByFuncionarioByBusca(int idVendedor, string valor)
        {
            // The filtering is done in DAVLib, and this method only adds the newest-first ordering
            // by emission date.
            return DAVLib.GetDAVByFiltro(idVendedor, valor, this.ObjectContext).OrderByDescending(it => it.dataInicioEmissao);
        }
    }
}
