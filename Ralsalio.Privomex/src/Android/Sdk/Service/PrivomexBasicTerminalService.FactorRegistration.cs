/*
 * Connects Java methods of a service class to managed code in both directions, for registering
 * authenticator factors, validating a factor, notifying a server about a push message and clearing
 * a cached session. Each Java method has three parts. A static connector builds and caches a
 * delegate, a static n_ callback is entered from Java with raw JNI handles, and a virtual managed
 * method calls the Java implementation through the shared _members accessor. Inbound, the n_
 * callbacks wrap each handle without taking ownership, run the virtual method, copy byte arrays
 * back and turn any result into a local reference. Outbound, the virtual methods pack arguments as
 * JNI values, invoke by name and signature, copy arrays back, release local references and keep
 * the argument wrappers alive until the call ends.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Android.Sdk.Network.Responses;
using Ralsalio.Privomex.Android.Sdk.Service.Async;
using Ralsalio.Privomex.Sdk.Data;
using Ralsalio.Privomex.Sdk.Data.Authenticators;
using Ralsalio.Privomex.Sdk.Model;

namespace Ralsalio.Privomex.Android.Sdk.Service
{
    public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService
    {

        /// <summary>
        /// Connector named by the Register attribute on InitializeAuthenticatorFactorValidation;
        /// the runtime calls it to get the delegate that Java's native method is bound to. The
        /// delegate is kept in a static cb_ field, so the object Java calls through stays
        /// referenced for the life of the type.
        /// </summary>
        static Delegate GetInitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler()
        {
            // Builds the delegate only on the first request; later calls return the same cached
            // instance.
            if (cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLL_V)n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Entry point when Java calls initializeAuthenticatorFactorValidation on a managed-backed
        /// instance: each IntPtr is a JNI handle that must be wrapped before managed code can use
        /// it.
        /// </summary>
        static void n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authData, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions, IntPtr native_uiActions)
        {
            // The handles belong to the Java caller and stay valid only for this native call, so
            // DoNotTransfer wraps them without taking ownership. The "!" only silences the
            // nullable warning; no check is made.
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed array. The null check after
            // the call handles a null Java array, so authData can be null here.
            var authData = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_authData, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE>(native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_extraOptions, JniHandleOwnership.DoNotTransfer);
            var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions>(native_uiActions, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual method lets a managed override run. The "!" operators do not
            // guard anything, so a Java null reaches the method as a C# null.
            __this.InitializeAuthenticatorFactorValidation(transaction!, authData!, authenticatorFactorType!, extraOptions!, uiActions!);
            // Copies the managed bytes back into the Java array so the Java caller sees any
            // changes the method made. This runs only if the call returns normally and only if
            // Java passed a non-null array.
            if (authData != null)
                global::Android.Runtime.JNIEnv.CopyArray(authData, native_authData);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='initializeAuthenticatorFactorValidation' and count(parameter)=5 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='byte[]'] and parameter[3][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE'] and parameter[4][@type='android.os.Bundle'] and parameter[5][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
        [Register("initializeAuthenticatorFactorValidation", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetInitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void InitializeAuthenticatorFactorValidation(global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, byte[] authData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE authenticatorFactorType, global::Android.OS.Bundle extraOptions, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            // Creates a Java copy of the managed bytes as a local reference. It is made before the
            // try block so the finally block can copy it back and free it.
            IntPtr native_authData = global::Android.Runtime.JNIEnv.NewArray(authData);
            try
            {
                // The argument slots must follow the order of the JNI signature; a mismatch would
                // pass handles to the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null. The
                // cast to Java.Lang.Object exposes Handle on the interface and bound types.
                __args[0] = new JniArgumentValue(transaction == null ? IntPtr.Zero : ((global::Java.Lang.Object)transaction).Handle);
                __args[1] = new JniArgumentValue(native_authData);
                __args[2] = new JniArgumentValue(authenticatorFactorType == null ? IntPtr.Zero : ((global::Java.Lang.Object)authenticatorFactorType).Handle);
                __args[3] = new JniArgumentValue(extraOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object)extraOptions).Handle);
                __args[4] = new JniArgumentValue(uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object)uiActions).Handle);
                // The method is looked up by the "name.signature" string, which must match the
                // Java declaration exactly or the lookup fails when the call runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("initializeAuthenticatorFactorValidation.(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
            }
            finally
            {
                // Runs even if the Java call throws. Java-side changes to the array are copied
                // back into the caller's managed array, and then the local reference is deleted so
                // it does not use up the JNI local reference table.
                if (authData != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_authData, authData);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_authData);
                }
                // Keeps each managed wrapper reachable until the Java call has finished, so a
                // collection cannot release a handle Java is still using.
                global::System.GC.KeepAlive(transaction);
                global::System.GC.KeepAlive(authData);
                global::System.GC.KeepAlive(authenticatorFactorType);
                global::System.GC.KeepAlive(extraOptions);
                global::System.GC.KeepAlive(uiActions);
            }
        }

        /// <summary>
        /// Connector for notifyServerForPushNotification; it caches its delegate in its own cb_
        /// field in the same lazy way.
        /// </summary>
        static Delegate GetNotifyServerForPushNotification_Landroid_os_Bundle_Handler()
        {
            if (cb_notifyServerForPushNotification_Landroid_os_Bundle_ == null)
                cb_notifyServerForPushNotification_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_NotifyServerForPushNotification_Landroid_os_Bundle_);
            return cb_notifyServerForPushNotification_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Java-to-managed entry for notifyServerForPushNotification. The only argument is a Bundle
        /// handle, wrapped without taking ownership.
        /// </summary>
        static void n_NotifyServerForPushNotification_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_bundle, JniHandleOwnership.DoNotTransfer);
            // A null Java bundle reaches the managed method as null; the "!" does not stop it.
            __this.NotifyServerForPushNotification(bundle!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='notifyServerForPushNotification' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register("notifyServerForPushNotification", "(Landroid/os/Bundle;)V", "GetNotifyServerForPushNotification_Landroid_os_Bundle_Handler")]
        public virtual unsafe void NotifyServerForPushNotification(global::Android.OS.Bundle bundle)
        {
            // The only argument is a Bundle, with no array or string to create, so the try block
            // exists only so the finally block can keep the bundle alive during the call.
            try
            {
                // One slot holds the bundle handle, or IntPtr.Zero for null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object)bundle).Handle);
                // A void virtual call, so nothing comes back and no reference needs releasing.
                _members.InstanceMethods.InvokeVirtualVoidMethod("notifyServerForPushNotification.(Landroid/os/Bundle;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(bundle);
            }
        }

        /// <summary>
        /// Connector for the four-argument registerAuthenticatorFactor overload that returns
        /// enrolment data. Each overload has its own connector and cb_ field because each JNI
        /// signature is bound to a separate delegate.
        /// </summary>
        static Delegate GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler()
        {
            if (cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ == null)
                cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_L)n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_);
            return cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Unlike the void callbacks, this returns an IntPtr that Java receives as the method's
        /// object result.
        /// </summary>
        static IntPtr n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticationData, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            // Managed copy of the Java byte array; it is null if Java passed null.
            var authenticationData = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_authenticationData, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE>(native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_extraOptions, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed result into a new local reference to return to
            // Java. The result is obtained before the array is copied back, so the copy-back sees
            // any changes the method made during the call.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.RegisterAuthenticatorFactor(transaction!, authenticationData!, authenticatorFactorType!, extraOptions!));
            // Copies the managed bytes back into the Java array so the Java caller sees any
            // changes the method made.
            if (authenticationData != null)
                global::Android.Runtime.JNIEnv.CopyArray(authenticationData, native_authenticationData);
            return __ret;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='registerAuthenticatorFactor' and count(parameter)=4 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='byte[]'] and parameter[3][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE'] and parameter[4][@type='android.os.Bundle']]"
        [Register("registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler")]
        protected virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData RegisterAuthenticatorFactor(global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, byte[] authenticationData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE authenticatorFactorType, global::Android.OS.Bundle extraOptions)
        {
            // Java copy of the authentication bytes, freed in the finally block.
            IntPtr native_authenticationData = global::Android.Runtime.JNIEnv.NewArray(authenticationData);
            try
            {
                // Four slots in signature order: transaction, byte array, factor type, bundle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(transaction == null ? IntPtr.Zero : ((global::Java.Lang.Object)transaction).Handle);
                __args[1] = new JniArgumentValue(native_authenticationData);
                __args[2] = new JniArgumentValue(authenticatorFactorType == null ? IntPtr.Zero : ((global::Java.Lang.Object)authenticatorFactorType).Handle);
                __args[3] = new JniArgumentValue(extraOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object)extraOptions).Handle);
                // InvokeVirtualObjectMethod returns the Java result as a local reference, which
                // has to be either owned or deleted.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("registerAuthenticatorFactor.(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __args);
                // TransferLocalRef gives the local reference to the returned wrapper, so no
                // separate DeleteLocalRef is needed for the result. The return inside the try
                // block still runs the finally block before the caller gets the value.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs after the result has been wrapped: Java-side changes to the bytes go back
                // into the caller's array, then the array's local reference is freed.
                if (authenticationData != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_authenticationData, authenticationData);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_authenticationData);
                }
                // Keeps the four argument wrappers alive until the invoke and the copy-back have
                // finished.
                global::System.GC.KeepAlive(transaction);
                global::System.GC.KeepAlive(authenticationData);
                global::System.GC.KeepAlive(authenticatorFactorType);
                global::System.GC.KeepAlive(extraOptions);
            }
        }

        /// <summary>
        /// Connector for the five-argument void overload that also takes a UI-actions object; its
        /// cb_ field is separate from the other two overloads.
        /// </summary>
        static Delegate GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler()
        {
            if (cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLL_V)n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Java-to-managed entry for the five-argument registerAuthenticatorFactor, with the same
        /// wrapping steps as the validation callback.
        /// </summary>
        static void n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticationData, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions, IntPtr native_uiActions)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            // Managed copy of the authentication bytes; it is null when the Java array is null.
            var authenticationData = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_authenticationData, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE>(native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_extraOptions, JniHandleOwnership.DoNotTransfer);
            var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions>(native_uiActions, JniHandleOwnership.DoNotTransfer);
            // Calls the five-argument overload through virtual dispatch; because C# overload
            // resolution matches the argument list, the call reaches this overload and not the
            // four-argument ones.
            __this.RegisterAuthenticatorFactor(transaction!, authenticationData!, authenticatorFactorType!, extraOptions!, uiActions!);
            // Copies the managed bytes back into the Java array so the Java caller sees any
            // changes, but only after a normal return and only for a non-null array.
            if (authenticationData != null)
                global::Android.Runtime.JNIEnv.CopyArray(authenticationData, native_authenticationData);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='registerAuthenticatorFactor' and count(parameter)=5 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='byte[]'] and parameter[3][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE'] and parameter[4][@type='android.os.Bundle'] and parameter[5][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
        [Register("registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void RegisterAuthenticatorFactor(global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, byte[] authenticationData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE authenticatorFactorType, global::Android.OS.Bundle extraOptions, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            // Java copy of the managed bytes as a local reference, copied back and freed in the
            // finally block.
            IntPtr native_authenticationData = global::Android.Runtime.JNIEnv.NewArray(authenticationData);
            try
            {
                // Five slots in signature order, ending with the UI-actions handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(transaction == null ? IntPtr.Zero : ((global::Java.Lang.Object)transaction).Handle);
                __args[1] = new JniArgumentValue(native_authenticationData);
                __args[2] = new JniArgumentValue(authenticatorFactorType == null ? IntPtr.Zero : ((global::Java.Lang.Object)authenticatorFactorType).Handle);
                __args[3] = new JniArgumentValue(extraOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object)extraOptions).Handle);
                __args[4] = new JniArgumentValue(uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object)uiActions).Handle);
                // This signature differs from the returning overload in the added fifth parameter
                // and the void return; the exact string picks this Java overload.
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerAuthenticatorFactor.(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
            }
            finally
            {
                // Copies Java-side changes back to the managed array, then frees the local
                // reference; this is skipped when authenticationData is null.
                if (authenticationData != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_authenticationData, authenticationData);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_authenticationData);
                }
                // Keeps all five wrappers reachable until the Java call and the copy-back are
                // done.
                global::System.GC.KeepAlive(transaction);
                global::System.GC.KeepAlive(authenticationData);
                global::System.GC.KeepAlive(authenticatorFactorType);
                global::System.GC.KeepAlive(extraOptions);
                global::System.GC.KeepAlive(uiActions);
            }
        }

        /// <summary>
        /// Connector for the registerAuthenticatorFactor overload that takes no byte array, using
        /// its own cached delegate.
        /// </summary>
        static Delegate GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler()
        {
            if (cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_V)n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Java-to-managed entry for the overload without authentication data. All four arguments
        /// are object handles, so nothing is copied back afterwards.
        /// </summary>
        static void n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions, IntPtr native_uiActions)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE>(native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
            var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_extraOptions, JniHandleOwnership.DoNotTransfer);
            var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions>(native_uiActions, JniHandleOwnership.DoNotTransfer);
            // The four-argument call with a factor type in second place resolves to the overload
            // without an array, not to the protected one that returns enrolment data.
            __this.RegisterAuthenticatorFactor(transaction!, authenticatorFactorType!, extraOptions!, uiActions!);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='registerAuthenticatorFactor' and count(parameter)=4 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
        [Register("registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void RegisterAuthenticatorFactor(global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE authenticatorFactorType, global::Android.OS.Bundle extraOptions, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            // No Java array or string is created here, so the finally block only keeps the
            // wrappers alive.
            try
            {
                // Four slots: transaction, factor type, bundle and UI actions, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(transaction == null ? IntPtr.Zero : ((global::Java.Lang.Object)transaction).Handle);
                __args[1] = new JniArgumentValue(authenticatorFactorType == null ? IntPtr.Zero : ((global::Java.Lang.Object)authenticatorFactorType).Handle);
                __args[2] = new JniArgumentValue(extraOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object)extraOptions).Handle);
                __args[3] = new JniArgumentValue(uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object)uiActions).Handle);
                // The signature string has no "[B" entry, which selects the Java overload without
                // an array.
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerAuthenticatorFactor.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
            }
            finally
            {
                // Keeps each wrapper alive until the Java method returns.
                global::System.GC.KeepAlive(transaction);
                global::System.GC.KeepAlive(authenticatorFactorType);
                global::System.GC.KeepAlive(extraOptions);
                global::System.GC.KeepAlive(uiActions);
            }
        }

        /// <summary>
        /// Connector for removeAppInstanceSessionFromCache, cached like the others.
        /// </summary>
        static Delegate GetRemoveAppInstanceSessionFromCache_Ljava_lang_String_Handler()
        {
            if (cb_removeAppInstanceSessionFromCache_Ljava_lang_String_ == null)
                cb_removeAppInstanceSessionFromCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_RemoveAppInstanceSessionFromCache_Ljava_lang_String_);
            return cb_removeAppInstanceSessionFromCache_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for removeAppInstanceSessionFromCache; it returns the session as a
        /// JNI handle.
        /// </summary>
        static IntPtr n_RemoveAppInstanceSessionFromCache_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string into a managed string. There is no "!" here, so a
            // Java null is passed on as null.
            var remoteServerUrl = JNIEnv.GetString(native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // The returned SessionContext becomes a new local reference that Java receives as the
            // result.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.RemoveAppInstanceSessionFromCache(remoteServerUrl));
            return __ret;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='removeAppInstanceSessionFromCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("removeAppInstanceSessionFromCache", "(Ljava/lang/String;)Lmorpho/privomex/sdk/model/SessionContext;", "GetRemoveAppInstanceSessionFromCache_Ljava_lang_String_Handler")]
        protected virtual unsafe global::Ralsalio.Privomex.Sdk.Model.SessionContext RemoveAppInstanceSessionFromCache(string remoteServerUrl)
        {
            // Creates a Java string from the managed URL as a local reference; it must be deleted
            // in the finally block.
            IntPtr native_remoteServerUrl = JNIEnv.NewString(remoteServerUrl);
            try
            {
                // The single slot holds the Java string reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_remoteServerUrl);
                // Returns a local reference to the Java SessionContext result.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("removeAppInstanceSessionFromCache.(Ljava/lang/String;)Lmorpho/privomex/sdk/model/SessionContext;", this, __args);
                // The wrapper takes ownership of the returned local reference. The "!" only
                // silences the nullable warning, so a null Java result still comes back as null.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.SessionContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Deletes the URL string's local reference whether or not the Java call threw.
                JNIEnv.DeleteLocalRef(native_remoteServerUrl);
            }
        }

        /// <summary>
        /// Connector for retrieveAuthenticationTransaction, which takes two strings and returns an
        /// object.
        /// </summary>
        static Delegate GetRetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_);
            return cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for retrieveAuthenticationTransaction. Both string handles are
        /// copied into managed strings before the call.
        /// </summary>
        static IntPtr n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Managed copy of the keyring id string. A null handle gives null, which the "!" in
            // the call below does not check.
            var keyringId = JNIEnv.GetString(native_keyringId, JniHandleOwnership.DoNotTransfer);
            var remoteServerUrl = JNIEnv.GetString(native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // Runs the managed method and returns its result to Java as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.RetrieveAuthenticationTransaction(keyringId!, remoteServerUrl!));
            return __ret;
        }
    }
}
