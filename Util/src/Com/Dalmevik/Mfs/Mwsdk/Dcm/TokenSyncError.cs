/*
 * Wraps a Java error object that pairs a TokenSyncErrorCode with a message string. The public
 * constructor builds the Java object over JNI, and the ErrorCode and Message properties call its
 * Java getters. Each getter also has a static n_ callback and a handler factory named in its
 * Register attribute. When Java calls the getter on a managed subclass, that callback routes the
 * call back to the overriding .NET property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncError']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/TokenSyncError", DoNotGenerateAcw=true)]
	public class TokenSyncError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/TokenSyncError", typeof (TokenSyncError));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the Java object already exists and needs only a managed wrapper.
		/// </summary>
		protected TokenSyncError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncError']/constructor[@name='TokenSyncError' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.TokenSyncErrorCode'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;Ljava/lang/String;)V", "")]
		public unsafe TokenSyncError (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode tokenSyncErrorCode, string errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached before this body runs, the Java object exists, so a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			const string __id = "(Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null code is passed to Java as a null reference; it is not rejected here.
				__args [0] = new JniArgumentValue ((tokenSyncErrorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tokenSyncErrorCode).Handle);
				__args [1] = new JniArgumentValue (native_errorMessage);
				// Creation happens in two steps. StartCreateInstance makes the Java object for the
				// runtime type given by GetType(), SetHandle ties that object to this wrapper, and
				// FinishCreateInstance completes construction. The handle must be set between the
				// two calls so that a subclass's Java side can find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Keeps the code's wrapper, and with it the handle passed to Java, alive until the
				// JNI call has used it.
				GC.KeepAlive (tokenSyncErrorCode);
			}
		}

		/// <summary>
		/// The delegate is created on the first request to GetGetErrorCodeHandler and then reused.
		/// That handler is reached only by the name in the Register attribute below.
		/// </summary>
		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Java enters here. The code looks up the existing wrapper without taking ownership of
		/// native__this, then reads the virtual ErrorCode so that a managed override runs. It
		/// returns a new local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncError']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode ErrorCode {
			[Register ("getErrorCode", "()Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;";
				// For a subclass instance, the call goes non-virtually to this class's Java
				// getter. As a result, base.ErrorCode inside an override does not loop back into
				// that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the .NET string into a new Java string for Java to own.
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncError']/method[@name='getMessage' and count(parameter)=0]"
		public virtual unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to .NET and frees its local reference; a Java null
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
