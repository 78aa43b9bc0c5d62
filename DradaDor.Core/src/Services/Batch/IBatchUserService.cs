/*
 * Fetches an encrypted technical identifier asynchronously, in two variants, one of them named
 * HttpOnly.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Batch
{
    public interface IBatchUserService
    {
        Task<string> GetEncryptedTechnicalIdAsync(CancellationToken cancellationToken);

        Task<string> GetEncryptedTechnicalIdHttpOnlyAsync(CancellationToken cancellationToken);
    }
}
