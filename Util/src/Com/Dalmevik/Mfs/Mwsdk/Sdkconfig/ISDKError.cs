/*
 * Binds the Java type com/dalmevik/mfs/mwsdk/sdkconfig/SDKError as a read-only managed interface
 * with four getters. Each getter's Register gives the Java method name and JNI return type, and
 * ISDKErrorInvoker carries out the calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig {
	[Register ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKError", "", "Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKErrorInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface ISDKError : IJavaObject, IDisposable, IJavaPeerable {
		IDictionary<string, Java.Lang.Object> AdditionalInformation {
			[Register ("getAdditionalInformation", "()Ljava/util/HashMap;", "GetGetAdditionalInformationHandler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKErrorInvoker, Dalmevik.Rendaren")]
			get;
		}

		Java.Lang.Throwable CausingException {
			[Register ("getCausingException", "()Ljava/lang/Throwable;", "GetGetCausingExceptionHandler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKErrorInvoker, Dalmevik.Rendaren")]
			get;
		}

		// The Java type parameter T is erased in the managed view, so the error code comes back as
		// Java.Lang.Object and must be cast to the type the Java side used.
		Java.Lang.Object ErrorCode {
			[Register ("getErrorCode", "()Ljava/lang/Object;", "GetGetErrorCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKErrorInvoker, Dalmevik.Rendaren")]
			get;
		}

		string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKErrorInvoker, Dalmevik.Rendaren")]
			get;
		}
	}
}
