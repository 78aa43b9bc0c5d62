/*
 * Returns the legal texts by handing the request and its cancellation token straight to the legals
 * API, with no caching or transformation here.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Models;

namespace DradaDor.Core.Services
{
    public class ConfigurationService : IConfigurationService
    {
        private readonly ILegalsApi _legalsApi;

        public ConfigurationService(ILegalsApi legalsApi)
        {
            _legalsApi = legalsApi;
        }

        public Task<Legals> GetLegalsAsync(CancellationToken cancellationToken)
        {
            return _legalsApi.GetLegalsAsync(cancellationToken);
        }
    }
}
