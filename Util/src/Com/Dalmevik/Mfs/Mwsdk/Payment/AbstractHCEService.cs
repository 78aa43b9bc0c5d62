using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment {

	// The host card emulation service of the payment SDK, that the app's HCE service extends.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='AbstractHCEService']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/AbstractHCEService", DoNotGenerateAcw=true)]
	public abstract class AbstractHCEService : global::Android.Nfc.CardEmulators.HostApduService {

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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='AbstractHCEService']/method[@name='processCommandApdu' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("processCommandApdu", "([BLandroid/os/Bundle;)[B", "")]
		public override unsafe byte[] ProcessCommandApdu (byte[] commandApdu, global::Android.OS.Bundle extras)
		{
			const string __id = "processCommandApdu.([BLandroid/os/Bundle;)[B";
			IntPtr native_commandApdu = JNIEnv.NewArray (commandApdu);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_commandApdu);
				__args [1] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_commandApdu);
				global::System.GC.KeepAlive (extras);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='AbstractHCEService']/method[@name='onDeactivated' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDeactivated", "(I)V", "")]
		public override unsafe void OnDeactivated (int reason)
		{
			const string __id = "onDeactivated.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reason);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("setupCardActivation", "()Z", "")]
		public abstract bool SetupCardActivation ();

		[Register ("setupListener", "()Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;", "")]
		public abstract global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener SetupListener ();

		[Register ("setupPluginRegistration", "()V", "")]
		public abstract void SetupPluginRegistration ();
	}
}
