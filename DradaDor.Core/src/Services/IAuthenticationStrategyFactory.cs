/*
 * Supplies, asynchronously, the browser authentication strategy; it takes no input besides
 * cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Browser;

namespace DradaDor.Core.Services
{
    public interface IAuthenticationStrategyFactory
    {
        Task<IBrowserAuthentificationStrategy> GetAsync(CancellationToken cancellationToken);
    }
}
