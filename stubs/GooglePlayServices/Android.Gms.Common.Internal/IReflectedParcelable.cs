// Stand-in for Google Play services' com.google.android.gms.common.internal.ReflectedParcelable.
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Internal
{
    [Register("com/google/android/gms/common/internal/ReflectedParcelable", "", "Android.Gms.Common.Internal.IReflectedParcelableInvoker")]
    public interface IReflectedParcelable : IParcelable
    {
    }
}
