using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    /// <summary>
    /// Opt-in campaigns: what can be joined, what the user holds, and edits to them.
    /// </summary>
    public interface IOptInApi
    {
        /// <summary>
        ///     Gets available optin campaigns.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>All Opt IN campaigns available for user.</returns>
        Task<IReadOnlyList<OptIn>> GetAvailableOptInsAsync(CancellationToken cancellationToken);

        /// <summary>
        ///     Gets users optin campaigns.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>All Opt IN campaigns owned by user.</returns>
        Task<IReadOnlyList<OptIn>> GetOptInsAsync(CancellationToken cancellationToken);

        /// <summary>
        ///     Edit-Give or revoke-given approval for Opt IN campaign.
        /// </summary>
        /// <param name="optIns"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task EditOptInsAsync(List<OptIn> optIns, CancellationToken cancellationToken);
    }
}
