/*
 * Asynchronously gives the user and device identifiers, and can reset the user one.
 */
using System.Threading.Tasks;

namespace DradaDor.Base.Services.Core
{
    public interface IUserDeviceInfoProvider
    {
        Task<string> GetUserIdAsync();
        Task<string> GetDeviceIdAsync();
        Task<string> ResetUserIdAsync();
    }
}
