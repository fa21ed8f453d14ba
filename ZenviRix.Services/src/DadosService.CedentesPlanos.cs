/*
 * Serves a WCF RIA Services domain service over an Entity Framework ObjectContext. Query methods
 * hand back IQueryable sources that the framework combines with the client's filters and runs
 * later. Insert, Update and Delete methods only stage entities in the shared ObjectContext, which
 * the domain service saves after the whole change set has been processed. Staging uses one
 * pattern: a detached entity is attached to its ObjectSet, and an entity the context already
 * tracks has its state changed directly. Three methods break from this: one fills its table on the
 * first read, one writes group assignments and saves at once, and one turns an insert into a print
 * job.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using DraleRio.Models;
    using ZenviRix;
using DraleRio;
using DraleRio.MyModels;


    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {

        #region CarteirasCedentes

        /// <summary>
        /// Removes a CarteirasCedentes row as part of a submitted change set. An entity sent by the
        /// client arrives Detached, and DeleteObject works only on tracked objects, so it is
        /// attached first. An entity the context already tracks just has its state switched to
        /// Deleted. Nothing reaches the database until the context is saved after the change set.
        /// </summary>
        public void DeleteCarteirasCedentes(CarteirasCedentes entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.CarteirasCedentes.Attach(entidade);
                this.ObjectContext.CarteirasCedentes.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion



        #region TipoInstrucoesCedentes

        /// <summary>
        /// Returns the TipoInstrucoesCedentes table and fills it with a fixed catalogue when it is
        /// read while empty. The check runs on every call, so the first client to query an empty
        /// table pays for the inserts; later calls find rows and just return the set.
        /// </summary>
        public IQueryable<TipoInstrucoesCedentes> GetTipoInstrucoesCedentes()
        {
            var velho = ObjectContext.TipoInstrucoesCedentes;
            // Any() queries the database at once, while the returned IQueryable stays deferred. An
            // empty table is the only case that triggers seeding.
            if (!velho.Any())
            {
                // Rows are grouped by idBancos 1, 237, 104 and 341. A codigo repeats across groups
                // (9 is Protestar under all four), so finding an instruction needs both idBancos
                // and codigo. One description can also carry different codes: Protestar Apos N
                // Dias Corridos is 81 under 1, 237 and 104, but 34 under 341.
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 9,descricao = "Protestar",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 10,descricao = "Não Protestar",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 30,descricao = "Importância Por Dia Desconto",valDias = 1});
                // Most rows set valDias to 1 or 2. Rows that leave it out, such as 900 and 901
                // under 237 and several under 104 and 341, keep the entity's default for that
                // property.
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 35,descricao = "Percentual Multa",valDias = 2});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 42,descricao = "Protesto Fins Falimentares",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 81,descricao = "Protestar Apos N Dias Corridos",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 82,descricao = "Protestar Apos N Dias Uteis",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 91,descricao = "Nao Receber Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 92,descricao = "Devolver Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 998,descricao = "Juros de Mora",valDias = 2});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 1,codigo = 999,descricao = "Desconto por Dia",valDias = 1});
 
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 9,descricao = "Protestar",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 10,descricao = "Nao Protestar",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 42,descricao = "Protesto Fins Falimentares",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 81,descricao = "Protestar Apos N Dias Corridos",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 82,descricao = "Protestar Apos N DiasUteis",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 91,descricao = "Nao Receber Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 92,descricao = "Devolver Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 900,descricao = "Outras Instrucoes Exibe Mensagem Mora Diaria"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 237,codigo = 901,descricao = "Outras Instrucoes Exib Mensagem Multa Vencimento"});

                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 9,descricao = "Protestar",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 10,descricao = "Nao Protestar"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 30,descricao = "Importancia por Dia Desconto"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 42,descricao = "Protesto Fins Falimentares"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 81,descricao = "Protestar Apos N Dias Corridos",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 82,descricao = "Protestar Apos N Dias Uteis",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 91,descricao = "Nao Receber Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 92,descricao = "Devolver Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 998,descricao = "Juros de Mora",valDias = 2});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 999,descricao = "Descontopor Dia",valDias = 2});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 104,codigo = 8,descricao = "Multa",valDias = 2});

                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 9,descricao = "Protestar"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 10,descricao = "Nao Protestar"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 30,descricao = "Importancia por Dia Desconto"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 42,descricao = "Protesto Fins Falimentares"});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 34,descricao = "Protestar Apos N Dias Corridos",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 35,descricao = "Protestar Apos N Dias Uteis",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 91,descricao = "Nao Receber Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 92,descricao = "Devolver Apos N Dias",valDias = 1});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 997,descricao = "Multa Vencimento",valDias = 2});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 998,descricao = "Juros de Mora",valDias = 2});
                ObjectContext.TipoInstrucoesCedentes.AddObject(new TipoInstrucoesCedentes{idBancos = 341,codigo = 999,descricao = "Desconto por Dia",valDias = 2});
                // All 42 staged rows (11 for 1, 9 for 237, 11 for 104, 11 for 341) are written
                // here in one SaveChanges call, inside the query and outside the change-set
                // pipeline. SaveChanges runs in a single transaction, so a failure leaves the
                // table empty and the next read tries again.
                ObjectContext.SaveChanges();

                // The returned IQueryable is deferred and is run by the framework after this
                // method returns, so it reads the rows just saved.
                velho = ObjectContext.TipoInstrucoesCedentes;
            }

            return velho;
        }

        /// <summary>
        /// Stages a new row. A Detached entity from the client is added through AddObject. An
        /// entity the context already tracks is moved to Added by changing its state.
        /// </summary>
        public void InsertTipoInstrucoesCedentes(TipoInstrucoesCedentes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoInstrucoesCedentes.AddObject(entidade);
            }
        }

        /// <summary>
        /// Attaches the client's copy as Modified and passes the original values the client sent in
        /// the change set. The context uses them to tell which properties changed and what to
        /// compare against on save.
        /// </summary>
        public void UpdateTipoInstrucoesCedentes(TipoInstrucoesCedentes entidade)
        {
            this.ObjectContext.TipoInstrucoesCedentes.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Uses the same attach-then-delete handling as DeleteCarteirasCedentes, applied to
        /// TipoInstrucoesCedentes. Deleting seeded rows triggers reseeding in
        /// GetTipoInstrucoesCedentes only once the table is fully empty.
        /// </summary>
        public void DeleteTipoInstrucoesCedentes(TipoInstrucoesCedentes entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.TipoInstrucoesCedentes.Attach(entidade);
                this.ObjectContext.TipoInstrucoesCedentes.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion

        #region CedentesInstrucoes

        /// <summary>
        /// Plain query over CedentesInstrucoes; filtering and paging come from the client query
        /// built on top of it.
        /// </summary>
        public IQueryable<CedentesInstrucoes> GetCedentesInstrucoes()
        {
            return ObjectContext.CedentesInstrucoes;
        }

        /// <summary>
        /// Insert, update and delete for CedentesInstrucoes stage the entity the same way as the
        /// TipoInstrucoesCedentes methods. SaveChanges runs later for the whole change set.
        /// </summary>
        public void InsertCedentesInstrucoes(CedentesInstrucoes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.CedentesInstrucoes.AddObject(entidade);
            }
        }

        public void UpdateCedentesInstrucoes(CedentesInstrucoes entidade)
        {
            this.ObjectContext.CedentesInstrucoes.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteCedentesInstrucoes(CedentesInstrucoes entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.CedentesInstrucoes.Attach(entidade);
                this.ObjectContext.CedentesInstrucoes.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion

        #region ImpressaoDado

        /// <summary>
        /// Supplies no readable data: it returns null, and ImpressaoDado values are used only
        /// through InsertImpressaoDado.
        /// </summary>
        public IQueryable<ImpressaoDado> GetImpressaoDado()
        {
            return null;
        }

        /// <summary>
        /// Turns a submitted ImpressaoDado into printed output instead of storing it. The entity is
        /// never added to the context, so SaveChanges writes nothing for it. Printing happens while
        /// the change set is being processed, before any save.
        /// </summary>
        public void InsertImpressaoDado(ImpressaoDado entidade)
        {
            // Looks up the ImpNaoFiscais row whose idImpNaoFiscais matches
            // entidade.idImpNaoFiscal. When none matches, i is null and is passed on as is.
            var i = ObjectContext.ImpNaoFiscais.FirstOrDefault(it => it.idImpNaoFiscais == entidade.idImpNaoFiscal);
            // tipo selects the output: 0 goes to ImprimirCore, 1 to ImprimirCozinhaCore and 2 to a
            // PDF. Any other value, such as 3, falls through every branch and prints nothing.
            if (entidade.tipo == 0)
            {
                SiLib.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirCore(entidade,i);
            }
            else if (entidade.tipo == 1)
            {
                SiLib.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirCozinhaCore(entidade, i);
            }
            else if (entidade.tipo == 2)
            {
                // The PDF route receives the whole ObjectContext instead of the printer row found
                // above.
                SiLib.PDF.UtilPDF.ImprimirPDF(entidade, ObjectContext);
            }
        }

        public void UpdateImpressaoDado(ImpressaoDado entidade)
        {
        }

        public void DeleteImpressaoDado(ImpressaoDado entidade)
        {
        }

        #endregion

        #region GruposPessoa

        /// <summary>
        /// Although it is reached as a query, this call writes: it moves every listed Pessoa into
        /// group idGrupo and saves at once, outside any change set. For example, idGrupo 5 with
        /// idsPessoa yielding IDs 3 and 8 sets idGruposPessoa to 5 on those two people, if they
        /// exist.
        /// </summary>
        public List<GruposPessoa> GetAplicarGrupoPessoas(int idGrupo, string idsPessoa)
        {
            var grupo = ObjectContext.GruposPessoa.FirstOrDefault(it => it.idGruposPessoa == idGrupo);
            if (grupo == null)
            {
                // An unknown group stops the call before any Pessoa is read or changed, and the
                // ValidationException carries the missing ID in its message.
                throw new System.ComponentModel.DataAnnotations.ValidationException("Grupo não localizado ID: " + idGrupo);
            }

            // ExtraiValoresInt turns idsPessoa into integer IDs. A null or empty result skips the
            // update, so no save happens.
            var listaIds = SiLib.Helpers.Util.ExtraiValoresInt(idsPessoa);
            if (listaIds != null && listaIds.Any())
            {
                // Contains over the ID list becomes one IN query. IDs with no matching Pessoa are
                // skipped without error, and a duplicated ID still matches its row only once.
                var pessoas = ObjectContext.Pessoa.Where(it => listaIds.Contains(it.idPessoa));
                foreach (var pessoa in pessoas)
                {
                    pessoa.idGruposPessoa = grupo.idGruposPessoa;
                }
                // Commits every changed Pessoa in one transaction, separate from any later
                // change-set save.
                ObjectContext.SaveChanges();
            }

            // No list is returned; the database update is the whole effect.
            return null;

        }

        public IQueryable<GruposPessoa> GetGruposPessoa()
        {
            return ObjectContext.GruposPessoa;
        }

        public IQueryable<GruposPessoa> GetGruposPessoaByValor(string valor)
        {
            // Contains becomes a substring LIKE match in SQL, on either descricao or nome. No
            // ordering is applied.
            return ObjectContext.GruposPessoa.Where(it => it.descricao.Contains(valor) || it.nome.Contains(valor));
        }

        public void InsertGruposPessoa(GruposPessoa entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.GruposPessoa.AddObject(entidade);
            }
        }

        public void UpdateGruposPessoa(GruposPessoa entidade)
        {
            this.ObjectContext.GruposPessoa.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteGruposPessoa(GruposPessoa entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.GruposPessoa.Attach(entidade);
                this.ObjectContext.GruposPessoa.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion

        #region Planos

        public IQueryable<Planos> GetPlanos()
        {
            return ObjectContext.Planos;
        }

        public IQueryable<Planos> GetPlanosByValor(string valor)
        {
            // Uses the same two-column substring search as GetGruposPessoaByValor, over Planos.
            return ObjectContext.Planos.Where((it) => it.descricao.Contains(valor) || it.nome.Contains(valor));
        }

        public void InsertPlanos(Planos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Planos.AddObject(entidade);
            }
        }

        public void UpdatePlanos(Planos entidade)
        {
            this.ObjectContext.Planos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePlanos(Planos entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Planos.Attach(entidade);
                this.ObjectContext.Planos.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion

        #region ObjetosRemovidos

        public IQueryable<ObjetosRemovidos> GetObjetosRemovidos()
        {
            // Orders by dataRemocao with the newest removals first. Client paging applied on top
            // keeps that order.
            return ObjectContext.ObjetosRemovidos.OrderByDescending(it => it.dataRemocao);
        }

        public void InsertObjetosRemovidos(ObjetosRemovidos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ObjetosRemovidos.AddObject(entidade);
            }
        }

        public void UpdateObjetosRemovidos(ObjetosRemovidos entidade)
        {
            this.ObjectContext.ObjetosRemovidos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteObjetosRemovidos(ObjetosRemovidos entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.ObjetosRemovidos.Attach(entidade);
                this.ObjectContext.ObjetosRemovidos.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion

        #region PlanosPessoa

        /// <summary>
        /// Unfiltered. GetPlanosPessoaById below is the variant for one person.
        /// </summary>
        public IQueryable<PlanosPessoa> GetPlanosPessoa()
        {
            return ObjectContext.PlanosPessoa;
        }

        public IQueryable<PlanosPessoa> GetPlanosPessoaById(int id)
        {
            // id is a Pessoa ID, not a PlanosPessoa ID, so this returns every plan link of that
            // person. Include("Planos") loads the related Planos in the same query, so each link
            // comes with its plan already filled in.
            return ObjectContext.PlanosPessoa.Include("Planos").Where(it => it.idPessoa == id);
        }

        public void InsertPlanosPessoa(PlanosPessoa entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PlanosPessoa.AddObject(entidade);
            }
        }

        public void UpdatePlanosPessoa(PlanosPessoa entidade)
        {
            this.ObjectContext.PlanosPessoa.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePlanosPessoa(PlanosPessoa entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.PlanosPessoa.Attach(entidade);
                this.ObjectContext.PlanosPessoa.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion





        #region CEST

        public IQueryable<CEST> GetCEST()
        {
            return ObjectContext.CEST;
        }

        public void InsertCEST(CEST entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.CEST.AddObject(entidade);
            }
        }

        public void UpdateCEST(CEST entidade)
        {
            this.ObjectContext.CEST.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteCEST(CEST entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.CEST.Attach(entidade);
                this.ObjectContext.CEST.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion

        #region Bairros

        public IQueryable<Bairros> GetBairrosByNome(string nome)
        {
            // Matches a substring of nome and sorts by nome. GetBairros below uses the same order
            // without a filter.
            return ObjectContext.Bairros.Where(it => it.nome.Contains(nome)).OrderBy(it => it.nome);
        }

        public IQueryable<Bairros> GetBairros()
        {
            return ObjectContext.Bairros.OrderBy(itensEntradaSaida => itensEntradaSaida.nome);
        }

        public void InsertBairros(Bairros entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Bairros.AddObject(entidade);
            }
        }

        public void UpdateBairros(Bairros entidade)
        {
            this.ObjectContext.Bairros.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteBairros(Bairros entidade)
        {
            if ((entidade.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Bairros.Attach(entidade);
                this.ObjectContext.Bairros.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
        }

        #endregion

        #region Animais

        public IQueryable<Animais> GetAnimais()
        {
            return ObjectContext.Animais;
        }

        /// <summary>
        /// Searches by ID or by text in one query. TryParse leaves valorInt at 0 when valor is not
        /// a whole number. So "Rex" compares idAnimais with 0 and otherwise depends on the text
        /// matches, while "12" matches animal 12 and any nome, cuidados or obs containing 12.
        /// </summary>
        public IQueryable<Animais> GetAnimaisByValor(string valor)
        {
            int valorInt = 0;
            int.TryParse(valor, out valorInt);

            var velho = ObjectContext.Animais.Where(it => it.idAnimais == valorInt ||
                                                             it.nome.Contains(valor) ||
                                                             it.cuidados.Contains(valor) ||
                                                             it.obs.Contains(valor)
                                              ).OrderBy(it => it.nome);
            return velho;
        }

        /// <summary>
        /// Rejects a null or empty nome with a ValidationException before staging. It then stores
        /// nome, cuidados and obs in upper case, with a null cuidados or obs saved as an empty
        /// string. For example, cuidados null and obs "manso" become "" and "MANSO".
        /// </summary>
        public void InsertAnimais(Animais entidade)
        {
            if (String.IsNullOrEmpty(entidade.nome))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException("Informe um nome para o animal");
            }

            // ToUpper uses the current culture of the server thread, so accented letters are
            // converted too: "ração" becomes "RAÇÃO".
            entidade.nome = entidade.nome == null ? "" : entidade.nome.ToUpper();
            entidade.cuidados = entidade.cuidados == null ? "" : entidade.cuidados.ToUpper();
            entidade.obs = entidade.obs == null ? "" : entidade.obs.ToUpper();
 

            // Staged like the other inserts; SaveChanges writes the upper-cased values.
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Animais.AddObject(entidade);
            }
        }

        #endregion
    }
}
