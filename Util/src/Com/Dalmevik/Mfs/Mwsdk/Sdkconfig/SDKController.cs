using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig {

	// The controller of the payment SDK, holding its service state.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKController']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKController", DoNotGenerateAcw=true)]
	public class SDKController : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKController", typeof (SDKController));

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

		protected SDKController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKController Instance {
			// Metadata.xml XPath method reference: method[@name='getInstance' and count(parameter)=0]
			[Register ("getInstance", "()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKController;", "")]
			get {
				const string __id = "getInstance.()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKController;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState SDKServiceState {
			// Metadata.xml XPath method reference: method[@name='getSDKServiceState' and count(parameter)=0]
			[Register ("getSDKServiceState", "()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;", "")]
			get {
				const string __id = "getSDKServiceState.()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
