using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {

	// The wallet configuration of the mobile gateway.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway']/class[@name='MGWalletConfiguration']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration", DoNotGenerateAcw=true)]
	public class MGWalletConfiguration : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGConfiguration {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration", typeof (MGWalletConfiguration));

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

		protected MGWalletConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public unsafe string ConfigurationName {
			// Metadata.xml XPath method reference: method[@name='getConfigurationName' and count(parameter)=0]
			[Register ("getConfigurationName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getConfigurationName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: nested class Builder of the configuration.
		[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


				[Register ("setWalletParameters", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration$Builder;", "")]
			public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGWalletConfiguration.Builder SetWalletParameters (string dashboardId, string walletApplicationId)
			{
				const string __id = "setWalletParameters.(Ljava/lang/String;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration$Builder;";
				IntPtr native_dashboardId = JNIEnv.NewString (dashboardId);
				IntPtr native_walletApplicationId = JNIEnv.NewString (walletApplicationId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_dashboardId);
					__args [1] = new JniArgumentValue (native_walletApplicationId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGWalletConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_dashboardId);
					JNIEnv.DeleteLocalRef (native_walletApplicationId);
				}
			}

			[Register ("setNotification", "(Landroid/app/Notification;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration$Builder;", "")]
			public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGWalletConfiguration.Builder SetNotification (global::Android.App.Notification notification)
			{
				const string __id = "setNotification.(Landroid/app/Notification;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((notification == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notification).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGWalletConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (notification);
				}
			}

			[Register ("build", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration;", "")]
			public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGWalletConfiguration Build ()
			{
				const string __id = "build.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGWalletConfiguration;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGWalletConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}


		}
	}
}
