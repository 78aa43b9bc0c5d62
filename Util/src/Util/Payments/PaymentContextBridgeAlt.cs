/*
 * Binds the existing Java class util/h/xy/be/rb to a managed PaymentListener subclass, using the
 * same byte[] marshalling as PaymentContextBridge. Managed calls copy arguments into temporary
 * Java arrays, invoke the Java method through _members, and copy the arrays back. Java calls enter
 * through the static n_ callbacks that the runtime finds by the handler names in each Register
 * attribute. There is no public constructor, so managed code gets instances only by wrapping an
 * existing Java object or by subclassing. Each callback delegate is created on first request and
 * then cached in a static field.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Util.Payment.Bindings;

namespace Util.Payments {
	/// <summary>
	/// No Java wrapper is produced for this type, so util/h/xy/be/rb must already be present on the
	/// Java side at run time.
	/// </summary>
	[Register ("util/h/xy/be/rb", DoNotGenerateAcw=true)]
	public class PaymentContextBridgeAlt : PaymentListener {
		/// <summary>
		/// Resolves util/h/xy/be/rb and caches its method IDs for all instances of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/be/rb", typeof (PaymentContextBridgeAlt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the invoke helpers which class declares the bound methods, so a subclass calling
		/// base gets a non-virtual Java call instead of re-entering its own override.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: the runtime calls it to wrap a Java reference, taking ownership as
		/// transfer says.
		/// </summary>
		protected PaymentContextBridgeAlt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_ˋ_arrayB;
#pragma warning disable 0169
		static Delegate Getˋ_arrayBHandler ()
		{
			if (cb_ˋ_arrayB == null)
				cb_ˋ_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ˋ_arrayB);
			return cb_ˋ_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for ˋ(byte[]); the result is converted to a Java array before p0 is
		/// copied back.
		/// </summary>
		static IntPtr n_ˋ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<PaymentContextBridgeAlt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ˋ (p0));
			// Without this copy, in-place edits the override makes to p0 would be lost to the Java
			// caller, which keeps its own array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("ˋ", "([B)[B", "Getˋ_arrayBHandler")]
		protected override unsafe byte[] ˋ (byte[] p0)
		{
			// For a null p0 the finally block skips both the copy-back and the deletion.
			var __array0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__array0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˋ.([B)[B", this, __args);
				// The result handle is a local reference owned by this conversion, which frees it
				// after copying into a managed byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					// The copy-back comes before DeleteLocalRef because the Java array can no
					// longer be read once its reference is deleted.
					JNIEnv.CopyArray (__array0, p0);
					JNIEnv.DeleteLocalRef (__array0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ˎ_arrayB;
#pragma warning disable 0169
		static Delegate Getˎ_arrayBHandler ()
		{
			if (cb_ˎ_arrayB == null)
				cb_ˎ_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ˎ_arrayB);
			return cb_ˎ_arrayB;
		}

		/// <summary>
		/// Same marshalling as n_ˋ_arrayB, dispatched to the managed ˎ.
		/// </summary>
		static IntPtr n_ˎ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<PaymentContextBridgeAlt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ˎ (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("ˎ", "([B)[B", "Getˎ_arrayBHandler")]
		protected override unsafe byte[] ˎ (byte[] p0)
		{
			var __array0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__array0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˎ.([B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (__array0, p0);
					JNIEnv.DeleteLocalRef (__array0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless ᐝ callback, whose managed string result n_ᐝ hands
		/// to Java as a new Java string.
		/// </summary>
		static Delegate cb_ᐝ;
#pragma warning disable 0169
		static Delegate GetᐝHandler ()
		{
			if (cb_ᐝ == null)
				cb_ᐝ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ᐝ);
			return cb_ᐝ;
		}

		static IntPtr n_ᐝ (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PaymentContextBridgeAlt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ᐝ ());
		}
#pragma warning restore 0169

		[Register ("ᐝ", "()Ljava/lang/String;", "GetᐝHandler")]
		public override unsafe string ᐝ ()
		{
			// Passes null instead of an argument buffer because the Java method takes no
			// parameters.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ᐝ_arrayB;
#pragma warning disable 0169
		static Delegate Getᐝ_arrayBHandler ()
		{
			if (cb_ᐝ_arrayB == null)
				cb_ᐝ_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ᐝ_arrayB);
			return cb_ᐝ_arrayB;
		}

		static IntPtr n_ᐝ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<PaymentContextBridgeAlt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ᐝ (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("ᐝ", "([B)[B", "Getᐝ_arrayBHandler")]
		protected override unsafe byte[] ᐝ (byte[] p0)
		{
			var __array0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__array0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.([B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (__array0, p0);
					JNIEnv.DeleteLocalRef (__array0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the two-array ᐝ overload that yields an ITransactionContext.
		/// </summary>
		static Delegate cb_ᐝ_arrayBarrayB;
#pragma warning disable 0169
		static Delegate Getᐝ_arrayBarrayBHandler ()
		{
			if (cb_ᐝ_arrayBarrayB == null)
				cb_ᐝ_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ᐝ_arrayBarrayB);
			return cb_ᐝ_arrayBarrayB;
		}

		static IntPtr n_ᐝ_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<PaymentContextBridgeAlt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ToLocalJniHandle gives the Java caller a local reference to the returned context;
			// the copy-back of both arrays follows.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ᐝ (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("ᐝ", "([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "Getᐝ_arrayBarrayBHandler")]
		protected override unsafe ITransactionContext ᐝ (byte[] p0, byte[] p1)
		{
			// Both arrays are created before the try, so each is copied back and freed on its own
			// in finally.
			var __array0 = JNIEnv.NewArray (p0);
			var __array1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__array0);
				__args [1] = new JniArgumentValue (__array1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", this, __args);
				return global::Java.Lang.Object.GetObject<ITransactionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (__array0, p0);
					JNIEnv.DeleteLocalRef (__array0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (__array1, p1);
					JNIEnv.DeleteLocalRef (__array1);
				}
				// Keeps both managed arrays reachable until the JNI call and the copy-back are
				// done.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
