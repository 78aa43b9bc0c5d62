using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Util.Interop.Processing
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.az']/class[@name='b']"
    [global::Android.Runtime.Register("util/h/xy/az/b", DoNotGenerateAcw=true)]
    public class TransformBase : global::Java.Lang.Object, global::Util.Interop.Processing.IByteProcessor {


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

        protected TransformBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe TransformBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate cb_ˏ_arrayB;
#pragma warning disable 0169
        static Delegate Getˏ_arrayBHandler ()
        {
            if (cb_ˏ_arrayB == null)
                cb_ˏ_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ˏ_arrayB);
            return cb_ˏ_arrayB;
        }

        static IntPtr n_ˏ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Util.Interop.Processing.TransformBase __this = global::Java.Lang.Object.GetObject<global::Util.Interop.Processing.TransformBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.NewArray (__this.Transform (p0));
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.az']/class[@name='b']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("ˏ", "([B)[B", "Getˏ_arrayBHandler")]
        public virtual unsafe byte[] Transform (byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                byte[] __result = (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.([B)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
                return __result;
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                GC.KeepAlive (p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/az/b", typeof (TransformBase));
    }
}
