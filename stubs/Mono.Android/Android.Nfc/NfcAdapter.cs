// Stand-in for Android's android.nfc.NfcAdapter and cardemulation.CardEmulation (Mono.Android): the
// device's NFC is on and host card emulation keeps the app's chosen payment service.
using Android.App;
using Android.Content;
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
        static string defaultPayment;
        string preferred;

        public static CardEmulation GetInstance(NfcAdapter adapter) => adapter == null ? null : instance;

        /// <summary>The default payment service (the user picks it in the NFC settings), by class name.</summary>
        public static string DefaultPaymentService {
            get => defaultPayment;
            set => defaultPayment = value;
        }

        public bool IsDefaultServiceForCategory(ComponentName service, string category)
            => category == CategoryPayment && service != null && service.ClassName == defaultPayment;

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
    }
}
