/*
 * Lets managed code call a Java object that implements IUpdateCombinationAuthenticationFactor and
 * its parent interfaces, with each call passing through JNI. The constructor first checks that the
 * handle is an instance of the Java interface, then keeps a global reference to the object's own
 * runtime class. Each property or method looks up its Java method ID against that class on first
 * use, caches it in an instance field, and then calls through JNIEnv. The static n_ methods and
 * their cached delegates handle calls in the other direction: they turn a Java call into a call on
 * the managed object behind the handle. Dispose releases the class reference before the base class
 * releases the object.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Ralsalio.Privomex.Sdk.Data.Authenticators;
using Java.Lang;
using Java.Util;


namespace Ralsalio.Privomex.Sdk.Data
{
    /// <summary>
    /// Registered under the Java interface name with DoNotGenerateAcw, so no Java wrapper class is
    /// made for this type. The runtime uses it only to wrap Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register("ralsalio/privomex/sdk/data/IUpdateCombinationAuthenticationFactor", DoNotGenerateAcw = true)]
    internal class IUpdateCombinationAuthenticationFactorInvoker : Java.Lang.Object, IUpdateCombinationAuthenticationFactor, ICombinationAuthenticationFactors, Java.IO.ISerializable, global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete Java class, set in the constructor and
        /// cleared in Dispose. Every method ID lookup in this class uses it, so no member may be
        /// called after Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Handle of the Java interface class itself, taken from the static _members. Validate uses
        /// it for the instance check.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the concrete runtime class held in class_ref, not the interface
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type that _members was built with, which is this invoker type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Passes straight to the runtime lookup, which reuses an existing managed peer for the
        /// handle or makes a new one. The transfer value decides whether the caller's reference is
        /// taken over.
        /// </summary>
        public new static IUpdateCombinationAuthenticationFactor GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IUpdateCombinationAuthenticationFactor>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor gets the handle, so a wrong Java object fails here. It
        /// never ends up as a half-built wrapper.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // A handle whose class does not implement the Java interface fails this check. The
            // message gives its real class name, read from the instance.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'ralsalio.privomex.sdk.data.IUpdateCombinationAuthenticationFactor'.");
            }

            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before base disposal. Zeroing the field afterwards
        /// means a second Dispose does not delete it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs as part of the base constructor call, so the body below only runs for a
        /// handle that passed the check.
        /// </summary>
        public IUpdateCombinationAuthenticationFactorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it stays
            // valid after this JNI frame ends, and the local one is then deleted so local
            // references do not build up.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for the Java-to-managed callback. It is created by the handler method below on
        /// first request and reused after that.
        /// </summary>
        static Delegate cb_getAuthenticatorFactorType;
#pragma warning disable 0169
        /// <summary>
        /// Builds the callback delegate once through JNINativeWrapper, using the marshal signature
        /// for two pointers in and one object handle out. Later calls return the same instance.
        /// </summary>
        static Delegate GetGetAuthenticatorFactorTypeHandler()
        {
            if (cb_getAuthenticatorFactorType == null)
                cb_getAuthenticatorFactorType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAuthenticatorFactorType);
            return cb_getAuthenticatorFactorType;
        }

        /// <summary>
        /// Java calls this when it invokes getAuthenticatorFactorType on a managed implementation.
        /// It finds the managed object for native__this without taking over the reference, then
        /// sends back the result as a new local handle.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactorType(IntPtr jnienv, IntPtr native__this)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AuthenticatorFactorType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getAuthenticatorFactorType. It stays zero until the property is
        /// first read.
        /// </summary>
        IntPtr id_getAuthenticatorFactorType;
        public global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE AuthenticatorFactorType
        {
            get
            {
                // The lookup happens only once for each invoker instance, because IntPtr.Zero
                // marks an ID that has not been fetched yet.
                if (id_getAuthenticatorFactorType == IntPtr.Zero)
                    id_getAuthenticatorFactorType = JNIEnv.GetMethodID(class_ref, "getAuthenticatorFactorType", "()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;");
                // The returned local reference is handed to the wrapper with TransferLocalRef, so
                // the wrapper releases it. The null-forgiving operator treats the Java result as
                // never null.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE>(JNIEnv.CallObjectMethod(Handle, id_getAuthenticatorFactorType), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_getAuthenticationFactors;
#pragma warning disable 0169
        static Delegate GetGetAuthenticationFactorsHandler()
        {
            if (cb_getAuthenticationFactors == null)
                cb_getAuthenticationFactors = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAuthenticationFactors);
            return cb_getAuthenticationFactors;
        }

        /// <summary>
        /// The managed list is converted with JavaList into a Java list handle before it is
        /// returned to the Java caller.
        /// </summary>
        static IntPtr n_GetAuthenticationFactors(IntPtr jnienv, IntPtr native__this)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle(__this.AuthenticationFactors);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getAuthenticationFactors, fetched on first read.
        /// </summary>
        IntPtr id_getAuthenticationFactors;
        public global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> AuthenticationFactors
        {
            get
            {
                if (id_getAuthenticationFactors == IntPtr.Zero)
                    id_getAuthenticationFactors = JNIEnv.GetMethodID(class_ref, "getAuthenticationFactors", "()Ljava/util/List;");
                // Wraps the returned java.util.List as a JavaList over IAuthenticatorFactor, which
                // implements IList. The local reference is handed over to that wrapper.
                return JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getAuthenticationFactors), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_getUUID;
#pragma warning disable 0169
        static Delegate GetGetUUIDHandler()
        {
            if (cb_getUUID == null)
                cb_getUUID = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUUID);
            return cb_getUUID;
        }

        static IntPtr n_GetUUID(IntPtr jnienv, IntPtr native__this)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.UUID);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getUUID, fetched on first read.
        /// </summary>
        IntPtr id_getUUID;
        /// <summary>
        /// Declared with new because the base Java.Lang.Object already has a member of this name.
        /// </summary>
        public new global::Java.Util.UUID? UUID
        {
            get
            {
                if (id_getUUID == IntPtr.Zero)
                    id_getUUID = JNIEnv.GetMethodID(class_ref, "getUUID", "()Ljava/util/UUID;");
                // Unlike the other getters, this one adds no null-forgiving operator, so a null
                // UUID from Java reaches the caller as null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(JNIEnv.CallObjectMethod(Handle, id_getUUID), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning disable 0169
        static Delegate GetAddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler()
        {
            if (cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
                cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_);
            return cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        }

        /// <summary>
        /// Java calls this for addAuthenticationFactor on a managed implementation. The argument
        /// handle is wrapped without taking it over, because Java still owns that reference.
        /// </summary>
        static void n_AddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddAuthenticationFactor(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for addAuthenticationFactor, fetched on first call.
        /// </summary>
        IntPtr id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        public unsafe void AddAuthenticationFactor(global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? p0)
        {
            if (id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == IntPtr.Zero)
                id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNIEnv.GetMethodID(class_ref, "addAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V");
            // A single JValue is allocated on the stack to hold the one argument. It is valid only
            // for the length of this call, which is enough because JNI reads it synchronously.
            JValue* __args = stackalloc JValue[1];
            // A null argument is passed to Java as a null reference (IntPtr.Zero). Any other
            // argument is cast to Java.Lang.Object so its JNI handle can be sent.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_, __args);
        }

        static Delegate cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Java calls this for clear on a managed implementation. It only forwards the call, since
        /// clear has no arguments and returns nothing.
        /// </summary>
        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clear();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for clear, fetched on first call.
        /// </summary>
        IntPtr id_clear;
        public void Clear()
        {
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID(class_ref, "clear", "()V");
            JNIEnv.CallVoidMethod(Handle, id_clear);
        }

        static Delegate cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
#pragma warning disable 0169
        static Delegate GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler()
        {
            if (cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == null)
                cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
            return cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        }

        /// <summary>
        /// Both the argument and the result are converted. The TYPE value is wrapped without taking
        /// it over, and the factor that is returned goes back to Java as a new local handle.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetAuthenticatorFactor(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getAuthenticatorFactor, fetched on first call.
        /// </summary>
        IntPtr id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        public unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? GetAuthenticatorFactor(global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p0)
        {
            if (id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == IntPtr.Zero)
                id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNIEnv.GetMethodID(class_ref, "getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The returned reference is handed to the wrapper with TransferLocalRef. There is no
            // null-forgiving operator here, so a Java null comes back as a null
            // IAuthenticatorFactor.
            return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>(JNIEnv.CallObjectMethod(Handle, id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_isStatusValid;
#pragma warning disable 0169
        static Delegate GetIsStatusValidHandler()
        {
            if (cb_isStatusValid == null)
                cb_isStatusValid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_IsStatusValid);
            return cb_isStatusValid;
        }

        /// <summary>
        /// The marshal signature here is two pointers in and nothing out. So the callback, like the
        /// Java method it is bound to, sends no value back.
        /// </summary>
        static void n_IsStatusValid(IntPtr jnienv, IntPtr native__this)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.IsStatusValid();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for isStatusValid. The lookup asks for a method with no arguments and a
        /// void return.
        /// </summary>
        IntPtr id_isStatusValid;
        /// <summary>
        /// Returns nothing to the caller. Any effect of the Java method stays on the Java side, and
        /// a Java exception is the only outcome the caller can see.
        /// </summary>
        public void IsStatusValid()
        {
            if (id_isStatusValid == IntPtr.Zero)
                id_isStatusValid = JNIEnv.GetMethodID(class_ref, "isStatusValid", "()V");
            JNIEnv.CallVoidMethod(Handle, id_isStatusValid);
        }

        static Delegate cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning disable 0169
        static Delegate GetRemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler()
        {
            if (cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
                cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_);
            return cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        }

        /// <summary>
        /// Java calls this for removeAuthenticationFactor on a managed implementation. It wraps the
        /// argument handle without taking it over and forwards it.
        /// </summary>
        static void n_RemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IUpdateCombinationAuthenticationFactor __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAuthenticationFactor(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for removeAuthenticationFactor, fetched on first call.
        /// </summary>
        IntPtr id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        public unsafe void RemoveAuthenticationFactor(global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? p0)
        {
            if (id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == IntPtr.Zero)
                id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNIEnv.GetMethodID(class_ref, "removeAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V");
            // The argument is marshalled the same way as in AddAuthenticationFactor. A null
            // becomes a null Java reference, and anything else is sent by its handle.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_, __args);
        }

        /// <summary>
        /// Peer member table for the Java interface name and this invoker type. java_class_ref,
        /// JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/sdk/data/IUpdateCombinationAuthenticationFactor", typeof(IUpdateCombinationAuthenticationFactorInvoker));
    }
}
