using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Util.Interop.Processing
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.az']/class[@name='c']"
    [global::Android.Runtime.Register("util/h/xy/az/c", DoNotGenerateAcw=true)]
    public sealed class TransformFactory : global::Util.Interop.Processing.ProcessorBase {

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

        internal TransformFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe TransformFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.az']/class[@name='c']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("ˊ", "([B)Lutil/h/xy/az/a;", "")]
        public unsafe global::Util.Interop.Processing.IByteProcessor CreateTransform (byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                global::Util.Interop.Processing.IByteProcessor __result = global::Java.Lang.Object.GetObject<global::Util.Interop.Processing.IByteProcessor> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˊ.([B)Lutil/h/xy/az/a;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                GC.KeepAlive (p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/az/c", typeof (TransformFactory));
    }
}
