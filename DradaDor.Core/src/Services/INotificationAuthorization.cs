/*
 * Asks asynchronously whether notifications are authorized; it takes no cancellation token.
 */
using System.Threading.Tasks;

namespace DradaDor.Core.Services
{
    public interface INotificationAuthorization
    {
        Task<bool> GetAuthorizationAsync();
    }
}
