/*
 * Wraps an existing Java class so C# can create it from a Context and invoke its methods a and b
 * through JNI, while Java can call into managed overrides of the same methods. Outgoing calls go
 * through the static _members table, which looks up each Java method by its name and signature
 * string and receives its arguments in a stack-allocated array. Incoming calls arrive at the
 * static n_ methods through delegates that are created on first use and then cached. Local
 * references that are handed back are taken over by the wrapper returned for them, and the Java
 * strings that B creates itself are deleted in finally blocks.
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
    /// The attribute ties this type to its Java class, and DoNotGenerateAcw=true suppresses a Java
    /// wrapper class, because the Java class is not defined from C#.
    /// </summary>
    [Register ("ralsalio/privomex/android/sdk/network/modules/deviceonly/UpdateDeviceOnlyModule", DoNotGenerateAcw=true)]
    public class UpdateDeviceOnlyModule : Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
        /// <summary>
        /// Shared per-type JNI table; it resolves the Java class once and caches method IDs keyed
        /// by the signature strings used in this class.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/deviceonly/UpdateDeviceOnlyModule", typeof (UpdateDeviceOnlyModule));
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies this type's table so that member lookups resolve on this Java class instead of
        /// the base class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, reports the declared Java class and managed type, which the runtime
        /// checks against the actual instance type.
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
        /// Adopts an existing Java object handle; transfer decides whether the wrapper owns that
        /// reference.
        /// </summary>
        protected UpdateDeviceOnlyModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The base call binds nothing, so Handle is zero until the body below creates the Java
        /// object.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe UpdateDeviceOnlyModule (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object is already attached, so constructing a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Context reaches the Java constructor as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The handle is bound between allocation and FinishCreateInstance, so the wrapper
                // owns the Java object before its constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Holds p0 reachable until Java is done with its raw handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Null until Java first requests the handler for a.
        /// </summary>
        static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from A's Register attribute; the delegate is built once and reused.
        /// </summary>
        static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
        {
            if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
                cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
            return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
        }

        /// <summary>
        /// Wraps the incoming handles without taking ownership, invokes A so managed overrides run,
        /// and returns the result as a fresh local reference.
        /// </summary>
        static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Deviceonly.UpdateDeviceOnlyModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? __ret = __this.A (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Invokes Java method a; the returned Bundle wrapper takes over the local reference
        /// through TransferLocalRef.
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
        /// Converts the Java string argument into a managed string and the managed result back into
        /// a new Java string.
        /// </summary>
        static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Deviceonly.UpdateDeviceOnlyModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            string __ret = __this.B (p0, p1);
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        [Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
        protected unsafe override string? B (global::Android.Content.Context? p0, string? p1)
        {
            // Created ahead of the try block so that the finally block releases it on every path,
            // including when the Java call throws.
            var native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // Copies the Java result into a managed string and releases the returned
                // reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls to the b overload that takes NetworkParameter and
        /// NetworkEvent, once it has been created.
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
            var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Deviceonly.UpdateDeviceOnlyModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // Routes the call through the virtual managed B, so an override in a subclass handles
            // it.
            global::Org.Json.JSONObject __ret = __this.B (p0, p1);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler")]
        protected unsafe virtual global::Org.Json.JSONObject B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Each argument is passed as a raw handle, and a null argument becomes a null
                // reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", this, __args);
                // The JSONObject wrapper becomes the owner of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both managed arguments stay reachable while Java uses their raw handles.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }
    }
}
