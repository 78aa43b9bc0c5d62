/*
 * Exposes a Java registration-transaction object to .NET code on Android. Each constructor,
 * property and method forwards through JNI to the Java member named in its Register attribute, and
 * converts strings, byte arrays, lists and wrapper objects in both directions. Outgoing calls go
 * through the shared _members table, which caches the Java class and the method IDs looked up by
 * the name-and-signature strings in each __id. Calls can also come in from Java: for each virtual
 * member, a static handler lazily builds a delegate over an n_ callback, so a managed subclass's
 * override runs when Java calls that method. An instance works only once a constructor has bound
 * its Handle to a Java object, because every accessor invokes Java on that handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Ralsalio.Privomex.Sdk.Data
{
    /// <summary>
    /// Maps this type to the existing Java class at the given JNI path. DoNotGenerateAcw marks that
    /// the Java class already exists and is not produced from this C# type.
    /// </summary>
    [global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/RegistrationTransaction", DoNotGenerateAcw=true)]
    public class RegistrationTransaction : global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction
    {
        /// <summary>
        /// Single lookup table for this class. It resolves the Java class once, caches each method
        /// ID under the __id strings used below, and records RegistrationTransaction as the managed
        /// type whose exact instances are called virtually.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/RegistrationTransaction", typeof (RegistrationTransaction));

        /// <summary>
        /// Handle of the Java class reference. It hides the base class's class_ref so that code
        /// naming this type resolves the RegistrationTransaction Java class rather than
        /// ManagmentTransaction's.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the runtime reach this class's member table from an instance, including one held
        /// through a ManagmentTransaction reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime the Java class and managed type at which
        /// this wrapper sits. A managed subclass instance has a runtime type that differs from
        /// ThresholdType, and that difference is how the runtime tells it apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object reference instead of creating one. transfer says whether
        /// this wrapper takes over the reference and later releases it, or leaves it with the
        /// caller. The runtime uses this path when a Java object first reaches managed code, such
        /// as __this in the n_ callbacks below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
        protected RegistrationTransaction (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object from an application instance id.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
        public unsafe RegistrationTransaction (string? applicationInstanceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle at this point means the Java side is already constructing this
            // object and has activated its managed peer, so creating a second Java instance must
            // be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference owned by this constructor. The finally block
            // frees it whether or not the Java constructor throws.
            var native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_applicationInstanceId);
                // StartCreateInstance allocates the Java object for the runtime type of this, so a
                // managed subclass gets an instance of its own Java class rather than the base
                // Java class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                // SetHandle binds the new Java object to this wrapper and takes over the local
                // reference. It runs before FinishCreateInstance, which executes the Java
                // constructor matching __id with the same argument block.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_applicationInstanceId);
            }
        }

        /// <summary>
        /// Builds the Java object from a JSON payload, a crypto context and an application instance
        /// id, with keyDerivation passed as a JNI boolean.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;Z)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
        public unsafe RegistrationTransaction (global::Org.Json.JSONObject jsonObject, global::Ralsalio.Privomex.Api.Network.CryptoContext context, string? applicationInstanceId, bool keyDerivation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
            const string __id = "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;Z)V";
            try {
                var __args = stackalloc JniArgumentValue [4];
                // A null jsonObject or context becomes IntPtr.Zero, which JNI receives as a Java
                // null argument.
                __args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
                __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [2] = new JniArgumentValue (native_applicationInstanceId);
                __args [3] = new JniArgumentValue (keyDerivation);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_applicationInstanceId);
                // KeepAlive holds both wrappers until the Java constructor has returned, so their
                // finalizers cannot release the handles copied into __args while the call still
                // uses them.
                global::System.GC.KeepAlive (jsonObject);
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same as the four-argument overload, but with isRoaming added before keyDerivation. The
        /// two booleans occupy argument slots 3 and 4 in that order, matching the trailing ZZ of
        /// the signature.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;ZZ)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
        public unsafe RegistrationTransaction (global::Org.Json.JSONObject jsonObject, global::Ralsalio.Privomex.Api.Network.CryptoContext context, string? applicationInstanceId, bool isRoaming, bool keyDerivation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same reason as in the other constructors: an already-bound handle means Java is
            // creating this object, so no new instance is made.
            if (Handle != IntPtr.Zero)
                return;

            var native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
            const string __id = "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;ZZ)V";
            try {
                var __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
                __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [2] = new JniArgumentValue (native_applicationInstanceId);
                // Swapping isRoaming and keyDerivation here would silently pass each value into
                // the other Java parameter, because both are booleans.
                __args [3] = new JniArgumentValue (isRoaming);
                __args [4] = new JniArgumentValue (keyDerivation);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_applicationInstanceId);
                global::System.GC.KeepAlive (jsonObject);
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getActivationCode. It stays null until the runtime
        /// first asks for the handler, and is reused afterwards.
        /// </summary>
        static Delegate? cb_getActivationCode;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getter's Register attribute. The runtime calls it when wiring native
        /// methods for a Java class derived from this one, and JNINativeWrapper wraps
        /// n_GetActivationCode so that managed exceptions are marshaled back to Java.
        /// </summary>
        static Delegate GetGetActivationCodeHandler ()
        {
            if (cb_getActivationCode == null)
                cb_getActivationCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivationCode);
            return cb_getActivationCode;
        }

        /// <summary>
        /// Entry point for Java. GetObject finds or creates the managed wrapper without taking over
        /// the JVM's reference. The code then reads ActivationCode, which may be a subclass
        /// override, and returns a new Java string local reference as the method's result.
        /// </summary>
        static IntPtr n_GetActivationCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ActivationCode);
        }

        /// <summary>
        /// Cached delegate for Java calls to setActivationCode, created once on first request.
        /// </summary>
        static Delegate? cb_setActivationCode_Ljava_lang_String_;
        static Delegate GetSetActivationCode_Ljava_lang_String_Handler ()
        {
            if (cb_setActivationCode_Ljava_lang_String_ == null)
                cb_setActivationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivationCode_Ljava_lang_String_);
            return cb_setActivationCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string without freeing it, because that reference belongs to
        /// the calling JVM frame. The value is then assigned through the managed setter, so an
        /// override sees it.
        /// </summary>
        static void n_SetActivationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationCode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var activationCode = JNIEnv.GetString (native_activationCode, JniHandleOwnership.DoNotTransfer);
            __this.ActivationCode = activationCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each accessor makes one JNI call. The getter returns a new .NET string copied from the
        /// Java result.
        /// </summary>
        public virtual unsafe string? ActivationCode {
            [global::Android.Runtime.Register ("getActivationCode", "()Ljava/lang/String;", "GetGetActivationCodeHandler")]
            get {
                const string __id = "getActivationCode.()Ljava/lang/String;";
            		// InvokeVirtualObjectMethod calls virtually when this is exactly a
            		// RegistrationTransaction. For a managed subclass it calls this class's Java
            		// method non-virtually, so an override that calls base reaches Java instead of
            		// looping back into itself.
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		// TransferLocalRef lets GetString free the returned local reference after
            		// copying its characters.
            		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setActivationCode", "(Ljava/lang/String;)V", "GetSetActivationCode_Ljava_lang_String_Handler")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
            set {
                const string __id = "setActivationCode.(Ljava/lang/String;)V";
                // The local string reference is freed in finally even if the Java setter throws.
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to isContaingsRoamingPinSrpAuthenticatorFactor.
        /// </summary>
        static Delegate? cb_isContaingsRoamingPinSrpAuthenticatorFactor;
#pragma warning disable 0169
        static Delegate GetIsContaingsRoamingPinSrpAuthenticatorFactorHandler ()
        {
            if (cb_isContaingsRoamingPinSrpAuthenticatorFactor == null)
                cb_isContaingsRoamingPinSrpAuthenticatorFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsContaingsRoamingPinSrpAuthenticatorFactor);
            return cb_isContaingsRoamingPinSrpAuthenticatorFactor;
        }

        /// <summary>
        /// Returns the managed property, so a subclass override supplies the answer when Java asks.
        /// </summary>
        static bool n_IsContaingsRoamingPinSrpAuthenticatorFactor (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsContaingsRoamingPinSrpAuthenticatorFactor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only: only the Java getter is mapped. The boolean comes back as a primitive, with
        /// no reference to free.
        /// </summary>
        public virtual unsafe bool IsContaingsRoamingPinSrpAuthenticatorFactor {
            [global::Android.Runtime.Register ("isContaingsRoamingPinSrpAuthenticatorFactor", "()Z", "GetIsContaingsRoamingPinSrpAuthenticatorFactorHandler")]
            get {
                const string __id = "isContaingsRoamingPinSrpAuthenticatorFactor.()Z";
            		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to isRoamingKeyring.
        /// </summary>
        static Delegate? cb_isRoamingKeyring;
#pragma warning disable 0169
        static Delegate GetIsRoamingKeyringHandler ()
        {
            if (cb_isRoamingKeyring == null)
                cb_isRoamingKeyring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRoamingKeyring);
            return cb_isRoamingKeyring;
        }

        /// <summary>
        /// Forwards Java's isRoamingKeyring call to the managed property, which a subclass may
        /// override.
        /// </summary>
        static bool n_IsRoamingKeyring (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsRoamingKeyring;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only boolean taken directly from the Java getter.
        /// </summary>
        public virtual unsafe bool IsRoamingKeyring {
            [global::Android.Runtime.Register ("isRoamingKeyring", "()Z", "GetIsRoamingKeyringHandler")]
            get {
                const string __id = "isRoamingKeyring.()Z";
            		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to isRoamingTransaction.
        /// </summary>
        static Delegate? cb_isRoamingTransaction;
#pragma warning disable 0169
        static Delegate GetIsRoamingTransactionHandler ()
        {
            if (cb_isRoamingTransaction == null)
                cb_isRoamingTransaction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRoamingTransaction);
            return cb_isRoamingTransaction;
        }

        /// <summary>
        /// Forwards Java's isRoamingTransaction call to the managed property, which a subclass may
        /// override.
        /// </summary>
        static bool n_IsRoamingTransaction (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsRoamingTransaction;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only boolean taken directly from the Java getter.
        /// </summary>
        public virtual unsafe bool IsRoamingTransaction {
            [global::Android.Runtime.Register ("isRoamingTransaction", "()Z", "GetIsRoamingTransactionHandler")]
            get {
                const string __id = "isRoamingTransaction.()Z";
            		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getOtpSize.
        /// </summary>
        static Delegate? cb_getOtpSize;
#pragma warning disable 0169
        static Delegate GetGetOtpSizeHandler ()
        {
            if (cb_getOtpSize == null)
                cb_getOtpSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOtpSize);
            return cb_getOtpSize;
        }

        /// <summary>
        /// Returns the managed OtpSize to Java; the int needs no conversion.
        /// </summary>
        static int n_GetOtpSize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OtpSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls to setOtpSize.
        /// </summary>
        static Delegate? cb_setOtpSize_I;
#pragma warning disable 0169
        static Delegate GetSetOtpSize_IHandler ()
        {
            if (cb_setOtpSize_I == null)
                cb_setOtpSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOtpSize_I);
            return cb_setOtpSize_I;
        }

        /// <summary>
        /// The int arrives by value, so it is assigned directly with no reference handling.
        /// </summary>
        static void n_SetOtpSize_I (IntPtr jnienv, IntPtr native__this, int otpSize)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OtpSize = otpSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// The int travels unchanged in both directions. No range is checked on the managed side,
        /// so any value set here, such as 0 or a negative number, reaches Java as is.
        /// </summary>
        public virtual unsafe int OtpSize {
            [global::Android.Runtime.Register ("getOtpSize", "()I", "GetGetOtpSizeHandler")]
            get {
                const string __id = "getOtpSize.()I";
            		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setOtpSize", "(I)V", "GetSetOtpSize_IHandler")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
            set {
                const string __id = "setOtpSize.(I)V";
                // A primitive argument holds no reference, so this setter needs no try/finally
                // cleanup.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getRegistrationSessionId.
        /// </summary>
        static Delegate? cb_getRegistrationSessionId;
#pragma warning disable 0169
        static Delegate GetGetRegistrationSessionIdHandler ()
        {
            if (cb_getRegistrationSessionId == null)
                cb_getRegistrationSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationSessionId);
            return cb_getRegistrationSessionId;
        }

        /// <summary>
        /// Returns the managed value to Java as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetRegistrationSessionId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.RegistrationSessionId);
        }

        /// <summary>
        /// Cached delegate for Java calls to setRegistrationSessionId.
        /// </summary>
        static Delegate? cb_setRegistrationSessionId_Ljava_lang_String_;
        static Delegate GetSetRegistrationSessionId_Ljava_lang_String_Handler ()
        {
            if (cb_setRegistrationSessionId_Ljava_lang_String_ == null)
                cb_setRegistrationSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegistrationSessionId_Ljava_lang_String_);
            return cb_setRegistrationSessionId_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string without taking over its reference, then assigns through the
        /// managed setter.
        /// </summary>
        static void n_SetRegistrationSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_registrationSessionId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var registrationSessionId = JNIEnv.GetString (native_registrationSessionId, JniHandleOwnership.DoNotTransfer);
            __this.RegistrationSessionId = registrationSessionId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Both accessors copy the string across JNI. The setter frees its temporary Java string in
        /// finally.
        /// </summary>
        public virtual unsafe string? RegistrationSessionId {
            [global::Android.Runtime.Register ("getRegistrationSessionId", "()Ljava/lang/String;", "GetGetRegistrationSessionIdHandler")]
            get {
                const string __id = "getRegistrationSessionId.()Ljava/lang/String;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setRegistrationSessionId", "(Ljava/lang/String;)V", "GetSetRegistrationSessionId_Ljava_lang_String_Handler")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
            set {
                const string __id = "setRegistrationSessionId.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getRegistrationTransactionStatus.
        /// </summary>
        static Delegate? cb_getRegistrationTransactionStatus;
#pragma warning disable 0169
        static Delegate GetGetRegistrationTransactionStatusHandler ()
        {
            if (cb_getRegistrationTransactionStatus == null)
                cb_getRegistrationTransactionStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationTransactionStatus);
            return cb_getRegistrationTransactionStatus;
        }

        static IntPtr n_GetRegistrationTransactionStatus (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives the JVM a new local reference to the Java object behind the
            // managed status.
            return JNIEnv.ToLocalJniHandle (__this.RegistrationTransactionStatus);
        }

        /// <summary>
        /// Cached delegate for Java calls to setRegistrationTransactionStatus.
        /// </summary>
        static Delegate? cb_setRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_;
        static Delegate GetSetRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_Handler ()
        {
            if (cb_setRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_ == null)
                cb_setRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_);
            return cb_setRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_;
        }

        static void n_SetRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_registrationTransactionStatus)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Looks up or creates the status wrapper for the incoming reference without owning it.
            // Unlike __this, no null-forgiving operator is applied, so a null from Java is passed
            // on as a null status.
            var registrationTransactionStatus = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus> (native_registrationTransactionStatus, JniHandleOwnership.DoNotTransfer);
            __this.RegistrationTransactionStatus = registrationTransactionStatus;
        }
#pragma warning restore 0169

        /// <summary>
        /// The status crosses as a wrapper around a Java object rather than as a copied value.
        /// </summary>
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus? RegistrationTransactionStatus {
            [global::Android.Runtime.Register ("getRegistrationTransactionStatus", "()Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;", "GetGetRegistrationTransactionStatusHandler")]
            get {
                const string __id = "getRegistrationTransactionStatus.()Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		// GetObject reuses the existing wrapper for this Java object if there is one,
            		// otherwise it creates one; in both cases it consumes the returned local
            		// reference.
            		return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setRegistrationTransactionStatus", "(Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;)V", "GetSetRegistrationTransactionStatus_Lmorpho_privomex_sdk_data_RegistrationTransactionStatus_Handler")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
            set {
                const string __id = "setRegistrationTransactionStatus.(Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // Reads the handle of the wrapped Java object; a null status becomes a Java
                    // null argument.
                    __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the status wrapper alive until the Java setter has returned, so its
                    // handle stays valid during the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getRoamingAuthenticationFactors.
        /// </summary>
        static Delegate? cb_getRoamingAuthenticationFactors;
#pragma warning disable 0169
        static Delegate GetGetRoamingAuthenticationFactorsHandler ()
        {
            if (cb_getRoamingAuthenticationFactors == null)
                cb_getRoamingAuthenticationFactors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoamingAuthenticationFactors);
            return cb_getRoamingAuthenticationFactors;
        }

        static IntPtr n_GetRoamingAuthenticationFactors (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed list to a Java list local reference that is returned to the
            // JVM.
            return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle (__this.RoamingAuthenticationFactors);
        }

        /// <summary>
        /// Cached delegate for Java calls to setRoamingAuthenticationFactors.
        /// </summary>
        static Delegate? cb_setRoamingAuthenticationFactors_Ljava_util_ArrayList_;
        static Delegate GetSetRoamingAuthenticationFactors_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setRoamingAuthenticationFactors_Ljava_util_ArrayList_ == null)
                cb_setRoamingAuthenticationFactors_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRoamingAuthenticationFactors_Ljava_util_ArrayList_);
            return cb_setRoamingAuthenticationFactors_Ljava_util_ArrayList_;
        }

        static void n_SetRoamingAuthenticationFactors_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_roamingAuthenticationFactors)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // FromJniHandle gives an IList over the incoming Java list without taking over its
            // reference. The null-forgiving operator does not stop a null from Java reaching the
            // setter.
            var roamingAuthenticationFactors = global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (native_roamingAuthenticationFactors, JniHandleOwnership.DoNotTransfer);
            __this.RoamingAuthenticationFactors = roamingAuthenticationFactors!;
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signatures use java.util.ArrayList, and the getter returns a JavaList wrapper
        /// over the Java object.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>? RoamingAuthenticationFactors {
            [global::Android.Runtime.Register ("getRoamingAuthenticationFactors", "()Ljava/util/ArrayList;", "GetGetRoamingAuthenticationFactorsHandler")]
            get {
                const string __id = "getRoamingAuthenticationFactors.()Ljava/util/ArrayList;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		// TransferLocalRef hands the returned reference to the JavaList wrapper, so it
            		// is not freed separately here.
            		return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setRoamingAuthenticationFactors", "(Ljava/util/ArrayList;)V", "GetSetRoamingAuthenticationFactors_Ljava_util_ArrayList_Handler")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
            set {
                const string __id = "setRoamingAuthenticationFactors.(Ljava/util/ArrayList;)V";
                // Produces a local Java list reference for value. It is deleted in finally after
                // the Java setter returns, and KeepAlive keeps value alive until then.
                var native_value = global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getUserAccountFrindlyName.
        /// </summary>
        static Delegate? cb_getUserAccountFrindlyName;
#pragma warning disable 0169
        static Delegate GetGetUserAccountFrindlyNameHandler ()
        {
            if (cb_getUserAccountFrindlyName == null)
                cb_getUserAccountFrindlyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAccountFrindlyName);
            return cb_getUserAccountFrindlyName;
        }

        /// <summary>
        /// Returns the managed value to Java as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetUserAccountFrindlyName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.UserAccountFrindlyName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only: only the Java getter is mapped, so this value cannot be set through this
        /// wrapper.
        /// </summary>
        public virtual unsafe string? UserAccountFrindlyName {
            [global::Android.Runtime.Register ("getUserAccountFrindlyName", "()Ljava/lang/String;", "GetGetUserAccountFrindlyNameHandler")]
            get {
                const string __id = "getUserAccountFrindlyName.()Ljava/lang/String;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getUserIdentity.
        /// </summary>
        static Delegate? cb_getUserIdentity;
#pragma warning disable 0169
        static Delegate GetGetUserIdentityHandler ()
        {
            if (cb_getUserIdentity == null)
                cb_getUserIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserIdentity);
            return cb_getUserIdentity;
        }

        /// <summary>
        /// Returns the managed value to Java as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetUserIdentity (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.UserIdentity);
        }

        /// <summary>
        /// Cached delegate for Java calls to setUserIdentity.
        /// </summary>
        static Delegate? cb_setUserIdentity_Ljava_lang_String_;
        static Delegate GetSetUserIdentity_Ljava_lang_String_Handler ()
        {
            if (cb_setUserIdentity_Ljava_lang_String_ == null)
                cb_setUserIdentity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserIdentity_Ljava_lang_String_);
            return cb_setUserIdentity_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string without freeing it, then assigns through the managed
        /// setter.
        /// </summary>
        static void n_SetUserIdentity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userIdentity)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var userIdentity = JNIEnv.GetString (native_userIdentity, JniHandleOwnership.DoNotTransfer);
            __this.UserIdentity = userIdentity;
        }
#pragma warning restore 0169

        /// <summary>
        /// Both accessors copy the string across JNI. The setter frees its temporary Java string in
        /// finally, even when Java throws.
        /// </summary>
        public virtual unsafe string? UserIdentity {
            [global::Android.Runtime.Register ("getUserIdentity", "()Ljava/lang/String;", "GetGetUserIdentityHandler")]
            get {
                const string __id = "getUserIdentity.()Ljava/lang/String;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setUserIdentity", "(Ljava/lang/String;)V", "GetSetUserIdentity_Ljava_lang_String_Handler")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
            set {
                const string __id = "setUserIdentity.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getRoamingAuthenticatorFactor.
        /// </summary>
        static Delegate? cb_getRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
#pragma warning disable 0169
        static Delegate GetGetRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
        {
            if (cb_getRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == null)
                cb_getRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
            return cb_getRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        }

        /// <summary>
        /// Java passes an AuthenticatorFactorTYPE reference, which is wrapped without taking over
        /// its reference. The factor chosen by the managed method, possibly an override, goes back
        /// as a new local reference.
        /// </summary>
        static IntPtr n_GetRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var type = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_type, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetRoamingAuthenticatorFactor (type));
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks the Java object for the roaming factor that matches type. The result is wrapped as
        /// IAuthenticatorFactor, or null when Java returns null.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
        [global::Android.Runtime.Register ("getRoamingAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "GetGetRoamingAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? GetRoamingAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? type)
        {
            const string __id = "getRoamingAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;";
            try {
            	var __args = stackalloc JniArgumentValue [1];
            	// A null type is sent to Java as a null argument.
            	__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) type) is null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
            	var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            	return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the type wrapper alive until the Java call has returned.
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getTranscipherKey.
        /// </summary>
        static Delegate? cb_getTranscipherKey;
#pragma warning disable 0169
        static Delegate GetGetTranscipherKeyHandler ()
        {
            if (cb_getTranscipherKey == null)
                cb_getTranscipherKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTranscipherKey);
            return cb_getTranscipherKey;
        }

        /// <summary>
        /// NewArray copies the managed bytes into a new Java byte array that Java receives as the
        /// result.
        /// </summary>
        static IntPtr n_GetTranscipherKey (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetTranscipherKey ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns a managed copy of the Java byte array, so later edits to the returned array are
        /// not seen by Java.
        /// </summary>
        [global::Android.Runtime.Register ("getTranscipherKey", "()[B", "GetGetTranscipherKeyHandler")]
        public virtual unsafe byte[]? GetTranscipherKey ()
        {
            const string __id = "getTranscipherKey.()[B";
            try {
            	var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            	// GetArray copies the Java elements into a new byte[] and, because of
            	// TransferLocalRef, frees the returned reference.
            	return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to setTranscipherKey.
        /// </summary>
        static Delegate? cb_setTranscipherKey_arrayB;
#pragma warning disable 0169
        static Delegate GetSetTranscipherKey_arrayBHandler ()
        {
            if (cb_setTranscipherKey_arrayB == null)
                cb_setTranscipherKey_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTranscipherKey_arrayB);
            return cb_setTranscipherKey_arrayB;
        }

        /// <summary>
        /// Entry point for Java's setTranscipherKey on a managed subclass. The override works on a
        /// managed copy of the Java array.
        /// </summary>
        static void n_SetTranscipherKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_transcipherKey)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming Java array into a managed byte[] without taking over the
            // caller's reference.
            var transcipherKey = (byte[]?) JNIEnv.GetArray (native_transcipherKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetTranscipherKey (transcipherKey!);
            // Copies any changes the override made to the array contents back into the caller's
            // Java array. For example, if the override zeroes the 16 bytes it received, the Java
            // array also reads as 16 zeros afterwards.
            if (transcipherKey != null)
                JNIEnv.CopyArray (transcipherKey, native_transcipherKey);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a copy of transcipherKey to Java and then copies the Java array back, so changes
        /// Java makes to its contents during the call appear in the caller's array.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated file from API analysis.  Please exclude via API linteral file")]
        [global::Android.Runtime.Register ("setTranscipherKey", "([B)V", "GetSetTranscipherKey_arrayBHandler")]
        public virtual unsafe void SetTranscipherKey (byte[]? transcipherKey)
        {
            const string __id = "setTranscipherKey.([B)V";
            // Creates a Java byte array holding a copy of the managed bytes, passed as the single
            // argument.
            var native_transcipherKey = JNIEnv.NewArray (transcipherKey);
            try {
            	var __args = stackalloc JniArgumentValue [1];
            	__args [0] = new JniArgumentValue (native_transcipherKey);
            	_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            	// Copy-back and reference cleanup run only for a non-null key. For example, if
            	// Java sets element 0 of a 32-byte key to 0, transcipherKey[0] is 0 once this
            	// method returns.
            	if (transcipherKey != null) {
            		JNIEnv.CopyArray (native_transcipherKey, transcipherKey);
            		JNIEnv.DeleteLocalRef (native_transcipherKey);
            	}
            	// Keeps the managed array alive until the copy-back above has finished.
            	global::System.GC.KeepAlive (transcipherKey);
            }
        }

    }
}
