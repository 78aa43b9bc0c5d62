/*
 * Exposes a Java enum to C#: its GENERIC_ERROR constant as a static property, and its valueOf and
 * values methods as ValueOf and Values. Each member calls into Java through _members over JNI and
 * wraps the returned local reference. Nothing is cached on the managed side.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Utils;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/NeedsAuthenticationErrorCode", DoNotGenerateAcw=true)]
	public sealed class NeedsAuthenticationErrorCode : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("GENERIC_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.NeedsAuthenticationErrorCode GenericError {
			// Fetches the Java static field on every read and lets GetObject take over the local
			// reference, so nothing needs to be released here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.NeedsAuthenticationErrorCode> (_members.StaticFields.GetObjectValue ("GENERIC_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/NeedsAuthenticationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime calls this, to wrap an existing Java instance; transfer tells whether
		/// the wrapper takes over the reference.
		/// </summary>
		internal NeedsAuthenticationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/NeedsAuthenticationErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.NeedsAuthenticationErrorCode ValueOf (string name)
		{
			// The local reference to the Java string belongs to this method and is freed in
			// finally, even when valueOf throws for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Name matching is exact: "GENERIC_ERROR" returns the same constant as
				// GenericError, while "GenericError" matches nothing and the Java call throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/NeedsAuthenticationErrorCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.NeedsAuthenticationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/NeedsAuthenticationErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.NeedsAuthenticationErrorCode[] Values ()
		{
			// Java's values() returns a new array on each call. GetArray copies it into managed
			// wrappers and releases the local reference to the Java array.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.NeedsAuthenticationErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/NeedsAuthenticationErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.NeedsAuthenticationErrorCode));
		}

		/// <summary>
		/// Shared JNI member table for the Java class, which every property and method in this type
		/// goes through.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/NeedsAuthenticationErrorCode", typeof (NeedsAuthenticationErrorCode));
	}
}
