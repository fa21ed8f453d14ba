/*
 * Exposes returns (Devolucoes) and their items, person-account movements, product videos,
 * counters, general parameters, ISSQN services, transactions, institutions and card types to the
 * client as queries plus insert, update and delete operations over the Entity Framework
 * ObjectContext. Most insert and delete methods share one pattern: an entity the context already
 * tracks has its state switched to Added or Deleted, and an untracked one is added, or attached
 * and then deleted. Updates attach the client's current entity against the original from
 * ChangeSet, so only changed values are written. Return and return-item inserts check sales,
 * invoices and the default ParametrosGerais row before stock and WhatsApp helpers run, and the
 * account methods keep totalCreditos, totalDebitos and saldo in step with each movement. Writes
 * are saved by the domain service's submit, except in GetAtualizaContaPessoa and
 * GetAtualizarLicencaLocal, which call SaveChanges themselves.
 */
using SiLib;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Configuration;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using DraleRio;

using System.ServiceModel.DomainServices.EntityFramework;

namespace ZenviRix.Services
{
    // Implementa o contexto do domínio que fornece exposição de dados à camada
    // cliente por meio de métodos de consulta, inserção, atualização e exclusão.
    // Para reforçar as regras da lógica de negócios nos dados de leitura/gravação, implemente
    // os métodos do tipo UpdateXYZ, InsertXYZ ou DeleteXYZ para a entidade especificada.
    // Os métodos do tipo Query devem ser marcados com o atributo 'Query' caso retornem
    // em valor IQueryable<T>

    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {


        /*******************************/
        /*                             */
        /*       Devoluções           */
        /*                             */
        /*******************************/

        public IQueryable<Devolucoes> GetDevolucoesByBusca(DateTime DataI, DateTime DataF, string valor)
        {
            // Eagerly loads the three person navigations, the items and the situation, so the
            // client gets them with each return in one round trip.
            IQueryable<Devolucoes> query = this.ObjectContext.Devolucoes.Include("Pessoa").Include("Pessoa1").Include("Pessoa2").Include("DevolucoesProdutos").Include("SituacoesItens");
            // Start of range is truncated to midnight so the whole first day is included whatever
            // time the client sent.
            DataI = DataI.Date;
            query = query.Where(it => it.data >= DataI);
            DataF = DataF.Date;
            // Moves the end to the last second of the DataF day; a one-day search therefore covers
            // 00:00:00 through 23:59:59 of that day.
            DataF = DataF.AddDays(1).AddSeconds(-1);
            query = query.Where(it => it.data <= DataF);
            int valorInt = 0;
            // When valor is not numeric TryParse leaves valorInt at 0, so the id comparisons below
            // then only match id 0.
            int.TryParse(valor, out valorInt);
            // A null or empty valor skips all text filtering, leaving just the date range and the
            // ordering.
            if (!string.IsNullOrEmpty(valor))
            {


                // An exact match on a serial number or EANSistema takes priority: when one exists,
                // the search is limited to returns holding that serial and the name and
                // description search below is not applied.
                if (this.ObjectContext.DevolucoesProdutosSeriais
                    .Include("ProdutosSeriais")
                    .Include("DevolucoesProdutos")
                    .Include("DevolucoesProdutos.Devolucoes")
                    .Any(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor))
                {
                    // Kept as IQueryable, so the Contains at the filter below is translated into a
                    // SQL subquery instead of loading the ids into memory.
                    IQueryable<int> listaIdsPre = this.ObjectContext.DevolucoesProdutosSeriais
                        .Include("ProdutosSeriais")
                        .Include("DevolucoesProdutos")
                        .Include("DevolucoesProdutos.Devolucoes")
                        .Where(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor)
                        .Select(it => it.DevolucoesProdutos.Devolucoes.idDevolucoes).Distinct();
                    // Normally true because the Any above already found a matching serial; if it
                    // were empty the query would keep only the date filter.
                    if (listaIdsPre.Any())
                    {
                        query = query.Where(it => listaIdsPre.Contains(it.idDevolucoes));
                    }

                }

                else
                {

                    // Any exception from the item lookup or filter building is swallowed, and the
                    // query then carries only the date range.
                    try
                    {
                        // Collects, as a list in memory, the ids of returns having an item whose
                        // code or description contains valor or whose product id equals valorInt;
                        // the list becomes an IN clause in the filter below.
                        List<int> listaIdsDev = this.ObjectContext.DevolucoesProdutos
                        .Where(it => it.codigoProduto.Contains(valor) || it.descricaoProduto.Contains(valor) || it.idProdutos == valorInt)
                        .Select(it => it.idDevolucoes).Distinct()
                        .ToList();
                        // The two branches differ only in the item-id clause, which is left out
                        // when no item matched.
                        if (listaIdsDev != null && listaIdsDev.Count > 0)
                        {
                            // A return matches on its own id, its observation, the name of any of
                            // its three linked persons, or by having a matching item.
                            query = query.Where(it => it.idDevolucoes == valorInt || it.observacao.Contains(valor) || it.Pessoa.nome.Contains(valor) ||
                                it.Pessoa1.nome.Contains(valor) || it.Pessoa2.nome.Contains(valor) || listaIdsDev.Contains(it.idDevolucoes));
                        }
                        else
                        {
                            query = query.Where(it => it.idDevolucoes == valorInt || it.observacao.Contains(valor) || it.Pessoa.nome.Contains(valor) ||
                                it.Pessoa1.nome.Contains(valor) || it.Pessoa2.nome.Contains(valor));
                        }
                    }
                    catch
                    {

                    }
                }
            }
            // Newest returns first; ordering is applied last so it sits on top of whichever filter
            // branch ran.
            query = query.OrderByDescending(it => it.data);
            return query;
        }

        public IQueryable<Devolucoes> GetDevolucoesById(int id)
        {

            // Lookup is delegated to DevolucoesLib with this service's context, so results are
            // tracked by the same context as the other operations.
            return DevolucoesLib.GetDevolucoesById(id, this.ObjectContext);

        }

        public IQueryable<Devolucoes> GetDevolucoesByIDU(string id)
        {
            return DevolucoesLib.GetDevolucoesByIDU(id, this.ObjectContext);
        }


        public void InsertDevolucoes(Devolucoes devolucoes)
        {
            // A forced return skips the sale and invoice reference checks entirely.
            if (!devolucoes.devolucaoForcada)
            {
                if (devolucoes.cooVenda != null)
                {
                    // A COO given on the return must exist on some CupomFiscalVenda row, or the
                    // insert is rejected.
                    if (!this.ObjectContext.CupomFiscalVenda.Any(it => it.COO == devolucoes.cooVenda))
                    {
                        throw new ValidationException("Não existe venda com COO informado " + devolucoes.cooVenda);
                    }
                }
                if (!string.IsNullOrEmpty(devolucoes.chaveNFERef))
                {
                    if (!this.ObjectContext.NFE.Any(it => it.chaveAcesso == devolucoes.chaveNFERef))
                    {
                        // An invoice key not found locally is only rejected when it is not 44
                        // characters long; a 44-character key absent from NFE is accepted, while a
                        // 43-character unknown key throws.
                        if ((devolucoes.chaveNFERef ?? "").Length != 44)
                        {

                            throw new ValidationException("Não existe nota com a chave informada " + devolucoes.chaveNFERef);
                        }
                    }
                }
            }

            // A return already tracked in the context is switched to Added; an untracked one is
            // added to the set.
            if ((devolucoes.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(devolucoes, EntityState.Added);

            }
            else
            {
                this.ObjectContext.Devolucoes.AddObject(devolucoes);

            }
            // Fills the date with the server time when the client sent none, before the stock
            // helper reads the entity.
            if (devolucoes.data == null)
            {
                devolucoes.data = DateTime.Now;
            }
            // Stock is adjusted at insert time with the flag false; the update path calls the same
            // helper with true.
            SiLib.EstoqueLib.AtualizaEstoqueDevolucoes(devolucoes, this.ObjectContext, false);

            // The WhatsApp notice is sent during the insert, before the changes are saved to the
            // database.
            WhatsAppLib.EnviaWhatsDevolucao(devolucoes, this.ObjectContext);



        }

        public void UpdateDevolucoes(Devolucoes currentDevolucoes)
        {
            // ChangeSet supplies the values the client originally loaded, which drive both the
            // change tracking and the situation test below.
            Devolucoes orig = ChangeSet.GetOriginal(currentDevolucoes);
            this.ObjectContext.Devolucoes.AttachAsModified(currentDevolucoes, orig);

            // Stock is adjusted only when the situation leaves 1: original 1 and current 2 calls
            // the helper, while original 2 and current 1, or 1 staying 1, does not.
            if (orig.idSituacoesItens == 1 && currentDevolucoes.idSituacoesItens != 1)
            {
                SiLib.EstoqueLib.AtualizaEstoqueDevolucoes(currentDevolucoes, this.ObjectContext, true);
            }

        }

        public void DeleteDevolucoes(Devolucoes devolucoes)
        {
            // A tracked entity is simply marked Deleted; an untracked one must be attached first,
            // because DeleteObject needs a tracked entity.
            if ((devolucoes.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(devolucoes, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.Devolucoes.Attach(devolucoes);
                this.ObjectContext.Devolucoes.DeleteObject(devolucoes);

            }

        }
        public IQueryable<DevolucoesProdutos> GetDevolucoesProdutos()
        {
            return this.ObjectContext.DevolucoesProdutos;
        }

        public void InsertDevolucoesProdutos(DevolucoesProdutos devolucoesProdutos)
        {
            // The guarantee window comes from the ParametrosGerais row flagged padrao.
            ParametrosGerais param = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            // The sale check runs only when maxGarantiaProd is zero or more, the parent return is
            // present with a purchase date, and the return is not forced; -1 disables it.
            if (param.maxGarantiaProd > -1 && devolucoesProdutos.Devolucoes != null && devolucoesProdutos.Devolucoes.dataCompra != null && !devolucoesProdutos.Devolucoes.devolucaoForcada)
            {
                DateTime dtAux = devolucoesProdutos.Devolucoes.dataCompra.Value;
                // dataI is midnight of the purchase day and dataF, built below, is its last
                // second, so the sale must fall on that day.
                DateTime dataI = dtAux.Date;
                dtAux = devolucoesProdutos.Devolucoes.dataCompra.Value;
                dtAux = dtAux.Date;
                dtAux = dtAux.AddDays(1);
                DateTime dataF = dtAux.AddSeconds(-1);
                dtAux = DateTime.Now;
                dtAux = dtAux.Date;
                // Lower limit for the sale date: today at midnight minus maxGarantiaProd days, so
                // with 30 the sale must be strictly later than midnight 30 days ago.
                DateTime dataMaxDev = dtAux.AddDays(param.maxGarantiaProd *-1);
                // Requires a confirmed item of the same product on a sale in situation 1, emitted
                // on the purchase day and inside the guarantee window; otherwise the item is
                // rejected with the product code and the day count.
                if (!this.ObjectContext.ItensCupomFiscal.Any(it => it.idSituacoesItens == (int)DraleRio.Models.Base.eSituacoesItensCupomFiscal.VendaConfirmada && it.CupomFiscalVenda.idSituacoesItens == 1 && it.idProdutos == devolucoesProdutos.idProdutos &&
                    it.CupomFiscalVenda.dataInicioEmissao >= dataI && it.CupomFiscalVenda.dataInicioEmissao <= dataF && it.CupomFiscalVenda.dataInicioEmissao > dataMaxDev))
                {
                    throw new ValidationException("Produto: " + devolucoesProdutos.codigoProduto + " - " + devolucoesProdutos.descricaoProduto + "\nnão foi vendido na data informada ou não esta na garantia de " + param.maxGarantiaProd.ToString() + " dia(s)");
                }
            }
            if ((devolucoesProdutos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(devolucoesProdutos, EntityState.Added);

            }
            else
            {
                this.ObjectContext.DevolucoesProdutos.AddObject(devolucoesProdutos);

            }
        }

        public void UpdateDevolucoesProdutos(DevolucoesProdutos currentDevolucoesProdutos)
        {
            // Plain attach against the original; no stock or validation logic runs when a return
            // item is edited.
            this.ObjectContext.DevolucoesProdutos.AttachAsModified(currentDevolucoesProdutos, this.ChangeSet.GetOriginal(currentDevolucoesProdutos));
        }

        public void DeleteDevolucoesProdutos(DevolucoesProdutos devolucoesProdutos)
        {
            if ((devolucoesProdutos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(devolucoesProdutos, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.DevolucoesProdutos.Attach(devolucoesProdutos);
                this.ObjectContext.DevolucoesProdutos.DeleteObject(devolucoesProdutos);

            }
        }

        /*******************************/
        /*                             */
        /*   MovimentoContaPessoa      */
        /*                             */
        /*******************************/

        public IQueryable<MovimentoContaPessoa> GetMovimentoContaPessoa()
        {
            return this.ObjectContext.MovimentoContaPessoa;
        }

        public IQueryable<MovimentoContaPessoa> GetMovimentoContaPessoaByIdPessoa(int idPessoa)
        {
            // Filters movements through their account, returning every movement on any account
            // that belongs to the given person.
            return this.ObjectContext.MovimentoContaPessoa.Include("PessoaConta").Where(it => it.PessoaConta.idPessoa == idPessoa);
        }

        public IQueryable<PessoaConta> GetContaPessoa(int idPessoa)
        {
            // The account is resolved by EstoqueLib.ObtemPessoaConta; returning it as a filtered
            // query lets the client load it like any other entity.
            var contaPessoa = EstoqueLib.ObtemPessoaConta(idPessoa, this.ObjectContext);
            if (contaPessoa == null)
            {
                throw new ValidationException("Conta Pessoa não localizada");
            }
            // A null result from the helper is turned into a ValidationException so the client
            // gets a readable error.
            return this.ObjectContext.PessoaConta.Where(it => it.idPessoaConta == contaPessoa.idPessoaConta);
        }

        /// <summary>
        /// Performs a write from a query method: it records a manual movement, updates the account
        /// totals, saves at once and returns null instead of data.
        /// </summary>
        public IQueryable<PessoaConta> GetAtualizaContaPessoa(int idPessoa, decimal valor, string motivo, string operador, int operacao, bool fechar)
        {
            var contaPessoa = EstoqueLib.ObtemPessoaConta(idPessoa, this.ObjectContext);
            if (contaPessoa == null)
            {
                throw new ValidationException("Conta Pessoa não localizada");
            }
            // Only positive amounts are accepted; the direction of the movement comes from
            // operacao, not from the sign.
            if (valor <= 0)
            {
                throw new ValidationException("Valor precisa ser maior que zero");
            }

            MovimentoContaPessoa mov = new MovimentoContaPessoa();
            mov.dataMovimento = DateTime.Now;
            mov.idPessoaConta = contaPessoa.idPessoaConta;
            mov.valor = valor;
            this.ObjectContext.MovimentoContaPessoa.AddObject(mov);
            mov.operador = operador;
            mov.observacao = motivo;
            // 0 makes a debit and 1 a credit; any other value leaves credito as the new entity
            // already has it.
            if (operacao == 0)
            {
                mov.credito = false;
            }
            else if (operacao == 1)
            {
                mov.credito = true;
            }

            mov.manual = true;
            // The amount goes to the matching total and saldo is recomputed from both totals:
            // credits 100, debits 40 and a debit of 60 give debits 100 and saldo 0.
            if (mov.credito)
            {
                contaPessoa.totalCreditos += valor;
            }
            else
            {
                contaPessoa.totalDebitos += valor;
            }
            contaPessoa.saldo = contaPessoa.totalCreditos - contaPessoa.totalDebitos;
            // Closing happens only when requested and the balance is exactly zero; the movement is
            // flagged closed and the account gets the closing time.
            if (fechar && contaPessoa.saldo == 0)
            {
                mov.fechado = true;
                contaPessoa.dataFechamento = DateTime.Now;
            }
            // Saves the new movement and the account changes together in one call.
            this.ObjectContext.SaveChanges();
            return null;
        }

        public void InsertMovimentoContaPessoa(MovimentoContaPessoa movimentoContaPessoa)
        {

            // Only manual movements adjust the account totals here; other movements are inserted
            // as they arrive.
            if (movimentoContaPessoa.manual)
            {
                // A manual movement dated on another day is restamped with the current time; one
                // from today keeps its time.
                if (movimentoContaPessoa.dataMovimento.Date != DateTime.Now.Date)
                {
                    movimentoContaPessoa.dataMovimento = DateTime.Now;
                }
                // The account row is looked up only to find its person; the totals are then
                // applied to the account ObtemPessoaConta returns for that person.
                var conta = this.ObjectContext.PessoaConta.FirstOrDefault(it => it.idPessoaConta == movimentoContaPessoa.idPessoaConta);
                if (conta == null)
                {
                    throw new ValidationException("CONTA PESSOA NÃO LOCALIZADA");
                }
                PessoaConta pessoaConta = EstoqueLib.ObtemPessoaConta(conta.idPessoa, this.ObjectContext);
                if (pessoaConta != null)
                {
                    if (movimentoContaPessoa.credito)
                    {
                        pessoaConta.totalCreditos += movimentoContaPessoa.valor;
                    }
                    else
                    {
                        pessoaConta.totalDebitos += movimentoContaPessoa.valor;
                    }
                    // Balance is always recomputed as credits minus debits after the total
                    // changes.
                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                }



                // A close request is honored only at zero balance; otherwise the flag is cleared
                // so the movement is stored open.
                if (movimentoContaPessoa.fechado)
                {
                    if (pessoaConta.saldo == 0)
                    {
                        pessoaConta.dataFechamento = DateTime.Now;
                    }
                    else
                    {
                        movimentoContaPessoa.fechado = false;
                    }
                }
            }
            if ((movimentoContaPessoa.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(movimentoContaPessoa, EntityState.Added);

            }
            else
            {
                this.ObjectContext.MovimentoContaPessoa.AddObject(movimentoContaPessoa);

            }
        }

        public void UpdateMovimentoContaPessoa(MovimentoContaPessoa currentMovimentoContaPessoa)
        {
            // Movements are updated as sent, without touching the account totals.
            this.ObjectContext.MovimentoContaPessoa.AttachAsModified(currentMovimentoContaPessoa, this.ChangeSet.GetOriginal(currentMovimentoContaPessoa));
        }

        public void DeleteMovimentoContaPessoa(MovimentoContaPessoa movimentoContaPessoa)
        {
            if ((movimentoContaPessoa.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(movimentoContaPessoa, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.MovimentoContaPessoa.Attach(movimentoContaPessoa);
                this.ObjectContext.MovimentoContaPessoa.DeleteObject(movimentoContaPessoa);
            }
        }

        /*******************************/
        /*                             */
        /*      ProdutosVideos         */
        /*                             */
        /*******************************/

        public IQueryable<ProdutosVideos> GetProdutosVideos()
        {
            return this.ObjectContext.ProdutosVideos;
        }

        public void InsertProdutosVideos(ProdutosVideos produtosVideos)
        {
            if ((produtosVideos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosVideos, EntityState.Added);

            }
            else
            {
                this.ObjectContext.ProdutosVideos.AddObject(produtosVideos);

            }
        }

        public void UpdateProdutosVideos(ProdutosVideos currentProdutosVideos)
        {
            this.ObjectContext.ProdutosVideos.AttachAsModified(currentProdutosVideos, this.ChangeSet.GetOriginal(currentProdutosVideos));
        }

        public void DeleteProdutosVideos(ProdutosVideos produtosVideos)
        {
            if ((produtosVideos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosVideos, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.ProdutosVideos.Attach(produtosVideos);
                this.ObjectContext.ProdutosVideos.DeleteObject(produtosVideos);

            }
        }

        /*******************************/
        /*                             */
        /*         Contador            */
        /*                             */
        /*******************************/

        public IQueryable<Contador> GetContador()
        {
            return this.ObjectContext.Contador;
        }

        public void InsertContador(Contador contador)
        {
            // The last-update stamp is set on the server when a counter is created.
            contador.dataUltUpdate = DateTime.Now;
            if ((contador.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(contador, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Contador.AddObject(contador);
            }
        }

        public void UpdateContador(Contador currentContador)
        {
            // Stamp is set before attaching, so the new time is compared against the original and
            // written as a change.
            currentContador.dataUltUpdate = DateTime.Now;
            this.ObjectContext.Contador.AttachAsModified(currentContador, this.ChangeSet.GetOriginal(currentContador));
        }

        public void DeleteContador(Contador contador)
        {
            if ((contador.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(contador, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.Contador.Attach(contador);
                this.ObjectContext.Contador.DeleteObject(contador);

            }
        }

        /*******************************/
        /*                             */
        /*        Parametros           */
        /*                             */
        /*******************************/


        public IQueryable<ParametrosGerais> GetAtualizarLicencaLocal()
        {
            // Writes from a query method: it sets the next local licence date on the default
            // parameters row, saves immediately and returns null.
            var parametro = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (parametro != null)
            {
                // Uses day 5 when diaLicencaLocal is empty.
                int diaLicenca = parametro.diaLicencaLocal ?? 5;
                string mesAtual = DateTime.Now.Month.ToString("").PadLeft(2, '0');
                string anoAtual = DateTime.Now.Year.ToString("").PadLeft(4, '0');
                // Builds a year/month/day string for the current month and parses it with the
                // server culture; with diaLicenca 5 in month 03 it parses day 5 of month 03, then
                // the next line moves it to day 5 of month 04.
                parametro.proximaDataLicencaLocal = DateTime.Parse(anoAtual + "/" + mesAtual + "/" + diaLicenca);
                parametro.proximaDataLicencaLocal = parametro.proximaDataLicencaLocal.Value.AddMonths(1);
                this.ObjectContext.SaveChanges();
            }

            return null;
        }

        public IQueryable<ParametrosGerais> GetParametrosGerais()
        {
            return this.ObjectContext.ParametrosGerais;
        }

        public void InsertParametrosGerais(ParametrosGerais parametrosGerais)
        {
            if ((parametrosGerais.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(parametrosGerais, EntityState.Added);

            }
            else
            {
                this.ObjectContext.ParametrosGerais.AddObject(parametrosGerais);

            }
        }

        public void UpdateParametrosGerais(ParametrosGerais currentParametrosGerais)
        {
            this.ObjectContext.ParametrosGerais.AttachAsModified(currentParametrosGerais, this.ChangeSet.GetOriginal(currentParametrosGerais));
        }

        public void DeleteParametrosGerais(ParametrosGerais parametrosGerais)
        {
            if ((parametrosGerais.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(parametrosGerais, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.ParametrosGerais.Attach(parametrosGerais);
                this.ObjectContext.ParametrosGerais.DeleteObject(parametrosGerais);

            }
        }

        /*******************************/
        /*                             */
        /*     CADSRIAÇÃO GENÉRICO     */
        /*                             */
        /*******************************/
        #region DTO

        public IQueryable<ServicosISSQN> GetServicosISSQN()
        {
            return this.ObjectContext.ServicosISSQN.OrderBy(it => it.descricao);
        }

        public IQueryable<ServicosISSQN> GetServicosISSQNByValor(String valor)
        {
            // TryParse writes 0 when valor is not numeric, so the -1 start value is replaced and
            // text searches also match code 0.
            int valorInt = -1;
            int.TryParse(valor, out valorInt);
            // A service matches by exact code or by description containing valor, sorted by
            // description.
            return this.ObjectContext.ServicosISSQN.Where(it => it.codigoServicosISSQN == valorInt || it.descricao.Contains(valor)).OrderBy(it => it.descricao);
        }

        public IQueryable<Transacao> GetTransacao()
        {
            // Transactions are listed in id order.
            return this.ObjectContext.Transacao.OrderBy(it => it.idTransacao);
        }

        public void InsertTransacao(Transacao transacao)
        {
            if ((transacao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transacao, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Transacao.AddObject(transacao);
            }

        }

        public void UpdateTransacao(Transacao currentTransacao)
        {
            this.ObjectContext.Transacao.AttachAsModified(currentTransacao, this.ChangeSet.GetOriginal(currentTransacao));
        }

        public void DeleteTransacao(Transacao transacao)
        {
            if ((transacao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transacao, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.Transacao.Attach(transacao);
                this.ObjectContext.Transacao.DeleteObject(transacao);
            }
        }

        /*
        * Instituicao
        */
        public IQueryable<Instituicao> GetInstituicao()
        {
            // Institutions are listed in id order.
            return this.ObjectContext.Instituicao.OrderBy(it => it.idInstituicao);
        }

        public void InsertInstituicao(Instituicao instituicao)
        {
            if ((instituicao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(instituicao, EntityState.Added);

            }
            else
            {
                this.ObjectContext.Instituicao.AddObject(instituicao);
            }

        }

        public void UpdateInstituicao(Instituicao currentInstituicao)
        {
            this.ObjectContext.Instituicao.AttachAsModified(currentInstituicao, this.ChangeSet.GetOriginal(currentInstituicao));
        }

        public void DeleteInstituicao(Instituicao instituicao)
        {
            if ((instituicao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(instituicao, EntityState.Deleted);

            }
            else
            {
                this.ObjectContext.Instituicao.Attach(instituicao);
                this.ObjectContext.Instituicao.DeleteObject(instituicao);

            }
        }

        /*
        * TipoCartao
        */
        public IQueryable<TipoCartao> GetTipoCartao()
        {
            // Card types are listed in id order.
            return this.ObjectContext.TipoCartao.OrderBy(it => it.idTipoCartao);
        }

        public void InsertTipoCartao(TipoCartao tipoCartao)
        {
            if ((tipoCartao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoCartao, EntityState.Added);

            }
            else
            {
                this.ObjectContext.TipoCartao.AddObject(tipoCartao);

            }
        }

        public void UpdateTipoCartao(TipoCartao currentTipoCartao)
        {
            // Card types have no delete operation here, so the client can only insert and update
            // them.
            this.ObjectContext.TipoCartao.AttachAsModified(currentTipoCartao, this.ChangeSet.GetOriginal(currentTipoCartao));
        }
        #endregion



    }
}
