/*
 * Declares one search call that takes every criterion as an argument. These are the query,
 * location, category, filter and loop reference lists, service types, page index, a zoom-out flag
 * and a suggestions flag.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates
{
    public interface IAffiliatesServiceSearch
    {
        Task<AffiliatesGroup> SearchAsync(bool withSuggestions, string searchQuery, Location location, List<string> categoriesReferences, List<string> filtersReferences, List<string> loopsReferences, int pageIndex, bool shouldZoomOutUntilResultsFound, List<string> serviceTypes, CancellationToken cancellationToken);
    }
}
