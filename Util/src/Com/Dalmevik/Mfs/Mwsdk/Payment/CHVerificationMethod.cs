using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment {

	// The cardholder verification methods the payment listeners report.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='CHVerificationMethod']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/CHVerificationMethod", DoNotGenerateAcw=true)]
	public sealed class CHVerificationMethod : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='CHVerificationMethod']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (_members.StaticFields.GetObjectValue ("NONE.Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='CHVerificationMethod']/field[@name='BIOMETRICS']"
		[Register ("BIOMETRICS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod Biometrics {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (_members.StaticFields.GetObjectValue ("BIOMETRICS.Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='CHVerificationMethod']/field[@name='DEVICE_KEYGUARD']"
		[Register ("DEVICE_KEYGUARD")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod DeviceKeyguard {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (_members.StaticFields.GetObjectValue ("DEVICE_KEYGUARD.Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='CHVerificationMethod']/field[@name='WALLET_PIN']"
		[Register ("WALLET_PIN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod WalletPin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (_members.StaticFields.GetObjectValue ("WALLET_PIN.Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/CHVerificationMethod", typeof (CHVerificationMethod));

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

		internal CHVerificationMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='CHVerificationMethod']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
