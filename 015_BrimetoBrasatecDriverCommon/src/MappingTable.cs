using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Two-way table between keys and values, filled once per table type by its Fill override and
    /// shared through the static Map.
    /// </summary>
    /// <typeparam name="TSelf">The table type itself.</typeparam>
    /// <typeparam name="TKey">Key type.</typeparam>
    /// <typeparam name="TValue">Value type.</typeparam>
    public abstract class MappingTable<TSelf, TKey, TValue>
        where TSelf : MappingTable<TSelf, TKey, TValue>, new()
    {
        private static readonly Lazy<TSelf> _map = new Lazy<TSelf>(() =>
        {
            var table = new TSelf();
            table.Fill();
            return table;
        });

        private readonly Dictionary<TKey, TValue> _keyToValue = new Dictionary<TKey, TValue>();
        private readonly Dictionary<TValue, TKey> _valueToKey = new Dictionary<TValue, TKey>();

        /// <summary>
        /// Gets the shared, filled table.
        /// </summary>
        public static TSelf Map
        {
            get { return _map.Value; }
        }

        /// <summary>
        /// Fills the table with Add.
        /// </summary>
        protected virtual void Fill()
        {
        }

        /// <summary>
        /// Adds a pair. The first pair added for a value is the one MapValueToKey returns.
        /// </summary>
        protected void Add(TKey key, TValue value)
        {
            _keyToValue.Add(key, value);
            if (!_valueToKey.ContainsKey(value))
            {
                _valueToKey.Add(value, key);
            }
        }

        /// <summary>
        /// Checks whether the key has a value.
        /// </summary>
        public bool HasValueForKey(TKey key)
        {
            return _keyToValue.ContainsKey(key);
        }

        /// <summary>
        /// Maps a key to its value; throws ArgumentException for a key not in the table.
        /// </summary>
        public TValue MapKeyToValue(TKey key)
        {
            TValue value;
            if (!_keyToValue.TryGetValue(key, out value))
            {
                throw new ArgumentException(String.Format("No value for {0} in {1}", key, typeof(TSelf).Name), nameof(key));
            }
            return value;
        }

        /// <summary>
        /// Maps a value to its key; throws ArgumentException for a value not in the table.
        /// </summary>
        public TKey MapValueToKey(TValue value)
        {
            TKey key;
            if (!_valueToKey.TryGetValue(value, out key))
            {
                throw new ArgumentException(String.Format("No key for {0} in {1}", value, typeof(TSelf).Name), nameof(value));
            }
            return key;
        }
    }
}
