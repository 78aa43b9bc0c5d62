/*
 * Declares an async call that maps affiliate service-filtering parameters to outlet service data,
 * returned as a list type without mutating members.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Models;

namespace DradaDor.Api.V1.ServiceFiltering
{
    public interface IServiceFilteringApi
    {
        Task<IReadOnlyList<OutletServiceData>> GetOutletsAsync(AffiliatesServiceFilteringParameters apiParameters, CancellationToken cancellationToken);
    }
}
