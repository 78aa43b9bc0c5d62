// Stand-in for Android's android.provider.Settings (Mono.Android): the settings screens' actions and
// the secure/system settings the app reads (a device id and the lock-screen settings).
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionSettings = "android.settings.SETTINGS";
        public const string ActionNfcSettings = "android.settings.NFC_SETTINGS";
        public const string ActionNfcPaymentSettings = "android.settings.NFC_PAYMENT_SETTINGS";
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionSecuritySettings = "android.settings.SECURITY_SETTINGS";
        public const string ActionBiometricEnroll = "android.settings.BIOMETRIC_ENROLL";

        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>The device's settings: its id, and a lock screen that locks at once.</summary>
            static readonly Dictionary<string, string> values = new Dictionary<string, string> {
                { AndroidId, "5d1f0c7a9e3b2468" },
                { "lock_pattern_autolock", "1" },
            };

            public static string GetString(ContentResolver resolver, string name) => values.TryGetValue(name, out var v) ? v : null;

            public static int GetInt(ContentResolver resolver, string name)
                => values.TryGetValue(name, out var v) && int.TryParse(v, out var i) ? i : throw new SettingNotFoundException(name);

            public static int GetInt(ContentResolver resolver, string name, int def)
                => values.TryGetValue(name, out var v) && int.TryParse(v, out var i) ? i : def;
        }

        public static class System
        {
            public static int GetInt(ContentResolver resolver, string name, int def) => def;
        }

        public class SettingNotFoundException : Android.Util.AndroidException
        {
            public SettingNotFoundException(string msg) : base(msg)
            {
            }
        }
    }
}

namespace Android.Util
{
    public class AndroidException : Java.Lang.Exception
    {
        public AndroidException(string message) : base(message)
        {
        }
    }
}
