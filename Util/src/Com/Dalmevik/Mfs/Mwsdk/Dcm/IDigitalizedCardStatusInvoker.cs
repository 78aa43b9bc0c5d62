using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus", DoNotGenerateAcw=true)]
	internal class IDigitalizedCardStatusInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus", typeof (IDigitalizedCardStatusInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus> (handle, transfer);
		}

		public IDigitalizedCardStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe bool NeedsReplenishment ()
		{
			const string __id = "needsReplenishment.()Z";
			var __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __ret;
		}

		public unsafe string ExpiryDate {
			get {
				const string __id = "getExpiryDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe int NumberOfPaymentsLeft {
			get {
				const string __id = "getNumberOfPaymentsLeft.()I";
				var __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState State {
			get {
				const string __id = "getState.()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
