/*
 * Exposes queries and create, update and delete operations for employee expenses, their items and
 * types, vehicle expense types, bonuses, commission payments, compositions, user records and
 * per-person supply balances, all working through one shared Entity Framework ObjectContext. Query
 * methods return IQueryable, so the domain service framework can add the client's filters, sorting
 * and paging before the query runs. Insert, Update and Delete methods only set entity states in
 * the context, and the framework's submit pipeline saves them together later.
 * GetModificarInsumosPessoa is the exception: it saves on its own when it is called. The
 * commission and cashier totals are computed by FuncionariosLib using this same context.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using SiLib;
using System.Collections.Generic;
using DraleRio.MyModels;
using DraleRio.Models;

namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;
	
	
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// If the context already tracks the entity, for example because it came in attached to a
        /// related entity's graph, switching its state to Added is enough. Otherwise AddObject
        /// starts tracking it as a new row. Every Insert method below uses this same pattern.
        /// </summary>
        public void InsertBonusPessoa(BonusPessoa bonusPessoa)
        {
            if ((bonusPessoa.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(bonusPessoa, EntityState.Added);
            }
            else
            {
                this.ObjectContext.BonusPessoa.AddObject(bonusPessoa);
            }
        }
        
        /// <summary>
        /// AttachAsModified attaches the client's current copy and uses the original values from
        /// the change set to decide what is modified. Every Update method below follows this
        /// pattern.
        /// </summary>
        public void UpdateBonusPessoa(BonusPessoa currentBonusPessoa)
        {
            this.ObjectContext.BonusPessoa.AttachAsModified(currentBonusPessoa, this.ChangeSet.GetOriginal(currentBonusPessoa));
        }

        /// <summary>
        /// A tracked entity only needs its state set to Deleted. A detached entity must be attached
        /// first, because DeleteObject acts only on entities the context tracks. Every Delete
        /// method below repeats this pattern.
        /// </summary>
        public void DeleteBonusPessoa(BonusPessoa bonusPessoa)
        {
            if ((bonusPessoa.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(bonusPessoa, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.BonusPessoa.Attach(bonusPessoa);
                this.ObjectContext.BonusPessoa.DeleteObject(bonusPessoa);
            }
        }

        /// <summary>
        /// Returns the whole set with no related data loaded; any filtering comes from the client's
        /// composed query.
        /// </summary>
        public IQueryable<DespesasFuncionarios> GetDespesasFuncionarios()
        {
            return this.ObjectContext.DespesasFuncionarios;
        }

        /// <summary>
        /// Eager-loads the items together with their person and expense type, plus the header's
        /// person and situation, so one round trip returns the full graph for the requested id.
        /// </summary>
        public IQueryable<DespesasFuncionarios> GetDespesasFuncionariosById(int id)
        {
            return this.ObjectContext.DespesasFuncionarios.Include("ItensDespesasFuncionarios").Include("ItensDespesasFuncionarios.Pessoa")
                .Include("ItensDespesasFuncionarios.TipoDespesasFuncionarios").Include("Pessoa").Include("SituacoesItens")
                .Where(it => it.idDespesasFuncionarios == id);
        }

        /// <summary>
        /// Builds a single query that grows one filter at a time and runs only when it is
        /// enumerated. Every parameter except the two dates is optional, and an optional parameter
        /// adds no filter when it is zero or less (or empty, for valor).
        /// </summary>
        public IQueryable<DespesasFuncionarios> GetDespesasFuncionariosByBusca(DateTime DataI, DateTime DataF, int idCliente, int idFuncionario, int idTipo, string valor)
        {
            IQueryable<DespesasFuncionarios> retorno = this.ObjectContext.DespesasFuncionarios.Include("ItensDespesasFuncionarios").Include("ItensDespesasFuncionarios.Pessoa")
                .Include("ItensDespesasFuncionarios.TipoDespesasFuncionarios").Include("Pessoa").Include("SituacoesItens");

            // Truncating the start to midnight includes the whole first day, so a start of 14:30
            // becomes 00:00 of that day. The Where closures capture the variables themselves, not
            // their values, so these must not be reassigned after the filters are built.
            DataI = DataI.Date;
            retorno = retorno.Where(it => it.data >= DataI);
            // Moves the end to the last whole second of its day: an end of 08:00 becomes next
            // midnight minus one second, which is 23:59:59 of the same day.
            DataF = DataF.Date.AddDays(1).AddSeconds(-1);
            retorno = retorno.Where(it => it.data <= DataF);
            // Keeps an expense header if any one of its items has this type, so the header comes
            // back with all of its items, including those of other types.
            if (idTipo > 0)
            {
                retorno = retorno.Where(it => it.ItensDespesasFuncionarios.Any(it2 => it2.idTipoDespesasFuncionarios == idTipo));
            }
            // Client is a column on the header itself, while the type and employee filters look at
            // the items.
            if (idCliente > 0)
            {
                retorno = retorno.Where(it => it.idCliente == idCliente);
            }
            // As with the type filter, one matching item is enough to return the whole header.
            if (idFuncionario > 0)
            {
                retorno = retorno.Where(it => it.ItensDespesasFuncionarios.Any(it2 => it2.idFuncionario == idFuncionario));
            }

            // When valor is not numeric, valorInt stays 0. For "abc" the id test then compares
            // against 0, and the observation text search still applies.
            int valorInt = 0;
            int.TryParse(valor, out valorInt);

            // A non-empty valor matches either the expense id or a substring of the observation.
            // For "123", this matches id 123 or any observation containing "123".
            if (!string.IsNullOrEmpty(valor))
            {
                retorno = retorno.Where(it => it.idDespesasFuncionarios == valorInt || it.observacao.Contains(valor));
            }
            // Newest expenses come first.
            return retorno.OrderByDescending(it => it.data);
        }

        public void InsertDespesasFuncionarios(DespesasFuncionarios despesasFuncionarios)
        {
            if ((despesasFuncionarios.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(despesasFuncionarios, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DespesasFuncionarios.AddObject(despesasFuncionarios);
            }
        }
        
        public void UpdateDespesasFuncionarios(DespesasFuncionarios entidade)
        {
            this.ObjectContext.DespesasFuncionarios.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteDespesasFuncionarios(DespesasFuncionarios entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DespesasFuncionarios.Attach(entidade);
                this.ObjectContext.DespesasFuncionarios.DeleteObject(entidade);
            }
        }

        public IQueryable<ItensDespesasFuncionarios> GetItensDespesasFuncionarios()
        {
            return this.ObjectContext.ItensDespesasFuncionarios;
        }
        
        public void InsertItensDespesasFuncionarios(ItensDespesasFuncionarios entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensDespesasFuncionarios.AddObject(entidade);
            }
        }
        
        public void UpdateItensDespesasFuncionarios(ItensDespesasFuncionarios entidade)
        {
            this.ObjectContext.ItensDespesasFuncionarios.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensDespesasFuncionarios(ItensDespesasFuncionarios entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensDespesasFuncionarios.Attach(entidade);
                this.ObjectContext.ItensDespesasFuncionarios.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Expense types come back as a plain list, with no related data loaded.
        /// </summary>
        public IQueryable<TipoDespesasFuncionarios> GetTipoDespesasFuncionarios()
        {
            return this.ObjectContext.TipoDespesasFuncionarios;
        }
        
        public void InsertTipoDespesasFuncionarios(TipoDespesasFuncionarios entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoDespesasFuncionarios.AddObject(entidade);
            }
        }
        
        public void UpdateTipoDespesasFuncionarios(TipoDespesasFuncionarios entidade)
        {
            this.ObjectContext.TipoDespesasFuncionarios.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTipoDespesasFuncionarios(TipoDespesasFuncionarios entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TipoDespesasFuncionarios.Attach(entidade);
                this.ObjectContext.TipoDespesasFuncionarios.DeleteObject(entidade);
            }
        }
        /// <summary>
        /// Vehicle expense types use the same unfiltered query and the same state-change pattern as
        /// the other sets.
        /// </summary>
        public IQueryable<TipoDespesaVeiculo> GetTipoDespesaVeiculo()
        {
            return this.ObjectContext.TipoDespesaVeiculo;
        }

        public void InsertTipoDespesaVeiculo(TipoDespesaVeiculo entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoDespesaVeiculo.AddObject(entidade);
            }
        }

        public void UpdateTipoDespesaVeiculo(TipoDespesaVeiculo entidade)
        {
            this.ObjectContext.TipoDespesaVeiculo.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTipoDespesaVeiculo(TipoDespesaVeiculo entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TipoDespesaVeiculo.Attach(entidade);
                this.ObjectContext.TipoDespesaVeiculo.DeleteObject(entidade);
            }
        }

        public IQueryable<PagamentoComissoes> GetPagamentoComissoes()
        {
            return this.ObjectContext.PagamentoComissoes;
        }

        /// <summary>
        /// The idPessoa argument is matched against idFuncParc. Payments come back newest first,
        /// with their situation loaded.
        /// </summary>
        public IQueryable<PagamentoComissoes> GetPagamentoComissoesById(int idPessoa)
        {
            var retorno = this.ObjectContext.PagamentoComissoes.Include("SituacoesItens")
                .Where(it => it.idFuncParc == idPessoa).OrderByDescending(it => it.data); 
            return retorno;
        }
        
        public void InsertPagamentoComissoes(PagamentoComissoes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PagamentoComissoes.AddObject(entidade);
            }
        }
        
        public void UpdatePagamentoComissoes(PagamentoComissoes entidade)
        {
            this.ObjectContext.PagamentoComissoes.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePagamentoComissoes(PagamentoComissoes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PagamentoComissoes.Attach(entidade);
                this.ObjectContext.PagamentoComissoes.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// The library receives this service's ObjectContext, so its queries run on the same
        /// context. It returns a materialized list instead of a composable query.
        /// </summary>
        public List<ComissaoDado> GetComissaoDado(int idPessoa, int tipo, DateTime dataI, DateTime dataF)
        {
            return FuncionariosLib.GetComissaoDado(idPessoa, tipo, dataI, dataF, this.ObjectContext);
        }

        /// <summary>
        /// The totals are worked out entirely by FuncionariosLib for the given idECF, using this
        /// context.
        /// </summary>
        public List<ListaDado> GetTotalVendedoresUltimoCaixa(int idECF)
        {
            return FuncionariosLib.GetTotalVendedoresUltimoCaixa(idECF, this.ObjectContext);
        }

        public IQueryable<Composicao> GetComposicao()
        {
            return this.ObjectContext.Composicao;
        }

        /// <summary>
        /// A code must be non-empty and must not already exist. A ValidationException sends the
        /// message back to the client as a validation error, and the entity is not added.
        /// </summary>
        public void InsertComposicao(Composicao entidade)
        {
            if (string.IsNullOrEmpty(entidade.codigo))
            {
                throw new ValidationException("CÓDIGO NÃO INFORMADO");
            }
            // The uniqueness check runs as a database query against the stored Composicao rows.
            if (this.ObjectContext.Composicao.Any(it => it.codigo == entidade.codigo))
            {
                throw new ValidationException("CÓDIGO JÁ CADASTRADO");
            }
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Composicao.AddObject(entidade);
            }
        }
        
        public void UpdateComposicao(Composicao entidade)
        {
            this.ObjectContext.Composicao.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteComposicao(Composicao entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Composicao.Attach(entidade);
                this.ObjectContext.Composicao.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// User records are exposed without any filtering, using the standard state-change pattern.
        /// </summary>
        public IQueryable<WhatsAppUser> GetWhatsAppUser()
        {
            return this.ObjectContext.WhatsAppUser;
        }

        public void InsertWhatsAppUser(WhatsAppUser entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.WhatsAppUser.AddObject(entidade);
            }
        }

        public void UpdateWhatsAppUser(WhatsAppUser entidade)
        {
            this.ObjectContext.WhatsAppUser.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteWhatsAppUser(WhatsAppUser entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.WhatsAppUser.Attach(entidade);
                this.ObjectContext.WhatsAppUser.DeleteObject(entidade);
            }
        }
        public IQueryable<InsumosPessoa> GetInsumosPessoa()
        {
            return this.ObjectContext.InsumosPessoa;
        }

        /// <summary>
        /// Applies a manual adjustment to one person's supply and credit balances and logs it as a
        /// movement. All changes are saved before the method returns.
        /// </summary>
        public List<InsumosPessoa> GetModificarInsumosPessoa(int idPessoa, decimal insumo, decimal credito, string obs, string operador, bool opCredito)
        {
            // Uses the first balance row found for the person. If none exists, an account is
            // created with every total and balance at zero and queued for insert.
            var oInsumo = this.ObjectContext.InsumosPessoa.FirstOrDefault(it => it.idPessoa == idPessoa);
            if (oInsumo == null)
            {
                oInsumo = new InsumosPessoa();
                oInsumo.idPessoa = idPessoa;
                oInsumo.dataAbertura = DateTime.Now;
                oInsumo.totalCredCredito = 0;
                oInsumo.totalDebCredito = 0;
                oInsumo.totalCreditos = 0;
                oInsumo.totalDebitos = 0;
                oInsumo.saldo = 0;
                oInsumo.saldoCredito = 0;
                this.ObjectContext.InsumosPessoa.AddObject(oInsumo);
            }

            // The movement is stamped with the current time, the operator and the observation, and
            // is marked as manual.
            var oMov = new MovimentoInsumosPessoa();
            oMov.credito = false;
            oMov.dataMovimento = DateTime.Now;
            oMov.manual = true;
            oMov.operador = operador;
            oMov.observacao = obs;
            
            // opCredito chooses whether insumo and credito are added to or subtracted from the
            // balances.
            if (opCredito)
            {
                // The movement records the balance after the operation, not the amount moved. With
                // saldo 100 and insumo 30, both valor and saldo become 130.
                oMov.valor += oInsumo.saldo + insumo;
                oMov.valorCredito = oInsumo.saldoCredito + credito;
                oInsumo.saldo = oInsumo.saldo + insumo;
                oInsumo.saldoCredito = oInsumo.saldoCredito + credito;
            }
            else
            {
                // With saldo 100 and insumo 30, the debit path leaves both valor and saldo at 70.
                // No check stops the balance from going negative, so saldo 10 minus 30 gives -20.
                oMov.valor += oInsumo.saldo - insumo;
                oMov.valorCredito = oInsumo.saldoCredito - credito;
                oInsumo.saldo = oInsumo.saldo - insumo;
                oInsumo.saldoCredito = oInsumo.saldoCredito - credito;
            }

            // Adding the movement to the account's collection links the two, so SaveChanges
            // inserts the movement along with the new or updated account.
            oInsumo.MovimentoInsumosPessoa.Add(oMov);

            // Everything is persisted here, when the method is called, not through the submit path
            // used by the Insert, Update and Delete methods.
            this.ObjectContext.SaveChanges();
            // Callers always receive null instead of a list, so the updated balances have to be
            // read again, for example with GetInsumosPessoaByIdPessoa.
            return null;
        }

        /// <summary>
        /// Returns every balance row for the person, still composable by the client.
        /// </summary>
        public IQueryable<InsumosPessoa> GetInsumosPessoaByIdPessoa(int idPessoa)
        {
            return this.ObjectContext.InsumosPessoa.Where(it => it.idPessoa == idPessoa);
        }

    }

}
