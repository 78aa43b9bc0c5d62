/*
 * Declares a single async, cancellable call that performs full revocation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.Logout
{
    public interface ILogoutApi
    {
        Task FullRevocationAsync(CancellationToken cancellationToken);
    }
}
