// Stand-in for Android's java.util.Date (Mono.Android): a point in time, in milliseconds since 1970.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
        {
        }

        public Date(long date)
        {
            Time = date;
        }

        protected Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual long Time {
            get => JavaHost.GetField(Handle, "fastTime") is long time ? time : 0;
            set => JavaHost.SetField(Handle, "fastTime", value);
        }
    }
}
