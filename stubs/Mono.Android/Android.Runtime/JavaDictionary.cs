// Stand-in for Xamarin.Android's JavaDictionary: a java.util.HashMap held by the host, seen as IDictionary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class JavaDictionary : Java.Lang.Object, IDictionary
    {
        internal readonly Dictionary<object, object> map;

        public JavaDictionary()
        {
            map = new Dictionary<object, object>();
        }

        public JavaDictionary(IDictionary items) : this()
        {
            if (items != null)
                foreach (DictionaryEntry entry in items)
                    map [JavaHost.ToJava(entry.Key)] = JavaHost.ToJava(entry.Value);
        }

        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            map = JavaHost.ToManaged(handle) is JavaDictionary dictionary ? dictionary.map : new Dictionary<object, object>();
        }

        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            return JavaHost.ToManaged(handle) as JavaDictionary ?? new JavaDictionary(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            return (dictionary as JavaDictionary ?? new JavaDictionary(dictionary)).Handle;
        }

        public int Count => map.Count;

        public bool IsFixedSize => false;

        public bool IsReadOnly => false;

        public bool IsSynchronized => false;

        public object SyncRoot => map;

        ICollection IDictionary.Keys => map.Keys;

        ICollection IDictionary.Values => map.Values;

        object IDictionary.this [object key] {
            get => map.TryGetValue(JavaHost.ToJava(key), out var value) ? value : null;
            set => map [JavaHost.ToJava(key)] = JavaHost.ToJava(value);
        }

        public void Add(object key, object value) => map.Add(JavaHost.ToJava(key), JavaHost.ToJava(value));

        public void Clear() => map.Clear();

        public bool Contains(object key) => map.ContainsKey(JavaHost.ToJava(key));

        public void Remove(object key) => map.Remove(JavaHost.ToJava(key));

        public void CopyTo(Array array, int index) => ((ICollection) map).CopyTo(array, index);

        IDictionaryEnumerator IDictionary.GetEnumerator() => ((IDictionary) map).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => map.GetEnumerator();
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
    {
        public JavaDictionary()
        {
        }

        public JavaDictionary(IDictionary<K, V> items)
        {
            if (items != null)
                foreach (var entry in items)
                    map [JavaHost.ToJava(entry.Key)] = JavaHost.ToJava(entry.Value);
        }

        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            return JavaHost.ToManaged(handle) as IDictionary<K, V> ?? new JavaDictionary<K, V>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            return (dictionary as JavaDictionary ?? new JavaDictionary<K, V>(dictionary)).Handle;
        }

        public V this [K key] {
            get => map.TryGetValue(JavaHost.ToJava(key), out var value) ? JavaHost.As<V>(value) : default;
            set => map [JavaHost.ToJava(key)] = JavaHost.ToJava(value);
        }

        public ICollection<K> Keys => map.Keys.Select(JavaHost.As<K>).ToList();

        public ICollection<V> Values => map.Values.Select(JavaHost.As<V>).ToList();

        public void Add(K key, V value) => map.Add(JavaHost.ToJava(key), JavaHost.ToJava(value));

        public void Add(KeyValuePair<K, V> item) => Add(item.Key, item.Value);

        public bool ContainsKey(K key) => map.ContainsKey(JavaHost.ToJava(key));

        public bool Contains(KeyValuePair<K, V> item) => TryGetValue(item.Key, out var value) && Equals(value, item.Value);

        public bool Remove(K key) => map.Remove(JavaHost.ToJava(key));

        public bool Remove(KeyValuePair<K, V> item) => Contains(item) && Remove(item.Key);

        public bool TryGetValue(K key, out V value)
        {
            var found = map.TryGetValue(JavaHost.ToJava(key), out var java);
            value = found ? JavaHost.As<V>(java) : default;
            return found;
        }

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            foreach (var entry in this)
                array [arrayIndex++] = entry;
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            foreach (var entry in map.ToList())
                yield return new KeyValuePair<K, V>(JavaHost.As<K>(entry.Key), JavaHost.As<V>(entry.Value));
        }
    }
}
