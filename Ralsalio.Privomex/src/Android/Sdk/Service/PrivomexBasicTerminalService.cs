/*
 * Exposes a Java terminal service class to C# as an abstract managed peer, so C# code can call its
 * Java methods and C# subclasses can override them. Each bound method works in two directions. A
 * virtual wrapper turns managed arguments into JNI handles and invokes the Java method through the
 * shared _members table. A static n_ callback, reached through a delegate created lazily and
 * cached in a cb_ field, turns incoming JNI handles back into managed objects and calls that same
 * virtual member, so a C# override answers calls made from Java. Throughout, the code tracks who
 * owns each JNI local reference and releases or transfers it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service
{
    [Register("ralsalio/privomex/android/sdk/service/PrivomexBasicTerminalService", DoNotGenerateAcw = true)]
    public abstract partial class PrivomexBasicTerminalService : Java.Lang.Object, IPrivomexBasicTerminalService
    {
        static Delegate cb_checkAppInstance_Ljava_lang_String_;
        static Delegate cb_checkDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
        static Delegate cb_checkIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_;
        static Delegate cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
        static Delegate cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_createIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_;
        static Delegate cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_Z;
        static Delegate cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_generateUniqueId;
        static Delegate cb_getAppInstanceSessionFromCache_Ljava_lang_String_;
        static Delegate cb_getDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_;
        /// <summary>
        /// A field with no suffix belongs to the parameterless overload, so getDeviceStaticId() and
        /// getDeviceStaticId(String) each need their own cached delegate.
        /// </summary>
        static Delegate cb_getDeviceStaticId;
        static Delegate cb_getDeviceStaticId_Ljava_lang_String_;
        static Delegate cb_getLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_;
        static Delegate cb_getLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        static Delegate cb_getLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        static Delegate cb_getLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        static Delegate cb_getLogicRequestUpdateAFStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        static Delegate cb_getUrlFromAppInstanceSession_Ljava_lang_String_;
        static Delegate cb_getX509Certificate_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
        static Delegate cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        static Delegate cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        static Delegate cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_notifyServerForPushNotification_Landroid_os_Bundle_;
        static Delegate cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        static Delegate cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_removeAppInstanceSessionFromCache_Ljava_lang_String_;
        static Delegate cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_;
        static Delegate cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveKeyrings_Ljava_lang_String_;
        static Delegate cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_;
        static Delegate cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_;
        static Delegate cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveServerApiLevel_Ljava_lang_String_;
        static Delegate cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_;
        static Delegate cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_;
        static Delegate cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_;
        static Delegate cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_updateTerminalFriendlyName_Ljava_lang_String_;
        static Delegate cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_;
        static Delegate cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_;
        static Delegate cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        static Delegate cb_validateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_;
        static Delegate cb_validateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        static Delegate cb_validateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
        static Delegate cb_validateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_;

        /// <summary>
        /// Mirrors the Java instance field of type java.util.Map, so both get and set go through
        /// JNI on every access and nothing is stored on the managed side.
        /// </summary>
        [Register("appInstanceSessionCache")]
        protected System.Collections.IDictionary AppInstanceSessionCache
        {
            get
            {
                // The lookup key joins the Java field name and its JNI type descriptor; both must
                // match the Java class exactly or the field lookup fails at run time.
                var __v = _members.InstanceFields.GetObjectValue("appInstanceSessionCache.Ljava/util/Map;", this);
                // TransferLocalRef hands the local reference to the dictionary wrapper, which then
                // owns and releases it; a second release here would be wrong.
                return JavaDictionary.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Produces a local JNI reference to a Java map holding the contents of the managed
                // dictionary, which the Java field assignment needs.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                try {
                    // The Java field keeps its own reference to the map once set, so the local
                    // reference is no longer needed after this call.
                    _members.InstanceFields.SetValue("appInstanceSessionCache.Ljava/util/Map;", this, new JniObjectReference(native_value));
                } finally {
                    // Deleted in finally so the local reference is freed even if the field
                    // assignment throws; local references are limited per JNI frame.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/field[@name='TAG']"
        [Register("TAG")]
        protected static string Tag
        {
            // Reads a static Java string field, so no instance is involved and every read crosses
            // into Java again.
            get
            {
                var __v = _members.StaticFields.GetObjectValue("TAG.Ljava/lang/String;");
                // GetString copies the Java string into a managed string and, with
                // TransferLocalRef, frees the local reference it was given.
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        static Delegate cb_getContext;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first use and returns the cached one afterwards. The runtime
        /// finds this method by the name given in the Register attribute on the Context getter when
        /// it connects a C# override to Java.
        /// </summary>
        static Delegate GetGetContextHandler()
        {
            // The Func type lists the native signature: JNI environment, the Java this reference,
            // and the returned object handle.
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContext);
            return cb_getContext;
        }

        /// <summary>
        /// Entry point Java calls when a C# subclass overrides getContext: it finds the managed
        /// peer for the Java object and returns the override's result.
        /// </summary>
        static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference to this belongs to the Java caller and must not
            // be released here.
            PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference, which the Java side receives as the method's result.
            return JNIEnv.ToLocalJniHandle(__this.Context);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Hands the runtime the shared _members table, which every field read and method call in
        /// this class uses to resolve Java members.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Handle of the Java class this type binds to, taken from the same _members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
        /// this binding's level in the hierarchy. The runtime relies on them when deciding how to
        /// dispatch calls for instances of managed subclasses.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer states whether the new
        /// peer takes ownership of javaReference.
        /// </summary>
        protected PrivomexBasicTerminalService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getContext' and count(parameter)=0]"
        public virtual unsafe global::Android.Content.Context Context
        {
            // The Register attribute links the Java method name and signature to the connector
            // method above, so overriding this property in C# also overrides getContext for Java
            // callers.
            [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get { return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        static Delegate cb_activate_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern as the getContext connector: the cached delegate is built once and
        /// then reused for every Java call to this overload.
        /// </summary>
        static Delegate GetActivate_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler()
        {
            // The Func has four IntPtr parameters: environment, this, the transaction argument and
            // the returned result.
            if (cb_activate_Lmorpho_privomex_sdk_data_RegistrationTransaction_ == null)
                cb_activate_Lmorpho_privomex_sdk_data_RegistrationTransaction_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Activate_Lmorpho_privomex_sdk_data_RegistrationTransaction_);
            return cb_activate_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
        }

        /// <summary>
        /// Runs when Java calls activate(RegistrationTransaction) on an object whose class
        /// overrides Activate in C#. It maps both handles to managed peers without taking
        /// ownership, then calls the override.
        /// </summary>
        static IntPtr n_Activate_Lmorpho_privomex_sdk_data_RegistrationTransaction_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
        {
            PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Ralsalio.Privomex.Sdk.Data.RegistrationTransaction transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.RegistrationTransaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local reference for Java; a null result
            // becomes a null handle.
            return JNIEnv.ToLocalJniHandle(__this.Activate(transaction));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='activate' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.RegistrationTransaction']]"
        [Register("activate", "(Lmorpho/privomex/sdk/data/RegistrationTransaction;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetActivate_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler")]
        protected virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData Activate(global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction transaction)
        {
            // The key joins the Java method name and its full JNI signature and selects this exact
            // overload in the _members table.
            const string __id = "activate.(Lmorpho/privomex/sdk/data/RegistrationTransaction;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;";
            try {
                // One argument slot on the stack, matching the single Java parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null managed argument is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                // When this is an instance of a C# subclass, the runtime makes a non-virtual call
                // to the Java method. A call through base therefore reaches the Java
                // implementation instead of coming back into the managed override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned local reference as the interface type and takes ownership of
                // it.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                    // Keeps the managed wrapper reachable until the Java call has returned;
                    // otherwise the collector could finalize it and release the handle passed in
                    // the arguments while Java is still using it.
                    GC.KeepAlive(transaction);
            }
        }
        
        /// <summary>
        /// Delegate cache for the two-argument activate overload, which returns nothing.
        /// </summary>
        static Delegate cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
        static Delegate GetActivate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler()
        {
            // Action rather than Func, because the Java method returns void: environment, this,
            // transaction and uiActions are all inputs.
            if (cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_Activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Java-to-managed entry for activate(Transaction, CCMIDUIActions): every argument is
        /// mapped to its existing managed peer without taking ownership.
        /// </summary>
        static void n_Activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_uiActions)
        {
            PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Ralsalio.Privomex.Sdk.Data.Transaction transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions>(native_uiActions, JniHandleOwnership.DoNotTransfer);
            // The override returns nothing, so no handle goes back to Java.
            __this.Activate(transaction, uiActions);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='activate' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
        [Register("activate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetActivate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void Activate(global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            // Same method name as the protected overload but a different signature, so each
            // overload has its own key.
            const string __id = "activate.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
            try {
                // Two argument slots, filled in the Java parameter order; swapping them would pass
                // the wrong object to each Java parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                __args [1] = new JniArgumentValue((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
                // Void call: nothing comes back, so there is no reference to wrap or release.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                    // Both wrappers are kept alive until the call returns, for the same reason as
                    // in the single-argument overload.
                    GC.KeepAlive(transaction);
                    GC.KeepAlive(uiActions);
            }
        }
        
        static Delegate cb_authenticateTerminal_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the connector for authenticateTerminal; five IntPtr parameters:
        /// environment, this, two string handles and the result.
        /// </summary>
        static Delegate GetAuthenticateTerminal_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_authenticateTerminal_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_authenticateTerminal_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_AuthenticateTerminal_Ljava_lang_String_Ljava_lang_String_);
            return cb_authenticateTerminal_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The string arguments arrive as Java string references and are copied into managed
        /// strings before the override runs.
        /// </summary>
        static IntPtr n_AuthenticateTerminal_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerURL, IntPtr native_uniqueId)
        {
            PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because these references belong to the Java caller's frame and are
            // released when the call returns.
            string remoteServerURL = JNIEnv.GetString(native_remoteServerURL, JniHandleOwnership.DoNotTransfer);
            string uniqueId = JNIEnv.GetString(native_uniqueId, JniHandleOwnership.DoNotTransfer);
            // The SessionContext returned by the override goes back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.AuthenticateTerminal(remoteServerURL, uniqueId));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='authenticateTerminal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("authenticateTerminal", "(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/model/SessionContext;", "GetAuthenticateTerminal_Ljava_lang_String_Ljava_lang_String_Handler")]
        protected virtual unsafe global::Ralsalio.Privomex.Sdk.Model.SessionContext AuthenticateTerminal(string remoteServerURL, string uniqueId)
        {
            // Returns a SessionContext wrapper built from the Java result; the two strings are
            // passed in order as the server URL and the unique id.
            const string __id = "authenticateTerminal.(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/model/SessionContext;";
            // Each managed string is copied into a new Java string whose local reference this
            // method owns and must free.
            IntPtr native_remoteServerURL = JNIEnv.NewString (remoteServerURL);
            IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_remoteServerURL);
                __args [1] = new JniArgumentValue(native_uniqueId);
                // Same dispatch rule as the other wrappers: a non-virtual call for instances of C#
                // subclasses, a virtual one otherwise.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.SessionContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees both Java strings in finally, whether the call returns or throws. Strings
                // need no GC.KeepAlive because no managed wrapper owns these handles.
                JNIEnv.DeleteLocalRef (native_remoteServerURL);
                JNIEnv.DeleteLocalRef (native_uniqueId);
            }
        }
        
        static Delegate cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the one-argument cancelTransaction overload, cached after its first
        /// creation.
        /// </summary>
        static Delegate GetCancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Handler()
        {
            // Action with three IntPtr parameters: environment, this and the transaction; the Java
            // method returns void.
            if (cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_ == null)
                cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_);
            return cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_;
        }

        /// <summary>
        /// Maps the Java arguments to managed peers without taking ownership and calls the managed
        /// CancelTransaction, so a C# override handles the Java call.
        /// </summary>
        static void n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
        {
            PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Ralsalio.Privomex.Sdk.Data.Transaction transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            __this.CancelTransaction(transaction);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='cancelTransaction' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction']]"
        [Register("cancelTransaction", "(Lmorpho/privomex/sdk/data/Transaction;)V", "GetCancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Handler")]
        protected virtual unsafe void CancelTransaction(global::Ralsalio.Privomex.Sdk.Data.Transaction transaction)
        {
            // Protected, so only subclasses call it from C#; Java can still reach an override
            // through the connector above.
            const string __id = "cancelTransaction.(Lmorpho/privomex/sdk/data/Transaction;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
                // The transaction handle stays valid for the whole call because the finally block
                // keeps its wrapper alive.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                    GC.KeepAlive(transaction);
            }
        }
        
        static Delegate cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the two-argument cancelTransaction overload, which also receives a
        /// CCMIDUIActions.
        /// </summary>
        static Delegate GetCancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler()
        {
            if (cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Java-to-managed entry for cancelTransaction(Transaction, CCMIDUIActions).
        /// </summary>
        static void n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_uiActions)
        {
            PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Ralsalio.Privomex.Sdk.Data.Transaction transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
            // A null Java reference maps to a null managed value, so the override must accept a
            // null uiActions.
            Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions>(native_uiActions, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the two-argument CancelTransaction on the managed peer; a C# override
            // receives the call in place of the Java implementation.
            __this.CancelTransaction(transaction, uiActions);
        }
#pragma warning restore 0169
    }
}
