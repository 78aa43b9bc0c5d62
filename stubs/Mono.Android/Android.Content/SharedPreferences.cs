// Stand-in for Android's SharedPreferences (android.content.SharedPreferences and its Editor,
// Mono.Android): a named set of values kept in a JSON file under the app's data folder
// (shared_prefs/NAME.json), written on Commit/Apply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
        void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
        void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
    }

    [Register("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
    public interface ISharedPreferencesEditor : IJavaObject
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
    }

    [Register("android/content/SharedPreferences$OnSharedPreferenceChangeListener", "", "Android.Content.ISharedPreferencesOnSharedPreferenceChangeListenerInvoker")]
    public interface ISharedPreferencesOnSharedPreferenceChangeListener : IJavaObject
    {
        void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string path;
        readonly Dictionary<string, JsonElement> values;
        readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

        SharedPreferences(string path)
        {
            this.path = path;
            values = File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) ?? new Dictionary<string, JsonElement>()
                : new Dictionary<string, JsonElement>();
        }

        public static SharedPreferences Open(string name)
        {
            var path = Path.Combine(Android.App.ActivityThread.DataDirectory, "shared_prefs", (name ?? "default") + ".json");
            lock (open) {
                if (!open.TryGetValue(path, out var prefs))
                    open[path] = prefs = new SharedPreferences(path);
                return prefs;
            }
        }

        static object Plain(JsonElement e)
        {
            switch (e.ValueKind) {
            case JsonValueKind.String: return e.GetString();
            case JsonValueKind.True: return true;
            case JsonValueKind.False: return false;
            case JsonValueKind.Number: return e.TryGetInt64(out var l) ? (object) l : e.GetDouble();
            case JsonValueKind.Array: return e.EnumerateArray().Select(x => x.GetString()).ToList();
            default: return null;
            }
        }

        public IDictionary<string, object> All {
            get {
                lock (values)
                    return values.ToDictionary(p => p.Key, p => Plain(p.Value));
            }
        }

        public bool Contains(string key)
        {
            lock (values)
                return values.ContainsKey(key);
        }

        T Read<T>(string key, T defValue, Func<JsonElement, T> read)
        {
            lock (values) {
                if (!values.TryGetValue(key, out var e) || e.ValueKind == JsonValueKind.Null)
                    return defValue;
                try {
                    return read(e);
                } catch (Exception) {
                    throw new Java.Lang.ClassCastException($"Preference '{key}' does not hold a {typeof (T).Name}.");
                }
            }
        }

        public bool GetBoolean(string key, bool defValue) => Read(key, defValue, e => e.GetBoolean());
        public float GetFloat(string key, float defValue) => Read(key, defValue, e => e.GetSingle());
        public int GetInt(string key, int defValue) => Read(key, defValue, e => e.GetInt32());
        public long GetLong(string key, long defValue) => Read(key, defValue, e => e.GetInt64());
        public string GetString(string key, string defValue) => Read(key, defValue, e => e.ValueKind == JsonValueKind.String ? e.GetString() : throw new InvalidCastException());
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Read(key, defValues, e => e.EnumerateArray().Select(x => x.GetString()).ToList());

        public ISharedPreferencesEditor Edit() => new Editor(this);

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener) => listeners.Add(listener);

        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener) => listeners.Remove(listener);

        void Write(bool clear, Dictionary<string, object> changes)
        {
            lock (values) {
                if (clear)
                    values.Clear();
                foreach (var c in changes) {
                    if (c.Value == null)
                        values.Remove(c.Key);
                    else
                        values[c.Key] = JsonSerializer.SerializeToElement(c.Value);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonSerializer.Serialize(values));
            }
            foreach (var key in changes.Keys)
                foreach (var l in listeners.ToArray())
                    l.OnSharedPreferenceChanged(this, key);
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public void Apply() => Commit();

            public bool Commit()
            {
                prefs.Write(clear, changes);
                changes.Clear();
                clear = false;
                return true;
            }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
        }
    }
}
