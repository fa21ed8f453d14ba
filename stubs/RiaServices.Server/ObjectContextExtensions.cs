// Substitui o ObjectContextExtensions do WCF RIA Services (System.ServiceModel.DomainServices.EntityFramework):
// liga ao contexto uma entidade alterada que veio do cliente, marcando como modificados os campos que diferem da
// original (ou a entidade inteira, sem original).
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public static class ObjectContextExtensions
    {
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            if (objectSet == null) throw new ArgumentNullException("objectSet");
            if (current == null) throw new ArgumentNullException("current");

            EntityObject entidade = current as EntityObject;
            if (entidade == null || entidade.EntityState == EntityState.Detached)
            {
                objectSet.Attach(current);
            }

            if (original == null)
            {
                objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
            }
            else
            {
                objectSet.ApplyOriginalValues(original);
            }
        }
    }
}
