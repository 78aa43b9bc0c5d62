/*
 * Opens a URL externally as given, without adding any autoconnect token, after first honouring a
 * cancellation request.
 */
using DradaDor.Base.Essentials;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Browser
{
    public class NoAuthenticateBrowserStrategy : IBrowserAuthentificationStrategy
    {
        private readonly IBrowserService _browserService;

        public NoAuthenticateBrowserStrategy(IBrowserService browserService)
        {
            _browserService = browserService;
        }

        public Task OpenAsync(string url, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // The browser task is returned directly rather than awaited here.
            return _browserService.OpenExternallyAsync(url, cancellationToken, true);
        }
    }
}
