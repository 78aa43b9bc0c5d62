using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment {

	// Hands out the payment business service.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PaymentBusinessManager']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/PaymentBusinessManager", DoNotGenerateAcw=true)]
	public class PaymentBusinessManager : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/PaymentBusinessManager", typeof (PaymentBusinessManager));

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

		protected PaymentBusinessManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessService PaymentBusinessService {
			// Metadata.xml XPath method reference: method[@name='getPaymentBusinessService' and count(parameter)=0]
			[Register ("getPaymentBusinessService", "()Lcom/dalmevik/mfs/mwsdk/payment/PaymentBusinessService;", "")]
			get {
				const string __id = "getPaymentBusinessService.()Lcom/dalmevik/mfs/mwsdk/payment/PaymentBusinessService;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
