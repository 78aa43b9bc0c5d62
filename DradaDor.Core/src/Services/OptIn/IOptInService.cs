/*
 * Declares reading available and current opt-ins as read-only lists, and editing them.
 */
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.OptIn
{
    public interface IOptInService
    {
        /// <summary>
        /// Models.OptIn is qualified because inside this namespace the bare name OptIn resolves to
        /// the namespace.
        /// </summary>
        Task<IReadOnlyList<Models.OptIn>> GetAvailableOptInsAsync(CancellationToken cancellationToken);

        Task<IReadOnlyList<Models.OptIn>> GetOptInsAsync(CancellationToken cancellationToken);

        Task EditOptInsAsync(List<Models.OptIn> optIns, CancellationToken cancellationToken);
    }
}
