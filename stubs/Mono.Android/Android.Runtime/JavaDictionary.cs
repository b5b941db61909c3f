// Stand-in for Android.Runtime.JavaDictionary<K,V> (Mono.Android): an IDictionary view over a Java java/util/HashMap
// object of the stand-in Java side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.StandIn;

namespace Android.Runtime
{
    public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public JavaDictionary() : base(new JavaHashMap().Handle, JniHandleOwnership.DoNotTransfer)
        {
        }

        Dictionary<object, object> Map => ((JavaHashMap) JavaVM.Resolve(Handle)).Map;

        static object Key(object k) => JavaHashMap.Normal(k);

        static T Managed<T>(object v) => v is JavaObject o && !(o is JavaString) && typeof(IJavaObject).IsAssignableFrom(typeof(T))
            ? (T) JniValues.PeerOf(o.Handle, typeof(T))
            : (T) JavaVM.ConvertTo(v, typeof(T));

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            return new JavaDictionary<K, V>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            if (dictionary is JavaDictionary<K, V> jd)
                return jd.Handle;
            var map = new JavaHashMap();
            foreach (KeyValuePair<K, V> kv in dictionary)
                map.Map[Key(kv.Key)] = JavaHashMap.Normal(kv.Value);
            return map.Handle;
        }

        public V this[K key]
        {
            get => Map.TryGetValue(Key(key), out object v) ? Managed<V>(v) : throw new KeyNotFoundException();
            set => Map[Key(key)] = JavaHashMap.Normal(value);
        }

        public ICollection<K> Keys => Map.Keys.Select(Managed<K>).ToList();
        public ICollection<V> Values => Map.Values.Select(Managed<V>).ToList();
        public int Count => Map.Count;
        public bool IsReadOnly => false;
        public void Add(K key, V value) => Map.Add(Key(key), JavaHashMap.Normal(value));
        public void Add(KeyValuePair<K, V> item) => Add(item.Key, item.Value);
        public void Clear() => Map.Clear();
        public bool Contains(KeyValuePair<K, V> item) => TryGetValue(item.Key, out V v) && Equals(v, item.Value);
        public bool ContainsKey(K key) => Map.ContainsKey(Key(key));
        public bool Remove(K key) => Map.Remove(Key(key));
        public bool Remove(KeyValuePair<K, V> item) => Contains(item) && Remove(item.Key);

        public bool TryGetValue(K key, out V value)
        {
            if (Map.TryGetValue(Key(key), out object v))
            {
                value = Managed<V>(v);
                return true;
            }
            value = default(V);
            return false;
        }

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            foreach (KeyValuePair<K, V> kv in this)
                array[arrayIndex++] = kv;
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            foreach (KeyValuePair<object, object> kv in Map.ToList())
                yield return new KeyValuePair<K, V>(Managed<K>(kv.Key), Managed<V>(kv.Value));
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
