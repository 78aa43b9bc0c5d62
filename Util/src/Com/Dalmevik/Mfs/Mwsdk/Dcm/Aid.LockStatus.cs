/*
 * Exposes the Java enum Aid$LockStatus to managed code as a class whose two constants and static
 * helpers are each read from the Java side on demand. Every member goes through the one _members
 * table, which resolves the Java class and looks up fields and methods by "name.signature"
 * strings. No managed field besides that table holds state. Instances come into being only by
 * wrapping a Java reference through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus", DoNotGenerateAcw=true)]
	public sealed class AidLockStatus : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("LOCKED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus Locked {
			get {
				// Each read crosses JNI to fetch the static field. TransferLocalRef hands the new
				// local reference to the wrapper, so it is released rather than left behind when
				// the property is read often.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus> (_members.StaticFields.GetObjectValue ("LOCKED.Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNLOCKED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus Unlocked {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus> (_members.StaticFields.GetObjectValue ("UNLOCKED.Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. The field and method keys below must
		/// match the Java declarations exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus", typeof (AidLockStatus));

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

		internal AidLockStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus ValueOf (string p0)
		{
			// A null p0 yields a zero handle, which reaches Java as a null string. The local
			// reference is deleted in finally, so it is freed even when valueOf throws for a name
			// that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus[] Values ()
		{
			// GetArray turns the returned Java array into a managed array with AidLockStatus
			// elements. TransferLocalRef lets it release the array reference once the conversion
			// is done.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus));
		}
	}
}
