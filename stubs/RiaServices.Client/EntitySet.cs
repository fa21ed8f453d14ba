// Substituto de EntitySet, EntitySet<T>, EntitySetOperations, EntityContainer e EntityChangeSet do cliente WCF RIA
// Services: guardam as entidades carregadas, acrescentadas e removidas de um contexto, respondem HasChanges, montam o
// conjunto de mudanças do envio e desfazem as mudanças (RejectChanges).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    /// <summary>
    /// Only two behaviors exist here. RIA also has RefreshCurrent, which overwrites cached values,
    /// local changes included, with the loaded ones.
    /// </summary>
    public enum LoadBehavior
    {
        KeepCurrent = 0,
        MergeIntoCurrent = 1
    }

    /// <summary>
    /// No CollectionChanged, EntityAdded or EntityRemoved events are raised here, unlike the RIA
    /// EntitySet.
    /// </summary>
    public abstract class EntitySet : IEnumerable
    {
        private readonly List<Entity> entidades = new List<Entity>();
        private readonly Dictionary<object, Entity> porIdentidade = new Dictionary<object, Entity>();
        private readonly EntitySetOperations operacoes;

        internal EntitySet(Type entityType, EntitySetOperations operacoes)
        {
            this.EntityType = entityType;
            this.operacoes = operacoes;
        }

        public Type EntityType { get; private set; }

        public EntityContainer EntityContainer { get; internal set; }

        public bool CanAdd { get { return (this.operacoes & EntitySetOperations.Add) != 0; } }

        public bool HasChanges
        {
            get { return this.entidades.Any(e => e.HasChanges); }
        }

        internal IEnumerable<Entity> Todas
        {
            get { return this.entidades; }
        }

        internal IEnumerable<Entity> Visiveis()
        {
            return this.entidades.Where(e => e.EntityState != EntityState.Deleted);
        }

        private void VerificaTipo(Entity entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            if (!this.EntityType.IsAssignableFrom(entity.GetType()))
            {
                throw new ArgumentException("A entidade do tipo '" + entity.GetType().Name + "' não pertence a esta EntitySet do tipo '" + this.EntityType.Name + "'.");
            }
        }

        private void VerificaOperacao(EntitySetOperations operacao)
        {
            if ((this.operacoes & operacao) == 0)
            {
                throw new NotSupportedException("Esta EntitySet do tipo '" + this.EntityType.FullName + "' não aceita a operação '" + operacao + "'.");
            }
        }

        public void Add(Entity entity)
        {
            this.VerificaTipo(entity);
            if (entity.EntitySet == this && entity.EntityState == EntityState.Deleted)
            {
                // Acrescentar de volta uma entidade removida desfaz a remoção.
                entity.EntityState = entity.GetOriginal() == null ? EntityState.Unmodified : EntityState.Modified;
                return;
            }
            this.VerificaOperacao(EntitySetOperations.Add);
            if (entity.EntitySet != null)
            {
                throw new InvalidOperationException("A entidade já está anexada a uma EntitySet.");
            }
            entity.EntitySet = this;
            this.entidades.Add(entity);
            entity.EntityState = EntityState.New;
            // As entidades ligadas a esta que ainda estão desanexadas entram também (inferência de Add).
            foreach (IAssociacao assoc in entity.Associacoes.OfType<IAssociacao>().ToList())
            {
                foreach (Entity relacionada in assoc.Relacionadas.ToList())
                {
                    EntitySet outro;
                    if (relacionada.EntityState == EntityState.Detached && this.EntityContainer != null
                        && this.EntityContainer.TryGetEntitySet(relacionada.GetType(), out outro) && outro.CanAdd)
                    {
                        outro.Add(relacionada);
                    }
                }
            }
        }

        public void Remove(Entity entity)
        {
            this.VerificaTipo(entity);
            if (entity.EntitySet != this || entity.EntityState == EntityState.Deleted)
            {
                throw new InvalidOperationException("A entidade não está nesta EntitySet.");
            }
            if (entity.EntityState == EntityState.New)
            {
                this.Retira(entity);
                return;
            }
            this.VerificaOperacao(EntitySetOperations.Remove);
            entity.EntityState = EntityState.Deleted;
        }

        /// <summary>
        /// Only this entity is attached here. RIA also attaches the detached entities reachable
        /// through its associations.
        /// </summary>
        public void Attach(Entity entity)
        {
            this.VerificaTipo(entity);
            if (entity.EntitySet != null)
            {
                throw new InvalidOperationException("A entidade já está anexada a uma EntitySet.");
            }
            object id = entity.GetIdentity();
            if (id != null && this.porIdentidade.ContainsKey(id))
            {
                throw new InvalidOperationException("Já há uma entidade com a mesma identidade nesta EntitySet.");
            }
            entity.EntitySet = this;
            this.entidades.Add(entity);
            if (id != null)
            {
                this.porIdentidade[id] = entity;
            }
            entity.AceitaMudancas();
            entity.EntityState = EntityState.Unmodified;
        }

        public void Detach(Entity entity)
        {
            this.VerificaTipo(entity);
            if (entity.EntitySet != this)
            {
                throw new InvalidOperationException("A entidade não está nesta EntitySet.");
            }
            this.Retira(entity);
        }

        /// <summary>Desanexa todas as entidades do conjunto.</summary>
        public void Clear()
        {
            foreach (var e in this.entidades.ToList())
            {
                this.Retira(e);
            }
        }

        private void Retira(Entity entity)
        {
            this.entidades.Remove(entity);
            object id = entity.GetIdentity();
            Entity registrada;
            if (id != null && this.porIdentidade.TryGetValue(id, out registrada) && registrada == entity)
            {
                this.porIdentidade.Remove(id);
            }
            entity.EntitySet = null;
            entity.EntityState = EntityState.Detached;
        }

        /// <summary>Junta uma entidade vinda do servidor: a já conhecida (mesma identidade) é atualizada conforme o comportamento.</summary>
        internal Entity Carrega(Entity entity, LoadBehavior comportamento)
        {
            object id = entity.GetIdentity();
            Entity existente;
            if (id != null && this.porIdentidade.TryGetValue(id, out existente))
            {
                // An entity with local changes is left untouched here. RIA's MergeIntoCurrent
                // still refreshes its unmodified properties.
                if (comportamento == LoadBehavior.MergeIntoCurrent && !existente.HasChanges)
                {
                    foreach (var p in existente.GetType().GetProperties())
                    {
                        if (p.CanWrite && p.IsDefined(typeof(System.Runtime.Serialization.DataMemberAttribute), true))
                        {
                            p.SetValue(existente, p.GetValue(entity, null), null);
                        }
                    }
                    existente.AceitaMudancas();
                    existente.EntityState = EntityState.Unmodified;
                }
                return existente;
            }
            this.Attach(entity);
            return entity;
        }

        internal void DesfazEntidade(Entity entity)
        {
            switch (entity.EntityState)
            {
                case EntityState.New:
                    this.Retira(entity);
                    entity.DesfazValores();
                    break;
                case EntityState.Deleted:
                    entity.DesfazValores();
                    entity.EntityState = EntityState.Unmodified;
                    break;
                default:
                    entity.DesfazValores();
                    entity.EntityState = EntityState.Unmodified;
                    break;
            }
        }

        internal void AceitaEntidade(Entity entity)
        {
            if (entity.EntityState == EntityState.Deleted)
            {
                this.Retira(entity);
                return;
            }
            entity.AceitaMudancas();
            entity.EntityState = EntityState.Unmodified;
            object id = entity.GetIdentity();
            if (id != null)
            {
                this.porIdentidade[id] = entity;
            }
        }

        public void RejectChanges()
        {
            foreach (var e in this.entidades.Where(x => x.HasChanges).ToList())
            {
                this.DesfazEntidade(e);
            }
        }

        public void AcceptChanges()
        {
            foreach (var e in this.entidades.Where(x => x.HasChanges).ToList())
            {
                this.AceitaEntidade(e);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.Visiveis().ToList().GetEnumerator();
        }

        public override string ToString()
        {
            return "EntitySet<" + this.EntityType.Name + ">";
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        public EntitySet(EntitySetOperations operacoes)
            : base(typeof(TEntity), operacoes)
        {
        }

        public void Add(TEntity entity)
        {
            base.Add(entity);
        }

        public void Remove(TEntity entity)
        {
            base.Remove(entity);
        }

        public void Attach(TEntity entity)
        {
            base.Attach(entity);
        }

        public void Detach(TEntity entity)
        {
            base.Detach(entity);
        }

        public new IEnumerator<TEntity> GetEnumerator()
        {
            return this.Visiveis().Cast<TEntity>().ToList().GetEnumerator();
        }
    }

    /// <summary>As entidades acrescentadas, modificadas e removidas de um contêiner.</summary>
    public sealed class EntityChangeSet : IEnumerable<Entity>
    {
        internal EntityChangeSet(IEnumerable<Entity> acrescentadas, IEnumerable<Entity> modificadas, IEnumerable<Entity> removidas)
        {
            this.AddedEntities = new ReadOnlyCollection<Entity>(acrescentadas.ToList());
            this.ModifiedEntities = new ReadOnlyCollection<Entity>(modificadas.ToList());
            this.RemovedEntities = new ReadOnlyCollection<Entity>(removidas.ToList());
        }

        public ReadOnlyCollection<Entity> AddedEntities { get; private set; }

        public ReadOnlyCollection<Entity> ModifiedEntities { get; private set; }

        public ReadOnlyCollection<Entity> RemovedEntities { get; private set; }

        public bool IsEmpty
        {
            get { return this.AddedEntities.Count == 0 && this.ModifiedEntities.Count == 0 && this.RemovedEntities.Count == 0; }
        }

        public IEnumerator<Entity> GetEnumerator()
        {
            return this.AddedEntities.Concat(this.ModifiedEntities).Concat(this.RemovedEntities).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> conjuntos = new Dictionary<Type, EntitySet>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            if (this.conjuntos.ContainsKey(typeof(TEntity)))
            {
                throw new InvalidOperationException("Já existe uma EntitySet do tipo '" + typeof(TEntity).FullName + "'.");
            }
            var set = new EntitySet<TEntity>(supportedOperations) { EntityContainer = this };
            this.conjuntos.Add(typeof(TEntity), set);
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            EntitySet set;
            if (!this.TryGetEntitySet(typeof(TEntity), out set))
            {
                throw new InvalidOperationException("Não existe EntitySet do tipo '" + typeof(TEntity).FullName + "' neste contêiner.");
            }
            return (EntitySet<TEntity>)set;
        }

        public EntitySet GetEntitySet(Type entityType)
        {
            EntitySet set;
            if (!this.TryGetEntitySet(entityType, out set))
            {
                throw new InvalidOperationException("Não existe EntitySet do tipo '" + entityType.FullName + "' neste contêiner.");
            }
            return set;
        }

        public bool TryGetEntitySet(Type entityType, out EntitySet entitySet)
        {
            for (Type t = entityType; t != null && t != typeof(Entity); t = t.BaseType)
            {
                if (this.conjuntos.TryGetValue(t, out entitySet))
                {
                    return true;
                }
            }
            entitySet = null;
            return false;
        }

        public bool HasChanges
        {
            get { return this.conjuntos.Values.Any(s => s.HasChanges); }
        }

        public EntityChangeSet GetChanges()
        {
            var todas = this.conjuntos.Values.SelectMany(s => s.Todas).ToList();
            return new EntityChangeSet(
                todas.Where(e => e.EntityState == EntityState.New),
                todas.Where(e => e.EntityState == EntityState.Modified),
                todas.Where(e => e.EntityState == EntityState.Deleted));
        }

        public IEnumerable<Entity> LoadEntities(IEnumerable<Entity> entities, LoadBehavior loadBehavior)
        {
            var carregadas = new List<Entity>();
            foreach (var e in entities)
            {
                carregadas.Add(this.GetEntitySet(e.GetType()).Carrega(e, loadBehavior));
            }
            return carregadas;
        }

        public void RejectChanges()
        {
            foreach (var s in this.conjuntos.Values)
            {
                s.RejectChanges();
            }
        }

        public void AcceptChanges()
        {
            foreach (var s in this.conjuntos.Values)
            {
                s.AcceptChanges();
            }
        }
    }
}
