/*
 * Binds the Java class util/h/xy/dc/ra as a sealed managed peer built on BridgeObject. The two
 * public constructors create the Java object either from a byte array plus an int or from a
 * ConfigHandle. FromObject converts any Java object through a static Java method. GetMediaFile and
 * GetBytes call instance methods and wrap or copy their results. Every call goes through one
 * JniPeerMembers table keyed by JNI name and signature.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Util.H.XY.CT;

namespace Util.Messaging
{
    [global::Android.Runtime.Register ("util/h/xy/dc/ra", DoNotGenerateAcw=true)]
    public sealed class MediaRecord : global::Util.H.XY.CT.BridgeObject
    {
        /// <summary>
        /// Caches the class and the method IDs for util/h/xy/dc/ra that every member here uses.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dc/ra", typeof (MediaRecord));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Uses the class named in _members, unlike the invokers, which report the object's
            // runtime class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; the transfer flag states who owns
        /// the handle.
        /// </summary>
        internal MediaRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "([BI)V", "")]
        public unsafe MediaRecord (byte[] data, int option)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the object is already bound, so a second Java object is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Copies data into a new Java byte[] because JNI cannot pass a managed array directly.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                // Arguments are packed on the stack in the order of the ([BI)V signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (option);
                // The three steps stay in this order: allocate the Java object, bind its handle to
                // this peer, then run the Java constructor with the packed arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("([BI)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
            } finally {
                // Copies the Java array back into data, so changes made by the Java constructor
                // show in the caller's array, and then frees the local reference. With null data
                // there is nothing to copy back or free.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                // Keeps data reachable until the JNI call has returned.
                GC.KeepAlive (data);
            }
        }

        [Register (".ctor", "(Lutil/h/xy/ct/rh;)V", "")]
        public unsafe MediaRecord (global::Util.H.XY.CT.ConfigHandle config)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null config is passed to Java as a null reference rather than rejected here.
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lutil/h/xy/ct/rh;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lutil/h/xy/ct/rh;)V", this, __args);
            } finally {
                GC.KeepAlive (config);
            }
        }

        [Register ("ʻ", "()Lutil/h/xy/ct/mf;", "")]
        public override unsafe global::Util.H.XY.CT.Descriptor GetMediaFile ()
        {
            const string __id = "ʻ.()Lutil/h/xy/ct/mf;";
            // InvokeAbstractObjectMethod makes a virtual call, so an override in the Java class
            // runs. The returned Descriptor peer owns the result's local reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.Descriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("ˋ", "(Ljava/lang/Object;)Lutil/h/xy/dc/ra;", "")]
        public static unsafe global::Util.Messaging.MediaRecord FromObject (global::Java.Lang.Object source)
        {
            const string __id = "ˋ.(Ljava/lang/Object;)Lutil/h/xy/dc/ra;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null source is passed as a null reference. Whether the object converts is
                // decided by the Java method, and its result comes back as a MediaRecord peer.
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Util.Messaging.MediaRecord> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (source);
            }
        }

        [Register ("ˏ", "()[B", "")]
        public unsafe byte[] GetBytes ()
        {
            const string __id = "ˏ.()[B";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // GetArray copies the returned Java byte[] into a new managed array and frees the
            // local reference, so later changes on either side are not shared.
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }
    }
}
