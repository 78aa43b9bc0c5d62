/*
 * Declares one asynchronous query turning affiliate service filtering parameters into a read-only
 * list of outlet service data.
 */
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.ServiceFiltering
{
    public interface IServiceFiltering
    {
        Task<IReadOnlyList<OutletServiceData>> GetOutletsAsync(AffiliatesServiceFilteringParameters apiParameters, CancellationToken cancellationToken);
    }
}
