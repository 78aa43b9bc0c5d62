/*
 * Mirrors a Java enum with four constants as a sealed managed class. Each static property fetches
 * its constant from the Java static field on every access and wraps it, rather than keeping a
 * managed copy. ValueOf and Values call the enum's static Java methods. The only constructor is
 * internal and wraps an existing handle, so outside code gets values only from these properties
 * and methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState", DoNotGenerateAcw=true)]
	public sealed class MGSDKConfigurationState : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the CONFIGURED static field each time it is accessed; TransferLocalRef hands the
		/// local reference to the returned wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("CONFIGURED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState Configured {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState> (_members.StaticFields.GetObjectValue ("CONFIGURED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup as Configured, keyed by the MG_CARD_DIGITIZATION_CONFIGURED field name and
		/// type signature.
		/// </summary>
		[global::Android.Runtime.Register ("MG_CARD_DIGITIZATION_CONFIGURED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState MgCardDigitizationConfigured {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState> (_members.StaticFields.GetObjectValue ("MG_CARD_DIGITIZATION_CONFIGURED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MG_TRANSACTION_HISTORY_CONFIGURED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState MgTransactionHistoryConfigured {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState> (_members.StaticFields.GetObjectValue ("MG_TRANSACTION_HISTORY_CONFIGURED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property names drop the Java underscores, but the lookup string must keep the exact
		/// Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("NOT_CONFIGURED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState NotConfigured {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState> (_members.StaticFields.GetObjectValue ("NOT_CONFIGURED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class lookup table used by the four properties and both static methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState", typeof (MGSDKConfigurationState));

		internal new static IntPtr class_ref {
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
		/// Only wraps a handle Java already holds, so this managed code cannot add new enum values.
		/// </summary>
		internal MGSDKConfigurationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState ValueOf (string name)
		{
			// The name becomes a Java string local reference, which is freed in finally even if
			// valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf needs an exact constant name such as "NOT_CONFIGURED"; a
				// name that matches no constant makes Java throw IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState[] Values ()
		{
			// Java's values() returns the constants in declaration order as a new array, which is
			// converted element by element into a new managed array on every call.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState));
		}

	}
}
