using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification {

	// Tells which cardholder verification the device offers and whether it is set.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.chverification']/class[@name='CHVerificationManager']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationManager", DoNotGenerateAcw=true)]
	public class CHVerificationManager : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationManager", typeof (CHVerificationManager));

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

		protected CHVerificationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.CHVerificationManager Instance {
			// Metadata.xml XPath method reference: method[@name='getInstance' and count(parameter)=0]
			[Register ("getInstance", "()Lcom/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationManager;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.CHVerificationManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe bool IsFCDCVMSupported {
			// Metadata.xml XPath method reference: method[@name='isFCDCVMSupported' and count(parameter)=0]
			[Register ("isFCDCVMSupported", "()Z", "")]
			get {
				const string __id = "isFCDCVMSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool IsFCdCvmSet {
			// Metadata.xml XPath method reference: method[@name='isFCdCvmSet' and count(parameter)=0]
			[Register ("isFCdCvmSet", "()Z", "")]
			get {
				const string __id = "isFCdCvmSet.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

	}
}
