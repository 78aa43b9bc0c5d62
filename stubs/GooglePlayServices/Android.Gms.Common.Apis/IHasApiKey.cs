// Stand-in for Google Play services' com.google.android.gms.common.api.HasApiKey.
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/HasApiKey", "", "Android.Gms.Common.Apis.IHasApiKeyInvoker")]
    public interface IHasApiKey : IJavaObject, IJavaPeerable
    {
    }
}
