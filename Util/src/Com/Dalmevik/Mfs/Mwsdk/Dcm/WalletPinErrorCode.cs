/*
 * Wraps a Java enum of wallet PIN error codes so managed code can read each constant and convert
 * between names and constants through JNI. Every constant property reads its Java static field on
 * each access and returns the wrapper for it. The internal constructor is how those wrappers are
 * built from Java handles. All field and method lookups go through one shared static peer-members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// <summary>
	// <para>A enum class which will list down the errorCodes for all pin methods. </para>
	// </summary>
	// <java-name>
	// com/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode
	// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode", DoNotGenerateAcw=true)]
	public sealed partial class WalletPinErrorCode : global::Java.Lang.Enum {
		/// <summary>
		/// Caches the enum class plus the field and method IDs below; each id string is a Java
		/// name, a dot and the JNI signature, e.g. "PIN_SET_FAILED" followed by the enum's own type
		/// descriptor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode", typeof (WalletPinErrorCode));

		// <java-name>
		// PIN_ALREADY_EXISTING
		// </java-name>
		[global::Android.Runtime.Register ("PIN_ALREADY_EXISTING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode PinAlreadyExisting {
			get {
				// The local reference from the field read passes to the wrapper through
				// TransferLocalRef, so nothing is left to delete here; a name absent from the Java
				// enum makes the field lookup throw.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (_members.StaticFields.GetObjectValue ("PIN_ALREADY_EXISTING.Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// PIN_CONDITION_NOT_SATISFIED
		// </java-name>
		[global::Android.Runtime.Register ("PIN_CONDITION_NOT_SATISFIED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode PinConditionNotSatisfied {
			get {
				// Same pattern as PinAlreadyExisting; only the field name differs, and it must
				// appear identically in the attribute and in the id string.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (_members.StaticFields.GetObjectValue ("PIN_CONDITION_NOT_SATISFIED.Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// PIN_CONFIRMATION_MISMATCH
		// </java-name>
		[global::Android.Runtime.Register ("PIN_CONFIRMATION_MISMATCH")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode PinConfirmationMismatch {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (_members.StaticFields.GetObjectValue ("PIN_CONFIRMATION_MISMATCH.Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// PIN_NOT_CHANGED
		// </java-name>
		[global::Android.Runtime.Register ("PIN_NOT_CHANGED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode PinNotChanged {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (_members.StaticFields.GetObjectValue ("PIN_NOT_CHANGED.Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// PIN_NOT_EXISTING
		// </java-name>
		[global::Android.Runtime.Register ("PIN_NOT_EXISTING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode PinNotExisting {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (_members.StaticFields.GetObjectValue ("PIN_NOT_EXISTING.Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// PIN_NOT_SUPPORTED
		// </java-name>
		[global::Android.Runtime.Register ("PIN_NOT_SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode PinNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (_members.StaticFields.GetObjectValue ("PIN_NOT_SUPPORTED.Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// PIN_SET_FAILED
		// </java-name>
		[global::Android.Runtime.Register ("PIN_SET_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode PinSetFailed {
			get {
				// Properties are not cached, so each access is a fresh JNI field read; hold the
				// result in a local when it is used repeatedly.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (_members.StaticFields.GetObjectValue ("PIN_SET_FAILED.Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle owned by the members table; code in this assembly may use it but
		/// must not delete it.
		/// </summary>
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

		/// <summary>
		/// These report this binding's Java class and managed type to the base object's JNI
		/// machinery, both read from the shared members table.
		/// </summary>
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
		/// Wraps a handle to an existing Java constant; the transfer flag says whether the wrapper
		/// takes over that reference.
		/// </summary>
		internal WalletPinErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode ValueOf (string name)
		{
			// Converts the name to a Java string for valueOf, which matches names exactly:
			// ValueOf("PIN_NOT_EXISTING") yields the constant that PinNotExisting reads, while
			// ValueOf("PinNotExisting") raises a Java exception.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally so the string reference is released even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;";
			// Java values() returns a new array of every constant in declaration order, and
			// GetArray copies it into a managed array of wrappers, so edits to that array leave
			// the enum unchanged.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinErrorCode));
		}

	}
}
