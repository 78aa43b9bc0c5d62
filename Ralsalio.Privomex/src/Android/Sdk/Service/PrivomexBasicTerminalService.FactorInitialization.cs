/*
 * Bridges a Java terminal-service class and its managed subclass for six operations: building a
 * logic request for a factor type, turning a server URL string into a URL, getting an X.509
 * certificate (one form returns a Bundle, the other takes a UI-actions object and returns
 * nothing), and starting authenticator-factor registration or validation. Each operation has three
 * parts. A static handler getter lazily builds and caches a delegate for the JNI runtime. A static
 * n_ callback receives raw handles from Java, wraps them, and calls the managed virtual. The
 * managed virtual, unless overridden, packs its arguments into JNI values and calls the Java
 * method named by its __id string.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Ralsalio.Privomex.Android.Sdk.Service {

    public abstract partial class PrivomexBasicTerminalService : Java.Lang.Object, IPrivomexBasicTerminalService {
        
        /// <summary>
        /// Returns the delegate the JNI runtime binds to the Java native method; the Register
        /// attribute names this getter as its third argument. The delegate is created once and
        /// stored in a static field, so repeated binding reuses the same instance.
        /// </summary>
        static Delegate GetGetLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
        {
            // The Func shape is JNIEnv pointer, Java this, one argument, and returns a handle. Its
            // arity must match the n_ method exactly or the cast fails.
            if (cb_getLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == null)
                cb_getLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
            
            return cb_getLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        }

        /// <summary>
        /// Entry point when Java calls this method on an object with a managed peer. It resolves
        /// the peer, wraps the argument, and dispatches to the virtual method, so an override in a
        /// managed subclass receives the call.
        /// </summary>
        static IntPtr n_GetLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactorType)
        {
            // DoNotTransfer leaves the Java caller owning the incoming handle, so the wrapper must
            // not delete it.
            var __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            // The result is handed back to Java as a fresh local reference, which Java's frame
            // releases on return.
            return JNIEnv.ToLocalJniHandle (__this.GetLogicRequestUpdateAFStatus (authenticatorFactorType));
        }
        
        /// <summary>
        /// Links the Java name and JNI signature to the handler getter; the $TYPE in the signature
        /// marks a nested Java type, which the managed side sees as AuthenticatorFactorTYPE.
        /// </summary>
        [global::Android.Runtime.Register ("getLogicRequestUpdateAFStatus", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;", "GetGetLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
        protected unsafe virtual Network.Logical_operations.AbstractLogicRequest? GetLogicRequestUpdateAFStatus (Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType)
        {
            // Key used to look up and cache the Java method ID: the Java name, a dot, then the
            // exact JNI signature, which must match the Register attribute.
            const string __id = "getLogicRequestUpdateAFStatus.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;";
            try {
                // Stack memory holds the single JNI argument for the duration of the call, so no
                // heap array is needed.
                var __args = stackalloc JniArgumentValue [1];
                // A null managed argument becomes a null JNI reference; otherwise the wrapper's
                // existing handle is passed and no new reference is made.
                __args [0] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
                // Calls the Java method identified by __id on this object's Java peer and receives
                // the returned object as a JNI reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which takes
                // over releasing it; a null Java result gives null here.
                return global::Java.Lang.Object.GetObject<Network.Logical_operations.AbstractLogicRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the argument's wrapper reachable until the Java call has returned, so its
                // handle cannot be released by a collection in the middle of the call.
                GC.KeepAlive (authenticatorFactorType);
            }
        }

        /// <summary>
        /// Same lazy delegate caching as the other handler getters, here for the String-to-URL
        /// method.
        /// </summary>
        static Delegate GetGetUrlFromAppInstanceSession_Ljava_lang_String_Handler ()
        {
            if (cb_getUrlFromAppInstanceSession_Ljava_lang_String_ == null)
                cb_getUrlFromAppInstanceSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUrlFromAppInstanceSession_Ljava_lang_String_);
            
            return cb_getUrlFromAppInstanceSession_Ljava_lang_String_;
        }

        /// <summary>
        /// Java passes the server URL as a java.lang.String handle, which is turned into a managed
        /// string before the virtual call.
        /// </summary>
        static IntPtr n_GetUrlFromAppInstanceSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl)
        {
            var __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string's contents into a new managed string without taking ownership
            // of the caller's handle.
            var remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetUrlFromAppInstanceSession (remoteServerUrl));
        }
        
        /// <summary>
        /// Protected virtual that maps a URL string to a java.net.URL. A subclass override is
        /// reached both from managed code and, through the n_ callback, from Java.
        /// </summary>
        [global::Android.Runtime.Register ("getUrlFromAppInstanceSession", "(Ljava/lang/String;)Ljava/net/URL;", "GetGetUrlFromAppInstanceSession_Ljava_lang_String_Handler")]
        protected unsafe virtual global::Java.Net.URL? GetUrlFromAppInstanceSession (string? remoteServerUrl)
        {
            const string __id = "getUrlFromAppInstanceSession.(Ljava/lang/String;)Ljava/net/URL;";
            // A managed string has no Java handle, so a new Java string is created here as a local
            // reference; this method owns that reference.
            var native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_remoteServerUrl);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned URL's local reference is transferred to the new wrapper, which
                // takes over releasing it.
                return global::Java.Lang.Object.GetObject<Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the Java string made above even if the call throws, so repeated calls do
                // not pile up local references within one JNI frame.
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
            }
        }

        /// <summary>
        /// Handler getter for the Bundle-returning GetX509Certificate overload, which takes a
        /// registration transaction.
        /// </summary>
        static Delegate GetGetX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler ()
        {
            if (cb_getX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_ == null)
                cb_getX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_);
            
            return cb_getX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
        }

        /// <summary>
        /// Wraps the Java registration transaction and returns the managed result to Java as a
        /// local reference.
        /// </summary>
        static IntPtr n_GetX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
        {
            var __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetX509Certificate (transaction));
        }
        
        /// <summary>
        /// Public overload that returns its result directly as a Bundle. It is told apart from the
        /// other GetX509Certificate overload by parameter type and JNI signature, not by name.
        /// </summary>
        [global::Android.Runtime.Register ("getX509Certificate", "(Lmorpho/privomex/sdk/data/RegistrationTransaction;)Landroid/os/Bundle;", "GetGetX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler")]
        public unsafe virtual global::Android.OS.Bundle? GetX509Certificate (Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction)
        {
            const string __id = "getX509Certificate.(Lmorpho/privomex/sdk/data/RegistrationTransaction;)Landroid/os/Bundle;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Bundle results are wrapped the same way as other objects, by taking over the
                // returned local reference.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (transaction);
            }
        }
        
        /// <summary>
        /// Uses an Action delegate because the Java method returns void: JNIEnv, this, transaction
        /// and uiActions make four IntPtr parameters.
        /// </summary>
        static Delegate GetGetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
        {
            if (cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            
            return cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Callback for the void overload. It wraps both arguments, including the UI-actions
        /// interface, and calls the managed method.
        /// </summary>
        static void n_GetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_uiActions)
        {
            var __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
            var uiActions = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
            // The void overload gives no value back to Java here; any outcome has to travel
            // through the uiActions object or other state.
            __this.GetX509Certificate (transaction, uiActions);
        }
        
        /// <summary>
        /// Public void overload taking a general Transaction plus a UI-actions object, unlike the
        /// Bundle-returning overload that takes a RegistrationTransaction.
        /// </summary>
        [global::Android.Runtime.Register ("getX509Certificate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetGetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public unsafe virtual void GetX509Certificate (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
        {
            const string __id = "getX509Certificate.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
            try {
                // Two argument slots, in the JNI signature's order: transaction, then uiActions.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                // uiActions is an interface type, so it is cast to Java.Lang.Object to reach its
                // handle; the object must therefore be a Java-backed instance, or the cast throws.
                __args [1] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
                // Void variant of the virtual-call helper; nothing is returned, so no result
                // reference needs wrapping.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers stay alive until the call ends; each one passed by handle needs
                // its own KeepAlive.
                GC.KeepAlive (transaction);
                GC.KeepAlive (uiActions);
            }
        }
        
        /// <summary>
        /// Delegate shape for the Bundle-returning registration: JNIEnv, this, transaction, factor
        /// type and options, then a returned handle, which makes six IntPtr type arguments in all.
        /// </summary>
        static Delegate GetInitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler ()
        {
            if (cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ == null)
                cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_);
            
            return cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Wraps the three Java arguments, runs the managed registration method, and returns its
        /// Bundle to Java as a local reference.
        /// </summary>
        static IntPtr n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions)
        {
            var __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
            // Null arguments from Java arrive as null managed values and are passed on unchanged
            // to the virtual method.
            return JNIEnv.ToLocalJniHandle (__this.InitializeAuthenticatorFactorRegistration (transaction, authenticatorFactorType, extraOptions));
        }
        
        /// <summary>
        /// Protected registration form that gives back a Bundle and takes an optional extraOptions
        /// Bundle. Argument order is fixed by the JNI signature.
        /// </summary>
        [global::Android.Runtime.Register ("initializeAuthenticatorFactorRegistration", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetInitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler")]
        protected unsafe virtual global::Android.OS.Bundle? InitializeAuthenticatorFactorRegistration (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Android.OS.Bundle? extraOptions)
        {
            const string __id = "initializeAuthenticatorFactorRegistration.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)Landroid/os/Bundle;";
            try {
                // Three slots: transaction, factor type, extraOptions, matching the signature's
                // order.
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                __args [1] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
                __args [2] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
                // Returns the Java method's Bundle as a JNI reference, which is wrapped below.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Every reference-type argument is kept alive until the Java call ends, not just
                // the first one.
                GC.KeepAlive (transaction);
                GC.KeepAlive (authenticatorFactorType);
                GC.KeepAlive (extraOptions);
            }
        }
        
        /// <summary>
        /// Handler for the four-argument void registration. Its Action has six IntPtr parameters:
        /// JNIEnv, this, and the four Java arguments.
        /// </summary>
        static Delegate GetInitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
        {
            if (cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            
            return cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Unwraps transaction, factor type, options and UI actions, then forwards them; nothing is
        /// returned to Java.
        /// </summary>
        static void n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions, IntPtr native_uiActions)
        {
            var __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
            var uiActions = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
            __this.InitializeAuthenticatorFactorRegistration (transaction, authenticatorFactorType, extraOptions, uiActions);
        }
        
        /// <summary>
        /// Public void form of registration. It adds a uiActions argument after extraOptions and
        /// returns nothing, in contrast to the protected overload that returns a Bundle.
        /// </summary>
        [global::Android.Runtime.Register ("initializeAuthenticatorFactorRegistration", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetInitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public unsafe virtual void InitializeAuthenticatorFactorRegistration (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Android.OS.Bundle? extraOptions, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
        {
            const string __id = "initializeAuthenticatorFactorRegistration.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                __args [1] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
                __args [2] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
                __args [3] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
                // Runs the void Java method with all four handles; arguments given as null reach
                // Java as null.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (transaction);
                GC.KeepAlive (authenticatorFactorType);
                GC.KeepAlive (extraOptions);
                GC.KeepAlive (uiActions);
            }
        }
        
        /// <summary>
        /// Handler getter for validation. The arrayB part of the name corresponds to the [B
        /// byte-array type in the Java signature.
        /// </summary>
        static Delegate GetInitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler ()
        {
            if (cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ == null)
                cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_);
            
            return cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Validation callback. Besides the object arguments it receives a Java byte array, which
        /// needs copying in both directions.
        /// </summary>
        static IntPtr n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authData, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions)
        {
            var __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed byte[]; the copy is separate
            // from Java's array.
            var authData = (byte[]?) JNIEnv.GetArray (native_authData, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
            // The result is converted to a handle before the array is synced back, because the
            // managed method may still change authData up to its return.
            var __ret = JNIEnv.ToLocalJniHandle (__this.InitializeAuthenticatorFactorValidation (transaction, authData, authenticatorFactorType, extraOptions));
            // Writes any changes the managed method made in place back to the caller's Java array.
            // For example, if an override sets authData[0] to 7, Java sees 7 in that slot
            // afterwards. A null array has nothing to copy.
            if (authData != null) {
                JNIEnv.CopyArray (authData, native_authData);
            }
            return __ret;
        }
        
        /// <summary>
        /// Protected validation method taking transaction, raw authentication bytes, factor type
        /// and options, and returning a Bundle. authData is copied to Java and back around the
        /// call.
        /// </summary>
        [global::Android.Runtime.Register ("initializeAuthenticatorFactorValidation", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetInitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler")]
        protected unsafe virtual global::Android.OS.Bundle? InitializeAuthenticatorFactorValidation (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, byte[]? authData, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Android.OS.Bundle? extraOptions)
        {
            const string __id = "initializeAuthenticatorFactorValidation.(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)Landroid/os/Bundle;";
            // Copies the managed bytes into a new Java byte array owned by this method; the Java
            // method sees this copy, not the managed array.
            var native_authData = JNIEnv.NewArray (authData);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                __args [1] = new JniArgumentValue (native_authData);
                __args [2] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
                __args [3] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The copy-back and delete happen only when a managed array was passed in; with a
                // null authData no Java array is copied back or deleted.
                if (authData != null) {
                    // Brings any changes the Java method made to the array contents back into the
                    // caller's managed byte[], so in-place edits on the Java side reach managed
                    // code.
                    JNIEnv.CopyArray (native_authData, authData);
                    JNIEnv.DeleteLocalRef (native_authData);
                }
                GC.KeepAlive (transaction);
                // authData is kept alive too, although its contents were passed by copy, so it
                // stays reachable until the call has finished.
                GC.KeepAlive (authData);
                GC.KeepAlive (authenticatorFactorType);
                GC.KeepAlive (extraOptions);
            }
        }
    }
}
