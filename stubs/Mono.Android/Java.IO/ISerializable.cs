// Stand-in for Android's java.io.Serializable (Mono.Android).
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
    public interface ISerializable : IJavaObject, IJavaPeerable
    {
    }
}
