/*
 * Declares an affiliate search that takes flags for suggestions, map-location preference and
 * zoom-out. The query and location are optional and default to null.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates
{
    public interface IAffiliatesServiceSearchWithInMemoryCache
    {
        Task<AffiliatesGroup> SearchAsync(bool withSuggestions, bool preferMapLocationWhenNoLocationGiven, bool shouldZoomOutUntilResultsFound, CancellationToken cancellationToken, string query = null, Location location = null);
    }
}
