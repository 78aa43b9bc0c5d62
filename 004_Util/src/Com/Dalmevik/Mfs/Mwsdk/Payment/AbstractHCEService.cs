using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment {

	// The host card emulation service of the payment SDK, that the app's HCE service extends.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='AbstractHCEService']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/AbstractHCEService", DoNotGenerateAcw=true)]
	public abstract class AbstractHCEService : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/AbstractHCEService", typeof (AbstractHCEService));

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

		protected AbstractHCEService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "()V", "")]
		public unsafe AbstractHCEService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("setupCardActivation", "()Z", "")]
		public abstract bool SetupCardActivation ();

		[Register ("setupListener", "()Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;", "")]
		public abstract global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener SetupListener ();

		[Register ("setupPluginRegistration", "()V", "")]
		public abstract void SetupPluginRegistration ();
	}
}
