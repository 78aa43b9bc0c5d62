/*
 * Declares the .NET side of a generic Java callback with four hooks, which the terminal service's
 * asynchronous methods take as their final argument. Each RegisterAttribute ties a C# method to
 * its Java name and JNI descriptor, and names the invoker type that wraps a Java object
 * implementing this interface.
 */
namespace Ralsalio.Privomex.Android.Sdk.Service.Async
{
    using Ralsalio.Privomex.Api.Error.Exceptions;

    [global::Android.Runtime.RegisterAttribute("ralsalio/privomex/android/sdk/service/async/CCMIDUIActions", "", "Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActionsInvoker")]
    [Java.Interop.JavaTypeParametersAttribute(new string[] { "ResultType" })]
    public interface ICCMIDUIActions : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        // The descriptor ()V means no arguments and no return value.
        [global::Android.Runtime.RegisterAttribute("onCancelled", "()V", "GetOnCancelledHandler:Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActionsInvoker, CalmeZo.Android.Core.Api")]
        void OnCancelled();

        // Errors are delivered as a PrivomexException argument rather than thrown to the caller of
        // the service method.
        [global::Android.Runtime.RegisterAttribute("onError", "(Lmorpho/privomex/api/error/exceptions/PrivomexException;)V", "GetOnError_Lmorpho_privomex_api_error_exceptions_PrivomexException_Handler:Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActionsInvoker, CalmeZo.Android.Core.Api")]
        void OnError(Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException p0);

        [global::Android.Runtime.RegisterAttribute("onPreExecute", "()V", "GetOnPreExecuteHandler:Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActionsInvoker, CalmeZo.Android.Core.Api")]
        void OnPreExecute();

        // The descriptor (Ljava/lang/Object;)V shows that the generic ResultType is erased to
        // java.lang.Object, so an implementation receives a Java.Lang.Object and must convert p0
        // to the type it expects.
        [global::Android.Runtime.RegisterAttribute("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActionsInvoker, CalmeZo.Android.Core.Api")]
        void OnSuccess(Java.Lang.Object p0);
    }
}
