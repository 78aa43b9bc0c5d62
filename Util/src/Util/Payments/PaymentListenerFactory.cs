/*
 * Exposes a Java enum to managed code: every member forwards through the shared _members table to
 * the Java class registered as util/h/xy/be/a, converting arguments to JNI values and wrapping
 * returned handles as managed peers. ValueOf and Values look up constants statically, while Reset
 * and CreateListener run on one constant, and CreateListener turns a PaymentRequest into a
 * PaymentListener.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Util.Payment.Bindings;

namespace Util.Payments
{
    [global::Android.Runtime.Register("util/h/xy/be/a", DoNotGenerateAcw = true)]
    public sealed class PaymentListenerFactory : global::Java.Lang.Enum
    {
        /// <summary>
        /// Ties this type to the Java class by its JNI name. Every call below and the Threshold
        /// overrides resolve through it, so the string must match the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/be/a", typeof(PaymentListenerFactory));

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
        /// Wraps a Java reference the runtime already holds; there is no public constructor.
        /// </summary>
        internal PaymentListenerFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lutil/h/xy/be/a;", "")]
        public static unsafe PaymentListenerFactory ValueOf(string p0)
        {
            // The Java string is released in finally, so it does not leak when valueOf throws, as
            // Java does for a name that matches no constant.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lutil/h/xy/be/a;", __args);
                return global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentListenerFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lutil/h/xy/be/a;", "")]
        public static unsafe PaymentListenerFactory[] Values()
        {
            // The Java method takes no arguments, hence null. GetArray turns the Java array into
            // managed peers and releases the local reference.
            return (PaymentListenerFactory[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lutil/h/xy/be/a;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(PaymentListenerFactory));
        }

        [global::Android.Runtime.Register("ˋ", "()V", "")]
        public unsafe void Reset() => _members.InstanceMethods.InvokeAbstractVoidMethod("ˋ.()V", this, null);

        [global::Android.Runtime.Register("ᐝ", "(Lutil/h/xy/bc/ma;)Lutil/h/xy/be/mb;", "")]
        public unsafe global::Util.Payments.PaymentListener CreateListener(global::Util.Payment.Bindings.PaymentRequest p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null request reaches Java as a null reference; nothing is checked here.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("ᐝ.(Lutil/h/xy/bc/ma;)Lutil/h/xy/be/mb;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the request's managed peer alive until Java returns, so its handle is
                // still valid during the call.
                GC.KeepAlive(p0);
            }
        }
    }
}
