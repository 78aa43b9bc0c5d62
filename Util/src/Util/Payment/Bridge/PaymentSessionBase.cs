using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge {

	// The payment session of the SDK's payment engine; the Java side implements it.
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']"
	[global::Android.Runtime.Register ("util/h/xy/bd/ma", DoNotGenerateAcw=true)]
	public abstract class PaymentSessionBase : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bd/ma", typeof (PaymentSessionBase));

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

		protected PaymentSessionBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract global::System.Collections.Generic.IDictionary<string, string> AdditionalData {
			[Register ("getAdditionalData", "()Ljava/util/Map;", "GetGetAdditionalDataHandler")] get;
		}

		public abstract global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeData QRCodeData {
			[Register ("getQRCodeData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData;", "GetGetQRCodeDataHandler")] get;
		}

		public abstract global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputData RemotePaymentData {
			[Register ("getRemotePaymentData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/remote/RemotePaymentOutputData;", "GetGetRemotePaymentDataHandler")] get;
		}

		[Register ("getCHVerifier", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)Ljava/lang/Object;", "GetGetCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_Handler")]
		public abstract global::Java.Lang.Object GetCHVerifier (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm);

		[Register ("setCVMResetTimeoutListener", "(Lcom/dalmevik/mfs/mwsdk/payment/CVMResetTimeoutListener;)V", "GetSetCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_Handler")]
		public abstract void SetCVMResetTimeoutListener (global::Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListener cvmResetTimeoutListener);

		[Register ("setData", "(Ljava/lang/String;[B)V", "GetSetData_Ljava_lang_String_arrayBHandler")]
		public abstract void SetData (string path, byte[] value);

		[Register ("setPPSEFci", "([B)Z", "GetSetPPSEFci_arrayBHandler")]
		public abstract bool SetPPSEFci (byte[] tlv);
	}
}
