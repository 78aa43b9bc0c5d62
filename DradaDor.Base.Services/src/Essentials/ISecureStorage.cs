using System.Threading.Tasks;

namespace DradaDor.Base.Services.Essentials
{
    /// <summary>
    /// Key/value store for secrets (tokens, user name, keys) kept by the device.
    /// </summary>
    public interface ISecureStorage
    {
        Task<string> GetAsync(string key);

        Task SetAsync(string key, string value);

        bool Remove(string key);

        void RemoveAll();

        /// <summary>
        /// True when both a user name and a login token are stored.
        /// </summary>
        Task<bool> IsUserLoggedInAsync();
    }
}
