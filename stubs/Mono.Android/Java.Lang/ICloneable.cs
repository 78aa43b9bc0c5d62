// Stand-in for Android's java.lang.Cloneable (Mono.Android).
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
    public interface ICloneable : IJavaObject, IJavaPeerable
    {
    }
}
