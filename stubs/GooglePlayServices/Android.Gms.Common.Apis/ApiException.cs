// Stand-in for Google Play services' com.google.android.gms.common.api.ApiException: a failed
// Play services call with its status code.
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/ApiException", DoNotGenerateAcw = true)]
    public class ApiException : Java.Lang.Exception
    {
        public ApiException(int statusCode) : base(statusCode + ": " + CommonStatusCodes.GetStatusCodeString(statusCode))
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }
    }
}
