/*
 * Binds the Java class util/h/xy/bi/ma to a managed peer and exposes four Java methods: Verify
 * (ˋ), IsComplete (ˎ), GetResult (ᐝ) and the static Reset (ˏ). Each instance method has a managed
 * side that dispatches into Java through _members. It also has a Java-facing handler that wraps
 * the incoming handles, calls the virtual managed method and returns its result as a local JNI
 * handle. The three instance methods can be overridden by managed subclasses; Reset has no handler
 * and calls the Java class directly.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Util.H.XY.AP;

namespace Util.Verification.Peers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bi']/class[@name='ma']"
    [Register("util/h/xy/bi/ma", DoNotGenerateAcw=true)]
    public class VerificationResolver : global::Java.Lang.Object
    {
        /// <summary>
        /// Gives the Java class handle held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		[Register (".ctor", "()V", "")]
		public unsafe VerificationResolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this peer, the constructor returns without
			// creating another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type picks the Java class to instantiate, so subclasses get their
				// own.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to ˋ; it is built once on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_ˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_;
#pragma warning disable 0169
		static Delegate Getˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_Handler ()

		{
			if (cb_ˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_ == null) {
				cb_ˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_);
			}
			return cb_ˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_;
		}

		static IntPtr n_ˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			VerificationResolver __this = global::Java.Lang.Object.GetObject<VerificationResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped without taking their references, since the caller still
			// owns them.
			global::Util.H.XY.AP.IA p0 = global::Java.Lang.Object.GetObject<global::Util.H.XY.AP.IA> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Util.Verification.Peers.IA p1 = global::Java.Lang.Object.GetObject<global::Util.Verification.Peers.IA> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Verify (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java declares the return type as the class CHVerificationResult, but here it is surfaced
		/// as the interface ICHVerificationResult.
		/// </summary>
		[Register ("ˋ", "(Lutil/h/xy/ap/a;Lutil/h/xy/bi/a;)Lcom/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationResult;", "Getˋ_Lutil_h_xy_ap_a_Lutil_h_xy_bi_a_Handler")]
		public unsafe virtual global::Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResult Verify (global::Util.H.XY.AP.IA p0, global::Util.Verification.Peers.IA p1)
		{
			const string __id = "ˋ.(Lutil/h/xy/ap/a;Lutil/h/xy/bi/a;)Lcom/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a Java null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeVirtualObjectMethod calls non-virtually when the instance is a managed
				// subclass, so an override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both arguments reachable until the Java call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_ˎ;
#pragma warning disable 0169
		static Delegate GetˎHandler ()

		{
			if (cb_ˎ == null) {
				// _JniMarshal_PP_Z fits a method taking only env and this and returning a boolean.
				cb_ˎ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ˎ);
			}
			return cb_ˎ;
		}

		static bool n_ˎ (IntPtr jnienv, IntPtr native__this)
		{
			VerificationResolver __this = global::Java.Lang.Object.GetObject<VerificationResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsComplete ();
		}
#pragma warning restore 0169

        [Register ("ˎ", "()Z", "GetˎHandler")]
		public unsafe virtual bool IsComplete ()
		{
			// "ˎ.()Z" names method ˎ with no parameters returning boolean, so no argument array is
			// passed.
			const string __id = "ˎ.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The empty third argument means no handler is registered, so Java callers always reach
		/// the Java implementation.
		/// </summary>
		[Register ("ˏ", "()V", "")]
		public static unsafe void Reset ()
		{
			const string __id = "ˏ.()V";
			try {
				// A static call needs no instance; it acts on the Java class itself through
				// _members.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		static Delegate? cb_ᐝ;
#pragma warning disable 0169
		static Delegate GetᐝHandler ()

		{
			if (cb_ᐝ == null) {
				// _JniMarshal_PP_L fits a method taking only env and this and returning an object
				// reference.
				cb_ᐝ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ᐝ);
			}
			return cb_ᐝ;
		}

		static IntPtr n_ᐝ (IntPtr jnienv, IntPtr native__this)
		{
			VerificationResolver __this = global::Java.Lang.Object.GetObject<VerificationResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is converted to a local handle that becomes the return value to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetResult ());
		}
#pragma warning restore 0169

        [Register ("ᐝ", "()Lcom/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationResult;", "GetᐝHandler")]
		public unsafe virtual global::Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResult GetResult ()
		{
			const string __id = "ᐝ.()Lcom/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationResult;";
			try {
				// There are no arguments, so null is passed and only the method id selects the
				// call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by Java is handed to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Keys all of this class's JNI lookups to util/h/xy/bi/ma and to VerificationResolver.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bi/ma", typeof (VerificationResolver));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType by the base class when choosing virtual or non-virtual dispatch
		/// for subclasses.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether this peer takes
		/// over the reference.
		/// </summary>
		protected VerificationResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
