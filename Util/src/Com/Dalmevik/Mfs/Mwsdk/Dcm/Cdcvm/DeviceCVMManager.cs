using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm.Cdcvm {

	// Sets up the cardholder verification method of the device.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.cdcvm']/class[@name='DeviceCVMManager']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/cdcvm/DeviceCVMManager", DoNotGenerateAcw=true)]
	public class DeviceCVMManager : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/cdcvm/DeviceCVMManager", typeof (DeviceCVMManager));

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

		protected DeviceCVMManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Cdcvm.DeviceCVMManager Instance {
			// Metadata.xml XPath method reference: method[@name='getInstance' and count(parameter)=0]
			[Register ("getInstance", "()Lcom/dalmevik/mfs/mwsdk/dcm/cdcvm/DeviceCVMManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/dalmevik/mfs/mwsdk/dcm/cdcvm/DeviceCVMManager;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Cdcvm.DeviceCVMManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("initialize", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V", "")]
		public virtual unsafe void Initialize (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod chVerificationMethod)
		{
			const string __id = "initialize.(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((chVerificationMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chVerificationMethod).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (chVerificationMethod);
			}
		}

	}
}
