/*
 * Binds the Java service's keyring, pending-transaction, OAuth2-token and roaming-transaction
 * operations to managed code through JNI, in both directions. A call to a managed virtual method
 * turns its arguments into JNI values. It then invokes the Java method with the same name and
 * signature on this object's Java peer, and wraps any returned reference as a managed object. For
 * calls coming from Java, a static Get…Handler builds a delegate over a static n_ callback, which
 * turns the raw handles back into managed objects and calls the managed method. Overloads taking
 * an ICCMIDUIActions return void, while the others return their result directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service
{
    public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of the one-string RetrieveKeyrings, so
		/// the Android runtime calls it when it binds that Java method and uses the delegate it
		/// returns.
		/// </summary>
		static Delegate GetRetrieveKeyrings_Ljava_lang_String_Handler ()
		{
			// Built once and kept in a static field, so later lookups reuse the same delegate, and
			// the field keeps it reachable while Java may call it; the Func shape must match the
			// callback: environment, this and the URL in, one handle out.
			if (cb_retrieveKeyrings_Ljava_lang_String_ == null)
				cb_retrieveKeyrings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveKeyrings_Ljava_lang_String_);
			return cb_retrieveKeyrings_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls retrieveKeyrings(String) on an object that has a managed peer;
		/// jnienv and native__this identify the calling environment and Java object.
		/// </summary>
		static IntPtr n_RetrieveKeyrings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl)
		{
			// DoNotTransfer leaves the caller's references alone, because the Java frame that
			// supplied them still owns them; the trailing ! only silences the nullability warning
			// and checks nothing at run time.
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override in a subclass produces the list;
			// ToLocalJniHandle gives Java a new local reference to a java.util.List, which the
			// Java caller then owns.
			return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Model.Keyring>.ToLocalJniHandle (__this.RetrieveKeyrings (remoteServerUrl));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrieveKeyrings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrieveKeyrings", "(Ljava/lang/String;)Ljava/util/List;", "GetRetrieveKeyrings_Ljava_lang_String_Handler")]
		protected unsafe virtual global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Model.Keyring>? RetrieveKeyrings (string? remoteServerUrl)
		{
			// A fresh local reference created here and owned by this method, so the finally block
			// must delete it.
			IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
			try {
				// One slot per Java parameter, in signature order; stackalloc places the array on
				// this frame, so it needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_remoteServerUrl);
				// The key joins the Java method name and its JNI signature with a dot, and it must
				// match the Java declaration exactly or the method cannot be found.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveKeyrings.(Ljava/lang/String;)Ljava/util/List;", this, __args);
				// TransferLocalRef hands the returned local reference to the list wrapper, so it
				// is not deleted here.
				return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Model.Keyring>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is freed on every
				// path; JNI allows only a limited number of live local references per frame.
				JNIEnv.DeleteLocalRef (native_remoteServerUrl);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload taking a server URL, a keyring id and a UI-actions callback;
		/// Action rather than Func because the Java method returns void, with five IntPtr:
		/// environment, this and three arguments.
		/// </summary>
		static Delegate GetRetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// All three handles are borrowed from the Java caller, so nothing is released in this
		/// callback.
		/// </summary>
		static void n_RetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl, IntPtr native_keyringId, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			var keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed peer for the Java callback object and exposes it
			// through ICCMIDUIActions; a zero handle yields null.
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			// The void overload returns nothing to Java, so no handle is created after the call.
			__this.RetrieveKeyrings (remoteServerUrl, keyringId, uiActions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrieveKeyrings' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[Register ("retrieveKeyrings", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveKeyrings (string? remoteServerUrl, string? keyringId, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// Both Java strings are created before the try block and deleted together in its
			// finally block.
			IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				// Three slots in (String, String, CCMIDUIActions) order; swapping the two strings
				// would still fit the signature but would send the keyring id as the URL.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_remoteServerUrl);
				__args [1] = new JniArgumentValue (native_keyringId);
				// A null callback becomes a zero handle, which Java receives as null; otherwise
				// the peer's existing handle is used and no reference is created for it.
				__args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveKeyrings.(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// Only the two references made by NewString are deleted; the callback's handle
				// belongs to its managed peer.
				JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				JNIEnv.DeleteLocalRef (native_keyringId);
				// Keeps the managed peer reachable until the Java call has finished, so the
				// collector cannot finalize it and release the handle Java is still using.
				GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload with a server URL and a UI-actions callback; four IntPtr:
		/// environment, this, the URL and the callback.
		/// </summary>
		static Delegate GetRetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Converts the URL and wraps the callback from borrowed handles, then dispatches to the
		/// two-argument virtual overload.
		/// </summary>
		static void n_RetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrieveKeyrings (remoteServerUrl, uiActions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrieveKeyrings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[Register ("retrieveKeyrings", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveKeyrings (string? remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_remoteServerUrl);
				// Two slots, URL then callback, as in the (String, CCMIDUIActions)V signature.
				__args [1] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveKeyrings.(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// Deletes the one string reference this method created, while the callback peer is
				// only kept alive until Java returns.
				JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for retrieveOAUTH2Token(PendingTransaction, Idp), which returns a String; five
		/// IntPtr: environment, this, two object handles and the returned string handle.
		/// </summary>
		static Delegate GetRetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Handler ()
		{
			if (cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_ == null)
				cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_);
			return cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_;
		}

		static IntPtr n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_idp)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the string parameters elsewhere, these are used without !, so a null Java
			// argument reaches the managed method as null.
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			var idp = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_idp, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference for the returned text, and it becomes the Java
			// method's return value, owned by the caller.
			return JNIEnv.NewString (__this.RetrieveOAUTH2Token (transaction, idp));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrieveOAUTH2Token' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.PendingTransaction'] and parameter[2][@type='ralsalio.privomex.android.sdk.model.Idp']]"
		[Register ("retrieveOAUTH2Token", "(Lmorpho/privomex/sdk/data/PendingTransaction;Lmorpho/privomex/android/sdk/model/Idp;)Ljava/lang/String;", "GetRetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Handler")]
		protected unsafe virtual string RetrieveOAUTH2Token (global::Ralsalio.Privomex.Sdk.Data.PendingTransaction transaction, global::Ralsalio.Privomex.Android.Sdk.Model.Idp idp)
		{
			// No references are created for this call, because both arguments are already Java
			// objects with handles, so the finally block deletes nothing and only keeps the peers
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null transaction or idp becomes a zero handle, that is, null on the Java side.
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue ((idp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idp).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveOAUTH2Token.(Lmorpho/privomex/sdk/data/PendingTransaction;Lmorpho/privomex/android/sdk/model/Idp;)Ljava/lang/String;", this, __args);
				// With TransferLocalRef, GetString releases the returned local reference once it
				// has copied the characters into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (transaction);
				GC.KeepAlive (idp);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the void overload that adds a UI-actions callback; five IntPtr:
		/// environment, this, transaction, idp and callback.
		/// </summary>
		static Delegate GetRetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		static void n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_idp, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			var idp = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_idp, JniHandleOwnership.DoNotTransfer);
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			// The ! marks on transaction and idp satisfy the non-nullable parameters and add no
			// runtime check, so a null from Java is passed on as null.
			__this.RetrieveOAUTH2Token (transaction!, idp!, uiActions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrieveOAUTH2Token' and count(parameter)=3 and parameter[1][@type='ralsalio.privomex.sdk.data.PendingTransaction'] and parameter[2][@type='ralsalio.privomex.android.sdk.model.Idp'] and parameter[3][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[Register ("retrieveOAUTH2Token", "(Lmorpho/privomex/sdk/data/PendingTransaction;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveOAUTH2Token (global::Ralsalio.Privomex.Sdk.Data.PendingTransaction transaction, global::Ralsalio.Privomex.Android.Sdk.Model.Idp idp, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
		{
			// Three existing handles are sent in (PendingTransaction, Idp, CCMIDUIActions) order,
			// and none of them needs deleting afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue ((idp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idp).Handle);
				__args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveOAUTH2Token.(Lmorpho/privomex/sdk/data/PendingTransaction;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// Each peer's handle was read before the call, so all three stay reachable until
				// Java returns.
				GC.KeepAlive (transaction);
				GC.KeepAlive (idp);
				GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for retrievePendingTransactions(String, String), which returns a List;
		/// keyringId comes first and the URL second, the reverse of the three-argument
		/// RetrieveKeyrings.
		/// </summary>
		static Delegate GetRetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_);
			return cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are converted from borrowed handles in Java parameter order, keyringId
		/// first.
		/// </summary>
		static IntPtr n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			var remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			// The managed list of Transaction items becomes a new local java.util.List reference
			// that is returned to Java.
			return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.ToLocalJniHandle (__this.RetrievePendingTransactions (keyringId, remoteServerUrl));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrievePendingTransactions' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("retrievePendingTransactions", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetRetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected unsafe virtual global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Transaction>? RetrievePendingTransactions (string? keyringId, string? remoteServerUrl)
		{
			// Two strings owned by this method are created in parameter order and deleted in the
			// finally block.
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// For a call with ("k1", url), the k1 handle goes in slot 0 and the URL handle in
				// slot 1, as the signature requires.
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrievePendingTransactions.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", this, __args);
				// Wraps the returned Java list with Transaction as its element type and takes over
				// its local reference.
				return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted on every path, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_keyringId);
				JNIEnv.DeleteLocalRef (native_remoteServerUrl);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the void overload that adds a UI-actions callback; five IntPtr:
		/// environment, this, keyring id, URL and callback.
		/// </summary>
		static Delegate GetRetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Converts both strings and the callback from borrowed handles, then runs the
		/// three-argument virtual overload.
		/// </summary>
		static void n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			var remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrievePendingTransactions (keyringId, remoteServerUrl, uiActions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrievePendingTransactions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[Register ("retrievePendingTransactions", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrievePendingTransactions (string? keyringId, string? remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// Uses the same ownership as the list-returning overload: two fresh string references,
			// deleted in finally.
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				// The third slot carries the callback handle, or zero for null, after the keyring
				// id and the URL.
				__args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrievePendingTransactions.(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyringId);
				JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				// The callback peer is only kept reachable, while the strings are deleted because
				// they are new references.
				GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for retrieveRoamingTransaction(Transaction, Bundle), which returns a
		/// Transaction; five IntPtr: environment, this, two object handles and the returned handle.
		/// </summary>
		static Delegate GetRetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Handler ()
		{
			if (cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_ == null)
				cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_);
			return cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The transaction and the Bundle of extra options are wrapped from borrowed handles
		/// without !, so either may arrive as null.
		/// </summary>
		static IntPtr n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_extraOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the returned transaction's Java object, or a
			// zero handle when the result is null.
			return JNIEnv.ToLocalJniHandle (__this.RetrieveRoamingTransaction (transaction, extraOptions));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='retrieveRoamingTransaction' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("retrieveRoamingTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Landroid/os/Bundle;)Lmorpho/privomex/sdk/data/Transaction;", "GetRetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Handler")]
		protected unsafe virtual global::Ralsalio.Privomex.Sdk.Data.Transaction? RetrieveRoamingTransaction (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction, global::Android.OS.Bundle? extraOptions)
		{
			// Both arguments are existing Java objects, so no references are created here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				// A null Bundle is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveRoamingTransaction.(Lmorpho/privomex/sdk/data/Transaction;Landroid/os/Bundle;)Lmorpho/privomex/sdk/data/Transaction;", this, __args);
				// Finds or creates the managed peer for the returned Java object and takes over
				// its local reference; a zero handle gives null, matching the nullable return
				// type.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (transaction);
				GC.KeepAlive (extraOptions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the void overload of retrieveRoamingTransaction that adds a UI-actions
		/// callback; five IntPtr: environment, this, transaction, extra options and callback.
		/// </summary>
		static Delegate GetRetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		static void n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_extraOptions, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			var extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped like the other two arguments; the ! only tells the compiler
			// it is non-null.
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the three-argument RetrieveRoamingTransaction on the peer, and nothing
			// is returned to Java.
			__this.RetrieveRoamingTransaction (transaction, extraOptions, uiActions);
		}
#pragma warning restore 0169
	}
}
