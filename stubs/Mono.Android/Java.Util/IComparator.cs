// Stand-in for Android's java.util.Comparator (Mono.Android).
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
    [Register("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
    public interface IComparator : IJavaObject, IJavaPeerable
    {
    }
}
