/*
 * Returns the formatted version string asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.FormattedVersion
{
    public interface IFormattedVersionService
    {
        Task<string> GetFormattedVersionAsync(CancellationToken cancellationToken);
    }
}
