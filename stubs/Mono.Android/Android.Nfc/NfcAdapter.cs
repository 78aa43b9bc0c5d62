// Stand-in for Android's android.nfc.NfcAdapter, cardemulation.CardEmulation and HostApduService
// (Mono.Android): the device's NFC is on and host card emulation keeps the app's chosen payment
// service (kept in the data folder, as the phone keeps its NFC settings); a contactless reader the
// host presents exchanges its command APDUs with that service.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Nfc
{
    [Register("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
    public sealed class NfcAdapter : Java.Lang.Object
    {
        static readonly NfcAdapter instance = new NfcAdapter();

        /// <summary>Whether NFC is switched on (the host may switch it off).</summary>
        public static bool On { get; set; } = true;

        public static NfcAdapter GetDefaultAdapter(Context context)
            => Android.Content.PM.PackageManager.SystemFeatures.Contains(Android.Content.PM.PackageManager.FeatureNfc) ? instance : null;

        public bool IsEnabled => On;
    }
}

namespace Android.Nfc.CardEmulators
{
    [Register("android/nfc/cardemulation/CardEmulation", DoNotGenerateAcw = true)]
    public sealed class CardEmulation : Java.Lang.Object
    {
        public const string CategoryPayment = "payment";
        public const string CategoryOther = "other";

        static readonly CardEmulation instance = new CardEmulation();
        string preferred;

        public static CardEmulation GetInstance(NfcAdapter adapter) => adapter == null ? null : instance;

        public const string ActionHostApduService = "android.nfc.cardemulation.action.HOST_APDU_SERVICE";

        /// <summary>Host: the payment services the installed app declares (in its manifest), by class name.</summary>
        public static IEnumerable<string> PaymentServices => ActivityThread.ManifestComponents("service", ActionHostApduService);

        static string Settings => Path.Combine(ActivityThread.DataDirectory, "nfc", "default_payment_service");

        /// <summary>The default payment service (the user picks it in the NFC settings), by class name.</summary>
        public static string DefaultPaymentService {
            get => File.Exists(Settings) ? File.ReadAllText(Settings) : null;
            set {
                if (value == null) {
                    if (File.Exists(Settings))
                        File.Delete(Settings);
                    return;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(Settings));
                File.WriteAllText(Settings, value);
            }
        }

        public bool IsDefaultServiceForCategory(ComponentName service, string category)
            => category == CategoryPayment && service != null && service.ClassName == DefaultPaymentService;

        public bool CategoryAllowsForegroundPreference(string category) => category == CategoryPayment;

        public bool SetPreferredService(Activity activity, ComponentName service)
        {
            preferred = service?.ClassName;
            return true;
        }

        public bool UnsetPreferredService(Activity activity)
        {
            preferred = null;
            return true;
        }

        public int GetSelectionModeForCategory(string category) => 0;

        /// <summary>
        /// Host: a payment reader in the field sends one command APDU; the payment service (the one
        /// preferred by the app in the foreground, else the default) answers it on the main thread.
        /// Null when no service is chosen or the service gives no answer.
        /// </summary>
        public static byte[] Transceive(byte[] commandApdu)
            => PaymentService() is HostApduService service ? service.ProcessCommandApdu(commandApdu, Bundle.Empty) : null;

        /// <summary>Host: the reader leaves the field.</summary>
        public static void Deactivate() => (PaymentService() as HostApduService)?.OnDeactivated(HostApduService.DeactivationLinkLoss);

        static Service PaymentService()
        {
            var name = instance.preferred ?? DefaultPaymentService;
            return name == null ? null : ActivityThread.RunningService(new Intent().SetClassName(ActivityThread.PackageName, name));
        }
    }

    /// <summary>A host card emulation service: the system binds it and hands it the reader's APDUs.</summary>
    [Register("android/nfc/cardemulation/HostApduService", DoNotGenerateAcw = true)]
    public abstract class HostApduService : Service
    {
        public const int DeactivationLinkLoss = 0;
        public const int DeactivationDeselected = 1;

        protected HostApduService()
        {
        }

        protected HostApduService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract byte[] ProcessCommandApdu(byte[] commandApdu, Bundle extras);

        public abstract void OnDeactivated(int reason);

        /// <summary>A response sent later than processCommandApdu's return (the host keeps the last one).</summary>
        public byte[] LastResponse { get; private set; }

        public void SendResponseApdu(byte[] responseApdu) => LastResponse = responseApdu;

        public override IBinder OnBind(Intent intent) => null;
    }
}
