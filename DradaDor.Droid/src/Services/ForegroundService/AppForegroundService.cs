using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace DradaDor.Droid.Services.ForegroundService
{
    /// <summary>
    /// Keeps the Android foreground service alive while at least one sub-service is attached; every
    /// list change runs under one semaphore.
    /// </summary>
    internal class AppForegroundService : IAppForegroundService
    {
        // Some forground sub-services may be started at the same time as others are removed
        // We need to keep the foreground service running even if no sub-service is running at the precise moment
        private const int DelayOfStopService = 5000;

        private readonly List<IForegroundSubService> _services = new();
        private readonly SemaphoreSlim _semaphoreSlim = new(1);

        public IEnumerable<IForegroundSubService> GetServices()
        {
            return _services.AsReadOnly();
        }

        public async Task AttachSubServiceAsync(IForegroundSubService subService, CancellationToken cancellationToken)
        {
            await _semaphoreSlim.WaitAsync(cancellationToken);

            try
            {
                // A duplicate attach does not add a second entry but still makes sure the
                // foreground service is running.
                if (_services.Contains(subService))
                {
                    CheckForegroundService();
                    return;
                }

                _services.Add(subService);
                CheckForegroundService();
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        public async Task RemoveSubServiceAsync(IForegroundSubService subService, CancellationToken cancellationToken)
        {
            await _semaphoreSlim.WaitAsync(cancellationToken);

            try
            {
                if (!_services.Contains(subService))
                {
                    CheckForegroundService();
                    return;
                }

                _services.Remove(subService);
            }
            finally
            {
                _semaphoreSlim.Release();
            }

#pragma warning disable CS4014
            // Not awaited, so the caller returns at once; the stop happens after the delay.
            WaitAndStopServiceAsync(subService, CancellationToken.None);
#pragma warning restore CS4014
        }

        private async Task WaitAndStopServiceAsync(IForegroundSubService subService, CancellationToken cancellationToken)
        {
            // During the delay a sub-service can be attached again; it is then found in the list
            // and left running.
            await Task.Delay(DelayOfStopService, cancellationToken);
            try
            {
                await _semaphoreSlim.WaitAsync(cancellationToken);
                if (_services.Contains(subService))
                {
                    return;
                }

                // Stops the Android service only when the list is now empty; otherwise it just
                // restarts it.
                CheckForegroundService();
                // StopAsync runs while the semaphore is held, so attach and remove wait until it
                // finishes.
                await subService.StopAsync(cancellationToken);
            }
            finally
            {
                // If the semaphore wait is cancelled it was never taken, so this release would
                // miscount it.
                _semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Start the foreground service.
        /// If no sub-service is required the foreground service will be stopped.
        /// This method should be called thread safe.
        /// </summary>
        private void CheckForegroundService()
        {
            if (_services.Count == 0)
            {
                StopForegroundService();
                return;
            }

            try
            {
                // On Android O and later this needs startForeground within the system time limit,
                // which AndroidAppService.OnStartCommand provides.
                StartForegroundService();
            }
            catch
            {
                // This throws an error because notifications are not allowed from the background on Android 12
                // But it is not a big issue because the sub-service can still be started
            }
        }

        private void StartForegroundService()
        {
            var context = Application.Context;
            if (context == null)
            {
                return;
            }

            // Start the service for displaying the foreground notification
            var intent = new Intent(context, typeof(AndroidAppService));
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                context.StartForegroundService(intent);
            }
            else
            {
                context.StartService(intent);
            }
        }

        private void StopForegroundService()
        {
            var context = Application.Context;
            if (context == null)
            {
                return;
            }

            try
            {
                context.StopService(new Intent(context, typeof(AndroidAppService)));
            }
            catch (Java.Lang.ClassNotFoundException)
            {
                // Clear Data of Veltalix Pay give ClassNotFoundException
            }
        }
    }
}
