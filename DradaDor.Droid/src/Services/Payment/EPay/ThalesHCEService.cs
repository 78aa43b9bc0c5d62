/*
 * Hooks the SDK's abstract HCE service into the app by handing its base class a contactless
 * payment listener taken from the app container. It returns false for card activation and does
 * nothing for plugin registration.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Monitoring;
using Java.Lang;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;
using Java.Util;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
using DradaDor.Droid.Services.Payment.EPay;

namespace DradaDor.Droid.Services.Payment.EPay
{
    /// <summary>
    /// Exported lets the system bind the service from outside the app, and the Name constant fixes
    /// the Java class name that the manifest entry uses.
    /// </summary>
    [Service(Exported = true, Name = ThalesHCEService.HceServiceName)]
    public class ThalesHCEService : AbstractHCEService
    {
        public const string HceServiceName = "com.veltalix.eq.myveltalix.ThalesHCEService";
        private readonly IPaymentServiceListener _paymentServiceListener;

        public ThalesHCEService()
        {
            // Android creates the service through this parameterless constructor, so the listener
            // comes from the global container, which must already hold a registration when the
            // service starts.
            _paymentServiceListener = Container.Current.Resolve<IContactlessPaymentServiceListener>();
        }

        public override bool SetupCardActivation()
        {
            return false;
        }
        /// <summary>
        /// Every call returns the one instance resolved in the constructor.
        /// </summary>
        public override IPaymentServiceListener SetupListener()
        {
            return _paymentServiceListener;
        }
        public override void SetupPluginRegistration()
        {
            // Intentionally left blank.
        }
    }
}
