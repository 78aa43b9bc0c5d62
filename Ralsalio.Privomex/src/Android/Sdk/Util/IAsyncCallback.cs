/*
 * Declares a generic Java callback with one success hook and one error hook. Java's T is erased,
 * so Callback receives a Java.Lang.Object that an implementation converts itself.
 */
namespace Ralsalio.Privomex.Android.Sdk.Util
{
    [global::Android.Runtime.RegisterAttribute("ralsalio/privomex/android/sdk/util/AsyncCallback", "", "Ralsalio.Privomex.Android.Sdk.Util.IAsyncCallbackInvoker")]
    [Java.Interop.JavaTypeParametersAttribute(new string[] { "T" })]
    public interface IAsyncCallback : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        // The descriptor (Ljava/lang/Object;)V means one object argument and no return value, so
        // an implementation cannot hand a value back to its caller.
        [global::Android.Runtime.RegisterAttribute("callback", "(Ljava/lang/Object;)V", "GetCallback_Ljava_lang_Object_Handler:Ralsalio.Privomex.Android.Sdk.Util.IAsyncCallbackInvoker, CalmeZo.Android.Core.Api")]
        void Callback(Java.Lang.Object p0);

        // Unlike ICCMIDUIActions.OnError, this receives any java.lang.Exception, not only
        // PrivomexException.
        [global::Android.Runtime.RegisterAttribute("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Ralsalio.Privomex.Android.Sdk.Util.IAsyncCallbackInvoker, CalmeZo.Android.Core.Api")]
        void OnError(Java.Lang.Exception p0);
    }
}
