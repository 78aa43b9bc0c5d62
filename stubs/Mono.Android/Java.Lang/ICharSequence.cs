// Stand-in for Xamarin.Android's Java.Lang.ICharSequence (java.lang.CharSequence).
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public interface ICharSequence : IJavaObject
    {
    }
}
