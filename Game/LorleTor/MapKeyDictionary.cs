/*
 * Maps a pair of keys to a value by keying one Dictionary with a value tuple, so both parts
 * together decide equality and hashing.
 */
using System.Collections;
using System.Collections.Generic;

namespace LorleTor
{
    public class MapKeyValuePair<K1, K2, V>
    {
        public V Value;
    }

    // a map with a two-part key
    public class MapKeyDictionary<K1, K2, V> : IEnumerable<MapKeyValuePair<K1, K2, V>>
    {
        private Dictionary<(K1, K2), MapKeyValuePair<K1, K2, V>> _data = new Dictionary<(K1, K2), MapKeyValuePair<K1, K2, V>>();

        public bool ContainsKey(K1 key1, K2 key2)
        {
            return _data.ContainsKey((key1, key2));
        }

        public V this[K1 key1, K2 key2]
        {
            // A missing pair throws KeyNotFoundException; call ContainsKey first.
            get { return _data[(key1, key2)].Value; }
            // Each set stores a fresh pair object, so a pair taken earlier from enumeration keeps
            // the old value.
            set { _data[(key1, key2)] = new MapKeyValuePair<K1, K2, V> { Value = value }; }
        }

        public IEnumerator<MapKeyValuePair<K1, K2, V>> GetEnumerator()
        {
            return _data.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
