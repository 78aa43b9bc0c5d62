/*
 * Exposes a Java transaction class to .NET over JNI, tracking which authenticator factors are to
 * be managed and whether a PUK has been authenticated. Each managed constructor, property and
 * method packs its arguments into JniArgumentValue slots and calls the Java member with the same
 * name through the static _members table, then wraps any returned reference as a managed object.
 * In the opposite direction, the static n_ methods are entry points Java can call; they find the
 * managed instance for the incoming handle and run its virtual member, so overrides in managed
 * subclasses take effect. The delegates for these entry points are created on first request and
 * kept in static fields shared by all instances.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Ralsalio.Privomex.Api.Network;
using Ralsalio.Privomex.Sdk.Data.Authenticators;
using Org.Json;

namespace Ralsalio.Privomex.Sdk.Data
{
    /// <summary>
    /// Ties this managed type to the Java class name given here, so the runtime uses that class
    /// when creating, looking up or wrapping Java instances of it.
    /// </summary>
    [global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/ManagmentTransaction", DoNotGenerateAcw=true)]
    public class ManagmentTransaction : global::Ralsalio.Privomex.Sdk.Data.Transaction {

        /// <summary>
        /// Returns the JNI class handle held by _members; the "new" modifier hides the base type's
        /// member of the same name, so code in this type gets its own class rather than the base
        /// Transaction class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's own member table, so method IDs are looked up on this Java
        /// class and not on the base class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this type's Java class handle to the base wrapper, which compares it with the
        /// class of the actual instance.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; it comes from the same _members table, so the two
        /// always describe the same type.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument decides whether the
        /// wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected ManagmentTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Register maps this constructor to the Java constructor that takes one String, so
        /// Java-side creation and managed creation refer to the same signature.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ManagmentTransaction (string applicationInstanceId)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java peer was already bound while the base
            // constructor ran, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // NewString returns a local reference that this method owns; the finally block deletes
            // it so local references do not pile up, whether or not construction throws.
            var __p0 = JNIEnv.NewString (applicationInstanceId);
            try {
                // One slot per Java parameter. stackalloc keeps the array on the stack, which is
                // why the constructor is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__p0);
                // Passing GetType() rather than this class means a managed subclass gets an
                // instance of its matching Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                // The handle must be set before FinishCreateInstance runs the Java constructor, so
                // any callback made from that constructor can already find this managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (__p0);
            }
        }

        /// <summary>
        /// Same three-step creation as the single-string constructor, with the parsed JSON object
        /// and the crypto context passed as well.
        /// </summary>
        [Register (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", "")]
        public unsafe ManagmentTransaction (global::Org.Json.JSONObject jsonObject, global::Ralsalio.Privomex.Api.Network.CryptoContext context, string applicationInstanceId)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __p0 = JNIEnv.NewString (applicationInstanceId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null. The
                // handle is borrowed from the wrapper, not copied, so no reference needs freeing
                // for it.
                __args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
                __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [2] = new JniArgumentValue (__p0);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", this, __args);
            } finally {
                // Only the string reference was created here, so it is the only one deleted. The
                // two KeepAlive calls stop the argument wrappers from being collected, and their
                // handles released, before the Java call has finished with them.
                JNIEnv.DeleteLocalRef (__p0);
                GC.KeepAlive (jsonObject);
                GC.KeepAlive (context);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Holds the native callback for the getter once it has been built. Nothing in this file
        /// reads it by name except its handler method; the runtime finds that method through the
        /// name string in Register, which is why the unused-field warning is turned off.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactorsToManage;
#pragma warning restore 0169

        /// <summary>
        /// Builds the callback on first request and returns the same delegate afterwards.
        /// JNINativeWrapper.CreateDelegate wraps it so a managed exception is handled at the JNI
        /// boundary instead of unwinding into Java frames.
        /// </summary>
        static Delegate GetGetAuthenticatorFactorsToManageHandler ()
        {
            if (cb_getAuthenticatorFactorsToManage == null)
                cb_getAuthenticatorFactorsToManage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAuthenticatorFactorsToManage));
            return cb_getAuthenticatorFactorsToManage;
        }

        /// <summary>
        /// Called from Java when it invokes the getter on an object whose managed type overrides
        /// it. The instance reference belongs to the JNI call, so it is looked up with
        /// DoNotTransfer. The resulting list is handed back as a fresh local reference that Java
        /// takes over.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactorsToManage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle (__this.AuthenticatorFactorsToManage);
        }

#pragma warning disable 0169
        static Delegate? cb_setAuthenticatorFactorsToManage_Ljava_util_ArrayList_;
#pragma warning restore 0169

        static Delegate GetSetAuthenticatorFactorsToManage_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setAuthenticatorFactorsToManage_Ljava_util_ArrayList_ == null)
                cb_setAuthenticatorFactorsToManage_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAuthenticatorFactorsToManage_Ljava_util_ArrayList_));
            return cb_setAuthenticatorFactorsToManage_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java passes its list by borrowed reference. FromJniHandle with DoNotTransfer wraps it
        /// without taking ownership, and the managed setter, which may be overridden, then receives
        /// that wrapper.
        /// </summary>
        static void n_SetAuthenticatorFactorsToManage_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactorsToManage)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var authenticatorFactorsToManage = global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (native_authenticatorFactorsToManage, JniHandleOwnership.DoNotTransfer);
            __this.AuthenticatorFactorsToManage = authenticatorFactorsToManage!;
        }

        /// <summary>
        /// The Java getter declares ArrayList, and JavaList converts both ways between it and
        /// IList. So the managed list is a view over a Java list, not a snapshot.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> AuthenticatorFactorsToManage {
            [Register ("getAuthenticatorFactorsToManage", "()Ljava/util/ArrayList;", "GetGetAuthenticatorFactorsToManageHandler")]
            get {
                const string __id = "getAuthenticatorFactorsToManage.()Ljava/util/ArrayList;";
                // A null argument pointer is enough because the Java getter takes no parameters.
                // The call is virtual, so a Java subclass's override is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it later. No explicit delete is needed here.
                return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setAuthenticatorFactorsToManage", "(Ljava/util/ArrayList;)V", "GetSetAuthenticatorFactorsToManage_Ljava_util_ArrayList_Handler")]
            set {
                const string __id = "setAuthenticatorFactorsToManage.(Ljava/util/ArrayList;)V";
                // Converts the managed list into a new local Java reference. If value is already a
                // Java-backed list, this gives another reference to it; otherwise a Java list is
                // built from its items.
                var native_value = global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes only the local reference created above. KeepAlive keeps value, and
                    // so any Java list behind it, alive until the call has returned.
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback for the Java boolean getter, built on first use by
        /// GetIsPukAuthenticatedHandler.
        /// </summary>
        static Delegate? cb_isPukAuthenticated;
#pragma warning restore 0169

        static Delegate GetIsPukAuthenticatedHandler ()
        {
            if (cb_isPukAuthenticated == null)
                cb_isPukAuthenticated = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsPukAuthenticated));
            return cb_isPukAuthenticated;
        }

        /// <summary>
        /// Lets Java read the flag through the managed property, so a managed override decides the
        /// value Java sees.
        /// </summary>
        static bool n_IsPukAuthenticated (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PukAuthenticated;
        }

#pragma warning disable 0169
        static Delegate? cb_setPukAuthenticated_Z;
#pragma warning restore 0169

        static Delegate GetSetPukAuthenticated_ZHandler ()
        {
            if (cb_setPukAuthenticated_Z == null)
                cb_setPukAuthenticated_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetPukAuthenticated_Z));
            return cb_setPukAuthenticated_Z;
        }

        /// <summary>
        /// JNI passes the boolean by value, so unlike the object setters there is no reference to
        /// wrap or release.
        /// </summary>
        static void n_SetPukAuthenticated_Z (IntPtr jnienv, IntPtr native__this, bool pukAuthenticated)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PukAuthenticated = pukAuthenticated;
        }

        /// <summary>
        /// The Java getter uses the "is" prefix, so the getter and setter are registered under
        /// different Java names even though they form one managed property.
        /// </summary>
        public unsafe virtual bool PukAuthenticated {
            [Register ("isPukAuthenticated", "()Z", "GetIsPukAuthenticatedHandler")]
            get {
                const string __id = "isPukAuthenticated.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }

            [Register ("setPukAuthenticated", "(Z)V", "GetSetPukAuthenticated_ZHandler")]
            set {
                const string __id = "setPukAuthenticated.(Z)V";
                // A boolean argument holds no JNI reference, so there is nothing to release and no
                // try/finally is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback for adding a factor that is still in registration, filled on first
        /// request.
        /// </summary>
        static Delegate? cb_addAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning restore 0169

        static Delegate GetAddAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler ()
        {
            if (cb_addAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
                cb_addAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_));
            return cb_addAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        }

        /// <summary>
        /// The factor handle is borrowed from the calling Java frame; GetObject returns its managed
        /// wrapper, or a null result if Java passed null.
        /// </summary>
        static void n_AddAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var authenticatorFactor = GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_authenticatorFactor, JniHandleOwnership.DoNotTransfer)!;
            __this.AddAuthenticatorFactorInRegistrationToManage (authenticatorFactor);
        }

        /// <summary>
        /// Passes the factor to the Java method of the same name. What "in registration" changes is
        /// decided on the Java side; this wrapper only forwards the reference.
        /// </summary>
        [Register ("addAuthenticatorFactorInRegistrationToManage", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetAddAuthenticatorFactorInRegistrationToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler")]
        public unsafe virtual void AddAuthenticatorFactorInRegistrationToManage (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor authenticatorFactor)
        {
            const string __id = "addAuthenticatorFactorInRegistrationToManage.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The factor is cast to Java.Lang.Object to get its handle, so any implementation
                // passed in must be a Java-backed object; null is sent as a Java null.
                __args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (authenticatorFactor);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cache for the one-argument overload. The two overloads of AddAuthenticatorFactorToManage
        /// have different JNI signatures and so need separate callbacks.
        /// </summary>
        static Delegate? cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning restore 0169

        static Delegate GetAddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler ()
        {
            if (cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
                cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_));
            return cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        }

        static void n_AddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var authenticatorFactor = GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_authenticatorFactor, JniHandleOwnership.DoNotTransfer)!;
            __this.AddAuthenticatorFactorToManage (authenticatorFactor);
        }

        /// <summary>
        /// One-argument overload. It sends no registration flag, so any default for that flag is
        /// applied on the Java side.
        /// </summary>
        [Register ("addAuthenticatorFactorToManage", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetAddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler")]
        public unsafe virtual void AddAuthenticatorFactorToManage (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor authenticatorFactor)
        {
            const string __id = "addAuthenticatorFactorToManage.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (authenticatorFactor);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cache for the overload that also carries the registration flag; the trailing Z in its
        /// name matches the boolean in the JNI signature.
        /// </summary>
        static Delegate? cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Z;
#pragma warning restore 0169

        static Delegate GetAddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ZHandler ()
        {
            if (cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Z == null)
                cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_AddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Z));
            return cb_addAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Z;
        }

        /// <summary>
        /// Both the factor reference and the boolean arrive from Java. Only the factor needs a
        /// wrapper, and it is borrowed with DoNotTransfer.
        /// </summary>
        static void n_AddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor, bool isRegistration)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var authenticatorFactor = GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_authenticatorFactor, JniHandleOwnership.DoNotTransfer)!;
            __this.AddAuthenticatorFactorToManage (authenticatorFactor, isRegistration);
        }

        /// <summary>
        /// Two-argument overload. For example, isRegistration = true sends (factor, true) to the
        /// Java method with signature (IAuthenticatorFactor;Z)V.
        /// </summary>
        [Register ("addAuthenticatorFactorToManage", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;Z)V", "GetAddAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ZHandler")]
        public unsafe virtual void AddAuthenticatorFactorToManage (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor authenticatorFactor, bool isRegistration)
        {
            const string __id = "addAuthenticatorFactorToManage.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;Z)V";
            try {
                // Two slots, in the order of the Java signature: the factor handle first, then the
                // boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
                __args [1] = new JniArgumentValue (isRegistration);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (authenticatorFactor);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cache for the lookup callback that finds a factor by its type.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
#pragma warning restore 0169

        static Delegate GetGetAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
        {
            if (cb_getAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == null)
                cb_getAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_));
            return cb_getAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        }

        /// <summary>
        /// The type wrapper is not null-forgiven, so a Java null becomes a managed null. The factor
        /// returned by the managed method is turned into a new local reference for Java, and a null
        /// result becomes a Java null.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var type = GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_type, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetAuthenticatorFactorToManage (type));
        }

        /// <summary>
        /// Looks up the factor of the given type through the Java method; how matching works and
        /// what happens when none matches are decided there.
        /// </summary>
        [Register ("getAuthenticatorFactorToManage", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "GetGetAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
        public unsafe virtual global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor GetAuthenticatorFactorToManage (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE type)
        {
            const string __id = "getAuthenticatorFactorToManage.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef lets the returned wrapper own the result reference. If Java
                // returns null, the result is null even though the ! operator hides that from
                // nullable checks.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the type wrapper, and so the handle passed in the argument slot, alive
                // until the Java call has returned.
                GC.KeepAlive (type);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cache for the remove callback, filled on the first call to its handler method.
        /// </summary>
        static Delegate? cb_removeAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning restore 0169

        static Delegate GetRemoveAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler ()
        {
            if (cb_removeAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
                cb_removeAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_));
            return cb_removeAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        }

        /// <summary>
        /// Runs the managed removal, including any override, for a factor reference borrowed from
        /// the Java caller.
        /// </summary>
        static void n_RemoveAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor)
        {
            var __this = GetObject<global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var authenticatorFactor = GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_authenticatorFactor, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveAuthenticatorFactorToManage (authenticatorFactor);
        }

        /// <summary>
        /// Forwards removal to the Java method. How the factor is matched, and what happens if it
        /// is not in the list, are decided on the Java side.
        /// </summary>
        [Register ("removeAuthenticatorFactorToManage", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetRemoveAuthenticatorFactorToManage_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler")]
        public unsafe virtual void RemoveAuthenticatorFactorToManage (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor authenticatorFactor)
        {
            const string __id = "removeAuthenticatorFactorToManage.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (authenticatorFactor);
            }
        }

        /// <summary>
        /// The single member table for this type, keyed by the Java class name and the managed
        /// type. Every __id string above is resolved through it, so each Java class, method and
        /// field ID is looked up once and then reused.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/ManagmentTransaction", typeof (ManagmentTransaction));
    }
}
