/*
 * Wraps a Java class as a managed object: C# can build the Java instance from a Context, call
 * Java's a to get a SignatureTransaction wrapper, and call Java's b with a Context and a string to
 * get a string back. Calls in either direction go through the static _members table, which holds
 * this class's JNI name and resolves method signatures against it. Outbound, each method marshals
 * its arguments into a stack array, invokes Java virtually and wraps what comes back. Inbound,
 * Java reaches the static n_ methods through delegates handed out by the handler getters named in
 * the Register attributes, and these forward to the managed virtuals so C# overrides take effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules
{
    [global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/modules/RetrieveSignatureTransactionModule", DoNotGenerateAcw = true)]
    public partial class RetrieveSignatureTransactionModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule
    {
        /// <summary>
        /// Shadows the base class_ref so this type reports its own Java class handle and not the
        /// parent's.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes inherited peer code look up fields and methods on this Java class instead of the
        /// base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports this wrapper's Java class and, just below, its managed type, to the base peer
        /// machinery.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Attaches this wrapper to a Java object that already exists; transfer says whether this
        /// wrapper becomes the owner of that reference.
        /// </summary>
        protected RetrieveSignatureTransactionModule(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base is given a zero handle, so the body below is what creates and attaches the Java
        /// object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe RetrieveSignatureTransactionModule(global::Android.Content.Context p0) : base(
            global::System.IntPtr.Zero,
            global::Android.Runtime.JniHandleOwnership.DoNotTransfer
        )
        {
            // If a handle is already set, a Java object already backs this instance, as when Java
            // created it first, and constructing again would make a second one.
            if (Handle != global::System.IntPtr.Zero)
            {
                return;
            }
            try
            {
                // Single-argument buffer on the stack; a null Context is passed as a zero handle.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Allocation and construction are separate steps: the new object is bound with
                // SetHandle, which takes over its local reference, before FinishCreateInstance
                // runs the Java constructor with the Context.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", this.GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Holds p0 alive through the Java call so the handle read from it is not released
                // early by the GC.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Delegate for Java's a(...) callback, cached after its first creation.
        /// </summary>
        private static global::System.Delegate cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
        private static global::System.Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler()
        {
            if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
                cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
            return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
        }

        /// <summary>
        /// Called from Java for a: it resolves the managed objects for both handles without taking
        /// ownership, calls the virtual A, and returns its SignatureTransaction as a fresh local
        /// reference, or zero for null.
        /// </summary>
        private static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveSignatureTransactionModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveSignatureTransactionModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.A(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java's a with the given parameter and wraps the returned SignatureTransaction. The
        /// wrapper takes over the returned local reference, and a null result stays null.
        /// </summary>
        [global::Android.Runtime.Register("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/SignatureTransaction;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.SignatureTransaction? A(global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/SignatureTransaction;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.SignatureTransaction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the parameter wrapper reachable until Java has returned.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Delegate for Java's b(...) callback, made on first use and kept.
        /// </summary>
        private static global::System.Delegate cb_b_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
        private static global::System.Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_B_Landroid_content_Context_Ljava_lang_String_);
            return cb_b_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java for b: it copies the Java string argument into a managed string, runs
        /// the virtual B, and returns its result as a new Java string that Java then owns.
        /// </summary>
        private static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveSignatureTransactionModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveSignatureTransactionModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            string? p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.B(p0, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base B by forwarding to Java's b: the string goes in as a temporary Java
        /// string and the Java result comes back copied into a managed string.
        /// </summary>
        [global::Android.Runtime.Register("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
        protected override unsafe string? B(global::Android.Content.Context? p0, string? p1)
        {
            // Null becomes a zero handle; the reference is made before the try so that the finally
            // always frees it.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString free the returned reference after copying the
                // text; a null result is passed through as null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument string this method created, so local references do not build
                // up in the current native frame.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The one table this type uses for every JNI lookup, keyed by the Java class name and this
        /// managed type; a wrong name here makes every lookup fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/android/sdk/network/modules/RetrieveSignatureTransactionModule", typeof(RetrieveSignatureTransactionModule));
    }
}
