using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using DraleRio.Models;

namespace ZenviRix.Services
{
    /// <summary>
    /// Feriados e informações do software (cadastros da parametrização, que as telas paginam, acrescentam, alteram e
    /// removem) e os feedbacks enviados pelos usuários, mais novos primeiro.
    /// </summary>
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Holidays come ordered by month and then day, so the list reads in calendar order
        /// whatever the year.
        /// </summary>
        public IQueryable<Feriados> GetFeriados()
        {
            return this.ObjectContext.Feriados.OrderBy(it => it.mes).ThenBy(it => it.dia);
        }

        public void InsertFeriados(Feriados feriados)
        {
            // An entity the context already tracks only needs its state switched to Added. A
            // detached one must be added to the set instead.
            if ((feriados.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(feriados, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Feriados.AddObject(feriados);
            }
        }

        public void UpdateFeriados(Feriados currentFeriados)
        {
            // Passing the original from the change set lets only the properties that differ from
            // it be marked as modified.
            this.ObjectContext.Feriados.AttachAsModified(currentFeriados, this.ChangeSet.GetOriginal(currentFeriados));
        }

        public void DeleteFeriados(Feriados feriados)
        {
            if ((feriados.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(feriados, EntityState.Deleted);
            }
            else
            {
                // DeleteObject needs a tracked entity, so a detached one is attached first.
                this.ObjectContext.Feriados.Attach(feriados);
                this.ObjectContext.Feriados.DeleteObject(feriados);
            }
        }

        public IQueryable<InfoSoftware> GetInfoSoftware()
        {
            return this.ObjectContext.InfoSoftware.OrderBy(it => it.idInfoSoftware);
        }

        public void InsertInfoSoftware(InfoSoftware infoSoftware)
        {
            if ((infoSoftware.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(infoSoftware, EntityState.Added);
            }
            else
            {
                this.ObjectContext.InfoSoftware.AddObject(infoSoftware);
            }
        }

        public void UpdateInfoSoftware(InfoSoftware currentInfoSoftware)
        {
            this.ObjectContext.InfoSoftware.AttachAsModified(currentInfoSoftware, this.ChangeSet.GetOriginal(currentInfoSoftware));
        }

        public void DeleteInfoSoftware(InfoSoftware infoSoftware)
        {
            if ((infoSoftware.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(infoSoftware, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.InfoSoftware.Attach(infoSoftware);
                this.ObjectContext.InfoSoftware.DeleteObject(infoSoftware);
            }
        }

        public IQueryable<FeedBack> GetFeedBack()
        {
            // Newest feedback comes first.
            return this.ObjectContext.FeedBack.OrderByDescending(it => it.data);
        }
    }
}
