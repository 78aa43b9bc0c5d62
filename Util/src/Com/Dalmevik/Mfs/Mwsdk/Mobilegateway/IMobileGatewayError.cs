/*
 * Exposes a Java-side error as read-only C# properties: the underlying Java exception if there is
 * one, an HTTP status code, a message, an SDK error code object and a server error code. The two
 * numeric codes are plain ints, while the exception and message may be null, so handlers should
 * check which parts are filled in.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayErrorInvoker")]
    public interface IMobileGatewayError : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// This is a Java.Lang.Exception, not a .NET exception, so it is handled as a Java object,
        /// and it may be null.
        /// </summary>
        global::Java.Lang.Exception? CausingException {
            [global::Android.Runtime.Register ("getCausingException", "()Ljava/lang/Exception;", "GetGetCausingExceptionHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayErrorInvoker, Dalmevik.Rendaren")] get;
        }

        int HTTPStatusCode {
            [global::Android.Runtime.Register ("getHTTPStatusCode", "()I", "GetGetHTTPStatusCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayErrorInvoker, Dalmevik.Rendaren")] get;
        }

        string? Message {
            [global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayErrorInvoker, Dalmevik.Rendaren")] get;
        }

        /// <summary>
        /// Declared non-null and returned as a Java MGErrorCode object.
        /// </summary>
        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode SDKErrorCode {
            [global::Android.Runtime.Register ("getSDKErrorCode", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;", "GetGetSDKErrorCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayErrorInvoker, Dalmevik.Rendaren")] get;
        }

        int ServerErrorCode {
            [global::Android.Runtime.Register ("getServerErrorCode", "()I", "GetGetServerErrorCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayErrorInvoker, Dalmevik.Rendaren")] get;
        }

    }
}
