/*
 * Exposes domain-service operations on the DadosEntities object context for stock entries and
 * exits and their items, inventory counts (balanços) and their items, NF-e records, reserved
 * products and receivable duplicates. Query methods return IQueryable, so the filters and ordering
 * they add are combined into one database query. Insert, update and delete methods mostly just set
 * entity states in the context, and WCF RIA Services saves the change set after they run. Some
 * inserts and updates also call SiLib stock helpers when a record is marked finished, so those
 * changes join the same save. InsertDuplicatasRecebimento can delete and save an older record
 * immediately, then posts movements to the person's account before queuing the new duplicate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Drawing.Imaging;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Drawing2D;
using System.Data.Objects.DataClasses;
using SiLib;
using DraleRio.MyModels;
using SiLib.Helpers;
using System.Linq.Expressions;
using System.Data;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region nf

        /// <summary>
        /// Every delete here uses the same pattern. A tracked entity only has its state switched to
        /// Deleted. A detached one must be attached first, because Entity Framework's DeleteObject
        /// needs an entity the context tracks.
        /// </summary>
        public void DeleteNFEInutilizadas(NFEInutilizadas nFEInutilizadas)
        {
            if ((nFEInutilizadas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(nFEInutilizadas, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.NFEInutilizadas.Attach(nFEInutilizadas);
                this.ObjectContext.NFEInutilizadas.DeleteObject(nFEInutilizadas);
            }
        }

       
        #endregion

        #region Entrada-Saida

        public IQueryable<EntradaSaida> GetEntradaSaida()
        {
            return this.ObjectContext.EntradaSaida;
        }

        /// <summary>
        /// Returns entry or exit items for a date window and a free-text search. The Include calls
        /// eager-load the header, its three Pessoa navigations, its situation, and the product with
        /// its base, so the client gets them in one query.
        /// </summary>
        public IQueryable<itensEntradaSaida> GetItensEntradaSaidaByBusca(
            DateTime DataI,
            DateTime DataF,
            string valor,
            int idPessoa,
            int tipo,
            int idFornProd)
        {
            IQueryable<itensEntradaSaida> retorno =
              this.ObjectContext.itensEntradaSaida
           .Include("EntradaSaida")
           .Include("EntradaSaida.Pessoa")
           .Include("EntradaSaida.Pessoa1")
           .Include("EntradaSaida.Pessoa2")
           .Include("EntradaSaida.SituacoesItens")
           .Include("Produtos")
           .Include("Produtos.ProdutosBase");

            // Drops the time part so the window starts at midnight of the first day.
            DataI = DataI.Date;
            retorno = retorno.Where(it => it.EntradaSaida.dataAbertura >= DataI);

            // Moves the end to the last second of its day. A DataF at 14:30 becomes 23:59:59 of
            // that day, so records opened later that day still match.
            DataF = DataF.Date.AddDays(1).AddSeconds(-1);
            retorno = retorno.Where(it => it.EntradaSaida.dataAbertura <= DataF);

            // When valor is not numeric, TryParse leaves valorInt at 0. The id comparisons below
            // then only match id 0, and the text Contains tests do the work.
            int valorInt = 0;
            int.TryParse(valor, out valorInt);

            // A single text matches several fields. With valor "123", an item matches if its
            // product code, description, note or any of the three person names contains "123", or
            // if its product id or header id equals 123.
            retorno =
             retorno.Where(
                 it => it.codigoProduto.Contains(valor) || it.descricaoProduto.Contains(valor) || it.idProdutos == valorInt
                     || it.EntradaSaida.idEntradaSaida ==  valorInt || it.EntradaSaida.observacao.Contains(valor) || it.EntradaSaida.Pessoa.nome.Contains(valor) || it.EntradaSaida.Pessoa1.nome.Contains(valor) || it.EntradaSaida.Pessoa2.nome.Contains(valor));

            // Zero or a negative idPessoa means no person filter. The same holds for idFornProd
            // below.
            if (idPessoa > 0)
            {
                retorno = retorno.Where(it => it.EntradaSaida.idEntidade == idPessoa);
            }

            if (idFornProd > 0)
            {
                retorno = retorno.Where(it => it.Produtos.ProdutosBase.idFornecedores == idFornProd);
            }

            // tipo 1 keeps only entries (entrada true), 2 keeps only exits, and any other value
            // keeps both.
            if (tipo == 1)
            {
                retorno = retorno.Where(it => it.EntradaSaida.entrada == true);
            }
            else if (tipo == 2)
            {
                retorno = retorno.Where(it => it.EntradaSaida.entrada == false);
            }

            // Newest headers come first by opening date.
            return retorno.OrderByDescending(it => it.EntradaSaida.dataAbertura);
        }

        public IQueryable<EntradaSaida> GetEntradaSaidaByBusca(DateTime DataI, DateTime DataF, string valor, int idPessoa, int tipo, int idFornProd)
        {
            // Header search is delegated to EntradaSaidaLib with the same parameters and this
            // service's context.
            return SiLib.EntradaSaidaLib.GetEntradaSaidaByBusca(DataI, DataF, valor, idPessoa, tipo, idFornProd,
                ObjectContext);
        }

        public IQueryable<EntradaSaida> GetEntradaSaidaById(int id)
        {
            // Loads the header with its items and situation included, filtered by id and returned
            // as a query so the client can consume it like the other getters.
            return this.ObjectContext.EntradaSaida.Include("ItensEntradaSaida").Include("SituacoesItens").Where(it => it.idEntradaSaida == id);

        }

        /// <summary>
        /// Registers the new header as Added. Only a header already finalized on insert triggers
        /// the stock call, with false as its third argument. The WhatsApp call runs on every
        /// insert, finalized or not.
        /// </summary>
        public void InsertEntradaSaida(EntradaSaida entradaSaida)
        {
            if ((entradaSaida.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entradaSaida, EntityState.Added);
            }
            else
            {
                this.ObjectContext.EntradaSaida.AddObject(entradaSaida);
            }
            if (entradaSaida.finalizada == true)
            {
                SiLib.EstoqueLib.AtualizaEstoqueEntradaSaida(entradaSaida, this.ObjectContext, false);
            }

            WhatsAppLib.EnviaWhatsEntradaSaida(entradaSaida, ObjectContext);
        }

        public void UpdateEntradaSaida(EntradaSaida currentEntradaSaida)
        {
            // The original from the change set is the client's copy before editing, not the stored
            // row.
            EntradaSaida old = ChangeSet
                  .GetOriginal(currentEntradaSaida);
            // Passing the original lets AttachAsModified mark as changed only the properties that
            // differ from it.
            this.ObjectContext.EntradaSaida.AttachAsModified(currentEntradaSaida, this.ChangeSet.GetOriginal(currentEntradaSaida));
            // A finalized header whose situation moves away from 1 triggers the stock call with
            // true.
            if (old.idSituacoesItens == 1 && currentEntradaSaida.idSituacoesItens != 1 && currentEntradaSaida.finalizada == true)
            {
                SiLib.EstoqueLib.AtualizaEstoqueEntradaSaida(currentEntradaSaida, this.ObjectContext, true);
            }
            else
            {
                // In every other case, a separate DadosEntities context reads the row as it is now
                // stored. The service's own context holds only the client's values, so it cannot
                // be used for this read. The row is expected to exist.
                DadosEntities dadosEntities = new DadosEntities();
                EntradaSaida entradaSaidaOriginalBanco =
                    dadosEntities.EntradaSaida.FirstOrDefault(it => it.idEntradaSaida == currentEntradaSaida.idEntradaSaida);
                // Stock is updated with false only on the change from not finalized to finalized
                // in the database. Saving an already finalized header again does not repeat the
                // call.
                if (entradaSaidaOriginalBanco.finalizada == false && currentEntradaSaida.finalizada == true)
                {
                    SiLib.EstoqueLib.AtualizaEstoqueEntradaSaida(currentEntradaSaida, this.ObjectContext, false);
                }
            }

        }

        public void DeleteEntradaSaida(EntradaSaida entradaSaida)
        {
            if ((entradaSaida.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entradaSaida, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.EntradaSaida.Attach(entradaSaida);
                this.ObjectContext.EntradaSaida.DeleteObject(entradaSaida);
            }
        }
        #endregion

        #region Balanços

        public IQueryable<Produtos> GetProdFaltaContar(int idBalanco, string valorBusca)
        {
            // Product list for a count is delegated to BalancosLib with the count id and search
            // text.
            return BalancosLib.GetProdFaltaContar(idBalanco, valorBusca, ObjectContext);
        }

        public IQueryable<Balancos> GetBalancos()
        {
            return this.ObjectContext.Balancos;
        }

        public IQueryable<Balancos> GetBalancosByBusca(DateTime DataI, DateTime DataF, string valor)
        {
            return BalancosLib.GetBalancosByBusca(DataI, DataF, valor, ObjectContext);
        }

        public IQueryable<Balancos> GetBalancosAtualizaDiferencas(int id)
        {
            // CrescerTempoQuery is applied to the shared context before the delegated query is
            // built.
            Util.CrescerTempoQuery(ObjectContext);
            return BalancosLib.GetBalancosAtualizaDiferencas(id, ObjectContext);
        }

        public IQueryable<Balancos> GetBalancosById(int id)
        {
            return BalancosLib.GetBalancosById(id, ObjectContext);
        }

        public void InsertBalancos(Balancos balancos)
        {
            // RemoveBalancoDuplicado runs before the new count is registered, so it acts on the
            // context as it was before this insert.
            BalancosLib.RemoveBalancoDuplicado(balancos, ObjectContext);
            if ((balancos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(balancos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Balancos.AddObject(balancos);
            }
            // Only a count finalized on insert updates stock through AtualizarEstoqueBalanco.
            if (balancos.finalizado == true)
            {
                SiLib.EstoqueLib.AtualizarEstoqueBalanco(balancos, ObjectContext);
            }
        }

        /// <summary>
        /// Exposes the stock undo for a date as a query call. The work is done by
        /// DesfazerEstoqueBalanco on the service context, and callers receive null rather than a
        /// list.
        /// </summary>
        public List<ListaDado> GetDesfazerBalanco(DateTime  data)
        {
            EstoqueLib.DesfazerEstoqueBalanco(data, ObjectContext);
            return null;
        }

        public void UpdateBalancos(Balancos currentBalancos)
        {
            // Unlike UpdateEntradaSaida, no transition is checked. Every update of a count whose
            // finalizado is true calls AtualizarEstoqueBalanco again.
            this.ObjectContext.Balancos.AttachAsModified(currentBalancos, this.ChangeSet.GetOriginal(currentBalancos));
            if (currentBalancos.finalizado == true)
            {
                SiLib.EstoqueLib.AtualizarEstoqueBalanco(currentBalancos, this.ObjectContext);
            }
        }

        public void DeleteBalancos(Balancos balancos)
        {
            if ((balancos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(balancos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Balancos.Attach(balancos);
                this.ObjectContext.Balancos.DeleteObject(balancos);
            }
        }

        public IQueryable<ItensBalancos> GetItensBalancos()
        {
            return this.ObjectContext.ItensBalancos;
        }

        /// <summary>
        /// Lists the items of one count, filtered by difference type and optional text, with the
        /// highest total cost first.
        /// </summary>
        public IQueryable<ItensBalancos> GetItensBalancosByBalancos(int idBalancos, string valor, int tipo)
        {

            IQueryable<ItensBalancos> retorno =
                this.ObjectContext.ItensBalancos.Where(it => it.idBalancos == idBalancos);

            // tipo 1 keeps items with any difference, 2 items with none, 3 positive differences,
            // and 4 negative ones. Any other value, such as 0, applies no filter. An item with
            // diferenca -2 passes tipos 1 and 4 only.
            switch (tipo)
            {
                case 1:
                    retorno =
                       retorno.Where(it => it.diferenca != 0);
                    break;
                case 2:
                    retorno =
                       retorno.Where(it => it.diferenca == 0);
                    break;
                case 3:
                    retorno =
                       retorno.Where(it => it.diferenca > 0);
                    break; 
                case 4:
                    retorno =
                       retorno.Where(it => it.diferenca < 0);
                    break; 
            }


            // Text filtering is skipped for a null or empty valor. A non-numeric valor leaves
            // valorInt at 0, so only the Contains tests can match.
            if (!string.IsNullOrEmpty(valor))
            {
                int valorInt = 0;
                int.TryParse(valor, out valorInt);
                retorno =
                       retorno.Where(
                           it =>
                           it.codigo.Contains(valor) || it.descricao.Contains(valor) || it.codigoFornecedor.Contains(valor) ||
                           it.codigoUnidade.Contains(valor) || it.localFisico.Contains(valor) || it.obs.Contains(valor)
                           || it.idProdutos == valorInt);
            }

            return retorno.OrderByDescending(it => it.custoTotal); 
        }

        public void InsertItensBalancos(ItensBalancos itensBalancos)
        {
            if ((itensBalancos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensBalancos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensBalancos.AddObject(itensBalancos);
            }
        }

        public void UpdateItensBalancos(ItensBalancos currentItensBalancos)
        {
            // An item sent for update with idBalancos 0 is treated as a removal request. It is
            // deleted with the same attach-then-delete pattern instead of being saved.
            if (currentItensBalancos.idBalancos==0)
            {
                if ((currentItensBalancos.EntityState != EntityState.Detached))
                {
                    this.ObjectContext.ObjectStateManager.ChangeObjectState(currentItensBalancos, EntityState.Deleted);
                }
                else
                {
                    this.ObjectContext.ItensBalancos.Attach(currentItensBalancos);
                    this.ObjectContext.ItensBalancos.DeleteObject(currentItensBalancos);
                }  
            }
            else
                this.ObjectContext.ItensBalancos.AttachAsModified(currentItensBalancos,
                                                                  this.ChangeSet.GetOriginal(currentItensBalancos));
        }

        public void DeleteItensBalancos(ItensBalancos itensBalancos)
        {
            if ((itensBalancos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensBalancos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensBalancos.Attach(itensBalancos);
                this.ObjectContext.ItensBalancos.DeleteObject(itensBalancos);
            }
        }
        #endregion

        #region ItensEntradaSaida

        public IQueryable<itensEntradaSaida> GetItensEntradaSaida()
        {
            return this.ObjectContext.itensEntradaSaida;
        }

        /// <summary>
        /// Item inserts perform no stock handling. Stock changes happen only through the header
        /// methods above.
        /// </summary>
        public void InsertItensEntradaSaida(itensEntradaSaida itensEntradaSaida)
        {
            if ((itensEntradaSaida.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensEntradaSaida, EntityState.Added);
            }
            else
            {
                this.ObjectContext.itensEntradaSaida.AddObject(itensEntradaSaida);
            }
        }

        public void UpdateItensEntradaSaida(itensEntradaSaida currentitensEntradaSaida)
        {
            // Plain update with no side effects on stock.
            this.ObjectContext.itensEntradaSaida.AttachAsModified(currentitensEntradaSaida, this.ChangeSet.GetOriginal(currentitensEntradaSaida));
        }

        public void DeleteItensEntradaSaida(itensEntradaSaida itensEntradaSaida)
        {
            if ((itensEntradaSaida.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensEntradaSaida, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.itensEntradaSaida.Attach(itensEntradaSaida);
                this.ObjectContext.itensEntradaSaida.DeleteObject(itensEntradaSaida);
            }
        }
        #endregion

        #region ArquivosNFE

        /// <summary>
        /// The ArquivosNFE methods are the standard query, insert, update and delete set with no
        /// extra rules.
        /// </summary>
        public IQueryable<ArquivosNFE> GetArquivosNFE()
        {
            return this.ObjectContext.ArquivosNFE;
        }

        public void InsertArquivosNFE(ArquivosNFE arquivosNFE)
        {
            if ((arquivosNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(arquivosNFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ArquivosNFE.AddObject(arquivosNFE);
            }
        }

        public void UpdateArquivosNFE(ArquivosNFE currentArquivosNFE)
        {
            this.ObjectContext.ArquivosNFE.AttachAsModified(currentArquivosNFE, this.ChangeSet.GetOriginal(currentArquivosNFE));
        }

        public void DeleteArquivosNFE(ArquivosNFE arquivosNFE)
        {
            if ((arquivosNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(arquivosNFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ArquivosNFE.Attach(arquivosNFE);
                this.ObjectContext.ArquivosNFE.DeleteObject(arquivosNFE);
            }
        }
        #endregion

        #region Produtos Reservados

        /// <summary>
        /// The reserved-product methods follow the same plain pattern as ArquivosNFE.
        /// </summary>
        public IQueryable<ProdutosReservados> GetProdutosReservados()
        {
            return this.ObjectContext.ProdutosReservados;
        }

        public void InsertProdutosReservados(ProdutosReservados produtosReservados)
        {
            if ((produtosReservados.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosReservados, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosReservados.AddObject(produtosReservados);
            }
        }

        public void UpdateProdutosReservados(ProdutosReservados currentProdutosReservados)
        {
            this.ObjectContext.ProdutosReservados.AttachAsModified(currentProdutosReservados, this.ChangeSet.GetOriginal(currentProdutosReservados));
        }

        public void DeleteProdutosReservados(ProdutosReservados produtosReservados)
        {
            if ((produtosReservados.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosReservados, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosReservados.Attach(produtosReservados);
                this.ObjectContext.ProdutosReservados.DeleteObject(produtosReservados);
            }
        }
        #endregion
        
        #region Duplicatas Recebimento

        public IQueryable<DuplicatasRecebimento> GetDuplicatasRecebimento()
        {
            return this.ObjectContext.DuplicatasRecebimento;
        }

        public IQueryable<DuplicatasRecebimento> GetDuplicatasRecebeByBusca(DateTime dataInicio, DateTime dataFim, string valor,
            int idStatus, int tipoData)
        {
            // The library builds the filtered query, and this method orders it with the latest due
            // date first.
            return SiLib.DuplicatasLib.GetDuplicatasRecebeByBusca(dataInicio, dataFim, valor, idStatus, tipoData,
                                                           ObjectContext).OrderByDescending(it => it.dataVencimento);
        }

        public void InsertDuplicatasRecebimento(DuplicatasRecebimento duplicatasRecebimento)
        {

            // Validation runs first, so an exception it throws leaves the context untouched by the
            // steps below.
            DuplicatasLib.ValidarDupliacataRecebimento(duplicatasRecebimento, ObjectContext);

            // A duplicate without an idu gets a fresh one from Util.GetIDU before the marker check
            // and before movements copy it.
            if (string.IsNullOrEmpty(duplicatasRecebimento.idu))
            {
                duplicatasRecebimento.idu = Util.GetIDU();
            }

            // An idu containing "excluir" carries the id of an older duplicate to replace. The
            // string from Util.ExtraiNumeros is parsed with int.Parse, which throws if that string
            // is not a valid integer.
            if (duplicatasRecebimento.idu.Contains("excluir"))
            {
                string str = Util.ExtraiNumeros(duplicatasRecebimento.idu);
                int idDupDel = int.Parse(str);
                DuplicatasRecebimento dupRebimento = this.ObjectContext.DuplicatasRecebimento.FirstOrDefault(it => it.idDuplicatasRecebimento == idDupDel);

                if (dupRebimento != null)
                {
                    // An older duplicate linked to a person's account (integraContaPessoa nonzero)
                    // cannot be removed, and the whole insert fails with a ValidationException.
                    if (dupRebimento.integraContaPessoa != 0)
                    {
                        throw new ValidationException(
                            "DUPLICATA NÃO PODE SER REMOVIDA/MODIFICADA PORQUE ESTA INTERAGINDO COM CONTA CLIENTE");
                    }
                    else
                    {
                        // This delete is saved at once with its own SaveChanges, outside the
                        // change set that will later save the new duplicate.
                        ObjectContext.DuplicatasRecebimento.DeleteObject(dupRebimento);
                        ObjectContext.SaveChanges();
                    }
                }

                // A fresh idu replaces the marker, so the stored record and its movements never
                // carry the "excluir" text.
                duplicatasRecebimento.idu = Util.GetIDU();
            }
            // For a positive integraContaPessoa, movements are posted only if the duplicate's
            // status exists. Without a matching StatusDuplicata, the account is not touched.
            if (duplicatasRecebimento.integraContaPessoa > 0)
            {
                DraleRio.Models.StatusDuplicata statusDup =
                    ObjectContext.StatusDuplicata.FirstOrDefault(
                        it => it.idStatusDuplicata == duplicatasRecebimento.idStatusDuplicata);
                if (statusDup != null)
                {
                    PessoaConta pConta = EstoqueLib.ObtemPessoaConta(duplicatasRecebimento.idPessoa, ObjectContext);

                    decimal valoss = duplicatasRecebimento.valor;

                    // creditadoAoCriar adds an opening movement. Type 1 debits the person and any
                    // other positive type credits them.
                    if (duplicatasRecebimento.creditadoAoCriar)
                    {
                        MovimentoContaPessoa movimentoConta = new MovimentoContaPessoa();
                        movimentoConta.iduDuplicatasRecebimento = duplicatasRecebimento.idu;
                        movimentoConta.dataMovimento = DateTime.Now;
                        movimentoConta.valor = valoss;
                        pConta.MovimentoContaPessoa.Add(movimentoConta);
                        if (duplicatasRecebimento.integraContaPessoa == 1)
                        {
                            movimentoConta.observacao = "Debitar pessoa geração duplicata manual número: " + duplicatasRecebimento.numero;
                            pConta.totalDebitos += valoss;
                            movimentoConta.credito = false;
                        }
                        else
                        {
                            movimentoConta.observacao = "Creditar pessoa geração duplicata manual número: " + duplicatasRecebimento.numero;
                            pConta.totalCreditos += valoss;
                            movimentoConta.credito = true;

                        }
                    }

                    // A second movement is always posted here, opposite to the opening one. Type 1
                    // credits the person and other types debit them. With type 1, value 100 and
                    // creditadoAoCriar true, totals rise by 100 debit and 100 credit and saldo
                    // does not change. Without creditadoAoCriar, only the 100 credit is posted and
                    // saldo rises by 100.
                    MovimentoContaPessoa movimentoConta2 = new MovimentoContaPessoa();
                    movimentoConta2.dataMovimento = DateTime.Now;
                    movimentoConta2.valor = valoss;
                    movimentoConta2.iduDuplicatasRecebimento = duplicatasRecebimento.idu;
                    // Movements are added through the account's collection, so they are saved with
                    // the account when the change set is saved.
                    pConta.MovimentoContaPessoa.Add(movimentoConta2);
                    if (duplicatasRecebimento.integraContaPessoa == 1)
                    {
                        movimentoConta2.observacao = "Creditar pessoa duplicata número: " + duplicatasRecebimento.numero;
                        pConta.totalCreditos += valoss;
                        movimentoConta2.credito = true;
                    }
                    else
                    {
                        movimentoConta2.observacao = "Debitar pessoa duplicata número: " + duplicatasRecebimento.numero;
                        pConta.totalDebitos += valoss;
                        movimentoConta2.credito = false;

                    }


                    // saldo is always recomputed from both totals rather than adjusted by the
                    // single value.
                    pConta.saldo = pConta.totalCreditos - pConta.totalDebitos;

                }
            }
            else
            {

                // When integraContaPessoa is zero or negative, only the optional opening movement
                // is posted and no second movement follows. For example, value 50 with
                // creditadoAoCriar true and type 0 takes the credit path and adds 50 to
                // totalCreditos.
                DraleRio.Models.StatusDuplicata statusDup =
                   ObjectContext.StatusDuplicata.FirstOrDefault(
                       it => it.idStatusDuplicata == duplicatasRecebimento.idStatusDuplicata);
                if (statusDup != null)
                {
                    PessoaConta pConta = EstoqueLib.ObtemPessoaConta(duplicatasRecebimento.idPessoa, ObjectContext);

                    decimal valoss = duplicatasRecebimento.valor;
                    if (duplicatasRecebimento.creditadoAoCriar)
                    {
                        MovimentoContaPessoa movimentoConta = new MovimentoContaPessoa();
                        movimentoConta.iduDuplicatasRecebimento = duplicatasRecebimento.idu;
                        movimentoConta.dataMovimento = DateTime.Now;
                        movimentoConta.valor = valoss;
                        pConta.MovimentoContaPessoa.Add(movimentoConta);

                        if (duplicatasRecebimento.integraContaPessoa == 1)
                        {
                            movimentoConta.observacao = "Debitar pessoa geração duplicata manual número: " + duplicatasRecebimento.numero;
                            pConta.totalDebitos += valoss;
                            movimentoConta.credito = false;
                        }
                        else
                        {
                            movimentoConta.observacao = "Creditar pessoa geração duplicata manual número: " + duplicatasRecebimento.numero;
                            pConta.totalCreditos += valoss;
                            movimentoConta.credito = true;
                        }
                    }

                    pConta.saldo = pConta.totalCreditos - pConta.totalDebitos;

                }
            }


            // The new duplicate is queued as Added last, after any account movements have been
            // posted.
            if ((duplicatasRecebimento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(duplicatasRecebimento, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DuplicatasRecebimento.AddObject(duplicatasRecebimento);
            }

        }
        #endregion
    }
}
