using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Sdkconfig {

	// Manages the data the payment SDK keeps on the device.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.sdkconfig']/class[@name='SDKDataController']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/sdkconfig/SDKDataController", DoNotGenerateAcw=true)]
	public class SDKDataController : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/sdkconfig/SDKDataController", typeof (SDKDataController));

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

		protected SDKDataController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Sdkconfig.SDKDataController Instance {
			// Metadata.xml XPath method reference: method[@name='getInstance' and count(parameter)=0]
			[Register ("getInstance", "()Lcom/dalmevik/mfs/mwsdk/payment/sdkconfig/SDKDataController;", "")]
			get {
				const string __id = "getInstance.()Lcom/dalmevik/mfs/mwsdk/payment/sdkconfig/SDKDataController;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Sdkconfig.SDKDataController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("wipeAll", "(Landroid/content/Context;)V", "")]
		public virtual unsafe void WipeAll (global::Android.Content.Context context)
		{
			const string __id = "wipeAll.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
