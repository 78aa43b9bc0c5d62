/*
 * Binds the Java class util/h/xy/be/b, a PaymentListener subclass, in both directions. Calls made
 * from managed code go through _members to the Java implementation. Calls made from Java to a
 * managed subclass arrive at the static n_ handlers, which the Get…Handler methods named in each
 * Register attribute build lazily. Byte arrays are copied across for each call, and afterwards any
 * edits are copied back, so both sides end with the same contents. Two static Java fields are
 * exposed read-only.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using Util.Payment.Bindings;

namespace Util.Payments
{
    [global::Android.Runtime.Register("util/h/xy/be/b", DoNotGenerateAcw = true)]
    public class PaymentListenerImpl : PaymentListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/be/b", typeof(PaymentListenerImpl));

        [global::Android.Runtime.Register("ᵎ")]
        public static int StateValue
        {
            get
            {
                // Read from Java on each access; nothing is cached, so a changed field value
                // appears at once.
                var __ret = _members.StaticFields.GetInt32Value("ᵎ.I");
                return __ret;
            }
        }

        [global::Android.Runtime.Register("ᵔ")]
        public static global::System.Collections.Generic.IList<byte> StateBytes
        {
            get
            {
                // Each access fetches the field again and wraps the returned handle in a JavaArray
                // rather than a managed byte[].
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.StaticFields.GetObjectValue("ᵔ.[B").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; the class has no public
        /// constructor.
        /// </summary>
        protected PaymentListenerImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegate, built on the first request and reused after that.
        /// </summary>
        static Delegate? cb_ˋ_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ˋ, so the runtime can look it up when binding a
        /// managed override of ˋ to Java.
        /// </summary>
        static Delegate Getˋ_arrayBHandler() => cb_ˋ_arrayB ?? (cb_ˋ_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_ˋ_arrayB));

        static IntPtr n_ˋ_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Entry point when Java calls ˋ on a managed subclass. The Java this and the argument
            // are only borrowed, hence DoNotTransfer.
            var __this = global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? p0 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The override sees a managed copy of the Java array, and its result is copied into a
            // new Java array returned to the caller.
            var __ret = global::Android.Runtime.JNIEnv.NewArray(__this.ˋ(p0));
            // Writes any edits the override made to p0 back into the Java array, so the Java
            // caller sees them; a null argument has nothing to copy.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("ˋ", "([B)[B", "Getˋ_arrayBHandler")]
        protected override unsafe byte[]? ˋ(byte[]? p0)
        {
            // Copies p0 into a new Java array before the call; edits made by Java are not visible
            // in p0 until the finally block.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Virtual dispatch: the Java object's runtime class decides which body of ˋ runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ˋ.([B)[B", this, __args);
                return (byte[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (p0 != null)
                {
                    // Copies Java's edits back before freeing the local reference. If Java sets
                    // byte 0 of a 4-byte input to 0x01, p0[0] is 0x01 on return. A null p0 created
                    // no Java array, so both steps are skipped.
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_ˎ_arrayB;
#pragma warning disable 0169
        static Delegate Getˎ_arrayBHandler() => cb_ˎ_arrayB ?? (cb_ˎ_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_ˎ_arrayB));

        /// <summary>
        /// Same bridging as the ˋ handler, for ˎ.
        /// </summary>
        static IntPtr n_ˎ_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? p0 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = global::Android.Runtime.JNIEnv.NewArray(__this.ˎ(p0));
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("ˎ", "([B)[B", "Getˎ_arrayBHandler")]
        protected override unsafe byte[]? ˎ(byte[]? p0)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Only the JNI name and signature differ from ˋ. The string must match the
                // Register attribute, or no Java method is found.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ˎ.([B)[B", this, __args);
                return (byte[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_ᐝ;
#pragma warning disable 0169
        static Delegate GetᐝHandler() => cb_ᐝ ?? (cb_ᐝ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ᐝ));

        /// <summary>
        /// Java-side entry for the parameterless ᐝ: the managed result becomes a new Java string
        /// returned to the caller.
        /// </summary>
        static IntPtr n_ᐝ(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString(__this.ᐝ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("ᐝ", "()Ljava/lang/String;", "GetᐝHandler")]
        public override unsafe string ᐝ()
        {
            // Converts the Java string result to a managed string; TransferLocalRef releases the
            // local reference afterwards.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("ᐝ.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_ᐝ_arrayB;
#pragma warning disable 0169
        static Delegate Getᐝ_arrayBHandler() => cb_ᐝ_arrayB ?? (cb_ᐝ_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_ᐝ_arrayB));

        /// <summary>
        /// Handler for the single-array ᐝ. JNI tells the overloads apart by signature, so this one
        /// is bound through its own cached delegate.
        /// </summary>
        static IntPtr n_ᐝ_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? p0 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = global::Android.Runtime.JNIEnv.NewArray(__this.ᐝ(p0));
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("ᐝ", "([B)[B", "Getᐝ_arrayBHandler")]
        protected override unsafe byte[]? ᐝ(byte[]? p0)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Same copy-in, call, copy-back order as ˋ, using the ([B)[B overload of ᐝ.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ᐝ.([B)[B", this, __args);
                return (byte[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_ᐝ_arrayBarrayB;
#pragma warning disable 0169
        static Delegate Getᐝ_arrayBarrayBHandler() => cb_ᐝ_arrayBarrayB ?? (cb_ᐝ_arrayBarrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_ᐝ_arrayBarrayB));

        /// <summary>
        /// Handler for the two-array ᐝ: each array is copied in and, when non-null, copied back on
        /// its own.
        /// </summary>
        static IntPtr n_ᐝ_arrayBarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? p0 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            byte[]? p1 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The result is a Java object, not an array, so a local reference to its existing peer
            // is returned instead of a new array.
            var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ᐝ(p0, p1));
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p1, native_p1);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("ᐝ", "([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "Getᐝ_arrayBarrayBHandler")]
        protected override unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext ᐝ(byte[] p0, byte[] p1)
        {
            // Both arrays are copied to Java before the call. The finally block still checks each
            // for null and only copies back and frees the ones that exist.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            var native_p1 = global::Android.Runtime.JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("ᐝ.([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", this, __args);
                // GetObject finds or creates the managed ITransactionContext peer for the returned
                // handle.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }

                if (p1 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                }

                // Both arrays stay reachable until the call and the copy-back have finished.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }
    }
}
