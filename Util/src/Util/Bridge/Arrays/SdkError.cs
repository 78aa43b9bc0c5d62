using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using Java.Lang;

namespace Util.Bridge.Arrays {
	/// <summary>
	/// Binds an existing Java class, so no Java callable wrapper is generated. The JNI names and
	/// signatures in every Register attribute must match that class exactly; the C# names can
	/// change freely.
	/// </summary>
	[Register ("util/h/xy/u/mc", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class SdkError : Java.Lang.Object, Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError {

		// JNI class handle held by _members; it hides the base class_ref so lookups resolve to
		// this Java class.
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/u/mc", typeof (SdkError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Lets the runtime tell this exact bound type apart from managed subclasses when it
		// dispatches calls.
		[EditorBrowsable (EditorBrowsableState.Advanced), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		// that reference.
		internal SdkError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public unsafe SdkError (global::Java.Lang.Object errorCode, string errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a handle, such as one activated from the Java side, must not
			// create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Local refs made here are freed in finally even when the Java constructor throws, so
			// repeated failures don't fill the local reference table.
			IntPtr native_errorCode = JNIEnv.ToLocalJniHandle (errorCode);
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_errorMessage);
				// The new handle is bound to this wrapper before the Java constructor finishes, so
				// a callback during construction finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Keeps the errorCode wrapper from being collected before the Java call has used
				// its handle.
				GC.KeepAlive (errorCode);
			}
		}

		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe SdkError (global::Java.Lang.Object errorCode, string errorMessage, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_errorCode = JNIEnv.ToLocalJniHandle (errorCode);
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_errorMessage);
				// A null cause reaches Java as null; no local ref is made for it, so there is
				// nothing extra to free.
				__args [2] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
				JNIEnv.DeleteLocalRef (native_errorMessage);
				GC.KeepAlive (errorCode);
				GC.KeepAlive (cause);
			}
		}

		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/HashMap;)V", "")]
		public unsafe SdkError (global::Java.Lang.Object errorCode, string errorMessage, global::Java.Lang.Throwable cause, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> additionalInformation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_errorCode = JNIEnv.ToLocalJniHandle (errorCode);
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			// Converted to a java.util.HashMap reference to match the declared signature, and
			// freed below with the other locals.
			IntPtr native_additionalInformation = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (additionalInformation);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_errorMessage);
				__args [2] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				__args [3] = new JniArgumentValue (native_additionalInformation);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/HashMap;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/HashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
				JNIEnv.DeleteLocalRef (native_errorMessage);
				JNIEnv.DeleteLocalRef (native_additionalInformation);
				GC.KeepAlive (errorCode);
				GC.KeepAlive (cause);
				GC.KeepAlive (additionalInformation);
			}
		}

		// Every read calls into Java again and wraps a new result, so callers that read it
		// repeatedly should keep the returned dictionary.
		public unsafe IDictionary<string, global::Java.Lang.Object> AdditionalInformation {
			[Register ("getAdditionalInformation", "()Ljava/util/HashMap;", "")]
			get {
				const string __id = "getAdditionalInformation.()Ljava/util/HashMap;";
				// Called through virtual dispatch, so the Java class's own implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Throwable CausingException {
			[Register ("getCausingException", "()Ljava/lang/Throwable;", "")]
			get {
				const string __id = "getCausingException.()Ljava/lang/Throwable;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Typed as java.lang.Object because the Java class is generic in T; callers cast to the
		// code type they expect.
		public unsafe global::Java.Lang.Object ErrorCode {
			[Register ("getErrorCode", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
