// Stand-in for Android's java.security.KeyStore (Mono.Android): the device's key stores by type
// (e.g. "AndroidKeyStore"), each holding the aliases of its keys for the app's run; this device
// starts with none.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public class KeyStore : Java.Lang.Object
    {
        private static readonly Dictionary<string, KeyStore> Stores = new Dictionary<string, KeyStore>();
        private readonly HashSet<string> _aliases = new HashSet<string>();

        public static KeyStore GetInstance(string type)
        {
            lock (Stores)
            {
                if (!Stores.TryGetValue(type, out var store))
                {
                    store = new KeyStore();
                    Stores[type] = store;
                }

                return store;
            }
        }

        public void Load(ILoadStoreParameter param)
        {
        }

        public bool ContainsAlias(string alias)
        {
            lock (_aliases)
            {
                return _aliases.Contains(alias);
            }
        }

        public void DeleteEntry(string alias)
        {
            lock (_aliases)
            {
                _aliases.Remove(alias);
            }
        }

        public interface ILoadStoreParameter
        {
        }
    }
}
