using System.Collections;
using System.Collections.Generic;
using Windows.Foundation.Collections;

namespace LantaRel.Classes
{
    /// <summary>
    /// Dicionário que avisa MapChanged a cada inclusão, troca e remoção; serve de DefaultViewModel do HomeControl.
    /// </summary>
    public class ObservableDictionary<K, V> : IObservableMap<K, V>
    {
        private class ObservableDictionaryChangedEventArgs : IMapChangedEventArgs<K>
        {
            public ObservableDictionaryChangedEventArgs(CollectionChange change, K key)
            {
                CollectionChange = change;
                Key = key;
            }

            public CollectionChange CollectionChange { get; private set; }
            public K Key { get; private set; }
        }

        /// <summary>
        /// This dictionary holds all the state. Each event is raised after it changes, so handlers
        /// see the new contents.
        /// </summary>
        private readonly Dictionary<K, V> dicionario = new Dictionary<K, V>();

        public event MapChangedEventHandler<K, V> MapChanged;

        private void InvokeMapChanged(CollectionChange change, K key)
        {
            // ?. reads the delegate once, so with no subscribers nothing is raised and no null
            // call occurs.
            MapChanged?.Invoke(this, new ObservableDictionaryChangedEventArgs(change, key));
        }

        public void Add(K key, V value)
        {
            // A duplicate key throws before the event, so a failed Add raises nothing.
            dicionario.Add(key, value);
            InvokeMapChanged(CollectionChange.ItemInserted, key);
        }

        public void Add(KeyValuePair<K, V> item)
        {
            Add(item.Key, item.Value);
        }

        public bool Remove(K key)
        {
            // The event fires only when a key was actually present.
            if (dicionario.Remove(key))
            {
                InvokeMapChanged(CollectionChange.ItemRemoved, key);
                return true;
            }
            return false;
        }

        public bool Remove(KeyValuePair<K, V> item)
        {
            V atual;
            // The pair is removed only when the key exists and the stored value equals the given
            // one. Equals handles null values.
            if (dicionario.TryGetValue(item.Key, out atual) && Equals(atual, item.Value))
            {
                return Remove(item.Key);
            }
            return false;
        }

        public V this[K key]
        {
            // A missing key throws KeyNotFoundException.
            get { return dicionario[key]; }
            set
            {
                dicionario[key] = value;
                InvokeMapChanged(CollectionChange.ItemChanged, key);
            }
        }

        public void Clear()
        {
            // The keys are copied before Clear so that one ItemRemoved can be raised per former
            // key. Handlers then see an empty map, and an empty map raises nothing.
            K[] chaves = new K[dicionario.Count];
            dicionario.Keys.CopyTo(chaves, 0);
            dicionario.Clear();
            foreach (K chave in chaves)
            {
                InvokeMapChanged(CollectionChange.ItemRemoved, chave);
            }
        }

        /// <summary>
        /// These are live views of the inner dictionary, and changes made through them raise no
        /// events.
        /// </summary>
        public ICollection<K> Keys { get { return dicionario.Keys; } }
        public ICollection<V> Values { get { return dicionario.Values; } }
        public int Count { get { return dicionario.Count; } }
        public bool IsReadOnly { get { return false; } }

        public bool ContainsKey(K key)
        {
            return dicionario.ContainsKey(key);
        }

        public bool TryGetValue(K key, out V value)
        {
            return dicionario.TryGetValue(key, out value);
        }

        public bool Contains(KeyValuePair<K, V> item)
        {
            // This matches on both key and value.
            return ((ICollection<KeyValuePair<K, V>>)dicionario).Contains(item);
        }

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<K, V>>)dicionario).CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            // Changing the map while this enumerator is in use makes the next MoveNext throw.
            return dicionario.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return dicionario.GetEnumerator();
        }
    }
}
