using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {

	// The entry point of the mobile gateway: its card services and its configuration.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway']/class[@name='MobileGatewayManager']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayManager", DoNotGenerateAcw=true)]
	public class MobileGatewayManager : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayManager", typeof (MobileGatewayManager));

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

		protected MobileGatewayManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MobileGatewayManager Instance {
			// Metadata.xml XPath method reference: method[@name='getInstance' and count(parameter)=0]
			[Register ("getInstance", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayManager;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MobileGatewayManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManager CardLifeCycleManager {
			// Metadata.xml XPath method reference: method[@name='getCardLifeCycleManager' and count(parameter)=0]
			[Register ("getCardLifeCycleManager", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGCardLifeCycleManager;", "")]
			get {
				const string __id = "getCardLifeCycleManager.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGCardLifeCycleManager;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentService CardEnrollmentService {
			// Metadata.xml XPath method reference: method[@name='getCardEnrollmentService' and count(parameter)=0]
			[Register ("getCardEnrollmentService", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGCardEnrollmentService;", "")]
			get {
				const string __id = "getCardEnrollmentService.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGCardEnrollmentService;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState ConfigurationState {
			// Metadata.xml XPath method reference: method[@name='getConfigurationState' and count(parameter)=0]
			[Register ("getConfigurationState", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;", "")]
			get {
				const string __id = "getConfigurationState.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGSDKConfigurationState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGSDKConfigurationState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("configure", "(Landroid/content/Context;[Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConfiguration;)V", "")]
		public virtual unsafe void Configure (global::Android.Content.Context context, params global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGConfiguration[] configurations)
		{
			const string __id = "configure.(Landroid/content/Context;[Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConfiguration;)V";
			IntPtr native_configurations = JNIEnv.NewArray (configurations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_configurations);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_configurations);
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
