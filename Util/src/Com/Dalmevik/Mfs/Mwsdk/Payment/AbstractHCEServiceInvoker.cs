using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment {

	// The managed peer of a Java instance of the abstract class com/dalmevik/mfs/mwsdk/payment/AbstractHCEService made on the Java side.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/AbstractHCEService", DoNotGenerateAcw=true)]
	internal class AbstractHCEServiceInvoker : global::Com.Dalmevik.Mfs.Mwsdk.Payment.AbstractHCEService {

		public AbstractHCEServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members_AbstractHCEService = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/AbstractHCEService", typeof (AbstractHCEServiceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_AbstractHCEService; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_AbstractHCEService.ManagedPeerType; }
		}

		[Register ("setupCardActivation", "()Z", "")]
		public override unsafe bool SetupCardActivation ()
		{
			return _members_AbstractHCEService.InstanceMethods.InvokeAbstractBooleanMethod ("setupCardActivation.()Z", this, null);
		}

		[Register ("setupListener", "()Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;", "")]
		public override unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener SetupListener ()
		{
			var __rm = _members_AbstractHCEService.InstanceMethods.InvokeAbstractObjectMethod ("setupListener.()Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setupPluginRegistration", "()V", "")]
		public override unsafe void SetupPluginRegistration ()
		{
			_members_AbstractHCEService.InstanceMethods.InvokeAbstractVoidMethod ("setupPluginRegistration.()V", this, null);
		}
	}
}
