/*
 * Declares a single asynchronous compatibility check that returns true or false.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Compatibility
{
    public interface ICompatibilityCheck
    {
        Task<bool> IsCompatibleAsync(CancellationToken cancellationToken);
    }
}
