using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {

	// The device verification methods a device supports.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMEligibilityResult']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMEligibilityResult", DoNotGenerateAcw=true)]
	public class DeviceCVMEligibilityResult : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMEligibilityResult", typeof (DeviceCVMEligibilityResult));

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

		protected DeviceCVMEligibilityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.BiometricsSupport BiometricsSupport {
			// Metadata.xml XPath method reference: method[@name='getBiometricsSupport' and count(parameter)=0]
			[Register ("getBiometricsSupport", "()Lcom/dalmevik/mfs/mwsdk/cdcvm/BiometricsSupport;", "")]
			get {
				const string __id = "getBiometricsSupport.()Lcom/dalmevik/mfs/mwsdk/cdcvm/BiometricsSupport;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.BiometricsSupport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport DeviceKeyguardSupport {
			// Metadata.xml XPath method reference: method[@name='getDeviceKeyguardSupport' and count(parameter)=0]
			[Register ("getDeviceKeyguardSupport", "()Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;", "")]
			get {
				const string __id = "getDeviceKeyguardSupport.()Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
