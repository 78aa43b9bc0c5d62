/*
 * Wraps an existing Java class so managed code can construct it from a Context and call its
 * methods a and b through JNI, and so Java code can reach managed overrides of those methods.
 * Calls from C# put their arguments into a stack-allocated JniArgumentValue array and dispatch by
 * JNI name and signature through the static _members table. Calls from Java enter through the
 * static n_ methods, whose marshaling delegates are built on first request and cached in static
 * fields. Each wrapper that calls into Java keeps its managed arguments alive until the call
 * returns.
 */
using Android.Runtime;
using Android.OS;
using Android.Content;
using Org.Json;
using Java.Interop;
using Java.Lang;
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules.Deviceonly {
    /// <summary>
    /// The Register name binds this type to the Java class, and DoNotGenerateAcw=true means no Java
    /// wrapper class is emitted for it, because the Java class already exists.
    /// </summary>
    [Register ("ralsalio/privomex/android/sdk/network/modules/deviceonly/CreateDeviceOnlyInstanceModule", DoNotGenerateAcw=true)]
    public class CreateDeviceOnlyInstanceModule : Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
        /// <summary>
        /// One table per type, keyed by the JNI class name; it resolves the Java class and caches
        /// method IDs for the signature strings used below, and the overridden properties that
        /// follow all read from it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/deviceonly/CreateDeviceOnlyInstanceModule", typeof (CreateDeviceOnlyInstanceModule));
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own table makes lookups made through the base class resolve
        /// against this Java class rather than the base's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the binding runtime which Java class and managed type
        /// this wrapper declares, so it can compare them with an instance's actual type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes over
        /// the reference it is given.
        /// </summary>
        protected CreateDeviceOnlyInstanceModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The base call binds no Java object, leaving Handle at zero until the body creates one.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CreateDeviceOnlyInstanceModule (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already bound, and creating another would
            // leave two Java objects behind one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Context is passed to Java as a null reference rather than rejected.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Allocation and construction are split so that SetHandle can bind the new object
                // to this wrapper before FinishCreateInstance runs the Java constructor with the
                // same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Stops the collector from reclaiming p0 while its raw handle is still being used
                // by Java.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Stays null until Java first asks for the handler of method a.
        /// </summary>
        static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on A; it builds the delegate once and returns the cached
        /// one on later calls.
        /// </summary>
        static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
        {
            if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
                cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
            return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
        }

        /// <summary>
        /// Turns the raw handles into managed wrappers with DoNotTransfer because Java still owns
        /// them, calls A so that any managed override runs, and returns the Bundle to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Deviceonly.CreateDeviceOnlyInstanceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? __ret = __this.A (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java method a; TransferLocalRef hands the returned local reference to the new
        /// Bundle wrapper, which then owns it and releases it.
        /// </summary>
        [Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
        public unsafe virtual global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Landroid_content_Context_Ljava_lang_String_);
            return cb_b_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string argument is copied into a managed string, and the managed result is
        /// copied into a new Java string for the caller.
        /// </summary>
        static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Deviceonly.CreateDeviceOnlyInstanceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            string __ret = __this.B (p0, p1);
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        [Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
        protected unsafe override string? B (global::Android.Content.Context? p0, string? p1)
        {
            // The Java string is created before the try block so that the finally block can always
            // delete it, even when the Java call throws.
            var native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // Copies the returned Java string into a managed string and frees its local
                // reference in the same step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to the two-argument b that takes NetworkParameter and
        /// NetworkEvent.
        /// </summary>
        static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;
#pragma warning disable 0169
        static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler ()
        {
            if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ == null)
                cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_);
            return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;
        }

        static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Deviceonly.CreateDeviceOnlyInstanceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the managed B, so a subclass override receives Java's call.
            global::Org.Json.JSONObject __ret = __this.B (p0, p1);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler")]
        protected unsafe virtual global::Org.Json.JSONObject B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Both arguments are passed by handle, and a null one becomes a null reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", this, __args);
                // The returned JSONObject wrapper takes ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both arguments are kept alive because both raw handles were handed to Java.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }
    }
}
