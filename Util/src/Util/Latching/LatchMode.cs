using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Util.Latching
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']"
    [global::Android.Runtime.Register("util/h/xy/ba/ra", DoNotGenerateAcw=true)]
    public sealed class LatchMode : global::Java.Lang.Enum {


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

        internal LatchMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/ba/ra;", "")]
        public static unsafe global::Util.Latching.LatchMode ValueOf (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                global::Util.Latching.LatchMode __result = global::Java.Lang.Object.GetObject<global::Util.Latching.LatchMode> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/ba/ra;", __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lutil/h/xy/ba/ra;", "")]
        public static unsafe global::Util.Latching.LatchMode[] Values ()
        {
            return (global::Util.Latching.LatchMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/ba/ra;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Latching.LatchMode));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ˊ' and count(parameter)=0]"
        [Register ("ˊ", "()Ljava/util/concurrent/CountDownLatch;", "")]
        public unsafe global::Java.Util.Concurrent.CountDownLatch Latch ()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CountDownLatch> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˊ.()Ljava/util/concurrent/CountDownLatch;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.CountDownLatch']]"
        [Register ("ˊ", "(Ljava/util/concurrent/CountDownLatch;)V", "")]
        public unsafe void Latch (global::Java.Util.Concurrent.CountDownLatch p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("ˊ.(Ljava/util/concurrent/CountDownLatch;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ˋ' and count(parameter)=0]"
        [Register ("ˋ", "()Ljava/util/concurrent/CountDownLatch;", "")]
        public unsafe global::Java.Util.Concurrent.CountDownLatch FetchLatch ()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CountDownLatch> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˋ.()Ljava/util/concurrent/CountDownLatch;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ˎ' and count(parameter)=0]"
        [Register ("ˎ", "()Ljava/util/concurrent/CountDownLatch;", "")]
        public unsafe global::Java.Util.Concurrent.CountDownLatch ReplaceLatch ()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CountDownLatch> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˎ.()Ljava/util/concurrent/CountDownLatch;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.CountDownLatch']]"
        [Register ("ˎ", "(Ljava/util/concurrent/CountDownLatch;)V", "")]
        public unsafe void ReplaceLatch (global::Java.Util.Concurrent.CountDownLatch p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("ˎ.(Ljava/util/concurrent/CountDownLatch;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ˏ' and count(parameter)=0]"
        [Register ("ˏ", "()Ljava/util/concurrent/CountDownLatch;", "")]
        public unsafe global::Java.Util.Concurrent.CountDownLatch PeekLatch ()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CountDownLatch> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˏ.()Ljava/util/concurrent/CountDownLatch;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ᐝ' and count(parameter)=0]"
        [Register ("ᐝ", "()Ljava/util/concurrent/CountDownLatch;", "")]
        public unsafe global::Java.Util.Concurrent.CountDownLatch ResetLatch ()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CountDownLatch> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ᐝ.()Ljava/util/concurrent/CountDownLatch;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ba']/class[@name='ra']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.CountDownLatch']]"
        [Register ("ᐝ", "(Ljava/util/concurrent/CountDownLatch;)V", "")]
        public unsafe void ResetLatch (global::Java.Util.Concurrent.CountDownLatch p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("ᐝ.(Ljava/util/concurrent/CountDownLatch;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ba/ra", typeof (LatchMode));
    }
}
