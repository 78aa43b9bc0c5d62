/*
 * Gives C# code a managed peer for a Java class, so C# can build the Java object from an Android
 * Context and call its two Java methods, and Java can call back into managed overrides of them.
 * Every member goes through the static _members table, which finds the Java class by its JNI name
 * and resolves the method signatures. Outbound calls pack their arguments into a stack-allocated
 * JniArgumentValue array, invoke the Java method virtually, then wrap the returned reference.
 * Inbound calls reach the static n_ methods, whose delegates the runtime gets from the
 * Get...Handler methods named in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules
{
    [global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/modules/RetrieveServerApiLevelModule", DoNotGenerateAcw = true)]
    public partial class RetrieveServerApiLevelModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule
    {
        /// <summary>
        /// Hides the inherited class_ref, so code that uses this type gets this Java class's handle
        /// and not the parent's.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own table makes the inherited peer machinery resolve members
        /// against this Java class rather than the base class.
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
        /// Along with ThresholdType below, reports to the base peer machinery which Java class and
        /// managed type this wrapper belongs to.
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
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected RetrieveServerApiLevelModule(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base gets a zero handle, so no Java object is attached yet and the body must create
        /// one.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe RetrieveServerApiLevelModule(global::Android.Content.Context p0) : base(
            global::System.IntPtr.Zero,
            global::Android.Runtime.JniHandleOwnership.DoNotTransfer
        )
        {
            // A nonzero handle means a Java object is already attached, as when Java built the
            // object first, so creating a second instance is skipped.
            if (Handle != global::System.IntPtr.Zero)
            {
                return;
            }
            try
            {
                // One slot holds the Context; a null Context reaches Java as a null reference.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // StartCreateInstance allocates the Java object for this.GetType(), SetHandle
                // binds it to this wrapper and takes over the local reference, and
                // FinishCreateInstance then runs the Java constructor with the Context.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", this.GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps the Context wrapper reachable until Java is done with its raw handle;
                // without it the GC could collect p0 once its Handle has been read.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Holds the delegate for the inbound a(...) callback; it is built on first request and
        /// then reused.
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
        /// Java's entry into A: it finds the managed wrappers for this and the argument without
        /// taking Java's references, then calls the virtual A so a C# override runs. The result
        /// goes back as a new local reference, or as zero when A returns null.
        /// </summary>
        private static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveServerApiLevelModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveServerApiLevelModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.A(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java's a with the parameter object and wraps the Bundle it returns.
        /// TransferLocalRef hands the returned reference to that wrapper, and a null Java result
        /// gives null.
        /// </summary>
        [global::Android.Runtime.Register("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
        public virtual unsafe global::Android.OS.Bundle? A(global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 reachable until the Java call has returned, so its handle stays valid.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Holds the delegate for the inbound b(...) callback, built once on first request.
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
        /// Java's entry into B: the Java string is copied into a managed string, the virtual B
        /// runs, and its result becomes a new Java string that is handed back to Java.
        /// </summary>
        private static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveServerApiLevelModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.RetrieveServerApiLevelModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            string? p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.B(p0, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base B: it turns p1 into a Java string, calls Java's b virtually, and
        /// copies the returned Java string into a managed string.
        /// </summary>
        [global::Android.Runtime.Register("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
        protected override unsafe string? B(global::Android.Content.Context? p0, string? p1)
        {
            // A null p1 gives a zero handle, which Java receives as null; the reference is made
            // before the try so the finally can delete it.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // GetString copies the text and, with TransferLocalRef, releases the returned
                // reference; a null Java result gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This method made the string reference, so it deletes it here rather than leaving
                // local references to pile up in the current native frame.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The per-type table, built from the Java class's JNI name and this managed type; the name
        /// must match the Java class exactly, or class and method lookups fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/android/sdk/network/modules/RetrieveServerApiLevelModule", typeof(RetrieveServerApiLevelModule));
    }
}
