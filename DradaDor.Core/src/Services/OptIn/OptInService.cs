/*
 * Passes opt-in reads and edits straight through to the injected opt-in API. It returns that API's
 * tasks unchanged, so callers await the API's own work and get its exceptions and cancellation
 * directly.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Models;

namespace DradaDor.Core.Services.OptIn
{
    public class OptInService : IOptInService
    {
        private readonly IOptInApi _optInApi;

        public OptInService(IOptInApi optInApi)
        {
            _optInApi = optInApi;
        }

        public Task<IReadOnlyList<Models.OptIn>> GetAvailableOptInsAsync(CancellationToken cancellationToken)
        {
            return _optInApi.GetAvailableOptInsAsync(cancellationToken);
        }

        public Task<IReadOnlyList<Models.OptIn>> GetOptInsAsync(CancellationToken cancellationToken)
        {
            return _optInApi.GetOptInsAsync(cancellationToken);
        }

        /// <summary>
        /// The caller's list reference is handed on as given, with no validation here.
        /// </summary>
        public Task EditOptInsAsync(List<Models.OptIn> optIns, CancellationToken cancellationToken)
        {
            return _optInApi.EditOptInsAsync(optIns, cancellationToken);
        }
    }
}
