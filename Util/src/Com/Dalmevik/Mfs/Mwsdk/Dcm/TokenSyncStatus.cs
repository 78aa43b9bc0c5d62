/*
 * Exposes a two-valued Java status enum to .NET, with one property for success and one for
 * failure. Each property reads its Java constant over JNI through the shared _members cache and
 * wraps it. ValueOf and Values reach the enum's own valueOf and values methods the same way.
 * Instances come only from Java, because the class is sealed and its constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncStatus']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus", DoNotGenerateAcw=true)]
	public sealed class TokenSyncStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncStatus']/field[@name='TOKEN_SYNC_STATUS_FAIL']"
		[Register ("TOKEN_SYNC_STATUS_FAIL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus TokenSyncStatusFail {
			// The static field is read again on every access, and GetObject takes ownership of the
			// returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_STATUS_FAIL.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncStatus']/field[@name='TOKEN_SYNC_STATUS_SUCCESS']"
		[Register ("TOKEN_SYNC_STATUS_SUCCESS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus TokenSyncStatusSuccess {
			// Equals compares the underlying Java constants, so
			// status.Equals(TokenSyncStatusSuccess) is the dependable success test.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_STATUS_SUCCESS.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves fields and methods on first use, by the name.signature keys below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus", typeof (TokenSyncStatus));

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
		/// Only wraps a reference that already came from Java.
		/// </summary>
		internal TokenSyncStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus;";
			// Matching is by exact Java name. ValueOf("TOKEN_SYNC_STATUS_SUCCESS") returns the
			// success constant, but "TokenSyncStatusSuccess" makes valueOf throw, and that
			// exception surfaces as a managed exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether or not valueOf threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus;";
			// No arguments are passed, hence null. GetArray copies the Java array into a new
			// managed array in Java declaration order and frees the array's local reference.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus));
		}
	}
}
