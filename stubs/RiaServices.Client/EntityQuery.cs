// Substituto de EntityQuery, EntityQuery<T> e EntityQueryable do cliente WCF RIA Services: uma consulta leva o nome da
// operação do serviço, os parâmetros e a composição (Where/OrderByDescending/Skip/Take) que vai com ela ao servidor.
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class EntityQuery
    {
        internal EntityQuery(DomainClient domainClient, string queryName, Type entityType, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
        {
            this.DomainClient = domainClient;
            this.QueryName = queryName;
            this.EntityType = entityType;
            this.Parameters = parameters;
            this.HasSideEffects = hasSideEffects;
            this.IsComposable = isComposable;
        }

        internal EntityQuery(EntityQuery origem, IQueryable query)
            : this(origem.DomainClient, origem.QueryName, origem.EntityType, origem.Parameters, origem.HasSideEffects, origem.IsComposable)
        {
            this.IncludeTotalCount = origem.IncludeTotalCount;
            this.Query = query;
        }

        public DomainClient DomainClient { get; private set; }

        public string QueryName { get; private set; }

        public Type EntityType { get; private set; }

        public IDictionary<string, object> Parameters { get; private set; }

        public bool HasSideEffects { get; private set; }

        public bool IsComposable { get; private set; }

        /// <summary>A composição feita no cliente (null quando nada foi composto).</summary>
        public IQueryable Query { get; private set; }

        public bool IncludeTotalCount { get; set; }
    }

    public sealed class EntityQuery<TEntity> : EntityQuery where TEntity : Entity
    {
        internal EntityQuery(DomainClient domainClient, string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
            : base(domainClient, queryName, typeof(TEntity), parameters, hasSideEffects, isComposable)
        {
        }

        internal EntityQuery(EntityQuery<TEntity> origem, IQueryable<TEntity> query)
            : base(origem, query)
        {
        }
    }

    /// <summary>Composição das consultas: cada método devolve uma consulta nova com a expressão acrescentada.</summary>
    public static class EntityQueryable
    {
        private static IQueryable<TEntity> Base<TEntity>(EntityQuery<TEntity> source) where TEntity : Entity
        {
            if (source == null) throw new ArgumentNullException("source");
            if (!source.IsComposable)
            {
                throw new NotSupportedException("A consulta '" + source.QueryName + "' não pode ser composta.");
            }
            return (IQueryable<TEntity>)source.Query ?? new TEntity[0].AsQueryable();
        }

        public static EntityQuery<TEntity> Where<TEntity>(this EntityQuery<TEntity> source, Expression<Func<TEntity, bool>> predicate) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.Where(Base(source), predicate));
        }

        public static EntityQuery<TEntity> OrderByDescending<TEntity, TKey>(this EntityQuery<TEntity> source, Expression<Func<TEntity, TKey>> keySelector) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.OrderByDescending(Base(source), keySelector));
        }

        public static EntityQuery<TEntity> Skip<TEntity>(this EntityQuery<TEntity> source, int count) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.Skip(Base(source), count));
        }

        public static EntityQuery<TEntity> Take<TEntity>(this EntityQuery<TEntity> source, int count) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.Take(Base(source), count));
        }

        /// <summary>Como no cliente RIA, só a projeção da própria entidade (from c in consulta select c) é aceita.</summary>
        public static EntityQuery<TEntity> Select<TEntity>(this EntityQuery<TEntity> source, Expression<Func<TEntity, TEntity>> selector) where TEntity : Entity
        {
            if (!(selector.Body is ParameterExpression))
            {
                throw new NotSupportedException("Projeções não são suportadas em consultas de entidades.");
            }
            return source;
        }
    }
}
