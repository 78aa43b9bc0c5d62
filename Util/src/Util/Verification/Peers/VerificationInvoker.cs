/*
 * Binds the Java class util/h/xy/bi/mb to a managed peer that implements IA and exposes the Java
 * method ˋ as Invoke. A managed call to Invoke packs its arguments into JNI values and dispatches
 * through the shared _members table. A Java call to ˋ arrives through the cached handler delegate
 * and n_ method, which unwrap the arguments and call the virtual Invoke, so a managed subclass can
 * override it. The params array is copied across in both directions, so element changes made on
 * the far side reach the caller.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Util.Verification.Peers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bi']/class[@name='mb']"
    [Register("util/h/xy/bi/mb", DoNotGenerateAcw=true)]
    public class VerificationInvoker : global::Java.Lang.Object, global::Util.Verification.Peers.IA
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		[Register (".ctor", "()V", "")]
		public unsafe VerificationInvoker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so the
			// constructor returns without creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a subclass get an instance of its own Java class,
				// not of mb.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the returned local reference to the peer before
				// FinishCreateInstance runs the Java ()V constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the marshalling delegate, which is built on first request and then reused.
		/// </summary>
		static Delegate? cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate Getˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_Handler ()

		{
			if (cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ == null) {
				// _JniMarshal_PPLL_L matches the native shape (env, this, two object references)
				// returning an object reference.
				cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_);
			}
			return cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_;
		}

		static IntPtr n_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Verification.Peers.VerificationInvoker __this = global::Java.Lang.Object.GetObject<global::Util.Verification.Peers.VerificationInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed array, which Invoke may change.
			global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Invoke (p0, p1));
			// Writes any element changes made by Invoke back into the caller's Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The third argument names the handler getter, which links a Java call to ˋ to the n_
		/// method above.
		/// </summary>
		[Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;[Ljava/lang/Object;)Ljava/lang/Object;", "Getˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_Handler")]
		public unsafe virtual global::Java.Lang.Object Invoke (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0, params global::Java.Lang.Object[] p1)
		{
			// The id is the Java method name, a dot, then its JNI signature: a
			// CHVerificationMethod and an Object[] in, an Object out.
			const string __id = "ˋ.(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;[Ljava/lang/Object;)Ljava/lang/Object;";
			// The managed elements are copied into a fresh Java array owned by this call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed over to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (p1 != null) {
					// Copies back any changes Java made to the array, then frees the array's local
					// reference.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both arguments alive until the Java call has finished using their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every method lookup and the class handle
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bi/mb", typeof (VerificationInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares an instance's type with this threshold to decide whether a call
		/// dispatches virtually.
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
		/// Wraps an existing Java object without constructing a new one; transfer says who owns the
		/// reference.
		/// </summary>
		protected VerificationInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
