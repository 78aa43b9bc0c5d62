// Stand-in for Android's android.os.Bundle (Mono.Android): keyed values handed between components.
// The values are the fields of the Bundle's Java instance in the host's handle table.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        Dictionary<string, object> local;

        /// <summary>The shared empty bundle.</summary>
        public static readonly Bundle Empty = new Bundle();

        public Bundle()
        {
        }

        public Bundle(Bundle b)
        {
            PutAll(b);
        }

        public Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        Dictionary<string, object> Map
            => (JavaHost.Get(Handle) as JavaInstance)?.Fields ?? (local ?? (local = new Dictionary<string, object>()));

        public int Size() => Map.Count;

        public bool IsEmpty => Map.Count == 0;

        public ICollection<string> KeySet() => Map.Keys.ToList();

        public bool ContainsKey(string key) => Map.ContainsKey(key);

        public void Remove(string key) => Map.Remove(key);

        public void Clear() => Map.Clear();

        public void PutAll(Bundle bundle)
        {
            if (bundle == null)
                return;
            foreach (var pair in bundle.Map)
                Map[pair.Key] = pair.Value;
        }

        internal void Put(string key, object value) => Map[key] = value;

        public Java.Lang.Object Get(string key)
        {
            if (!Map.TryGetValue(key, out var value) || value == null)
                return null;
            switch (value) {
            case Java.Lang.Object o: return o;
            case string s: return new Java.Lang.String(s);
            case bool b: return new Java.Lang.Boolean(b);
            case int i: return new Java.Lang.Integer(i);
            default: return JavaHost.As(value, typeof (Java.Lang.Object)) as Java.Lang.Object;
            }
        }

        T Value<T>(string key, T defaultValue)
        {
            if (!Map.TryGetValue(key, out var value) || value == null)
                return defaultValue;
            if (value is T t)
                return t;
            try {
                return (T) JavaHost.As(value, typeof (T));
            } catch (Exception) {
                return defaultValue;
            }
        }

        public void PutString(string key, string value) => Put(key, value);
        public void PutBoolean(string key, bool value) => Put(key, value);
        public void PutInt(string key, int value) => Put(key, value);
        public void PutLong(string key, long value) => Put(key, value);
        public void PutDouble(string key, double value) => Put(key, value);
        public void PutFloat(string key, float value) => Put(key, value);
        public void PutShort(string key, short value) => Put(key, value);
        public void PutByte(string key, sbyte value) => Put(key, value);
        public void PutChar(string key, char value) => Put(key, value);
        public void PutStringArray(string key, string[] value) => Put(key, value);
        public void PutIntArray(string key, int[] value) => Put(key, value);
        public void PutByteArray(string key, byte[] value) => Put(key, value);
        public void PutStringArrayList(string key, IList<string> value) => Put(key, value == null ? null : new List<string>(value));
        public void PutBundle(string key, Bundle value) => Put(key, value);
        public void PutParcelable(string key, IParcelable value) => Put(key, value);
        public void PutSerializable(string key, Java.IO.ISerializable value) => Put(key, value);
        public void PutCharSequence(string key, Java.Lang.ICharSequence value) => Put(key, value?.ToString());

        public string GetString(string key) => Value<string>(key, null);
        public string GetString(string key, string defaultValue) => Value(key, defaultValue);
        public bool GetBoolean(string key) => Value(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Value(key, defaultValue);
        public int GetInt(string key) => Value(key, 0);
        public int GetInt(string key, int defaultValue) => Value(key, defaultValue);
        public long GetLong(string key) => Value(key, 0L);
        public long GetLong(string key, long defaultValue) => Value(key, defaultValue);
        public double GetDouble(string key) => Value(key, 0d);
        public double GetDouble(string key, double defaultValue) => Value(key, defaultValue);
        public float GetFloat(string key) => Value(key, 0f);
        public float GetFloat(string key, float defaultValue) => Value(key, defaultValue);
        public string[] GetStringArray(string key) => Value<string[]>(key, null);
        public int[] GetIntArray(string key) => Value<int[]>(key, null);
        public byte[] GetByteArray(string key) => Value<byte[]>(key, null);
        public IList<string> GetStringArrayList(string key) => Value<List<string>>(key, null);
        public IList<Java.Lang.Integer> GetIntegerArrayList(string key) => Value<List<Java.Lang.Integer>>(key, null);
        public void PutIntegerArrayList(string key, IList<Java.Lang.Integer> value) => Put(key, value == null ? null : new List<Java.Lang.Integer>(value));
        public Bundle GetBundle(string key) => Value<Bundle>(key, null);
        public Java.Lang.Object GetParcelable(string key) => Get(key);
        public Java.IO.ISerializable GetSerializable(string key) => Map.TryGetValue(key, out var v) ? v as Java.IO.ISerializable : null;
        public Java.Lang.ICharSequence GetCharSequence(string key) => GetString(key) is string s ? new Java.Lang.String(s) : null;

        public override string ToString() => "Bundle[{" + string.Join(", ", Map.Select(p => p.Key + "=" + p.Value)) + "}]";
    }
}
