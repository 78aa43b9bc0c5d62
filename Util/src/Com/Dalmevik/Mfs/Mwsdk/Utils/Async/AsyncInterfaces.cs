/*
 * Binds two Java types for asynchronous work. IAsyncToken.WaitToComplete returns an IAsyncResult,
 * which holds the success flag, the result value and the failure details (code, message, causing
 * Throwable, extra map) in one object. Each getter is tied to its Java method by the Register name
 * and JNI signature. The Invoker type named on each interface performs the calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Utils.Async {
	[Register ("com/dalmevik/mfs/mwsdk/utils/async/AsyncResult", "", "Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResultInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface IAsyncResult : IJavaObject, IDisposable, IJavaPeerable {
		IDictionary<string, Java.Lang.Object> AdditionalInformation {
			[Register ("getAdditionalInformation", "()Ljava/util/HashMap;", "GetGetAdditionalInformationHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		Java.Lang.Throwable CausingException {
			[Register ("getCausingException", "()Ljava/lang/Throwable;", "GetGetCausingExceptionHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Unlike ISDKError.ErrorCode, this code has the fixed JNI type I, so it is a plain int and
		// not the erased type parameter.
		int ErrorCode {
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		// The signature returns java.lang.Object because T is erased, so callers cast Result to
		// the type they expect.
		Java.Lang.Object Result {
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}
	}

	[Register ("com/dalmevik/mfs/mwsdk/utils/async/AsyncToken", "", "Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncTokenInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface IAsyncToken : IJavaObject, IDisposable, IJavaPeerable {
		// The JNI return type names the Java AsyncResult class, which this binding exposes as
		// IAsyncResult.
		[Register ("waitToComplete", "()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "GetWaitToCompleteHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncTokenInvoker, Dalmevik.Rendaren")]
		IAsyncResult WaitToComplete ();
	}
}
