// Substituto de EntityCollection<T> e EntityRef<T> do cliente WCF RIA Services: as associações entre entidades.
// A coleção reúne as entidades acrescentadas por Add e as do mesmo contêiner que passam pelo filtro (a chave
// estrangeira); a referência acha a entidade pelo filtro no contêiner até ser atribuída.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// This stub carries no data. In WCF RIA Services these event args expose the Entity that was
    /// added or removed.
    /// </summary>
    public sealed class EntityCollectionChangedEventArgs<TEntity> : EventArgs where TEntity : Entity
    {
    }

    internal interface IAssociacao
    {
        IEnumerable<Entity> Relacionadas { get; }
    }

    /// <summary>
    /// This stub does not implement INotifyCollectionChanged, so bindings see no CollectionChanged
    /// events. In WCF RIA Services, EntityCollection raises CollectionChanged on add and remove.
    /// </summary>
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity>, IAssociacao
        where TEntity : Entity
    {
        private readonly Entity pai;
        private readonly string nomeMembro;
        private readonly Func<TEntity, bool> filtro;
        private readonly Action<TEntity> anexar;
        private readonly Action<TEntity> desanexar;
        private readonly List<TEntity> acrescentadas = new List<TEntity>();
        private readonly HashSet<TEntity> removidas = new HashSet<TEntity>();
        private readonly HashSet<TEntity> emCurso = new HashSet<TEntity>();

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate, Action<TEntity> attachAction, Action<TEntity> detachAction)
        {
            if (parent == null) throw new ArgumentNullException("parent");
            if (entityPredicate == null) throw new ArgumentNullException("entityPredicate");
            this.pai = parent;
            this.nomeMembro = memberName;
            this.filtro = entityPredicate;
            this.anexar = attachAction;
            this.desanexar = detachAction;
            parent.RegistraAssociacao(this);
        }

        public event EventHandler<EntityCollectionChangedEventArgs<TEntity>> EntityAdded;

        public event EventHandler<EntityCollectionChangedEventArgs<TEntity>> EntityRemoved;

        public int Count
        {
            get { return this.Itens().Count; }
        }

        IEnumerable<Entity> IAssociacao.Relacionadas
        {
            get { return this.Itens().Cast<Entity>(); }
        }

        private List<TEntity> Itens()
        {
            var itens = new List<TEntity>();
            foreach (var e in this.acrescentadas)
            {
                if (e.EntityState != EntityState.Deleted && !itens.Contains(e))
                {
                    itens.Add(e);
                }
            }
            EntityContainer contêiner = this.pai.Container;
            EntitySet set;
            if (contêiner != null && contêiner.TryGetEntitySet(typeof(TEntity), out set))
            {
                foreach (Entity e in set)
                {
                    var t = e as TEntity;
                    if (t != null && !this.removidas.Contains(t) && !itens.Contains(t) && this.filtro(t))
                    {
                        itens.Add(t);
                    }
                }
            }
            return itens;
        }

        public void Add(TEntity entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            if (this.emCurso.Contains(entity) || this.acrescentadas.Contains(entity))
            {
                return;
            }
            this.emCurso.Add(entity);
            try
            {
                this.acrescentadas.Add(entity);
                this.removidas.Remove(entity);
                if (this.anexar != null)
                {
                    this.anexar(entity);
                }
                // Com o pai num contêiner, a entidade nova entra no conjunto dela (inferência de Add).
                EntityContainer contêiner = this.pai.Container;
                EntitySet set;
                if (contêiner != null && entity.EntityState == EntityState.Detached && contêiner.TryGetEntitySet(entity.GetType(), out set))
                {
                    set.Add(entity);
                }
            }
            finally
            {
                this.emCurso.Remove(entity);
            }
            this.Avisa(this.EntityAdded);
        }

        public void Remove(TEntity entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            if (this.emCurso.Contains(entity) || !this.Itens().Contains(entity))
            {
                return;
            }
            this.emCurso.Add(entity);
            try
            {
                this.acrescentadas.Remove(entity);
                this.removidas.Add(entity);
                if (this.desanexar != null)
                {
                    this.desanexar(entity);
                }
            }
            finally
            {
                this.emCurso.Remove(entity);
            }
            this.Avisa(this.EntityRemoved);
        }

        private void Avisa(EventHandler<EntityCollectionChangedEventArgs<TEntity>> evento)
        {
            if (evento != null)
            {
                // Handlers here cannot tell which entity changed, since the args are always empty.
                // In WCF RIA Services the args carry that entity.
                evento(this, new EntityCollectionChangedEventArgs<TEntity>());
            }
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.Itens().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public override string ToString()
        {
            return this.pai.GetType().Name + "." + this.nomeMembro;
        }
    }

    public sealed class EntityRef<TEntity> : IAssociacao where TEntity : Entity
    {
        private readonly Entity pai;
        private readonly string nomeMembro;
        private readonly Func<TEntity, bool> filtro;
        private readonly string[] chaves;
        private TEntity entidade;
        private bool carregada;

        private static readonly Dictionary<string, string[]> chavesPorMembro = new Dictionary<string, string[]>();

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
            if (parent == null) throw new ArgumentNullException("parent");
            if (entityPredicate == null) throw new ArgumentNullException("entityPredicate");
            this.pai = parent;
            this.nomeMembro = memberName;
            this.filtro = entityPredicate;
            this.chaves = ChavesDoMembro(parent.GetType(), memberName);
            parent.RegistraAssociacao(this);
            // Mudou a chave estrangeira: a referência volta a ser procurada pelo filtro.
            parent.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName != null && Array.IndexOf(this.chaves, e.PropertyName) >= 0)
                {
                    this.carregada = false;
                    this.entidade = null;
                }
            };
        }

        private static string[] ChavesDoMembro(Type tipo, string membro)
        {
            string chave = tipo.FullName + "." + membro;
            lock (chavesPorMembro)
            {
                string[] nomes;
                if (!chavesPorMembro.TryGetValue(chave, out nomes))
                {
                    PropertyInfo prop = tipo.GetProperty(membro, BindingFlags.Public | BindingFlags.Instance);
                    var assoc = prop == null ? null : (AssociationAttribute)prop.GetCustomAttributes(typeof(AssociationAttribute), true).FirstOrDefault();
                    nomes = assoc == null ? new string[0] : assoc.ThisKey.Split(',').Select(s => s.Trim()).ToArray();
                    chavesPorMembro[chave] = nomes;
                }
                return nomes;
            }
        }

        IEnumerable<Entity> IAssociacao.Relacionadas
        {
            get
            {
                var e = this.Entity;
                return e == null ? Enumerable.Empty<Entity>() : new Entity[] { e };
            }
        }

        public TEntity Entity
        {
            get
            {
                if (!this.carregada)
                {
                    EntityContainer contêiner = this.pai.Container;
                    EntitySet set;
                    if (contêiner != null && contêiner.TryGetEntitySet(typeof(TEntity), out set))
                    {
                        this.entidade = set.Cast<Entity>().OfType<TEntity>().FirstOrDefault(this.filtro);
                        this.carregada = this.entidade != null;
                    }
                }
                return this.entidade;
            }
            set
            {
                this.entidade = value;
                this.carregada = true;
            }
        }

        public override string ToString()
        {
            return this.pai.GetType().Name + "." + this.nomeMembro;
        }
    }
}
