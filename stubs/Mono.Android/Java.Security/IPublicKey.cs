// Stand-in for Android's java.security.PublicKey (Mono.Android).
using Android.Runtime;
using Java.Interop;

namespace Java.Security
{
    [Register("java/security/PublicKey", "", "Java.Security.IPublicKeyInvoker")]
    public interface IPublicKey : IJavaObject, IJavaPeerable
    {
    }
}
