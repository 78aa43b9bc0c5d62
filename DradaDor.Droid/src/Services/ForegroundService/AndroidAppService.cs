/*
 * Android service that keeps the app running in the foreground while sub-services are active. Each
 * start command shows the permanent wallet notification on Android 8 and later, then starts every
 * registered sub-service without waiting for it. The service returns Sticky, so Android restarts
 * it after killing it. On destroy it stops all sub-services and blocks until they finish, removes
 * the notification and ends the logcat process if one exists. Binding returns a binder that gives
 * a client this instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Core.Services.Notification;
using DradaDor.Models.Attributes;

namespace DradaDor.Droid.Services.ForegroundService
{
    //  Do not Rename class namespace until ClearData  issue solved. In epay we are using classname with namespace
    [Preserve(AllMembers = true)]
    [Service(Exported = false, Name = "com.veltalix.eq.myveltalix.AndroidAppService")]
    public class AndroidAppService : Service
    {
        private const string Tag = "AppForeground - AndroidAppService";

        private readonly global::Android.OS.Binder _binder;

        private IEventTracker? _eventTracker;
        private Java.Lang.Process? _process;

        public AndroidAppService()
        {
            // The binder is created once per service instance, and every OnBind call returns it.
            _binder = new AndroidAppServiceBinder(this);
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // The tracker is resolved here, so OnDestroy depends on OnCreate having run first.
            _eventTracker = Container.Current.Resolve<IEventTracker>();
        }

        public override IBinder OnBind(Intent intent)
        {
            return _binder;
        }

        /// <summary>
        /// Runs on every start request, not just the first. A repeated start shows the notification
        /// again and calls StartAsync again on each sub-service.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            StartForegroundNotification();
            StartSubServices();

            return StartCommandResult.Sticky;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Sub-services are stopped before the notification is removed, while the service is
            // still in the foreground.
            StopSubServices();
            StopForegroundNotification();
            DestroyLogcatProcess();
            _eventTracker.Diagnostic(Tag, "Service destroyed");
            _eventTracker = null;
        }

        private void StartForegroundNotification()
        {
            // Before Android 8 the service is started with StartService, which does not require a
            // foreground notification, so none is shown.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            var notificationService = Container.Current.Resolve<INativeNotificationService>();
            var appNotification = notificationService.ShowAndGetWalletNotification<Notification>(
                DradaDor.Localization.Strings.VeltalixPay_Notification_Service_Permanent_Message);
            // When AppForegroundService starts this service with StartForegroundService, Android
            // requires StartForeground to be called soon afterwards, and this call meets that
            // requirement.
            StartForeground(10000, appNotification);
        }

        private static void StartSubServices()
        {
            var appForeground = Container.Current.Resolve<IAppForegroundService>();
            var services = appForeground.GetServices();

            if (services == null)
            {
                return;
            }

            // The list is copied because GetServices returns a read-only view of a live list, and
            // AttachSubServiceAsync or RemoveSubServiceAsync could change that list during the
            // loop.
            foreach (var service in new List<IForegroundSubService>(services))
            {
#pragma warning disable CS4014
                // Each StartAsync is handed to FireAndForgetSafeAsync and not awaited, so a slow
                // or failing sub-service does not hold up OnStartCommand.
                TaskUtilities.FireAndForgetSafeAsync(service.StartAsync(CancellationToken.None), null, CancellationToken.None,"StartSubServices");
#pragma warning restore CS4014
            }
        }

        private void StopForegroundNotification()
        {
            StopForeground(true);
        }

        private static void StopSubServices()
        {
            var appForeground = Container.Current.Resolve<IAppForegroundService>();
            var services = appForeground.GetServices();

            if (services == null)
            {
                return;
            }

            var stopTasks = new List<Task>();
            foreach (var service in new List<IForegroundSubService>(services))
            {
                // the service should stop the sub-services but may have been stopped by OS
                stopTasks.Add(service.StopAsync(CancellationToken.None));
            }

            // Blocks the calling thread until every StopAsync ends. If any of them fails, WaitAll
            // throws an AggregateException out of OnDestroy.
            Task.WaitAll(stopTasks.ToArray());
        }

        private void DestroyLogcatProcess()
        {
            if (_process == null)
            {
                return;
            }
            
            _process.Destroy();
            _process = null;
        }
    }
}
