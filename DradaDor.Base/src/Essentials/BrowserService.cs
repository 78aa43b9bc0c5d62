/*
 * Opens web addresses in an in-app or external browser through Xamarin.Essentials. Both public
 * methods first ask the fallback service whether a suitable handler exists and return quietly if
 * not. Otherwise they share OpenAsync, which adds the no-tracking query parameter on iOS and wraps
 * launch failures in BadUriFormatException.
 */
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewServices;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public class BrowserService : IBrowserService
    {
        private readonly IBrowserFallbackService _browserFallbackService;
        private readonly IDeviceInfo _deviceInfo;

        public BrowserService(IBrowserFallbackService browserFallbackService, IDeviceInfo deviceInfo)
        {
            _browserFallbackService = browserFallbackService;
            _deviceInfo = deviceInfo;
        }

        /// <summary>
        /// Checked first so a null url fails with ArgumentNullException on every platform, instead
        /// of reaching the try block below and being wrapped.
        /// </summary>
        private async Task OpenAsync(string url, BrowserLaunchMode browserLaunchMode, bool shouldUseNoTrack = true)
        {
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url));
            }

            // AddQueryString leaves the url unchanged if the parameter is already present and
            // inserts it before any anchor. It runs outside the try, so its UriFormatException
            // propagates unwrapped.
            if (shouldUseNoTrack && _deviceInfo.IsIos)
            {
                url = url.AddQueryString(DradaDor.Core.Tracking.NoTrackingAttribute);
            }

            try
            {
                await Browser.OpenAsync(url, browserLaunchMode);
            }
            catch (Exception ex)
            {
                throw new BadUriFormatException(url, ex);
            }
        }

        public async Task OpenInAppAsync(string url, bool shouldUseNoTrack = true)
        {
            var hasHandler = await _browserFallbackService.HasInternalBrowserHandlerAndShowErrorAsync();

            // No handler means nothing opens and no exception reaches the caller.
            if (!hasHandler)
            {
                return;
            }

            await OpenAsync(url, BrowserLaunchMode.SystemPreferred, shouldUseNoTrack);
        }

        public async Task OpenExternallyAsync(string url, CancellationToken cancellationToken, bool shouldUseNoTrack = true)
        {
            var hasHandler = await _browserFallbackService.HasExternalBrowserHandlerAndShowErrorAsync(cancellationToken);

            if (!hasHandler)
            {
                return;
            }

            await OpenAsync(url, BrowserLaunchMode.External, shouldUseNoTrack);
        }
    }
}
