using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig {

	// The SDK's initialization state.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKServiceState']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState", DoNotGenerateAcw=true)]
	public sealed class SDKServiceState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKServiceState']/field[@name='STATE_NOT_INITIALIZED']"
		[Register ("STATE_NOT_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState StateNotInitialized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState> (_members.StaticFields.GetObjectValue ("STATE_NOT_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKServiceState']/field[@name='STATE_INITIALIZING_IN_PROGRESS']"
		[Register ("STATE_INITIALIZING_IN_PROGRESS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState StateInitializingInProgress {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState> (_members.StaticFields.GetObjectValue ("STATE_INITIALIZING_IN_PROGRESS.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKServiceState']/field[@name='STATE_INITIALIZED']"
		[Register ("STATE_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState StateInitialized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState> (_members.StaticFields.GetObjectValue ("STATE_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState", typeof (SDKServiceState));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal SDKServiceState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
