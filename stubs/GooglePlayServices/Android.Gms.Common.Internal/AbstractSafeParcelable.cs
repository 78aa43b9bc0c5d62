// Stand-in for Google Play services' com.google.android.gms.common.internal.safeparcel.AbstractSafeParcelable.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Internal.SafeParcel
{
    [Register("com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable", DoNotGenerateAcw = true)]
    public abstract class AbstractSafeParcelable : Java.Lang.Object, IParcelable
    {
        protected AbstractSafeParcelable()
        {
        }

        protected AbstractSafeParcelable(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual int DescribeContents() => 0;

        public abstract void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }
}
