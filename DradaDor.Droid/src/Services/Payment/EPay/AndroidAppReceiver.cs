/*
 * Starts the payment services in the background when this receiver gets a broadcast. A
 * package-replaced broadcast only counts when the replaced package is this app. Every other action
 * it is registered for starts the services without a check.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;
using BootstrapContainer = DradaDor.Base.Bootstrap.Container;

namespace DradaDor.Droid.Services.Payment.EPay
{
    [BroadcastReceiver(Exported = true, Name = "com.veltalix.eq.myveltalix.AndroidAppReceiver")]
    public class AndroidAppReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var packageName = intent?.Data?.SchemeSpecificPart;

            // For a replaced package, the package name is read from the intent data URI. Updates
            // to other apps, and a missing name, end here without starting anything.
            if (Intent.ActionPackageReplaced.Equals(intent?.Action))
            {
                if (string.IsNullOrEmpty(packageName) || !packageName.Equals(context.PackageName))
                {
                    return;
                }
            }

            // Runs without being awaited, because OnReceive is synchronous. Faults are handled by
            // FireAndForgetSafeAsync instead of reaching the receiver.
            TaskUtilities.FireAndForgetSafeAsync(StartEPayServiceAsync(CancellationToken.None), null);
        }

        private Task StartEPayServiceAsync(CancellationToken cancellationToken)
        {
            return BootstrapContainer.Current
                .Resolve<global::DradaDor.Core.Services.Payment.IBootService>()
                .StartPaymentServicesAsync(cancellationToken);
        }
    }
}
