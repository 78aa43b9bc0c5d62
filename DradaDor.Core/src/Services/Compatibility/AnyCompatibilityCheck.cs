/*
 * Compatibility check that reports every device as compatible without any asynchronous work.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Compatibility
{
    public class AnyCompatibilityCheck : ICompatibilityCheck
    {
        public Task<bool> IsCompatibleAsync(CancellationToken cancellationToken)
            => Task.FromResult(true);
    }
}
