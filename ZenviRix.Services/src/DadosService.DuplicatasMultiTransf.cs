/*
 * Records changes to receivable duplicatas and keeps each person's PessoaConta totals in step with
 * them. It also builds a report that compares account balances against open duplicata amounts, and
 * offers query, insert, update and delete operations for MultiTransf, its item entities and
 * OrdemServicoGenerica. UpdateDuplicatasRecebimento attaches the incoming entity first and then
 * adjusts accounts. A change of valor is written at once through separate contexts, while
 * movements for a paid or reversed status are added to the shared ObjectContext. Several queries
 * only hand the id and ObjectContext to SiLib libraries.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;

namespace ZenviRix.Services
{
	// Implements application logic using the DadosEntities context.
	public partial class DadosService : LinqToEntitiesDomainService<DraleRio.Models.DadosEntities>
	{
        #region DuplicatasRecebimento

        public void UpdateDuplicatasRecebimento(DraleRio.Models.DuplicatasRecebimento currentDuplicatasRecebimento)
        {
            // Validation runs before the entity is attached or any account is touched.
            SiLib.DuplicatasLib.ValidarDupliacataRecebimento(currentDuplicatasRecebimento, this.ObjectContext);
           
            DraleRio.Models.DuplicatasRecebimento duplicataRecebeOriginal = this.ChangeSet.GetOriginal(currentDuplicatasRecebimento);
            // Attaching with the ChangeSet original marks changed properties against it. Because
            // the entity is tracked from here on, later changes to totalPago and
            // maloteMovimentosEnvolvidos are saved with it.
            this.ObjectContext.DuplicatasRecebimento.AttachAsModified(currentDuplicatasRecebimento, duplicataRecebeOriginal);

            #region contas

            // Zero or negative integraContaPessoa skips all account handling. A value of 1 takes
            // the debit side below, and any other positive value takes the credit side.
            if (currentDuplicatasRecebimento.integraContaPessoa > 0)
            {
                // If either status lookup returns null, neither the pay branch nor the reversal
                // branch runs, though the valor adjustment still can.
                DraleRio.Models.StatusDuplicata statusNovo = this.ObjectContext.StatusDuplicata.FirstOrDefault(it => it.idStatusDuplicata == currentDuplicatasRecebimento.idStatusDuplicata);
                DraleRio.Models.StatusDuplicata statusOriginal = this.ObjectContext.StatusDuplicata.FirstOrDefault(it => it.idStatusDuplicata == duplicataRecebeOriginal.idStatusDuplicata);

                //se houver alteração de valores (juros)
                DraleRio.Models.DadosEntities areaContextLocal = new DraleRio.Models.DadosEntities();
                // A new context reads the row as it is stored in the database, independent of the
                // ChangeSet original, to find out whether valor changed.
                DraleRio.Models.DuplicatasRecebimento duplRecOriginalLocal = areaContextLocal.DuplicatasRecebimento.FirstOrDefault(it => it.idDuplicatasRecebimento == currentDuplicatasRecebimento.idDuplicatasRecebimento);
                // Movements are linked by iduDuplicatasRecebimento, so a duplicata with an empty
                // idu has no movements to adjust.
                if (duplRecOriginalLocal != null && duplRecOriginalLocal.valor != currentDuplicatasRecebimento.valor
                    && !String.IsNullOrEmpty(currentDuplicatasRecebimento.idu))
                {
                    DraleRio.Models.DadosEntities areaContextLocal2 = new DraleRio.Models.DadosEntities();
                    // PessoaConta is included so the loop can adjust each movement's account.
                    IQueryable<DraleRio.Models.MovimentoContaPessoa> movimentos = areaContextLocal2.MovimentoContaPessoa.Include("PessoaConta")
                        .Where(it => it.iduDuplicatasRecebimento == currentDuplicatasRecebimento.idu);
                    foreach (DraleRio.Models.MovimentoContaPessoa movimento in movimentos)
                    {
                        // Each movement's old valor is backed out and the new one applied. For
                        // example, a credit movement of 100 with a new valor of 120 gives
                        // totalCreditos -100+120 = +20 and saldo +20. A debit movement in the same
                        // case gives totalDebitos +20 and saldo -20.
                        if (movimento.credito)
                        {
                            movimento.PessoaConta.totalCreditos -= movimento.valor;
                            movimento.PessoaConta.saldo -= movimento.valor;

                            movimento.PessoaConta.totalCreditos += currentDuplicatasRecebimento.valor;
                            movimento.PessoaConta.saldo += currentDuplicatasRecebimento.valor;
                        }
                        else
                        {
                            movimento.PessoaConta.totalDebitos -= movimento.valor;
                            movimento.PessoaConta.saldo += movimento.valor;

                            movimento.PessoaConta.totalDebitos += currentDuplicatasRecebimento.valor;
                            movimento.PessoaConta.saldo -= currentDuplicatasRecebimento.valor;
                        }

                        // The movement takes the new valor so a later change is backed out by the
                        // right amount.
                        movimento.valor = currentDuplicatasRecebimento.valor;
                    }
                    // These adjustments are written here in their own context, apart from what the
                    // main ObjectContext saves later.
                    areaContextLocal2.SaveChanges();
                }

                // A duplicata moves from a status without acaoPagar to one with it, which means it
                // has just been paid.
                if (statusNovo != null && statusNovo.acaoPagar &&
                    statusOriginal != null && !statusOriginal.acaoPagar)
                {
                    //informando que acabou de ser paga
                    DraleRio.Models.PessoaConta pessoaConta = SiLib.EstoqueLib.ObtemPessoaConta(currentDuplicatasRecebimento.idPessoa, this.ObjectContext);
                    // Only the unpaid remainder is posted. For example, valor 500 and totalPago
                    // 200 give a movement of 300, and totalPago becomes 500.
                    decimal valorMovimento = currentDuplicatasRecebimento.valor - currentDuplicatasRecebimento.totalPago;

                    currentDuplicatasRecebimento.totalPago = currentDuplicatasRecebimento.valor;

                    DraleRio.Models.MovimentoContaPessoa movimento = new DraleRio.Models.MovimentoContaPessoa();
                    movimento.dataMovimento = DateTime.Now;
                    movimento.valor = valorMovimento;
                    // The movement is added to an account obtained through this.ObjectContext, so
                    // it is saved with the main submission.
                    pessoaConta.MovimentoContaPessoa.Add(movimento);

                    if (currentDuplicatasRecebimento.integraContaPessoa == 1)
                    {
                        movimento.observacao = "Pagamento débito duplicata número:" + currentDuplicatasRecebimento.numero;
                        pessoaConta.totalDebitos += valorMovimento;
                        movimento.credito = false;
                    }
                    else
                    {
                        movimento.observacao = "Pagamento crédito duplicata número:" + currentDuplicatasRecebimento.numero;
                        pessoaConta.totalCreditos += valorMovimento;
                        movimento.credito = true;
                    }
                    // The balance is recomputed from the two totals instead of being adjusted step
                    // by step.
                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                }

                // A duplicata moves from a status with acaoPagar to one without it, which means a
                // payment is being reversed.
                if (statusNovo != null && !statusNovo.acaoPagar &&
                    statusOriginal != null && statusOriginal.acaoPagar)
                {
                    //informando que acabou de ser revertida de estado pago                    
                    DraleRio.Models.PessoaConta pessoaConta = SiLib.EstoqueLib.ObtemPessoaConta(currentDuplicatasRecebimento.idPessoa, this.ObjectContext);
                    // The reversal posts the full valor, whatever totalPago held before it is
                    // reset to zero.
                    decimal valorMovimento = currentDuplicatasRecebimento.valor;

                    currentDuplicatasRecebimento.totalPago = 0;
                    currentDuplicatasRecebimento.maloteMovimentosEnvolvidos = null;

                    DraleRio.Models.MovimentoContaPessoa movimento = new DraleRio.Models.MovimentoContaPessoa();
                    movimento.dataMovimento = DateTime.Now;
                    movimento.valor = valorMovimento;
                    pessoaConta.MovimentoContaPessoa.Add(movimento);

                    // The sides are the opposite of the payment branch: a debit-type duplicata (1)
                    // gets a credit entry and the others get a debit entry.
                    if (currentDuplicatasRecebimento.integraContaPessoa == 1)
                    {
                        movimento.observacao = "Estorno Pagamento débito duplicata número:" + currentDuplicatasRecebimento.numero;
                        pessoaConta.totalCreditos += valorMovimento;
                        movimento.credito = true;
                    }
                    else
                    {
                        movimento.observacao = "Estorno Pagamento crédito duplicata número:" + currentDuplicatasRecebimento.numero;
                        pessoaConta.totalDebitos += valorMovimento;
                        movimento.credito = false;
                    }
                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                }
            
            }

            #endregion contas
        }

        public void DeleteDuplicatasRecebimento(DraleRio.Models.DuplicatasRecebimento duplicatasRecebimento)
        {
            // An entity already tracked by the context only has its state changed. A detached one
            // must be attached before DeleteObject can mark it.
            if ((duplicatasRecebimento.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(duplicatasRecebimento, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DuplicatasRecebimento.Attach(duplicatasRecebimento);
                this.ObjectContext.DuplicatasRecebimento.DeleteObject(duplicatasRecebimento);
            }
        }

        #region Tratamentos

        /// <summary>
        /// Builds one row per person. Persons whose account saldo is not zero go into Valor. Then
        /// every duplicata adds its open amount (valor - totalPago) to ValorTotal, its totalPago to
        /// Diferenca and its valor to TotalCaixa. A person with duplicatas but no nonzero-saldo row
        /// gets a new row whose Valor is left unset.
        /// </summary>
        public List<DraleRio.MyModels.ListaDado> GetDiferencaContaPessoaDuplicata()
        {
            List<DraleRio.MyModels.ListaDado> result = new List<DraleRio.MyModels.ListaDado>();

            ObjectQuery<DraleRio.Models.PessoaConta> consulta = this.ObjectContext.PessoaConta
                .Include("Pessoa");
            // Zero-balance accounts are left out, so persons appear later only through their
            // duplicatas.
            IQueryable<DraleRio.Models.PessoaConta> consulta2 = consulta.Where(it => it.saldo != 0);
            foreach (var item in consulta2)
            {
                result.Add(new DraleRio.MyModels.ListaDado()
                {
                    Id = item.idPessoa,
                    Descricao = item.Pessoa.nome,
                    Valor = item.saldo
                });
            }

            ObjectQuery<DraleRio.Models.DuplicatasRecebimento> consulta3 = this.ObjectContext.DuplicatasRecebimento
                .Include("Pessoa")
                .Include("StatusDuplicata");
            // All duplicatas are scanned with no status filter. Each one is matched to an existing
            // row by idPessoa through a linear search of the list.
            foreach (var itempagar in consulta3)
            {
                DraleRio.MyModels.ListaDado item = result.FirstOrDefault(it => it.Id == itempagar.idPessoa);
                if (item != null)
                {
                    item.ValorTotal += (itempagar.valor - itempagar.totalPago);
                    item.Diferenca += itempagar.totalPago;
                    item.TotalCaixa += itempagar.valor;
                }
                else
                {
                    result.Add(new DraleRio.MyModels.ListaDado()
                    {
                        Id = itempagar.idPessoa,
                        Descricao = itempagar.Pessoa.nome,
                        ValorTotal = (itempagar.valor - itempagar.totalPago),
                        Diferenca = itempagar.totalPago,
                        TotalCaixa = itempagar.valor
                    });
                }
            }

            //coloca asterisco se for diferente entre duplicataAReceber e PessoaConta.saldo           
            foreach (DraleRio.MyModels.ListaDado item in result)
            {
                // A matching pair has saldo equal to minus the open amount. For example, saldo
                // -300 against ValorTotal 300 leaves Descricao2 empty, while saldo -250 against
                // 300 marks it with "*".
                decimal decMultiplica = (item.Valor * -1);
                if (item.ValorTotal != decMultiplica)
                {
                    item.Descricao2 = "*";
                }
            }

            return result;
        }

        #endregion tratamentos

        #endregion DuplicatasRecebimento

        public IQueryable<DraleRio.Models.ItensMultiTransf> GetItensMultiTransf()
        {
            return this.ObjectContext.ItensMultiTransf;
        }

        /// <summary>
        /// A tracked entity is switched to Added. A detached one is added to the set, which also
        /// starts tracking it.
        /// </summary>
        public void InsertItensMultiTransf(DraleRio.Models.ItensMultiTransf itensMultiTransf)
        {
            if ((itensMultiTransf.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensMultiTransf, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensMultiTransf.AddObject(itensMultiTransf);
            }
        }

        public void UpdateItensMultiTransf(DraleRio.Models.ItensMultiTransf currentItensMultiTransf)
        {
            // Only properties that differ from the ChangeSet original are marked modified.
            this.ObjectContext.ItensMultiTransf.AttachAsModified(currentItensMultiTransf, this.ChangeSet.GetOriginal(currentItensMultiTransf));
        }

        public void DeleteItensMultiTransf(DraleRio.Models.ItensMultiTransf itensMultiTransf)
        {
            // Deletes follow the same tracked/detached pattern as the other delete operations.
            if ((itensMultiTransf.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensMultiTransf, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensMultiTransf.Attach(itensMultiTransf);
                this.ObjectContext.ItensMultiTransf.DeleteObject(itensMultiTransf);
            }
        }

        public IQueryable<DraleRio.Models.ItensNotaMultiTransf> GetItensNotaMultiTransf()
        {
            return this.ObjectContext.ItensNotaMultiTransf;
        }

        public void InsertItensNotaMultiTransf(DraleRio.Models.ItensNotaMultiTransf itensNotaMultiTransf)
        {
            if ((itensNotaMultiTransf.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensNotaMultiTransf, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensNotaMultiTransf.AddObject(itensNotaMultiTransf);
            }
        }

        public void UpdateItensNotaMultiTransf(DraleRio.Models.ItensNotaMultiTransf currentItensNotaMultiTransf)
        {
            this.ObjectContext.ItensNotaMultiTransf.AttachAsModified(currentItensNotaMultiTransf, this.ChangeSet.GetOriginal(currentItensNotaMultiTransf));
        }

        public void DeleteItensNotaMultiTransf(DraleRio.Models.ItensNotaMultiTransf itensNotaMultiTransf)
        {
            if ((itensNotaMultiTransf.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensNotaMultiTransf, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensNotaMultiTransf.Attach(itensNotaMultiTransf);
                this.ObjectContext.ItensNotaMultiTransf.DeleteObject(itensNotaMultiTransf);
            }
        }

        public IQueryable<DraleRio.Models.MultiTransf> GetMultiTransf()
        {
            return this.ObjectContext.MultiTransf;
        }

        public IQueryable<DraleRio.Models.MultiTransf> GetMultiTransfByBusca(DateTime DataI, DateTime DataF, string valor)
        {
            // The item collections are included so that each returned MultiTransf carries its
            // ItensMultiTransf and ItensNotaMultiTransf.
            IQueryable<DraleRio.Models.MultiTransf> multiTransf = this.ObjectContext.MultiTransf
                .Include("ItensMultiTransf")
                .Include("ItensNotaMultiTransf");
                
            // Times are dropped, so DataI covers the whole start day whatever hour it holds.
            DateTime dtInicio = DataI.Date;
            multiTransf = multiTransf.Where(it => it.dataGeracao >= dtInicio);
            // The end bound is the last second of DataF's day. DataF's date at midnight plus one
            // day, less one second, gives 23:59:59 of that same date.
            DateTime dtFim = DataF.Date.AddDays(1).AddSeconds(-1);
            multiTransf = multiTransf.Where(it => it.dataGeracao <= dtFim);                        

            // The newest generation dates come first.
            return multiTransf.OrderByDescending(it => it.dataGeracao);
        }

        public void InsertMultiTransf(DraleRio.Models.MultiTransf itensMultiTransf)
        {
            // Insertion is delegated entirely to EstoqueLib with this context. No entity is
            // attached or added here.
            SiLib.EstoqueLib.GerarMultiTransf(itensMultiTransf, this.ObjectContext);
        }

        public void UpdateMultiTransf(DraleRio.Models.MultiTransf currentItensMultiTransf)
        {
            // The update marks changes against the ChangeSet original, the same as for the item
            // entities.
            this.ObjectContext.MultiTransf.AttachAsModified(currentItensMultiTransf, this.ChangeSet.GetOriginal(currentItensMultiTransf));
        }

        public void DeleteMultiTransf(DraleRio.Models.MultiTransf itensMultiTransf)
        {
            if ((itensMultiTransf.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensMultiTransf, System.Data.EntityState.Deleted);
            }
            else
            {
                // A detached MultiTransf is attached first so DeleteObject can mark it for
                // deletion.
                this.ObjectContext.MultiTransf.Attach(itensMultiTransf);
                this.ObjectContext.MultiTransf.DeleteObject(itensMultiTransf);
            }
        }

        #region OrdemServicoGenerica

        /// <summary>
        ///  ordem servico fechada por id
        /// </summary>
        public IQueryable<DraleRio.Models.OrdemServicoGenerica> AbrirOSGenericaFechada(int id)
        {
            // The id and context are passed on to OrdemServicoLib, which builds the query.
            return SiLib.OrdemServicoLib.AbrirOSGenericaFechada(id, this.ObjectContext);
        }

        public IQueryable<DraleRio.Models.OrdemServicoGenerica> GetOrdemServicoGenerica()
        {
            return null;
        }

        public IQueryable<DraleRio.Models.OrdemServicoGenerica> GetOrdemServicoGenericaPorData(DateTime dataReferencia)
        {
            DateTime dataInicio = dataReferencia.Date;
            // The window runs from midnight to 23:59:59 of the reference date, compared against
            // dataAgendamento.
            DateTime dataFim = dataReferencia.Date.AddDays(1).AddSeconds(-1);
            // Pessoa and Pessoa2 are included so both related people come back with each order.
            return this.ObjectContext.OrdemServicoGenerica
                .Include("Pessoa")
                .Include("Pessoa2")
                .Where(it => it.dataAgendamento >= dataInicio && it.dataAgendamento <= dataFim);
        }

        /// <summary>
        ///  warehouse manda aqui quando quer alterar o OSServiceGenerica, e nao pode fechar
        /// </summary>
        public IQueryable<DraleRio.Models.OrdemServicoGenerica> GetOrdemServicoGenericaById(string id)
        {
            // The string id and context are passed to OrdemServicoLib, and its query is returned
            // as built.
            IQueryable<DraleRio.Models.OrdemServicoGenerica> resultado = SiLib.OrdemServicoLib.GetOrdemServicoGenericaById(id, this.ObjectContext);
            return resultado;
        }

        public IQueryable<DraleRio.Models.OrdemServicoGenerica> GetOrdemServicoGenericaByIdPessoa(int id)
        {
            // The pessoa id is passed to OrdemServicoLib together with this context.
            IQueryable<DraleRio.Models.OrdemServicoGenerica> resultado = SiLib.OrdemServicoLib.GetOrdemServicoGenericaByIdPessoa(id, this.ObjectContext);
            return resultado;
        }

        #endregion OrdemServicoGenerica 
    }
}
