/*
 * Rates the app by opening its store listing: OpenAsync forwards the cancellation token to the
 * injected app store view service and returns that service's task unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.ViewServices;

namespace DradaDor.Droid.ViewServices
{
    public class RateAppViewService : IRateAppViewService
    {
        private readonly IAppStoreViewService _appStoreViewService;

        public RateAppViewService(IAppStoreViewService appStoreViewService)
        {
            _appStoreViewService = appStoreViewService;
        }
        
        public Task OpenAsync(CancellationToken cancellationToken)
        {
            return _appStoreViewService.OpenAsync(cancellationToken);
        }
    }
}
