/*
 * Binds the Java class util/h/xy/n/ra: it can create an instance through the Java no-argument
 * constructor, and Initialize forwards a Context and a listener to the static Java method ˊ.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Util.Sdk
{

    /// <summary>
    /// Left unsealed with a protected activation constructor, so managed subclasses are possible,
    /// but no Java wrapper is generated for this class.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/n/ra", DoNotGenerateAcw=true)]
    public class SdkInitializer : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/n/ra", typeof (SdkInitializer));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; it is protected so that subclasses can chain to it.
        /// </summary>
        protected SdkInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SdkInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips allocation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Passes the existing Java handles of both arguments, with no copies; a null argument
        /// becomes a Java null. The listener is cast to Java.Lang.Object, so an implementation that
        /// does not derive from it throws InvalidCastException before the call.
        /// </summary>
        [global::Android.Runtime.Register ("ˊ", "(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", "")]
        public static unsafe void Initialize (global::Android.Content.Context p0, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener p1)
        {
            const string __id = "ˊ.(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps both peers alive until the Java call returns, so that their handles are
                // not released in the middle of the call.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }
    }
}
