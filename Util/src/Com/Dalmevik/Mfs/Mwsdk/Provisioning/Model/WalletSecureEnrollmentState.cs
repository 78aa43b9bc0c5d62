using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {

	// The state of the wallet secure enrollment.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentState']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState", DoNotGenerateAcw=true)]
	public sealed class WalletSecureEnrollmentState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentState']/field[@name='WSE_REQUIRED']"
		[Register ("WSE_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState WseRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState> (_members.StaticFields.GetObjectValue ("WSE_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentState']/field[@name='WSE_COMPLETED']"
		[Register ("WSE_COMPLETED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState WseCompleted {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState> (_members.StaticFields.GetObjectValue ("WSE_COMPLETED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentState']/field[@name='WSE_NOT_REQUIRED']"
		[Register ("WSE_NOT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState WseNotRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState> (_members.StaticFields.GetObjectValue ("WSE_NOT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState", typeof (WalletSecureEnrollmentState));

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

		internal WalletSecureEnrollmentState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
