using System.Threading.Tasks;

namespace DradaDor.Base.Services.Essentials
{
    public interface ISecureStorage
    {
        Task<string> GetAsync(string key);

        Task SetAsync(string key, string value);

        bool Remove(string key);

        void RemoveAll();

        Task<bool> IsUserLoggedInAsync();
    }
}
