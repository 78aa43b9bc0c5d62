/*
 * Bridges the Java methods of an abstract service class into C#, covering roaming and update
 * transactions, paged transaction history, server API level queries and sending terminal metadata.
 * Each Java method is matched by a virtual C# method that packs its arguments into JNI values and
 * invokes the Java method on this object's Java peer. Where shown, a static callback lets Java
 * reach a C# override, and a static getter builds that callback once and caches it in a static
 * field. Outgoing strings become JNI local references that are deleted in a finally block, while
 * wrapper arguments stay alive through GC.KeepAlive until the Java call returns. Every outgoing
 * call looks its Java method up in _members by a name-plus-signature string, so each string must
 * match the Java declaration exactly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service {
	public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {

		/// <summary>
		/// The Register attribute ties this method to its Java name and JNI signature, and names
		/// the static getter the runtime asks for when a C# subclass overrides it; the signature
		/// here and the one in the invoke string below must stay identical or lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveRoamingTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveRoamingTransaction (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction, global::Android.OS.Bundle? extraOptions, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			try {
				// The three arguments are laid out in Java parameter order in a stack buffer that
				// is released when the method returns, so nothing has to free it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is sent as a zero handle, which Java receives as null; otherwise
				// the wrapper's existing Java reference is passed without creating a new one.
				__args [0] = new JniArgumentValue (transaction == null ? IntPtr.Zero : transaction.Handle);
				__args [1] = new JniArgumentValue (extraOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
				// uiActions is interface-typed, so it is cast to Java.Lang.Object to reach Handle;
				// an implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before Java is called.
				__args [2] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				// The key carries both the Java name and the JNI signature, because overloads
				// share a name and differ only in signature. When this object is a C# subclass,
				// the call goes non-virtually to the Java implementation, so an override that
				// calls base reaches Java instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveRoamingTransaction.(Lmorpho/privomex/sdk/data/Transaction;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// Keeping the wrappers reachable until after the call stops the collector from
				// releasing the Java references behind the handles just passed; being in finally,
				// this also holds when the Java call throws.
				GC.KeepAlive (transaction);
				GC.KeepAlive (extraOptions);
				GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// Returns the callback that Java uses when a C# subclass overrides the one-argument
		/// retrieveServerApiLevel. The delegate is built on first request and stored in a static
		/// field, which both reuses it and keeps it rooted while Java holds a pointer to it.
		/// </summary>
		static Delegate GetRetrieveServerApiLevel_Ljava_lang_String_Handler ()
		{
			// The cast fixes the native shape the delegate presents to Java, which must agree with
			// the Java signature: one string reference in, one object reference out.
			if (cb_retrieveServerApiLevel_Ljava_lang_String_ == null)
				cb_retrieveServerApiLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveServerApiLevel_Ljava_lang_String_);
			return cb_retrieveServerApiLevel_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: finds the C# object behind the Java this reference, converts the
		/// URL, runs the virtual method and returns its Integer as a reference the Java caller
		/// receives.
		/// </summary>
		static IntPtr n_RetrieveServerApiLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame;
			// taking ownership would delete them out from under it.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a fresh local reference for Java from the returned Integer,
			// so the C# wrapper keeps its own reference; a null result becomes a zero handle,
			// which Java sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.RetrieveServerApiLevel (remoteServerUrl));
		}

		/// <summary>
		/// Integer-returning overload; the overload further below with a uiActions argument has a
		/// different JNI signature and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveServerApiLevel", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetRetrieveServerApiLevel_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Lang.Integer RetrieveServerApiLevel (string? remoteServerUrl)
		{
			// NewString creates the Java string as a local reference, or a zero handle for a null
			// URL; the finally deletes it whether or not the call throws, since local references
			// are a limited per-frame resource.
			IntPtr native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_remoteServerUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveServerApiLevel.(Ljava/lang/String;)Ljava/lang/Integer;", this, __args);
				// TransferLocalRef hands the returned local reference to the new Integer wrapper,
				// which becomes responsible for releasing it, so nothing here deletes __rm.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
			}
		}

		/// <summary>
		/// Same lazy build-and-cache scheme as the getter above, but for the two-argument overload
		/// whose callback returns void.
		/// </summary>
		static Delegate GetRetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-C# entry for the void overload; all references stay owned by Java, and the
		/// converted URL and uiActions are passed straight to the virtual method, which a subclass
		/// may override.
		/// </summary>
		static void n_RetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			// GetObject turns the Java reference into the interface type; a zero handle yields
			// null.
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrieveServerApiLevel (remoteServerUrl, uiActions);
		}

		/// <summary>
		/// Registered separately from the Integer-returning overload; the runtime distinguishes the
		/// two only by these signature strings.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveServerApiLevel", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveServerApiLevel (string? remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			IntPtr native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_remoteServerUrl);
				// The interface is cast to Java.Lang.Object to read Handle; a null uiActions is
				// sent as Java null.
				__args [1] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveServerApiLevel.(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				// Only uiActions needs KeepAlive; the URL was passed as a raw local reference with
				// no wrapper behind it and was deleted just above.
				GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// Builds and caches the callback for the five-parameter history overload that takes
		/// uiActions and returns void.
		/// </summary>
		static Delegate GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZL_V) n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// page and recentItemsFirst arrive as plain JNI int and boolean values and need no
		/// conversion or ownership handling; a Java call with page 3 and false delivers page == 3
		/// and recentItemsFirst == false directly.
		/// </summary>
		static void n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, int page, bool recentItemsFirst, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			string remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrieveTransactionHistory (keyringId, remoteServerUrl, page, recentItemsFirst, uiActions);
		}

		/// <summary>
		/// Void history overload; its signature differs from the list-returning one only in the
		/// last parameter type and the return type, so both strings must keep that difference.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveTransactionHistory (string? keyringId, string? remoteServerUrl, int page, bool recentItemsFirst, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			IntPtr native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			IntPtr native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				__args [2] = new JniArgumentValue (page);
				__args [3] = new JniArgumentValue (recentItemsFirst);
				__args [4] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveTransactionHistory.(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// Both strings are deleted in the order they were created, on success and on
				// exception alike.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// Builds and caches the callback for the history overload that takes a filter and returns
		/// a list.
		/// </summary>
		static Delegate GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Handler ()
		{
			if (cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_ == null)
				cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZL_L) n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_);
			return cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_;
		}

		/// <summary>
		/// Java-to-C# entry for the list-returning overload: converts both strings and the filter,
		/// runs the virtual method and hands its list back to Java.
		/// </summary>
		static IntPtr n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, int page, bool recentItemsFirst, IntPtr native_filter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			string remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			var filter = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<T>.ToLocalJniHandle converts the returned IList into a local java.util.List
			// reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse>.ToLocalJniHandle ( __this.RetrieveTransactionHistory (keyringId, remoteServerUrl, page, recentItemsFirst, filter));
		}
		/// <summary>
		/// The only history overload that returns its pages directly instead of taking uiActions.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/util/TransactionHistoryFilter;)Ljava/util/List;", "GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse>? RetrieveTransactionHistory (string? keyringId, string? remoteServerUrl, int page, bool recentItemsFirst, global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter? filter)
		{
			IntPtr native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			IntPtr native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				__args [2] = new JniArgumentValue (page);
				__args [3] = new JniArgumentValue (recentItemsFirst);
				// filter is a class wrapper, so its Handle is read without a cast; a null filter
				// is sent as Java null.
				__args [4] = new JniArgumentValue (filter == null ? IntPtr.Zero : filter.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveTransactionHistory.(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/util/TransactionHistoryFilter;)Ljava/util/List;", this, __args);
				// FromJniHandle wraps the returned java.util.List as IList<HistoryPageResponse>
				// and takes over its local reference; a null Java list comes back as null, which
				// the nullable return type allows.
				return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				// Only filter has a wrapper to keep alive here, as this overload has no uiActions.
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Builds and caches the callback for the six-parameter history overload that takes both a
		/// filter and uiActions.
		/// </summary>
		static Delegate GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZLL_V) n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-C# entry for the six-parameter overload; every reference is borrowed from Java
		/// and the two primitives pass through unchanged.
		/// </summary>
		static void n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, int page, bool recentItemsFirst, IntPtr native_filter, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			string remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			var filter = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrieveTransactionHistory (keyringId, remoteServerUrl, page, recentItemsFirst, filter, uiActions);
		}

		/// <summary>
		/// Widest history overload, combining filter and uiActions; its signature string must list
		/// them in that order.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/util/TransactionHistoryFilter;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveTransactionHistory (string? keyringId, string? remoteServerUrl, int page, bool recentItemsFirst, global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter? filter, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			IntPtr native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			IntPtr native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				__args [2] = new JniArgumentValue (page);
				__args [3] = new JniArgumentValue (recentItemsFirst);
				// Slots 4 and 5 follow the signature order, filter then uiActions; swapping them
				// would hand Java objects of the wrong type.
				__args [4] = new JniArgumentValue (filter == null ? IntPtr.Zero : filter.Handle);
				__args [5] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveTransactionHistory.(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/util/TransactionHistoryFilter;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				// Both wrapper arguments stay reachable until the Java call is over, including
				// when it throws.
				GC.KeepAlive (filter);
				GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// Builds and caches the callback for the synchronous retrieveUpdateTransaction that
		/// returns a Transaction.
		/// </summary>
		static Delegate GetRetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_);
			return cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry: converts the keyring id and URL, runs the virtual method and returns
		/// the Transaction to Java.
		/// </summary>
		static IntPtr n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			string remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			// A null Transaction becomes a zero handle, which Java receives as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.RetrieveUpdateTransaction (keyringId, remoteServerUrl));
		}

		/// <summary>
		/// Synchronous lookup; the overload below takes uiActions and returns nothing instead.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveUpdateTransaction", "(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", "GetRetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Transaction? RetrieveUpdateTransaction (string? keyringId, string? remoteServerUrl)
		{
			IntPtr native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			IntPtr native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveUpdateTransaction.(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/sdk/data/Transaction;", this, __args);
				// The result is not asserted non-null, so a null Java result comes back as null,
				// in line with the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
			}
		}

		/// <summary>
		/// Builds and caches the callback for the retrieveUpdateTransaction overload that takes
		/// uiActions.
		/// </summary>
		static Delegate GetRetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-C# entry for the uiActions overload; the three references stay owned by the Java
		/// caller.
		/// </summary>
		static void n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			string remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrieveUpdateTransaction (keyringId, remoteServerUrl, uiActions);
		}

		/// <summary>
		/// Void counterpart of the Transaction-returning method; the two differ in the JNI
		/// signature by the uiActions parameter and the return type.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveUpdateTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void RetrieveUpdateTransaction (string? keyringId, string? remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			IntPtr native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			IntPtr native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				__args [2] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("retrieveUpdateTransaction.(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// Builds and caches the callback for sendMetadata.
		/// </summary>
		static Delegate GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Handler ()
		{
			if (cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_ == null)
				cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_);
			return cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_;
		}

		/// <summary>
		/// Java-to-C# entry: converts the URL and the metadata object, both borrowed from Java, and
		/// runs the virtual SendMetadata.
		/// </summary>
		static void n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_androidTerminalMetadata)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			var androidTerminalMetadata = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata> (native_androidTerminalMetadata, JniHandleOwnership.DoNotTransfer)!;
			__this.SendMetadata (url, androidTerminalMetadata);
		}

		/// <summary>
		/// Protected and void: the metadata goes to Java and nothing is returned.
		/// </summary>
		[global::Android.Runtime.Register ("sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;)V", "GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Handler")]
		protected virtual unsafe void SendMetadata (string? url, global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata? androidTerminalMetadata)
		{
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// The metadata wrapper passes its existing Java reference; null is sent as Java
				// null.
				__args [1] = new JniArgumentValue (androidTerminalMetadata == null ? IntPtr.Zero : androidTerminalMetadata.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendMetadata.(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Keeps the metadata wrapper alive through the call; the URL's local reference was
				// already deleted above.
				GC.KeepAlive (androidTerminalMetadata);
			}
		}

	}
}
