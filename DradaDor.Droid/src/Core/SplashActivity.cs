/*
 * Acts as the launcher and deep-link entry activity. It is declared with no history and
 * single-task launch, and it filters view intents on two custom-scheme hosts and on HTTPS links
 * under three user-account paths. On creation, any launch extras are stored with the customer
 * engagement service. It picks a parameter writer for each target activity, defaulting to the
 * country writer, and reads its own intent with the deep-linking reader. If starting the next
 * activity throws an ObjectDisposedException, the error is reported with the stack trace captured
 * at disposal, and the intent is then started from the application context.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Start;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.DeepLinking;
using DradaDor.Droid.Core.IntroductivePage;
using DradaDor.Droid.Core.MorePage;
using DradaDor.Droid.Core.Notifications.NotificationList;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.SCA;

namespace DradaDor.Droid.Core
{
    [Activity(MainLauncher = true,
              Theme = "@style/SplashTheme",
              Icon = "@mipmap/ic_launcher",
              RoundIcon = "@mipmap/ic_launcher_round",
              ScreenOrientation = ScreenOrientation.Portrait,
              NoHistory = true,
              LaunchMode = LaunchMode.SingleTask)]
    [IntentFilter(new[] { Intent.ActionView }, DataScheme = "myveltalixglobal", DataHost = "registered", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    [IntentFilter(new[] { Intent.ActionView }, DataScheme = "myveltalixglobal", DataHost = "batch", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault },
        DataScheme = "https",
        DataHosts = new[]
        {
            "mop.pe-portal.example",
            "wop.pe-portal.example",
            "dev-userportal.example",
            "preprod-portal.example",
            "www.benefits-de.example",
            "www.portal-de.example",
            "user.portal-ro.example"
        },
        DataPathPrefixes = new[]
        {
            "/app/user/change-email",
            "/app/user/activate-account",
            "/app/user/reset-password"
        },
        AutoVerify = true)]
    public class SplashActivity : ActivityBase<StartViewModel>
    {
        // Carries a stack trace supplied by the caller instead of the one from where it was
        // thrown, so the report can point at the disposal site.
        [Serializable]
        public class SplashActivityException
            : Exception
        {
            public override string StackTrace { get; }
            public SplashActivityException(string message, string stackTrace) : base(message)
            {
                StackTrace = stackTrace;
            }

            protected SplashActivityException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }
        }

        // Stack trace taken in Dispose; StartActivityAsync reads it and clears it in its finally
        // block.
        private string _latestTrace;

        protected override int LayoutId => 0;

        public SplashActivity() { }
        public SplashActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Intent can be null; the resulting null extras make the handler return at once.
            HandleBatchNotification(Intent?.Extras);
        }

        private static void HandleBatchNotification(Bundle extras)
        {
            // Any launch whose intent carries extras reaches the service below, not only
            // notification taps.
            if (extras == null)
            {
                return;
            }

            // Resolved from the container on each call; a null result turns the three calls below
            // into no-ops. Automatic mode is switched off and do-not-disturb on before the payload
            // is stored.
            var customerEngagementService = DradaDor.Base.Bootstrap.Container.Current.Resolve<ICustomerEngagementService>();
            customerEngagementService?.SetAutomaticMode(false);
            customerEngagementService?.SetDoNotDisturb(true);
            customerEngagementService?.StoreNotificationPayload(extras);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(RateAndFeedbackActivity))
            {
                return new RateAndFeedbackParameterWriter(intent);
            }

            if (activity == typeof(OngoingProcessDeepLinkingActivity))
            {
                return new DeepLinkingParameterWriter(intent);
            }

            if (activity == typeof(NotificationDetailsActivity))
            {
                return new NotificationDetailsParameterWriter(intent);
            }

            if (activity == typeof(PinSetActivity))
			{
                return new BiometricsParameterWriter(intent);
			}

            if (activity == typeof(BiometricsBlockTheAppActivity))
            {
                return new ScaBlockAppParameterWriter(intent);
            }

            if (activity == typeof(IntroductivePageActivity))
            {
                return new IntroductivePageParameterWriter(intent);
            }

            // Any target not matched above gets the country writer, so this method never returns
            // null.
            return new CountryParameterWriter(intent);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
            => new DeepLinkingParameterReader(intent);

        public override async Task StartActivityAsync(Type activity, Intent intent, object parameter = null)
        {
            try
            {
                await base.StartActivityAsync(activity, intent, parameter);
            }
            catch (ObjectDisposedException exception)
            {
                var stringBuilder = new StringBuilder();
                stringBuilder.Append("Splash activity is disposed");

                try
                {
                    // Reading Handle or PeerReference on a disposed peer may itself throw, so this
                    // detail is added on a best-effort basis and any failure is swallowed.
                    stringBuilder.Append($", HandlerID: {Handle.ToInt64()}, IsValid: {PeerReference.IsValid}");
                }
                catch { }

                // Copied into a local so that clearing the field in the finally block cannot
                // change what the report lambda sees. Without a captured trace, the exception's
                // own stack trace is used.
                var localTrace = _latestTrace;
                // If ViewModel or TaskManager is null the report is skipped, so the fallback start
                // below still runs.
                var reportTask = ViewModel?.TaskManager?.ExecuteWithTimeout(ct => ViewModel?.ErrorHandler?.HandleErrorAsync(new SplashActivityException(stringBuilder.ToString(), localTrace ?? exception.StackTrace), ct));
                if (reportTask != null)
                {
                    await reportTask;
                }

                // Retries the start on the application context, which does not depend on this
                // activity's peer.
                global::Android.App.Application.Context.StartActivity(intent);
            }
            finally
            {
                // Cleared on every path, success or failure, so a captured trace serves at most
                // one start attempt.
                _latestTrace = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Records where Dispose was called from, taken after the base dispose. Only
                // disposal with disposing set to true records it; finalizer calls with disposing
                // false do not.
                _latestTrace = new StackTrace().ToString();
            }
        }
    }
}
