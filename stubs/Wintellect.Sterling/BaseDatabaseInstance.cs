// Substituto de Wintellect.Sterling.Database (BaseDatabaseInstance e as definições de tabela com índices):
// cada tabela guarda os objetos pela chave que a definição extrai; os índices são calculados a cada gravação, como o
// Sterling faz, mas nada os consulta e eles não são guardados.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wintellect.Sterling.Database
{
    public interface ITableDefinition
    {
        Type TableType { get; }

        object ChaveDe(object instancia);

        void CalculaIndices(object instancia);

        ITableDefinition WithIndex<TInstance, TIndex, TKey>(string name, Func<TInstance, TIndex> indexer) where TInstance : class;

        ITableDefinition WithIndex<TInstance, TIndex1, TIndex2, TKey>(string name, Func<TInstance, Tuple<TIndex1, TIndex2>> indexer) where TInstance : class;
    }

    public class TableDefinition<T, TKey> : ITableDefinition where T : class
    {
        private readonly Func<T, TKey> chave;
        private readonly List<Func<object, object>> indices = new List<Func<object, object>>();

        public TableDefinition(Func<T, TKey> chave)
        {
            this.chave = chave;
        }

        public Type TableType { get { return typeof(T); } }

        public object ChaveDe(object instancia)
        {
            return chave((T)instancia);
        }

        public void CalculaIndices(object instancia)
        {
            foreach (Func<object, object> indice in indices)
            {
                indice(instancia);
            }
        }

        /// <summary>
        /// The name is ignored. Sterling registers the index under it for later queries.
        /// </summary>
        public ITableDefinition WithIndex<TInstance, TIndex, TKey2>(string name, Func<TInstance, TIndex> indexer) where TInstance : class
        {
            indices.Add(o => indexer((TInstance)o));
            return this;
        }

        public ITableDefinition WithIndex<TInstance, TIndex1, TIndex2, TKey2>(string name, Func<TInstance, Tuple<TIndex1, TIndex2>> indexer) where TInstance : class
        {
            indices.Add(o => indexer((TInstance)o));
            return this;
        }
    }

    public abstract class BaseDatabaseInstance : ISterlingDatabaseInstance
    {
        private ISterlingDriver driver;
        private Dictionary<Type, ITableDefinition> definicoes;
        private readonly Dictionary<Type, Dictionary<object, object>> tabelas = new Dictionary<Type, Dictionary<object, object>>();
        private readonly HashSet<Type> alteradas = new HashSet<Type>();

        public abstract string Name { get; }

        protected abstract List<ITableDefinition> RegisterTables();

        protected ITableDefinition CreateTableDefinition<T, TKey>(Func<T, TKey> keyFunction) where T : class
        {
            return new TableDefinition<T, TKey>(keyFunction);
        }

        internal void Inicia(ISterlingDriver driver)
        {
            this.driver = driver;
            definicoes = RegisterTables().ToDictionary(it => it.TableType);
        }

        /// <summary>
        /// Só tipos com tabela registrada podem ser gravados; a mesma chave substitui o objeto anterior.
        /// </summary>
        public object SaveAs<T>(T instance) where T : class
        {
            ITableDefinition definicao;
            if (!definicoes.TryGetValue(typeof(T), out definicao))
            {
                throw new InvalidOperationException("Tabela não registrada para o tipo " + typeof(T).FullName);
            }
            object chave = definicao.ChaveDe(instance);
            definicao.CalculaIndices(instance);
            Dictionary<object, object> tabela;
            if (!tabelas.TryGetValue(typeof(T), out tabela))
            {
                tabela = new Dictionary<object, object>();
                tabelas[typeof(T)] = tabela;
            }
            // The instance is kept only in memory until Flush hands the changed tables to the
            // driver. Sterling writes each instance through its driver when it is saved.
            tabela[chave] = instance;
            alteradas.Add(typeof(T));
            return chave;
        }

        public void Flush()
        {
            foreach (Type tipo in alteradas)
            {
                driver.Grava(Name, tipo.Name, tipo, tabelas[tipo].Values.ToList());
            }
            alteradas.Clear();
        }

        public void Purge()
        {
            tabelas.Clear();
            alteradas.Clear();
            driver.Apaga(Name);
        }
    }
}
