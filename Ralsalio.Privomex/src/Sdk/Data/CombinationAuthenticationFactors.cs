/*
 * Wraps a Java object that holds a list of authenticator factors and a UUID, so managed code can
 * call its Java methods and Java can call back into managed overrides. Each public member forwards
 * to the Java method with the matching JNI signature through the shared static _members table.
 * Each static n_ method handles the reverse direction: it resolves the managed peer from the
 * native pointer and calls the virtual member. The Get...Handler methods create those callback
 * delegates on first request and cache them in the cb_ fields. A constructor must bind Handle
 * before any other member is used, because every call is made on that Java instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Sdk.Data.Authenticators;

namespace Ralsalio.Privomex.Sdk.Data
{
    [Register("ralsalio/privomex/sdk/data/CombinationAuthenticationFactors", DoNotGenerateAcw = true)]
    public partial class CombinationAuthenticationFactors : Java.Lang.Object, ICombinationAuthenticationFactors, Java.IO.ISerializable
    {
        /// <summary>
        /// Peer-member table for the Java class; it resolves the Java class and method IDs from the
        /// id strings used below and keeps them for reuse, so each signature is looked up once
        /// rather than on every call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/sdk/data/CombinationAuthenticationFactors", typeof(CombinationAuthenticationFactors));

        /// <summary>
        /// Callback delegates, one per Java-callable method. Each starts null, is filled the first
        /// time its Get...Handler method is asked for it, and is then returned again on every later
        /// request.
        /// </summary>
        static Delegate cb_getAuthenticationFactors;
        static Delegate cb_getUUID;
        static Delegate cb_addAuthenticationFactor;
        static Delegate cb_clear;
        static Delegate cb_getAuthenticatorFactor;
        static Delegate cb_isStatusValid;
        static Delegate cb_removeAuthenticationFactor;

        /// <summary>
        /// JNI class reference for the bound Java class, read from the peer table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdClass, ThresholdType lets the invoke helpers tell whether the
        /// runtime type is this class or a managed subclass, which decides whether a call on this
        /// instance is dispatched virtually or straight to this Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected CombinationAuthenticationFactors(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CombinationAuthenticationFactors() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // Handle is already nonzero when the Java side created the object first and this
            // managed peer is being attached to it; no second Java instance is created in that
            // case.
            if (Handle != IntPtr.Zero)
                return;

            // These three steps must run in this order. StartCreateInstance uses GetType() so a
            // managed subclass gets its own Java class, SetHandle makes this wrapper own the new
            // local reference, and FinishCreateInstance completes construction with the same
            // signature and arguments.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register(".ctor", "(Ljava/util/UUID;)V", "")]
        public unsafe CombinationAuthenticationFactors(Java.Util.UUID uuid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/util/UUID;)V";
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null uuid is passed to the Java constructor as a null reference rather than
                // throwing here.
                args[0] = new JniArgumentValue(uuid == null ? IntPtr.Zero : uuid.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the uuid wrapper, and with it its Java reference, reachable until the
                // constructor call has returned, since only its raw Handle was placed in args.
                GC.KeepAlive(uuid);
            }
        }

        static Delegate GetGetAuthenticationFactorsHandler()
        {
            if (cb_getAuthenticationFactors == null)
                cb_getAuthenticationFactors = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAuthenticationFactors));
            return cb_getAuthenticationFactors;
        }

        /// <summary>
        /// Entry point Java uses when getAuthenticationFactors reaches a managed override. The
        /// managed list is turned into a new local JNI handle that Java receives as the return
        /// value. DoNotTransfer is used because the this reference belongs to the Java caller.
        /// </summary>
        static IntPtr n_GetAuthenticationFactors(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CombinationAuthenticationFactors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IAuthenticatorFactor>.ToLocalJniHandle(self.AuthenticationFactors);
        }

        public virtual unsafe IList<IAuthenticatorFactor> AuthenticationFactors
        {
            [Register("getAuthenticationFactors", "()Ljava/util/List;", "GetGetAuthenticationFactorsHandler")]
            get
            {
                const string id = "getAuthenticationFactors.()Ljava/util/List;";
                // The returned local reference is handed to a JavaList wrapper with
                // TransferLocalRef, so the wrapper owns it. The result wraps the java.util.List
                // returned by Java rather than copying its items.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JavaList<IAuthenticatorFactor>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetUUIDHandler()
        {
            if (cb_getUUID == null)
                cb_getUUID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUUID));
            return cb_getUUID;
        }

        static IntPtr n_GetUUID(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CombinationAuthenticationFactors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A local reference is created for the returned UUID so that Java receives a handle it
            // can use after this method returns.
            return JNIEnv.ToLocalJniHandle(self.UUID);
        }

        public virtual unsafe Java.Util.UUID UUID
        {
            [Register("getUUID", "()Ljava/util/UUID;", "GetGetUUIDHandler")]
            get
            {
                const string id = "getUUID.()Ljava/util/UUID;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                // The wrapper takes ownership of the local reference; a null Java result gives
                // null here.
                return Java.Lang.Object.GetObject<Java.Util.UUID>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler()
        {
            if (cb_addAuthenticationFactor == null)
                cb_addAuthenticationFactor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddAuthenticationFactor));
            return cb_addAuthenticationFactor;
        }

        /// <summary>
        /// Reverse path for addAuthenticationFactor. Both pointers are borrowed from the Java
        /// caller, hence DoNotTransfer. The factor is resolved as the interface type before the
        /// virtual managed method runs.
        /// </summary>
        static void n_AddAuthenticationFactor(IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor)
        {
            var self = Java.Lang.Object.GetObject<CombinationAuthenticationFactors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactor = Java.Lang.Object.GetObject<IAuthenticatorFactor>(native_authenticatorFactor, JniHandleOwnership.DoNotTransfer);
            self.AddAuthenticationFactor(authenticatorFactor);
        }

        [Register("addAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetAddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler")]
        public virtual unsafe void AddAuthenticationFactor(IAuthenticatorFactor authenticatorFactor)
        {
            const string id = "addAuthenticationFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The factor is cast to Java.Lang.Object to read its JNI handle, so an
                // implementation that is not a Java.Lang.Object subclass throws
                // InvalidCastException here. A null factor is passed on as a null reference.
                args[0] = new JniArgumentValue(authenticatorFactor == null ? IntPtr.Zero : ((Java.Lang.Object)authenticatorFactor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
            finally
            {
                // Keeps the factor's wrapper reachable until the Java call is finished, because
                // only its raw handle was passed.
                GC.KeepAlive(authenticatorFactor);
            }
        }

        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Clear));
            return cb_clear;
        }

        /// <summary>
        /// Reverse path for clear: resolves the peer and runs the managed Clear, so a subclass
        /// override is what Java ends up executing.
        /// </summary>
        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CombinationAuthenticationFactors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Clear();
        }

        [Register("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear()
        {
            const string id = "clear.()V";
            // No arguments are passed; the Java method acts on the list this object holds.
            _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, null);
        }

        static Delegate GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler()
        {
            if (cb_getAuthenticatorFactor == null)
                cb_getAuthenticatorFactor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetAuthenticatorFactor));
            return cb_getAuthenticatorFactor;
        }

        static IntPtr n_GetAuthenticatorFactor(IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            var self = Java.Lang.Object.GetObject<CombinationAuthenticationFactors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The type argument is resolved as the nested Java TYPE enum wrapper before the
            // managed lookup runs; its result is returned to Java as a new local handle.
            var type = Java.Lang.Object.GetObject<AuthenticatorFactorTYPE>(native_type, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.GetAuthenticatorFactor(type));
        }

        [Register("getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
        public virtual unsafe IAuthenticatorFactor GetAuthenticatorFactor(AuthenticatorFactorTYPE type)
        {
            const string id = "getAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null type reaches Java as a null reference; how Java treats that is up to the
                // Java method.
                args[0] = new JniArgumentValue(type == null ? IntPtr.Zero : type.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // When Java returns null, for example when no factor matches the type, this
                // returns null.
                return Java.Lang.Object.GetObject<IAuthenticatorFactor>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(type);
            }
        }

        static Delegate GetIsStatusValidHandler()
        {
            if (cb_isStatusValid == null)
                cb_isStatusValid = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_IsStatusValid));
            return cb_isStatusValid;
        }

        /// <summary>
        /// The Java signature is ()V, so both this callback and the managed method return no value
        /// to their caller.
        /// </summary>
        static void n_IsStatusValid(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CombinationAuthenticationFactors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.IsStatusValid();
        }

        [Register("isStatusValid", "()V", "GetIsStatusValidHandler")]
        public virtual unsafe void IsStatusValid()
        {
            const string id = "isStatusValid.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, null);
        }

        static Delegate GetRemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler()
        {
            if (cb_removeAuthenticationFactor == null)
                cb_removeAuthenticationFactor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveAuthenticationFactor));
            return cb_removeAuthenticationFactor;
        }

        /// <summary>
        /// Reverse path for removeAuthenticationFactor. It mirrors the add callback, borrowing both
        /// references with DoNotTransfer.
        /// </summary>
        static void n_RemoveAuthenticationFactor(IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor)
        {
            var self = Java.Lang.Object.GetObject<CombinationAuthenticationFactors>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactor = Java.Lang.Object.GetObject<IAuthenticatorFactor>(native_authenticatorFactor, JniHandleOwnership.DoNotTransfer);
            self.RemoveAuthenticationFactor(authenticatorFactor);
        }

        [Register("removeAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetRemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler")]
        public virtual unsafe void RemoveAuthenticationFactor(IAuthenticatorFactor authenticatorFactor)
        {
            const string id = "removeAuthenticationFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same handle rules as AddAuthenticationFactor: the factor must be a
                // Java.Lang.Object subclass, and null becomes a null Java reference.
                args[0] = new JniArgumentValue(authenticatorFactor == null ? IntPtr.Zero : ((Java.Lang.Object)authenticatorFactor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
            finally
            {
                GC.KeepAlive(authenticatorFactor);
            }
        }
    }
}
