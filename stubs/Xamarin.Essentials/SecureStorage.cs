// Stand-in for Xamarin.Essentials.SecureStorage: the device's key store, kept in a file readable by
// the app's user only, in the app's data folder, so that values last between starts.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        private static readonly AppDataFile Store = new AppDataFile("secure_storage.json", true);

        /// <summary>Returns null when nothing is stored under the key.</summary>
        public static Task<string> GetAsync(string key) => Task.FromResult(Store.TryGet(key, out var value) ? value : null);

        /// <summary>Storing null removes the key.</summary>
        public static Task SetAsync(string key, string value)
        {
            if (value is null)
                Store.Remove(key);
            else
                Store.Set(key, value);

            return Task.CompletedTask;
        }

        public static bool Remove(string key) => Store.Remove(key);

        public static void RemoveAll() => Store.Clear();
    }
}
