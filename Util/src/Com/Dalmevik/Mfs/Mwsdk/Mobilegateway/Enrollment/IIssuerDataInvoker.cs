using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IssuerData: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IssuerData", DoNotGenerateAcw=true)]
	internal class IIssuerDataInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerData {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IssuerData", typeof (IIssuerDataInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerData> (handle, transfer);
		}

		public IIssuerDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe string Email {
			get {
				const string __id = "getEmail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe string Name {
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe string PhoneNumber {
			get {
				const string __id = "getPhoneNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe string Website {
			get {
				const string __id = "getWebsite.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
