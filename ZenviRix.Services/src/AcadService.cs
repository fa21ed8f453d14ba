/*
 * Exposes five entity sets of the AcadDadosEntities context to RIA Services clients, and each set
 * gets the same operations: a full query, a filtered search, and insert, update and delete. Query
 * methods return deferred IQueryable objects. The client's own filters, sorting and paging
 * therefore compose onto them and run as a single database query. The insert, update and delete
 * methods only change entity states in the shared ObjectContext. The LinqToEntitiesDomainService
 * base class applies the whole client change set through these methods and then saves it to the
 * database in one step.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SiAcadDal.AcadModels;

    // Implements application logic using the AcadDadosEntities context.
    [EnableClientAccess()]
    public class AcadService : LinqToEntitiesDomainService<AcadDadosEntities>
    {
        /// <summary>
        /// Returns the whole set unfiltered; nothing is read until the query is enumerated, after
        /// the client's query operators have been appended.
        /// </summary>
        public IQueryable<TB_ALUNO> GetTB_ALUNO()
        {
            return this.ObjectContext.TB_ALUNO;
        }

        public IQueryable<TB_ALUNO> GetTB_ALUNOById(int id)
        {
            return null;
        }

        /// <summary>
        /// Builds a chain of filters over student rows: tipo picks the fields that valor is matched
        /// against, and cidade and bairro narrow the result further. Each chained Where combines
        /// with the others as a logical AND. A null or empty argument adds no filter, so all-empty
        /// input returns every row sorted by NOME.
        /// </summary>
        public IQueryable<TB_ALUNO> GetTB_ALUNOByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            // valorInt stays 0 when valor is not an integer: "123" with tipo 1 gives MATRICULA ==
            // 123, while "Ana" with tipo 1 gives MATRICULA == 0.
            int valorInt = 0;

            int.TryParse(valor, out valorInt);

            var query = ObjectContext.TB_ALUNO.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                // tipo 0 matches name, 1 an exact MATRICULA, 2 either phone or the e-mail, and 3
                // the address. Any other value, negatives included, ORs the registration number
                // with name, phones and e-mail. Contains becomes a SQL substring match, so case
                // handling follows the database collation.
                if (tipo == 0)
                    query = query.Where(it => it.NOME.Contains(valor));
                else if (tipo == 1)
                    query = query.Where(it => it.MATRICULA == valorInt);
                else if (tipo == 2)
                    query = query.Where(it => it.FONE1.Contains(valor) || it.FONE2.Contains(valor) || it.EMAIL_ALUNO.Contains(valor));
                else if (tipo == 3)
                    query = query.Where(it => it.ENDERECO.Contains(valor));
                else
                    query = query.Where(it => it.MATRICULA == valorInt || it.NOME.Contains(valor) || it.FONE1.Contains(valor) || it.FONE2.Contains(valor) || it.EMAIL_ALUNO.Contains(valor));
            }

            // Applied after the valor filter and independent of tipo, so a city narrows any of the
            // searches above.
            if (!string.IsNullOrEmpty(cidade))
                query = query.Where(it => it.CIDADE.Contains(cidade));

            if (!string.IsNullOrEmpty(bairro))
                query = query.Where(it => it.BAIRRO.Contains(bairro));

            // Ordering is added last, so the client receives rows in name order and can page over
            // them.
            return query.OrderBy(it => it.NOME);
        }

        /// <summary>
        /// An entity the context already tracks (any state other than Detached) is switched to
        /// Added in place rather than being added a second time. A detached one is added to the set
        /// normally.
        /// </summary>
        public void InsertTB_ALUNO(TB_ALUNO entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.TB_ALUNO.AddObject(entidade);
            }
        }

        /// <summary>
        /// Attaches the client's entity together with the original values sent in the change set,
        /// so the properties whose values differ are marked modified for the save.
        /// </summary>
        public void UpdateTB_ALUNO(TB_ALUNO entidade)
        {
            this.ObjectContext.TB_ALUNO.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTB_ALUNO(TB_ALUNO entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                // Attach must come first, because DeleteObject works only on an entity the context
                // is tracking. Reversing these two lines would make the delete fail.
                this.ObjectContext.TB_ALUNO.Attach(entidade);
                this.ObjectContext.TB_ALUNO.DeleteObject(entidade);
            }
        }

        public IQueryable<TB_PROFESSOR> GetTB_PROFESSOR()
        {
            return this.ObjectContext.TB_PROFESSOR;
        }

        public IQueryable<TB_PROFESSOR> GetTB_PROFESSORById(int id)
        {
            return null;
        }

        /// <summary>
        /// Same filter scheme as the student search, but the number is compared with CODIGO and the
        /// e-mail column is EMAIL.
        /// </summary>
        public IQueryable<TB_PROFESSOR> GetTB_PROFESSORByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            int valorInt = 0;

            int.TryParse(valor, out valorInt);

            var query = ObjectContext.TB_PROFESSOR.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0)
                    query = query.Where(it => it.NOME.Contains(valor));
                else if (tipo == 1)
                    query = query.Where(it => it.CODIGO == valorInt);
                else if (tipo == 2)
                    query = query.Where(it => it.FONE1.Contains(valor) || it.FONE2.Contains(valor) || it.EMAIL.Contains(valor));
                else if (tipo == 3)
                    query = query.Where(it => it.ENDERECO.Contains(valor));
                else
                    query = query.Where(it => it.CODIGO == valorInt || it.NOME.Contains(valor) || it.FONE1.Contains(valor) || it.FONE2.Contains(valor) || it.EMAIL.Contains(valor));
            }

            if (!string.IsNullOrEmpty(cidade))
                query = query.Where(it => it.CIDADE.Contains(cidade));

            if (!string.IsNullOrEmpty(bairro))
                query = query.Where(it => it.BAIRRO.Contains(bairro));

            return query.OrderBy(it => it.NOME);
        }

        /// <summary>
        /// Same tracked-versus-detached handling as InsertTB_ALUNO.
        /// </summary>
        public void InsertTB_PROFESSOR(TB_PROFESSOR entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.TB_PROFESSOR.AddObject(entidade);
            }
        }

        public void UpdateTB_PROFESSOR(TB_PROFESSOR entidade)
        {
            this.ObjectContext.TB_PROFESSOR.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTB_PROFESSOR(TB_PROFESSOR entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TB_PROFESSOR.Attach(entidade);
                this.ObjectContext.TB_PROFESSOR.DeleteObject(entidade);
            }
        }

        public IQueryable<TB_NOTA> GetTB_NOTA()
        {
            return this.ObjectContext.TB_NOTA;
        }

        public IQueryable<TB_NOTA> GetTB_NOTAById(int id)
        {
            return null;
        }

        /// <summary>
        /// Every tipo matches valor against NOME; cidade and bairro do not filter this set.
        /// </summary>
        public IQueryable<TB_NOTA> GetTB_NOTAByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            int i = 0;

            int.TryParse(valor, out i);

            var query = ObjectContext.TB_NOTA.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0)
                    query = query.Where(it => it.NOME.Contains(valor));
                else
                    query = query.Where(it => it.NOME.Contains(valor));
            }

            return query.OrderBy(it => it.NOME);
        }

        public void InsertTB_NOTA(TB_NOTA entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.TB_NOTA.AddObject(entidade);
            }
        }

        public void UpdateTB_NOTA(TB_NOTA entidade)
        {
            this.ObjectContext.TB_NOTA.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTB_NOTA(TB_NOTA entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TB_NOTA.Attach(entidade);
                this.ObjectContext.TB_NOTA.DeleteObject(entidade);
            }
        }

        public IQueryable<TB_DISCIPLINA> GetTB_DISCIPLINA()
        {
            return this.ObjectContext.TB_DISCIPLINA;
        }

        public IQueryable<TB_DISCIPLINA> GetTB_DISCIPLINAById(int id)
        {
            return null;
        }

        /// <summary>
        /// tipo 0 matches the name only. Any other tipo matches rows whose CODIGO equals the parsed
        /// number or whose name contains valor. For example, "7" finds CODIGO 7 and also names
        /// containing "7", while "Algebra" is compared with CODIGO 0. cidade and bairro do not
        /// filter this set.
        /// </summary>
        public IQueryable<TB_DISCIPLINA> GetTB_DISCIPLINAByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            int valorInt = 0;

            int.TryParse(valor, out valorInt);

            var query = ObjectContext.TB_DISCIPLINA.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0)
                    query = query.Where(it => it.NOME.Contains(valor));
                else                    
                    query = query.Where(it => it.CODIGO == valorInt || it.NOME.Contains(valor));
            }            

            return query.OrderBy(it => it.NOME);
        }

        public void InsertTB_DISCIPLINA(TB_DISCIPLINA entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.TB_DISCIPLINA.AddObject(entidade);
            }
        }

        public void UpdateTB_DISCIPLINA(TB_DISCIPLINA entidade)
        {
            this.ObjectContext.TB_DISCIPLINA.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTB_DISCIPLINA(TB_DISCIPLINA entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TB_DISCIPLINA.Attach(entidade);
                this.ObjectContext.TB_DISCIPLINA.DeleteObject(entidade);
            }
        }

        public IQueryable<TB_SERIE> GetTB_SERIE()
        {
            return this.ObjectContext.TB_SERIE;
        }

        public IQueryable<TB_SERIE> GetTB_SERIEById(int id)
        {
            return null;
        }

        /// <summary>
        /// Same two-way search as the subject search, applied to TB_SERIE.
        /// </summary>
        public IQueryable<TB_SERIE> GetTB_SERIEByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            int valorInt = 0;

            int.TryParse(valor, out valorInt);

            var query = ObjectContext.TB_SERIE.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0)
                    query = query.Where(it => it.NOME.Contains(valor));
                else                    
                    query = query.Where(it => it.CODIGO == valorInt || it.NOME.Contains(valor));
            }            

            return query.OrderBy(it => it.NOME);
        }

        public void InsertTB_SERIE(TB_SERIE entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.TB_SERIE.AddObject(entidade);
            }
        }

        public void UpdateTB_SERIE(TB_SERIE entidade)
        {
            this.ObjectContext.TB_SERIE.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Same tracked-versus-detached handling as the other delete methods; the row is removed
        /// only when the change set is saved.
        /// </summary>
        public void DeleteTB_SERIE(TB_SERIE entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TB_SERIE.Attach(entidade);
                this.ObjectContext.TB_SERIE.DeleteObject(entidade);
            }
        }
    }
}
