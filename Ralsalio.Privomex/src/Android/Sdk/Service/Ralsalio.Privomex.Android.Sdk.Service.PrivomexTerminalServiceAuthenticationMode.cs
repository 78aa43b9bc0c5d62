/*
 * Mirrors a Java enum of four authentication modes as a .NET class deriving from Java.Lang.Enum.
 * Each constant property reads the matching Java static field through _members on every access and
 * wraps the result. ValueOf and Values call the enum's static Java methods, and the internal
 * constructor is the only way to create a wrapper. The ValidateOtp and ValidateRoaming properties
 * here are enum constants and are separate from the service methods of the same names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AuthenticationMode']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode", DoNotGenerateAcw=true)]
	public sealed class PrivomexBasicTerminalServiceAuthenticationMode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AuthenticationMode']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode Normal {
			// Each read fetches the NORMAL field again over JNI and wraps it, taking ownership of
			// the local reference; nothing is cached.
			get {
				// Field name, a dot, then the JNI type descriptor of the enum; a mismatch in
				// either part makes the field lookup fail.
				const string __id = "NORMAL.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AuthenticationMode']/field[@name='VALIDATE_OTP']"
		[Register ("VALIDATE_OTP")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode ValidateOtp {
			// Same fetch-and-wrap path, for the VALIDATE_OTP field.
			get {
				const string __id = "VALIDATE_OTP.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AuthenticationMode']/field[@name='VALIDATE_RESET']"
		[Register ("VALIDATE_RESET")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode ValidateReset {
			// Same fetch-and-wrap path, for the VALIDATE_RESET field.
			get {
				const string __id = "VALIDATE_RESET.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AuthenticationMode']/field[@name='VALIDATE_ROAMING']"
		[Register ("VALIDATE_ROAMING")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode ValidateRoaming {
			// Same fetch-and-wrap path, for the VALIDATE_ROAMING field.
			get {
				const string __id = "VALIDATE_ROAMING.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the inherited class_ref with this enum's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AuthenticationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? ValueOf (string? name)
		{
			// Java String local reference built from name; it is deleted in finally once the call
			// completes or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches exact constant names: "VALIDATE_RESET" returns the
				// constant also reached through ValidateReset, and an unmatched name makes Java
				// throw, surfacing as an exception here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AuthenticationMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode [] Values ()
		{
			// values() takes no arguments, so null is passed in place of an argument array.
			const string __id = "values.()[Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into managed wrappers in Java declaration order and releases
			// the array's local reference.
			return (global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode));
		}
		/// <summary>
		/// JNI name of the nested Java enum. The '$' separates it from the enclosing
		/// IPrivomexBasicTerminalService, and every lookup in this class resolves against that name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode", typeof (PrivomexBasicTerminalServiceAuthenticationMode));

		/// <summary>
		/// Gives the runtime this enum's member table for its JNI lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java enum class handle to the runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this wrapper type as the managed threshold type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant; the runtime uses it when converting Java
		/// references into this type.
		/// </summary>
		internal PrivomexBasicTerminalServiceAuthenticationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
