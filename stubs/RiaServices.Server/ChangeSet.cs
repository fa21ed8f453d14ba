// Substitui o ChangeSet/ChangeSetEntry do WCF RIA Services (System.ServiceModel.DomainServices.Server): as entidades
// alteradas que o cliente envia num SubmitChanges, cada uma com a sua original.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.ServiceModel.DomainServices.Server
{
    public sealed class ChangeSet
    {
        private readonly List<ChangeSetEntry> entradas;

        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries == null) throw new ArgumentNullException("changeSetEntries");
            entradas = changeSetEntries.ToList();
        }

        public IEnumerable<ChangeSetEntry> ChangeSetEntries
        {
            get { return entradas; }
        }

        public bool HasError
        {
            get { return entradas.Any(e => e.HasError); }
        }

        // A entidade original (como o cliente a leu) da entidade alterada; null quando não veio original.
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            if (clientEntity == null) throw new ArgumentNullException("clientEntity");

            ChangeSetEntry entrada = entradas.FirstOrDefault(e => ReferenceEquals(e.Entity, clientEntity));
            if (entrada == null)
                throw new ArgumentException("A entidade não está no ChangeSet.", "clientEntity");

            return (TEntity)entrada.OriginalEntity;
        }
    }

    public sealed class ChangeSetEntry
    {
        /// <summary>
        /// The id argument is ignored and no Id is kept, unlike the RIA Services ChangeSetEntry,
        /// which exposes it as Id.
        /// </summary>
        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public object Entity { get; set; }
        public object OriginalEntity { get; set; }
        public DomainOperation Operation { get; set; }
        public IEnumerable<ValidationResult> ValidationErrors { get; set; }
        public DomainOperationEntry DomainOperationEntry { get; internal set; }

        public bool HasError
        {
            get { return ValidationErrors != null && ValidationErrors.Any(); }
        }
    }
}
