using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Payments {

	// The listener of a payment.
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.be']/class[@name='mb']"
	[global::Android.Runtime.Register ("util/h/xy/be/mb", DoNotGenerateAcw=true)]
	public abstract class PaymentListener : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/be/mb", typeof (PaymentListener));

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

		protected PaymentListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static unsafe byte[] BytesCall (string id, IJavaPeerable self, byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, self, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("ˋ", "([B)[B", "Getˋ_arrayBHandler")]
		protected virtual byte[] ˋ (byte[] p0) => BytesCall ("ˋ.([B)[B", this, p0);

		[Register ("ˎ", "([B)[B", "Getˎ_arrayBHandler")]
		protected virtual byte[] ˎ (byte[] p0) => BytesCall ("ˎ.([B)[B", this, p0);

		[Register ("ᐝ", "([B)[B", "Getᐝ_arrayBHandler")]
		protected virtual byte[] ᐝ (byte[] p0) => BytesCall ("ᐝ.([B)[B", this, p0);

		[Register ("ᐝ", "()Ljava/lang/String;", "GetᐝHandler")]
		public virtual unsafe string ᐝ ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ᐝ", "([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "Getᐝ_arrayBarrayBHandler")]
		protected virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext ᐝ (byte[] p0, byte[] p1)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
