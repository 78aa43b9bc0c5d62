using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.b']/class[@name='ma']"
    [global::Android.Runtime.Register("util/h/xy/b/ma", DoNotGenerateAcw=true)]
    public sealed class CardVerifierKind : Java.Lang.Enum {


        [global::Android.Runtime.Register ("ˎ")]
        public static global::Util.Payment.CardVerifierKind Default {
            get { return global::Java.Lang.Object.GetObject<global::Util.Payment.CardVerifierKind> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/b/ma;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register ("ˏ")]
        public static System.Collections.Generic.IList<byte> RawBytes {
            get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˏ.[B").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal CardVerifierKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='ma']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/b/ma;", "")]
        public static unsafe global::Util.Payment.CardVerifierKind ValueOf (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                global::Util.Payment.CardVerifierKind __result = global::Java.Lang.Object.GetObject<global::Util.Payment.CardVerifierKind> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/b/ma;", __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='ma']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lutil/h/xy/b/ma;", "")]
        public static unsafe global::Util.Payment.CardVerifierKind[] Values ()
        {
            return (global::Util.Payment.CardVerifierKind[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/b/ma;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Payment.CardVerifierKind));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='ma']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("ˋ", "([B)V", "")]
        public unsafe void Apply (byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("ˋ.([B)V", this, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='ma']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod']]"
        [Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V", "")]
        public unsafe void Apply (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("ˋ.(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/b/ma", typeof (CardVerifierKind));
    }
}
