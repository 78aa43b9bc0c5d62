using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Payments {

	// The managed peer of a Java instance of the abstract class util/h/xy/be/mb made on the Java side.
	[global::Android.Runtime.Register ("util/h/xy/be/mb", DoNotGenerateAcw=true)]
	internal class PaymentListenerInvoker : global::Util.Payments.PaymentListener {

		public PaymentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members_PaymentListener = new XAPeerMembers ("util/h/xy/be/mb", typeof (PaymentListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_PaymentListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_PaymentListener.ManagedPeerType; }
		}
	}
}
