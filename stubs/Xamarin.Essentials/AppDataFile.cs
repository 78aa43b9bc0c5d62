// Stand-in for the app's private storage on an Android device: a key/value file in the app's data
// folder (the app's files directory on the device), written on every change so
// that values last between starts. Used by the Preferences and SecureStorage stand-ins.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    internal sealed class AppDataFile
    {
        private readonly object _lock = new object();
        private readonly string _path;
        private readonly bool _private;
        private Dictionary<string, string> _values;

        public AppDataFile(string fileName, bool isPrivate)
        {
            _path = Path.Combine(global::Android.App.ActivityThread.DataDirectory, "files", fileName);
            _private = isPrivate;
        }

        public bool TryGet(string key, out string value)
        {
            lock (_lock)
                return Values.TryGetValue(key, out value);
        }

        public bool ContainsKey(string key)
        {
            lock (_lock)
                return Values.ContainsKey(key);
        }

        public void Set(string key, string value)
        {
            lock (_lock)
            {
                Values[key] = value;
                Save();
            }
        }

        public bool Remove(string key)
        {
            lock (_lock)
            {
                if (!Values.Remove(key))
                    return false;

                Save();
                return true;
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                Values.Clear();
                Save();
            }
        }

        private Dictionary<string, string> Values => _values ??= Load();

        private Dictionary<string, string> Load()
        {
            if (!File.Exists(_path))
                return new Dictionary<string, string>();

            return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(_path)) ?? new Dictionary<string, string>();
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            var temporary = _path + ".tmp";
            File.WriteAllText(temporary, JsonSerializer.Serialize(_values));
            if (_private && !OperatingSystem.IsWindows())
                File.SetUnixFileMode(temporary, UnixFileMode.UserRead | UnixFileMode.UserWrite);

            File.Move(temporary, _path, true);
        }
    }
}
