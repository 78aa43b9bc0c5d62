// Stand-in for Google Play services' com.google.android.gms.common.api.CommonStatusCodes: the
// status codes shared by every Play services API.
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/CommonStatusCodes", DoNotGenerateAcw = true)]
    public class CommonStatusCodes : Java.Lang.Object
    {
        public const int Success = 0;
        public const int SignInRequired = 4;
        public const int InvalidAccount = 5;
        public const int ResolutionRequired = 6;
        public const int NetworkError = 7;
        public const int InternalError = 8;
        public const int DeveloperError = 10;
        public const int Error = 13;
        public const int Interrupted = 14;
        public const int Timeout = 15;
        public const int Canceled = 16;
        public const int ApiNotConnected = 17;

        public static string GetStatusCodeString(int statusCode) => statusCode switch {
            Success => "SUCCESS",
            SignInRequired => "SIGN_IN_REQUIRED",
            InvalidAccount => "INVALID_ACCOUNT",
            ResolutionRequired => "RESOLUTION_REQUIRED",
            NetworkError => "NETWORK_ERROR",
            InternalError => "INTERNAL_ERROR",
            DeveloperError => "DEVELOPER_ERROR",
            Error => "ERROR",
            Interrupted => "INTERRUPTED",
            Timeout => "TIMEOUT",
            Canceled => "CANCELED",
            ApiNotConnected => "API_NOT_CONNECTED",
            _ => "unknown status code: " + statusCode,
        };
    }
}
