/*
 * Wraps an existing Java request class for C# callers. B hands a NetworkParameter to the Java
 * method b and returns the resulting Java byte array as a managed byte[]. All lookups go through
 * the static _members table bound to the Java class name. When Java calls b on an object whose
 * managed type overrides B, the cached handler delegate routes the call through n_B. That path
 * copies the managed result back into a new Java array.
 */
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.License
{
    /// <summary>
    /// The Java class exists already, so DoNotGenerateAcw suppresses the Java wrapper for this
    /// type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ralsalio/privomex/android/sdk/network/logical_operations/license/LogicRequestLKMSLicense", DoNotGenerateAcw = true)]
    public unsafe class LogicRequestLKMSLicense : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest
    {

        /// <summary>
        /// JNI class handle from _members, hiding the inherited member of the same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets inherited invocation code find methods on this Java class instead of the base
        /// type's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, lets the runtime choose virtual or direct dispatch. The direct path
        /// lets a subclass's call to base.B reach Java without re-entering its own override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the given
        /// reference.
        /// </summary>
        protected LogicRequestLKMSLicense(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Mapped to the Java no-argument constructor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public LogicRequestLKMSLicense()
            : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If the runtime already attached a Java object to this wrapper, nothing more is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the real runtime type, which may be a managed
            // subclass.
            global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Stores and owns the new reference; FinishCreateInstance needs it set first.
            SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java "()V" constructor on the allocated object.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Created lazily on first request and reused; B's Register attribute points to its getter.
        /// </summary>
        static global::System.Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
        static global::System.Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler()
        {
            if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ is null)
                cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
            return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
        }

        /// <summary>
        /// Callback used when Java calls b on an instance with a managed override of B.
        /// </summary>
        static nint n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_(nint jnienv, nint native__this, nint native_p0)
        {
            // DoNotTransfer keeps the Java caller as owner of both references.
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.License.LogicRequestLKMSLicense>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed bytes into a new Java byte array and returns its
            // reference. Changes to either array afterwards are not shared.
            return global::Android.Runtime.JNIEnv.NewArray(__this.B(p0));
        }

        [global::Android.Runtime.Register("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)[B", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
        public virtual unsafe byte[] B(global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
        {
            try
            {
                // A single stack argument slot; a null p0 becomes a Java null.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The name and signature string must match the Java method exactly for the lookup
                // to succeed.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)[B", this, __args);
                // GetArray copies the Java array's contents into a new managed byte[].
                // TransferLocalRef hands over ownership of the returned reference.
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Keeps p0 alive through the Java call so its handle is not finalized while in
                // use.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Peer table created once at type initialization and used by every member; the string
        /// names the Java class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ralsalio/privomex/android/sdk/network/logical_operations/license/LogicRequestLKMSLicense", typeof(global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.License.LogicRequestLKMSLicense));
    }
}
