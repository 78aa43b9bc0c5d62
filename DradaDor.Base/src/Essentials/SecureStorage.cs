/*
 * Wraps Xamarin.Essentials secure storage. Reads and writes are started on the thread pool via
 * Task.Run, while the removals run synchronously on the caller's thread.
 */
using DradaDor.Base.Services.Essentials;
using System.Threading.Tasks;
using SecureStorageConcrete = Xamarin.Essentials.SecureStorage;

namespace DradaDor.Base.Essentials
{
    public class SecureStorage : ISecureStorage
    {
        public Task<string> GetAsync(string key)
        {
            return Task.Run(() => SecureStorageConcrete.GetAsync(key));
        }

        public Task SetAsync(string key, string value)
        {
            return Task.Run(() => SecureStorageConcrete.SetAsync(key, value));
        }

        public bool Remove(string key)
        {
            return SecureStorageConcrete.Remove(key);
        }

        public void RemoveAll()
        {
            SecureStorageConcrete.RemoveAll();
        }

        /// <summary>
        /// Logged in only when both UserName and LoginToken are stored and non-empty. The two reads
        /// run one after the other, and a missing key gives null, which counts as logged out.
        /// </summary>
        public async Task<bool> IsUserLoggedInAsync()
        {
            var userName = await GetAsync("UserName").ConfigureAwait(false);
            var loginToken = await GetAsync("LoginToken").ConfigureAwait(false);

            return !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(loginToken);
        }
    }
}
