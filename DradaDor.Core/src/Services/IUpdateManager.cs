/*
 * Answers whether an app update should be requested, and separately requests one.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services
{
    public interface IUpdateManager
    {
        Task<bool> ShouldRequestUpdateAsync(CancellationToken cancellationToken);

        Task RequestUpdateAsync(CancellationToken cancellationToken);
    }
}
