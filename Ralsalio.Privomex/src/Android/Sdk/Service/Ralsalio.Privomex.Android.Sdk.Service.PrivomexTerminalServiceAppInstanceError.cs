/*
 * Mirrors a Java enum of four app-instance error constants as a .NET class deriving from
 * Java.Lang.Enum. Each constant property reads the matching Java static field through _members on
 * every access and wraps the reference it gets back. ValueOf and Values call the enum's static
 * Java methods to look up one constant by name or to list all of them. Instances exist only as
 * wrappers of Java objects, and the internal constructor is the sole way to create one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AppInstanceError']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError", DoNotGenerateAcw=true)]
	public sealed class PrivomexBasicTerminalServiceAppInstanceError : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AppInstanceError']/field[@name='DATA_BROKEN']"
		[Register ("DATA_BROKEN")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError DataBroken {
			// Each read fetches the static field again over JNI and wraps it, taking ownership of
			// the local reference; nothing is cached in this class.
			get {
				// Field name, a dot, then the JNI type descriptor; the descriptor has to name the
				// enum class exactly for the field lookup to succeed.
				const string __id = "DATA_BROKEN.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AppInstanceError']/field[@name='DEVICE_CHANGED_OR_DATA_RESTORED']"
		[Register ("DEVICE_CHANGED_OR_DATA_RESTORED")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError DeviceChangedOrDataRestored {
			// Same fetch-and-wrap path as DataBroken, for the DEVICE_CHANGED_OR_DATA_RESTORED
			// field.
			get {
				const string __id = "DEVICE_CHANGED_OR_DATA_RESTORED.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AppInstanceError']/field[@name='NOT_FOUND']"
		[Register ("NOT_FOUND")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError NotFound {
			// Same fetch-and-wrap path, for the NOT_FOUND field.
			get {
				const string __id = "NOT_FOUND.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AppInstanceError']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError Unknown {
			// Same fetch-and-wrap path, for the UNKNOWN field.
			get {
				const string __id = "UNKNOWN.Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AppInstanceError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError? ValueOf (string? name)
		{
			// Creates a Java String local reference from name; it is deleted in finally whether or
			// not the call succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches constant names exactly: "NOT_FOUND" returns the same
				// constant as NotFound, while a name that matches no constant makes Java throw,
				// and that reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService.AppInstanceError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError [] Values ()
		{
			// values() takes no arguments, so null is passed in place of an argument array.
			const string __id = "values.()[Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array of wrappers in Java
			// declaration order and releases the array's local reference.
			return (global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAppInstanceError));
		}
		/// <summary>
		/// The '$' in the JNI name marks AppInstanceError as a nested type of
		/// IPrivomexBasicTerminalService. Every Java lookup in this class depends on that exact name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/service/IPrivomexBasicTerminalService$AppInstanceError", typeof (PrivomexBasicTerminalServiceAppInstanceError));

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
		internal PrivomexBasicTerminalServiceAppInstanceError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
