// Stand-in for Xamarin.Android's Java.Lang.String: a Java string, held as its managed text.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        public String() : this("")
        {
        }

        public String(string value) : base(JNIEnv.NewString(value ?? ""), JniHandleOwnership.TransferLocalRef)
        {
        }

        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override string ToString() => JavaHost.Get(Handle) as string ?? "";

        public override bool Equals(object obj) => obj is String other && other.ToString() == ToString();

        public override int GetHashCode() => ToString().GetHashCode();
    }
}
