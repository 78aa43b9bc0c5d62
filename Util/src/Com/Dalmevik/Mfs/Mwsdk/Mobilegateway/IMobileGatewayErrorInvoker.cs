using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError", DoNotGenerateAcw=true)]
	internal class IMobileGatewayErrorInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError", typeof (IMobileGatewayErrorInvoker));

		static IntPtr java_class_ref {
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
			get { return java_class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError> (handle, transfer);
		}

		public IMobileGatewayErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe global::Java.Lang.Exception? CausingException {
			get {
				const string __id = "getCausingException.()Ljava/lang/Exception;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe int HTTPStatusCode {
			get {
				const string __id = "getHTTPStatusCode.()I";
				var __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}

		public unsafe string? Message {
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode SDKErrorCode {
			get {
				const string __id = "getSDKErrorCode.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe int ServerErrorCode {
			get {
				const string __id = "getServerErrorCode.()I";
				var __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}
	}
}
