/*
 * Binds the Java service's transaction-retrieval methods to managed code in both directions. Each
 * managed method turns its arguments into JNI values, calls the Java method named by its
 * descriptor through _members, and wraps any returned Transaction. Each static n_ callback turns
 * incoming JNI handles back into managed values and calls the matching virtual method, so a
 * managed override runs when Java calls it. Each Get…Handler builds one callback's delegate on
 * first use and caches it in a static cb_ field. Strings become local references released in
 * finally blocks, and Java-object arguments travel as existing handles kept alive until the call
 * returns.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Ralsalio.Privomex.Android.Sdk.Service.Async;
using Ralsalio.Privomex.Sdk.Data;
using System;

namespace Ralsalio.Privomex.Android.Sdk.Service {
    public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {
        /// <summary>
        /// The attribute ties this method to the Java method name and JNI descriptor, and names the
        /// handler the runtime asks for a delegate when a managed subclass overrides it; the
        /// descriptor must stay identical to the key string passed to the invoke call below.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", "GetRetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Handler")]
        protected virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Transaction? RetrieveAuthenticationTransaction (string keyringId, string remoteServerUrl)
        {
            // Each string becomes a new Java string held as a local reference; Java can only
            // receive references, and these stay owned here until the finally block deletes them.
            IntPtr native_keyringId = JNIEnv.NewString (keyringId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            try {
                // The argument buffer is stack memory, so it costs no heap allocation and is valid
                // only for this call; its slot order must match the parameter order in the
                // descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_keyringId);
                __args [1] = new JniArgumentValue (native_remoteServerUrl);
                // The lookup key is the method name and descriptor joined by a dot; if it does not
                // match a method on the Java class the lookup fails at run time.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveAuthenticationTransaction.(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", this, __args);
                // TransferLocalRef hands ownership of the returned local reference to the wrapper,
                // so it is not deleted here; a Java null comes back as a null Transaction, which
                // is why the return type is nullable.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Deleting in finally frees both local references even when the Java method
                // throws, so repeated calls do not fill the thread's local reference table.
                JNIEnv.DeleteLocalRef (native_keyringId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate is built on the first request and reused afterwards, since the runtime only
        /// needs one registration delegate per callback.
        /// </summary>
        static Delegate GetRetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
        {
            // A null field means no delegate has been made yet; after the first call this check is
            // false and the cached delegate is returned.
            if (cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Java reaches this static method when it calls the three-argument void overload on an
        /// object whose managed class overrides it; every parameter arrives as a raw JNI handle.
        /// </summary>
        static void n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
        {
            // DoNotTransfer leaves the incoming references owned by the Java caller, so the
            // wrappers made here never delete them.
            global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
            string? remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // The UI-actions handle is resolved to a managed wrapper typed as the interface, so
            // the override can call back into it.
            global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
            // Dispatch is virtual, so the most derived managed override runs; the method is void,
            // so nothing goes back to Java.
            __this.RetrieveAuthenticationTransaction (keyringId!, remoteServerUrl!, uiActions!);
        }
#pragma warning restore 0169

        /// <summary>
        /// This registration is what lets Java callers reach a managed override through the handler
        /// named here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void RetrieveAuthenticationTransaction (string keyringId, string remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            // Only the two strings need new references; the UI-actions object already has its own
            // handle.
            IntPtr native_keyringId = JNIEnv.NewString (keyringId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            try {
                // Three slots are needed: keyring id at 0, server URL at 1, and UI-actions at 2,
                // in descriptor order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_keyringId);
                __args [1] = new JniArgumentValue (native_remoteServerUrl);
                // A null uiActions is passed as IntPtr.Zero, which Java sees as null; otherwise
                // the object's existing handle is used without making a new reference, so it is
                // not deleted in finally.
                __args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
                // The void form is used because the descriptor ends in V, so no return handle has
                // to be released.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveAuthenticationTransaction.(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_keyringId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
                // KeepAlive keeps the managed wrapper from being collected while Java still uses
                // the raw handle taken from it, which would otherwise be the wrapper's last use.
                GC.KeepAlive (uiActions);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The handler for the two-string delete lookup follows the same create-once-and-cache
        /// pattern as the others.
        /// </summary>
        static Delegate GetRetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_);
            return cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// This callback returns an IntPtr because the Java method returns an object reference,
        /// unlike the void callbacks.
        /// </summary>
        static IntPtr n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl)
        {
            global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
            string? remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference for Java to receive as the return
            // value, and a null managed result becomes a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.RetrieveDeleteTransaction (keyringId!, remoteServerUrl!));
        }
#pragma warning restore 0169

        /// <summary>
        /// This protected delete lookup mirrors the two-string authentication lookup: two string
        /// references in, one Transaction reference out.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveDeleteTransaction", "(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", "GetRetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Handler")]
        protected virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Transaction? RetrieveDeleteTransaction (string keyringId, string remoteServerUrl)
        {
            // Both strings become local references that this method owns until its finally block.
            IntPtr native_keyringId = JNIEnv.NewString (keyringId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_keyringId);
                __args [1] = new JniArgumentValue (native_remoteServerUrl);
                // The key must match the descriptor in the attribute above, or the method lookup
                // fails.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveDeleteTransaction.(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", this, __args);
                // Ownership of the returned local reference moves to the new wrapper, so the
                // finally block below only cleans up the argument strings.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // The string references are released whether the Java call returns or throws.
                JNIEnv.DeleteLocalRef (native_keyringId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The handler for the three-argument delete overload caches its delegate the same way as
        /// the other handlers.
        /// </summary>
        static Delegate GetRetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
        {
            if (cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Java enters here for the void delete overload when a managed subclass overrides it; the
        /// three arguments are converted before dispatch.
        /// </summary>
        static void n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
        {
            global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
            string? remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // As in the other UI-actions callbacks, the handle becomes an interface wrapper
            // without taking ownership.
            global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch routes the call to the managed override, and the void result leaves
            // nothing to convert for Java.
            __this.RetrieveDeleteTransaction (keyringId!, remoteServerUrl!, uiActions!);
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor here differs from the protected overload's only in its extra UI-actions
        /// parameter and its V return.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveDeleteTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void RetrieveDeleteTransaction (string keyringId, string remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            IntPtr native_keyringId = JNIEnv.NewString (keyringId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            try {
                // Slot 2 carries the UI-actions handle, after the two strings, matching the
                // descriptor's parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_keyringId);
                __args [1] = new JniArgumentValue (native_remoteServerUrl);
                // A null uiActions is sent as a zero handle, so Java receives null instead of
                // failing during marshalling.
                __args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
                // The void invoke matches the V return in the descriptor, so no result needs
                // wrapping.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveDeleteTransaction.(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_keyringId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
                // Keeping uiActions alive to this point keeps its handle valid for the whole Java
                // call.
                GC.KeepAlive (uiActions);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The handler for the three-argument existing-transaction lookup returns a cached delegate
        /// whose signature returns a reference.
        /// </summary>
        static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Handler ()
        {
            if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_ == null)
                cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_);
            return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for the three-argument lookup by transaction id and type when a managed
        /// subclass overrides it, and the result goes back as a handle.
        /// </summary>
        static IntPtr n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId, IntPtr native_transactionType, IntPtr native_remoteServerUrl)
        {
            global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
            // The transaction type is resolved to its managed wrapper and stays nullable, so a
            // Java null is passed on as null.
            global::Ralsalio.Privomex.Sdk.Data.TransactionType? transactionType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_transactionType, JniHandleOwnership.DoNotTransfer);
            string? remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local reference for Java, or a zero handle
            // when it is null.
            return JNIEnv.ToLocalJniHandle (__this.RetrieveExistingTransaction (transactionId!, transactionType!, remoteServerUrl!));
        }
#pragma warning restore 0169

        /// <summary>
        /// This lookup is keyed by transaction id and type plus server URL, and has no keyring id.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", "GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Handler")]
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Transaction? RetrieveExistingTransaction (string transactionId, global::Ralsalio.Privomex.Sdk.Data.TransactionType transactionType, string remoteServerUrl)
        {
            // Only the two string arguments get new references here; the transaction type uses its
            // existing handle.
            IntPtr native_transactionId = JNIEnv.NewString (transactionId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_transactionId);
                // The transaction type sits in slot 1 between the two strings because the
                // descriptor lists it second; a null type is sent as a zero handle.
                __args [1] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
                __args [2] = new JniArgumentValue (native_remoteServerUrl);
                // The object form of the invoke is used because the descriptor returns a
                // Transaction reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveExistingTransaction.(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", this, __args);
                // The wrapper takes over the returned local reference, and a null result gives a
                // null Transaction.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Only the references made by NewString are deleted; the transaction type's handle
                // belongs to its wrapper.
                JNIEnv.DeleteLocalRef (native_transactionId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
                // The type wrapper is kept reachable until after the Java call so its handle
                // cannot be released while in use.
                GC.KeepAlive (transactionType);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The handler for the four-argument existing-transaction lookup caches its delegate like
        /// the others.
        /// </summary>
        static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_);
            return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming handles arrive in descriptor order: transaction id, type, server URL, then
        /// keyring id.
        /// </summary>
        static IntPtr n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId, IntPtr native_transactionType, IntPtr native_remoteServerUrl, IntPtr native_keyringId)
        {
            global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
            global::Ralsalio.Privomex.Sdk.Data.TransactionType? transactionType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_transactionType, JniHandleOwnership.DoNotTransfer);
            string? remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // The keyring id is read last because it is the fourth Java parameter, after the
            // server URL.
            string? keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
            // The managed override's Transaction is returned to Java as a new local reference, or
            // as a zero handle for null.
            return JNIEnv.ToLocalJniHandle (__this.RetrieveExistingTransaction (transactionId!, transactionType!, remoteServerUrl!, keyringId!));
        }
#pragma warning restore 0169

        /// <summary>
        /// This overload adds a keyring id as the fourth parameter, after the server URL.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", "GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Transaction? RetrieveExistingTransaction (string transactionId, global::Ralsalio.Privomex.Sdk.Data.TransactionType transactionType, string remoteServerUrl, string keyringId)
        {
            IntPtr native_transactionId = JNIEnv.NewString (transactionId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            // Three string references are made here, one per string parameter, and each is deleted
            // in the finally block.
            IntPtr native_keyringId = JNIEnv.NewString (keyringId);
            try {
                // Four slots are filled: transaction id at 0, type at 1, server URL at 2, keyring
                // id at 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_transactionId);
                __args [1] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
                __args [2] = new JniArgumentValue (native_remoteServerUrl);
                // The keyring id goes last even though its reference was made third, because slot
                // order follows the descriptor, not the order in which references were made.
                __args [3] = new JniArgumentValue (native_keyringId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveExistingTransaction.(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_transactionId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
                // All three string references are released here, including the keyring id added in
                // this overload.
                JNIEnv.DeleteLocalRef (native_keyringId);
                // Only the transaction type needs KeepAlive, since it is the only argument passed
                // as a borrowed handle.
                GC.KeepAlive (transactionType);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The handler for the five-argument void lookup caches its delegate; its marshal type has
        /// one more parameter slot than the four-argument lookup's.
        /// </summary>
        static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
        {
            if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// This callback converts five handles, the most in this file, before dispatching to the
        /// void overload.
        /// </summary>
        static void n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId, IntPtr native_transactionType, IntPtr native_remoteServerUrl, IntPtr native_keyringId, IntPtr native_uiActions)
        {
            global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
            global::Ralsalio.Privomex.Sdk.Data.TransactionType? transactionType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_transactionType, JniHandleOwnership.DoNotTransfer);
            string? remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            string? keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
            // The UI-actions handle arrives last, after the keyring id, and is resolved without
            // taking ownership.
            global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
            // Nothing is returned to Java, since the overload reports through the UI-actions
            // object instead of a return value.
            __this.RetrieveExistingTransaction (transactionId!, transactionType!, remoteServerUrl!, keyringId!, uiActions!);
        }
#pragma warning restore 0169

        /// <summary>
        /// The widest overload carries transaction id, type, server URL, keyring id and a
        /// UI-actions callback, and returns nothing.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void RetrieveExistingTransaction (string transactionId, global::Ralsalio.Privomex.Sdk.Data.TransactionType transactionType, string remoteServerUrl, string keyringId, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            IntPtr native_transactionId = JNIEnv.NewString (transactionId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            IntPtr native_keyringId = JNIEnv.NewString (keyringId);
            try {
                // Five slots hold the arguments in order: transaction id, type, server URL,
                // keyring id and UI-actions handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_transactionId);
                __args [1] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
                __args [2] = new JniArgumentValue (native_remoteServerUrl);
                __args [3] = new JniArgumentValue (native_keyringId);
                // A null uiActions becomes a zero handle; otherwise its existing handle fills slot
                // 4 without a new reference.
                __args [4] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
                // The void invoke matches the V return at the end of this descriptor.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveExistingTransaction.(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_transactionId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
                // The three references made by NewString are released here, whether the Java call
                // returned or threw.
                JNIEnv.DeleteLocalRef (native_keyringId);
                // Both object arguments are passed as borrowed handles, so both are kept alive
                // until after the Java call.
                GC.KeepAlive (transactionType);
                GC.KeepAlive (uiActions);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The handler for the four-argument void lookup without a keyring id caches its delegate
        /// like the others.
        /// </summary>
        static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
        {
            if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
                cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
            return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
        }

        /// <summary>
        /// Java enters here for the void overload that takes a UI-actions callback but no keyring
        /// id.
        /// </summary>
        static void n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId, IntPtr native_transactionType, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
        {
            global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
            global::Ralsalio.Privomex.Sdk.Data.TransactionType? transactionType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_transactionType, JniHandleOwnership.DoNotTransfer);
            string? remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
            // The UI-actions handle is in the fourth Java parameter position here, because this
            // overload has no keyring id.
            global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
            // The converted values go to the four-argument void overload, so a managed override of
            // that overload runs.
            __this.RetrieveExistingTransaction (transactionId!, transactionType!, remoteServerUrl!, uiActions!);
        }
#pragma warning restore 0169

        /// <summary>
        /// This overload matches the five-argument one without the keyring id, so the UI-actions
        /// callback moves from slot 4 to slot 3.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
        public virtual unsafe void RetrieveExistingTransaction (string transactionId, global::Ralsalio.Privomex.Sdk.Data.TransactionType transactionType, string remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
        {
            IntPtr native_transactionId = JNIEnv.NewString (transactionId);
            IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
            try {
                // Four slots: transaction id, type, server URL, then the UI-actions handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_transactionId);
                __args [1] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
                __args [2] = new JniArgumentValue (native_remoteServerUrl);
                // A null uiActions is sent as a zero handle, which Java receives as null.
                __args [3] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
                // The descriptor ends in V, so the void invoke is used and no result handle exists
                // to release.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveExistingTransaction.(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_transactionId);
                JNIEnv.DeleteLocalRef (native_remoteServerUrl);
                // The type and UI-actions wrappers are both kept reachable past the Java call,
                // since only their raw handles were placed in the argument buffer.
                GC.KeepAlive (transactionType);
                GC.KeepAlive (uiActions);
            }
        }
    }
}
