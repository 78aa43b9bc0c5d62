using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']"
    [global::Android.Runtime.Register("util/h/xy/b/mb", DoNotGenerateAcw=true)]
    public sealed class VerificationState : global::Java.Lang.Enum {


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

        internal VerificationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/b/mb;", "")]
        public static unsafe global::Util.Payment.VerificationState ValueOf (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                global::Util.Payment.VerificationState __result = global::Java.Lang.Object.GetObject<global::Util.Payment.VerificationState> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/b/mb;", __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lutil/h/xy/b/mb;", "")]
        public static unsafe global::Util.Payment.VerificationState[] Values ()
        {
            return (global::Util.Payment.VerificationState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/b/mb;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Payment.VerificationState));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod']]"
        [Register ("ˊ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)Z", "")]
        public unsafe bool Verify (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod ("ˊ.(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)Z", this, __args);
                return __result;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='ˋ' and count(parameter)=0]"
        [Register ("ˋ", "()[B", "")]
        public unsafe byte[] Digest ()
        {
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˋ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='ˎ' and count(parameter)=0]"
        [Register ("ˎ", "()Z", "")]
        public unsafe bool IsEnabled ()
        {
            bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod ("ˎ.()Z", this, null);
            return __result;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod']]"
        [Register ("ˎ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V", "")]
        public unsafe void Enable (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("ˎ.(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='ˏ' and count(parameter)=0]"
        [Register ("ˏ", "()Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod CurrentMethod ()
        {
            return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˏ.()Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='ᐝ' and count(parameter)=0]"
        [Register ("ᐝ", "()Z", "")]
        public unsafe bool IsLocked ()
        {
            bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod ("ᐝ.()Z", this, null);
            return __result;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.b']/class[@name='mb']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod']]"
        [Register ("ᐝ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V", "")]
        public unsafe void Lock (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("ᐝ.(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/b/mb", typeof (VerificationState));
    }
}
