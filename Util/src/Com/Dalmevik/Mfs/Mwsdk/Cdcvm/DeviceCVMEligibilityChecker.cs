using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {

	// Checks which device verification methods the device supports.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMEligibilityChecker']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMEligibilityChecker", DoNotGenerateAcw=true)]
	public class DeviceCVMEligibilityChecker : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMEligibilityChecker", typeof (DeviceCVMEligibilityChecker));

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

		protected DeviceCVMEligibilityChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register ("checkDeviceEligibility", "(Landroid/content/Context;)Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMEligibilityResult;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMEligibilityResult CheckDeviceEligibility (global::Android.Content.Context context)
		{
			const string __id = "checkDeviceEligibility.(Landroid/content/Context;)Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMEligibilityResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMEligibilityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
