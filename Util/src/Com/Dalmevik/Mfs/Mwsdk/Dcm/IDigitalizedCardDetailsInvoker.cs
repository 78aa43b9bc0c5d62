using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardDetails: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardDetails", DoNotGenerateAcw=true)]
	internal class IDigitalizedCardDetailsInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetails {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardDetails", typeof (IDigitalizedCardDetailsInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetails GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetails> (handle, transfer);
		}

		public IDigitalizedCardDetailsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		unsafe string Text (string id)
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe int CVMResetTimeout {
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getCVMResetTimeout.()I", this, null); }
		}

		public unsafe int DualTapResetTimeout {
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getDualTapResetTimeout.()I", this, null); }
		}

		public unsafe bool IsVisaODACertificateExpired {
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isVisaODACertificateExpired.()Z", this, null); }
		}

		public unsafe bool IsVisaODASupported {
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isVisaODASupported.()Z", this, null); }
		}

		public string LastFourDigits {
			get { return Text ("getLastFourDigits.()Ljava/lang/String;"); }
		}

		public string LastFourDigitsOfDPAN {
			get { return Text ("getLastFourDigitsOfDPAN.()Ljava/lang/String;"); }
		}

		public string PanExpiry {
			get { return Text ("getPanExpiry.()Ljava/lang/String;"); }
		}

		public string ProductID {
			get { return Text ("getProductID.()Ljava/lang/String;"); }
		}

		public unsafe global::System.Collections.Generic.IList<string> QrAIDs {
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getQrAIDs.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Scheme {
			get { return Text ("getScheme.()Ljava/lang/String;"); }
		}

		public string TokenizedCardID {
			get { return Text ("getTokenizedCardID.()Ljava/lang/String;"); }
		}

		public unsafe string GetValue (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		public unsafe bool IsPaymentTypeSupported (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPaymentTypeSupported.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Z", this, __args);
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType[] PaymentTypeSupported ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("paymentTypeSupported.()[Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;", this, null);
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType));
		}
	}
}
