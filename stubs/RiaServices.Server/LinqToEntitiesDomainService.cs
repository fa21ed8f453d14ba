// Substitui o LinqToEntitiesDomainService<TContext> do WCF RIA Services (System.ServiceModel.DomainServices.EntityFramework):
// DomainService sobre um ObjectContext do Entity Framework 4, criado na primeira vez que é pedido e gravado no Submit.
using System.Data.Objects;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                    objectContext = CreateObjectContext();
                return objectContext;
            }
        }

        protected virtual TContext CreateObjectContext()
        {
            try
            {
                return new TContext();
            }
            catch (TargetInvocationException ex)
            {
                // new TContext() passa pelo Activator: o erro do construtor (metadados, conexão) vem embrulhado.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        protected override bool PersistChangeSet()
        {
            ObjectContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && objectContext != null)
            {
                objectContext.Dispose();
                objectContext = null;
            }
            base.Dispose(disposing);
        }
    }
}
