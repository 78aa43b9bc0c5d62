// Stand-in for Android's java.lang.Iterable (Mono.Android).
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
    public interface IIterable : IJavaObject, IJavaPeerable
    {
    }
}
