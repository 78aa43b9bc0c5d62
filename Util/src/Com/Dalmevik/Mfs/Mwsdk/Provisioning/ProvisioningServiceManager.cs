using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning {

	// Hands out the provisioning, enrolling and wallet secure enrollment services.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning']/class[@name='ProvisioningServiceManager']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/ProvisioningServiceManager", DoNotGenerateAcw=true)]
	public class ProvisioningServiceManager : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/ProvisioningServiceManager", typeof (ProvisioningServiceManager));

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

		protected ProvisioningServiceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessService ProvisioningBusinessService {
			// Metadata.xml XPath method reference: method[@name='getProvisioningBusinessService' and count(parameter)=0]
			[Register ("getProvisioningBusinessService", "()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ProvisioningBusinessService;", "")]
			get {
				const string __id = "getProvisioningBusinessService.()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ProvisioningBusinessService;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessService EnrollingBusinessService {
			// Metadata.xml XPath method reference: method[@name='getEnrollingBusinessService' and count(parameter)=0]
			[Register ("getEnrollingBusinessService", "()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/EnrollingBusinessService;", "")]
			get {
				const string __id = "getEnrollingBusinessService.()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/EnrollingBusinessService;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IWalletSecureEnrollmentBusinessService WalletSecureEnrollmentBusinessService {
			// Metadata.xml XPath method reference: method[@name='getWalletSecureEnrollmentBusinessService' and count(parameter)=0]
			[Register ("getWalletSecureEnrollmentBusinessService", "()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/WalletSecureEnrollmentBusinessService;", "")]
			get {
				const string __id = "getWalletSecureEnrollmentBusinessService.()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/WalletSecureEnrollmentBusinessService;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IWalletSecureEnrollmentBusinessService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
