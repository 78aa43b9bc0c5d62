/*
 * Binds an existing Java request class so that C# can call it. B sends a NetworkParameter to the
 * Java method b and returns the Android Bundle it produces. The static _members table links this
 * type to its Java class, and every property, constructor and call resolves through it. Java can
 * also reach an overriding managed B: the handler getter supplies a cached delegate to n_B, which
 * converts the arguments and result. Instances either adopt an existing Java handle or, through
 * the public constructor, allocate and construct a fresh Java object.
 */
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.License
{
    /// <summary>
    /// DoNotGenerateAcw marks the Java class as pre-existing, so no Java wrapper is produced for
    /// this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ralsalio/privomex/android/sdk/network/logical_operations/license/LogicRequestLKMSDataLicense", DoNotGenerateAcw = true)]
    public unsafe class LogicRequestLKMSDataLicense : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest
    {

        /// <summary>
        /// Handle of the bound Java class, taken from _members and hiding the base class's member
        /// of the same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points inherited invocation helpers at this class's Java members instead of the base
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
        /// Compared against the instance's type to decide whether calls dispatch virtually or go
        /// straight to this Java class. The direct path keeps a subclass calling base.B from
        /// recursing into its own override.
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
        /// Used when a Java object already exists; transfer controls whether this wrapper takes
        /// over the reference.
        /// </summary>
        protected LogicRequestLKMSDataLicense(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Bound to the Java no-argument constructor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public LogicRequestLKMSDataLicense()
            : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the runtime already paired this wrapper with a Java object,
            // so creating another one would be wrong.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates a Java instance matching GetType(), so a managed subclass gets its own
            // Java counterpart.
            global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be stored before FinishCreateInstance runs, because that step calls
            // the constructor on it.
            SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Invokes the Java "()V" constructor on the allocated object.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached after the first request; B's Register attribute names the getter that supplies
        /// it.
        /// </summary>
        static global::System.Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
        static global::System.Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler()
        {
            if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ is null)
                cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
            return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
        }

        /// <summary>
        /// Java reaches this when it calls b on an instance whose managed class overrides B.
        /// </summary>
        static nint n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_(nint jnienv, nint native__this, nint native_p0)
        {
            // Both lookups use DoNotTransfer, so the caller keeps ownership of its references.
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.License.LogicRequestLKMSDataLicense>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Runs the virtual B, then returns the Bundle to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.B(p0));
        }

        [global::Android.Runtime.Register("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
        public virtual unsafe global::Android.OS.Bundle B(global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
        {
            try
            {
                // A single stack slot holds the argument; passing null sends a Java null.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The signature string must match the Java method exactly, or the lookup fails.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
                // The returned local reference is owned by the new Bundle wrapper; the
                // null-forgiving operator only silences the compiler.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Holds p0 alive until after the Java call, so finalization cannot free its handle
                // mid-call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Static peer table, created once at type initialization; it locates the Java class by the
        /// name given here.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ralsalio/privomex/android/sdk/network/logical_operations/license/LogicRequestLKMSDataLicense", typeof(global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.License.LogicRequestLKMSDataLicense));
    }
}
