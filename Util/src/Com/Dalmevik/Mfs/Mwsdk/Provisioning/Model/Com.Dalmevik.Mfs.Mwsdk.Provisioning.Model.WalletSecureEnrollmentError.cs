/*
 * Wraps a Java error object describing a failed wallet secure enrollment, so that managed code can
 * create one and read back its error-code enum, HTTP status, rendarenErrorCode, message, cause and
 * extra string pairs. The constructors turn managed arguments into JNI values and call the Java
 * constructor. Each property getter calls the matching Java getter through the shared _members
 * table and converts the returned reference or int into a managed value. The static n_* methods
 * and Get*Handler methods run the other way: they let Java call into a managed subclass that
 * overrides a getter. Their delegates are built on first request and cached in static fields. The
 * constants give sentinel values: -1 for rendarenErrorCode, -2 for an HTTP status default and -101
 * for no internet.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentError", DoNotGenerateAcw=true)]
	public class WalletSecureEnrollmentError : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member of this type, keyed by the Java class name. Each constructor and
		/// getter passes an __id string to it, and it resolves that string to a JNI method ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentError", typeof (WalletSecureEnrollmentError));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this type's member table, so base-class calls
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base runtime which Java class and managed type
		/// this binding covers. This is how a managed subclass is told apart from this exact type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is WalletSecureEnrollmentError
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, such as one returned from Java. transfer says
		/// whether the wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected WalletSecureEnrollmentError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/constructor[@name='WalletSecureEnrollmentError' and count(parameter)=6 and parameter[1][@type='com.dalmevik.mfs.mwsdk.provisioning.model.WalletSecureEnrollmentErrorCodes'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Throwable'] and parameter[6][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;IILjava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V", "")]
		public unsafe WalletSecureEnrollmentError (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes sdkErrorCodes, int httpStatusCode, int rendarenErrorCode, string? errorMessage, global::Java.Lang.Throwable? causingException, global::System.Collections.Generic.IDictionary<string, string>? statusAdditionInfo) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally zero here. A
			// nonzero handle means a Java object is already bound to this wrapper, and creating a
			// second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string as a local reference, which the finally block must delete.
			IntPtr native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
			// Builds a Java Map holding the dictionary's pairs, also as a local reference that is
			// deleted in finally.
			IntPtr native_statusAdditionInfo = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (statusAdditionInfo);
			try {
				// The JNI descriptor lists the parameter types in order, and the trailing V means
				// a void return. It must stay identical to the descriptor in the Register
				// attribute above.
				const string __id = "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;IILjava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V";

				// Slot order and count must match the signature in __id: error code, HTTP status,
				// RENDAREN code, message, cause, map. Changing one without the other makes Java read
				// the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// The enum is passed as its Java handle, and a null argument becomes a Java null.
				__args [0] = new JniArgumentValue ((sdkErrorCodes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkErrorCodes).Handle);
				// Plain ints go by value. A caller may pass a sentinel such as
				// HttpStatusCodeNoInternet, which is -101.
				__args [1] = new JniArgumentValue (httpStatusCode);
				__args [2] = new JniArgumentValue (rendarenErrorCode);
				__args [3] = new JniArgumentValue (native_errorMessage);
				// A null cause is sent as a Java null instead of being dereferenced.
				__args [4] = new JniArgumentValue ((causingException == null) ? IntPtr.Zero : causingException.Handle);
				__args [5] = new JniArgumentValue (native_statusAdditionInfo);
				// Uses the runtime type of this, not typeof(WalletSecureEnrollmentError), so that
				// a managed subclass is constructed as itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper and takes ownership of the local
				// reference. It sits between Start and Finish because FinishCreateInstance works
				// on this instance's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if the Java constructor throws, so the local references are released
				// either way.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statusAdditionInfo);
				// Keeps the managed wrappers reachable until the call ends. Only their raw handles
				// sit in __args, so without this the GC could collect them mid-call.
				global::System.GC.KeepAlive (sdkErrorCodes);
				global::System.GC.KeepAlive (causingException);
				global::System.GC.KeepAlive (statusAdditionInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/constructor[@name='WalletSecureEnrollmentError' and count(parameter)=5 and parameter[1][@type='com.dalmevik.mfs.mwsdk.provisioning.model.WalletSecureEnrollmentErrorCodes'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;IILjava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe WalletSecureEnrollmentError (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes sdkErrorCodes, int httpStatusCode, int rendarenErrorCode, string? errorMessage, global::System.Collections.Generic.IDictionary<string, string>? statusAdditionInfo) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the six-argument constructor. This overload has no cause argument.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a local Java string reference, which is freed in finally.
			IntPtr native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
			// The dictionary is converted to a Java Map local reference, which is freed in
			// finally.
			IntPtr native_statusAdditionInfo = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (statusAdditionInfo);
			try {
				// The descriptor has no Throwable slot, so it selects the five-parameter Java
				// constructor.
				const string __id = "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;IILjava/lang/String;Ljava/util/Map;)V";

				// Five slots, matching the five types in __id in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((sdkErrorCodes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkErrorCodes).Handle);
				__args [1] = new JniArgumentValue (httpStatusCode);
				__args [2] = new JniArgumentValue (rendarenErrorCode);
				__args [3] = new JniArgumentValue (native_errorMessage);
				// The map moves up to slot 4 because there is no cause.
				__args [4] = new JniArgumentValue (native_statusAdditionInfo);
				// Allocates the Java object for the runtime type of this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new handle to this wrapper before FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes both local references whether or not construction succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statusAdditionInfo);
				// Only two managed wrappers are passed as raw handles here, so only those two are
				// kept alive.
				global::System.GC.KeepAlive (sdkErrorCodes);
				global::System.GC.KeepAlive (statusAdditionInfo);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/field[@name='RENDAREN_ERROR_CODE_DEFAULT']"
		[Register ("RENDAREN_ERROR_CODE_DEFAULT")]
		public const int RendarenErrorCodeDefault = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/field[@name='HTTP_STATUS_CODE_DEFAULT']"
		[Register ("HTTP_STATUS_CODE_DEFAULT")]
		public const int HttpStatusCodeDefault = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/field[@name='HTTP_STATUS_CODE_NO_INTERNET']"
		[Register ("HTTP_STATUS_CODE_NO_INTERNET")]
		public const int HttpStatusCodeNoInternet = (int) -101;

		/// <summary>
		/// Cached delegate for Java-to-managed calls. It stays null until
		/// GetGetCausingExceptionHandler is first called.
		/// </summary>
		static Delegate? cb_getCausingException;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CausingException. The runtime calls it when it
		/// registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCausingExceptionHandler ()
		{
			if (cb_getCausingException == null)
				cb_getCausingException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCausingException);
			return cb_getCausingException;
		}

		/// <summary>
		/// Entry point when Java calls getCausingException on an object backed by a managed
		/// subclass. It finds the managed wrapper for the Java this, using DoNotTransfer because
		/// that reference belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetCausingException (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property, which may be an override, and hands Java a new local reference
			// as the return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CausingException);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getCausingException' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Throwable? CausingException {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getCausingException' and count(parameter)=0]"
			[Register ("getCausingException", "()Ljava/lang/Throwable;", "GetGetCausingExceptionHandler")]
			get {
				// The __id format is the method name, a dot, then the signature. Here there are no
				// parameters and the return type is Throwable.
				const string __id = "getCausingException.()Ljava/lang/Throwable;";
				// A virtual call, so an override on the Java side is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference. The result may be null, as
				// the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getRendarenErrorCode callbacks, created on first request.
		/// </summary>
		static Delegate? cb_getRendarenErrorCode;
#pragma warning disable 0169
		static Delegate GetGetRendarenErrorCodeHandler ()
		{
			if (cb_getRendarenErrorCode == null)
				cb_getRendarenErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRendarenErrorCode);
			return cb_getRendarenErrorCode;
		}

		/// <summary>
		/// Returns the managed value directly, since an int needs no JNI reference.
		/// </summary>
		static int n_GetRendarenErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RendarenErrorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getRendarenErrorCode' and count(parameter)=0]"
		public virtual unsafe int RendarenErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getRendarenErrorCode' and count(parameter)=0]"
			[Register ("getRendarenErrorCode", "()I", "GetGetRendarenErrorCodeHandler")]
			get {
				const string __id = "getRendarenErrorCode.()I";
				// Returned by value, with no reference to release. The class also defines
				// RendarenErrorCodeDefault as -1 for comparison with this result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getErrorMessage callbacks.
		/// </summary>
		static Delegate? cb_getErrorMessage;
#pragma warning disable 0169
		static Delegate GetGetErrorMessageHandler ()
		{
			if (cb_getErrorMessage == null)
				cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorMessage);
			return cb_getErrorMessage;
		}

		static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string local reference for the Java
			// caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getErrorMessage' and count(parameter)=0]"
		public virtual unsafe string? ErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getErrorMessage' and count(parameter)=0]"
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
			get {
				// The descriptor means no arguments and a java.lang.String return.
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getHttpStatusCode callbacks.
		/// </summary>
		static Delegate? cb_getHttpStatusCode;
#pragma warning disable 0169
		static Delegate GetGetHttpStatusCodeHandler ()
		{
			if (cb_getHttpStatusCode == null)
				cb_getHttpStatusCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHttpStatusCode);
			return cb_getHttpStatusCode;
		}

		static int n_GetHttpStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int is returned by value with no conversion.
			return __this.HttpStatusCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getHttpStatusCode' and count(parameter)=0]"
		public virtual unsafe int HttpStatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getHttpStatusCode' and count(parameter)=0]"
			[Register ("getHttpStatusCode", "()I", "GetGetHttpStatusCodeHandler")]
			get {
				const string __id = "getHttpStatusCode.()I";
				// The result may be a real status such as 404, or a negative sentinel such as
				// HttpStatusCodeDefault (-2) or HttpStatusCodeNoInternet (-101). Being negative,
				// the sentinels cannot clash with real statuses.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getSdkErrorCode callbacks.
		/// </summary>
		static Delegate? cb_getSdkErrorCode;
#pragma warning disable 0169
		static Delegate GetGetSdkErrorCodeHandler ()
		{
			if (cb_getSdkErrorCode == null)
				cb_getSdkErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkErrorCode);
			return cb_getSdkErrorCode;
		}

		static IntPtr n_GetSdkErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the enum constant held by the managed object.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SdkErrorCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getSdkErrorCode' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes? SdkErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getSdkErrorCode' and count(parameter)=0]"
			[Register ("getSdkErrorCode", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;", "GetGetSdkErrorCodeHandler")]
			get {
				// The return type is the enum class WalletSecureEnrollmentErrorCodes.
				const string __id = "getSdkErrorCode.()Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum reference and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getStatusAdditionalInfo callbacks.
		/// </summary>
		static Delegate? cb_getStatusAdditionalInfo;
#pragma warning disable 0169
		static Delegate GetGetStatusAdditionalInfoHandler ()
		{
			if (cb_getStatusAdditionalInfo == null)
				cb_getStatusAdditionalInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatusAdditionalInfo);
			return cb_getStatusAdditionalInfo;
		}

		static IntPtr n_GetStatusAdditionalInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a Java Map local reference for the Java caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.StatusAdditionalInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getStatusAdditionalInfo' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? StatusAdditionalInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentError']/method[@name='getStatusAdditionalInfo' and count(parameter)=0]"
			[Register ("getStatusAdditionalInfo", "()Ljava/util/Map;", "GetGetStatusAdditionalInfoHandler")]
			get {
				// The Java getter name is getStatusAdditionalInfo, while the constructor parameter
				// is statusAdditionInfo. The descriptor must use the Java method name.
				const string __id = "getStatusAdditionalInfo.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Map as an IDictionary and takes over its local
				// reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
