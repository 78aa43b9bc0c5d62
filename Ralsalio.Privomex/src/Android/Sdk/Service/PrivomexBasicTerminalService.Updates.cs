/*
 * Connects Java calls on a terminal service object to managed overrides, and lets managed code
 * call the matching Java methods: sending terminal metadata, updating an authenticator factor's
 * status, renaming the terminal and validating activation data. Each Java method has three pieces:
 * a static handler getter named in the Register attribute, a static n_ callback that Java reaches
 * through that handler, and a managed virtual method. A call from Java enters the n_ callback,
 * which wraps the raw JNI handles as managed objects and calls the virtual method, so a subclass
 * override runs. A call to the base virtual method goes the other way: it packs its arguments as
 * JNI values, invokes the Java method named by its __id string, then frees the string references
 * it created and keeps its object arguments reachable until the call returns. Each handler
 * delegate is cached in a static field on first request.
 */
using System;
using System.Text;
using Android.App;
using Android.Runtime;
using Android.OS;
using Java.Interop;


namespace Ralsalio.Privomex.Android.Sdk.Service {
	public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate bound to the four-argument Java sendMetadata. The Register
		/// attribute on SendMetadata refers to this method by a string, so the method name and that
		/// string must stay identical or the binding is not found.
		/// </summary>
		static Delegate GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			// The delegate is created once and then reused from the static field. The cast
			// delegate type must fit the parameter list and void return of the n_SendMetadata
			// callback it wraps.
			if (cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java enters here when sendMetadata(url, metadata, keyringId, uiActions) is called on an
		/// object with a managed peer. Each raw handle is converted in turn, and the call is
		/// forwarded to the virtual SendMetadata so that a managed override receives it.
		/// </summary>
		static void n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_androidTerminalMetadata, IntPtr native_keyringId, IntPtr native_uiActions)
		{
			// DoNotTransfer leaves every incoming JNI reference owned by the Java caller, so
			// neither this lookup nor the argument conversions below free them.
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata? androidTerminalMetadata = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata> (native_androidTerminalMetadata, JniHandleOwnership.DoNotTransfer);
			string? keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence warnings. A null Java argument still
			// reaches the override as null, even though its parameters are declared non-nullable.
			__this.SendMetadata (url!, androidTerminalMetadata!, keyringId!, uiActions!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this method to Java's sendMetadata with the given JNI signature (String, metadata
		/// object, String, UI actions object, void return) and names the handler getter above. Only
		/// this signature tells it apart from the three-argument overload below.
		/// </summary>
		[Register ("sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void SendMetadata (string url, global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata androidTerminalMetadata, string keyringId, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
		{
			// Joins the Java name and the JNI signature with a dot. It must agree with the
			// Register signature, or the lookup at call time resolves a different method or none.
			const string __id = "sendMetadata.(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			// Both strings become Java local references before the try, and the finally block
			// deletes them. That way a call that throws still frees them, and repeated calls on a
			// long-lived thread do not pile up local references.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				// The argument slots live on the stack only for this call. Their count and order
				// must match the signature: url, metadata, keyringId, uiActions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				// A null managed object is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (androidTerminalMetadata == null ? IntPtr.Zero : androidTerminalMetadata.Handle);
				__args [2] = new JniArgumentValue (native_keyringId);
				__args [3] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : uiActions.Handle);
				// Dispatches the Java method identified by __id on this object's Java peer. Any
				// exception it raises propagates to the caller after the finally block has run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_keyringId);
				// KeepAlive keeps the managed wrappers reachable until the Java call has returned.
				// Without it the collector could finalize them, and release their handles, while
				// Java is still using them.
				global::System.GC.KeepAlive (androidTerminalMetadata);
				global::System.GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the three-argument sendMetadata overload, which has no keyringId. It
		/// has its own cached delegate, separate from the four-argument overload's.
		/// </summary>
		static Delegate GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Performs the same conversion as the four-argument callback, but without the keyring
		/// string.
		/// </summary>
		static void n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_androidTerminalMetadata, IntPtr native_uiActions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata? androidTerminalMetadata = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata> (native_androidTerminalMetadata, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			__this.SendMetadata (url!, androidTerminalMetadata!, uiActions!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature differs from the overload above only by the missing String keyringId
		/// between the metadata and the UI actions.
		/// </summary>
		[Register ("sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void SendMetadata (string url, global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata androidTerminalMetadata, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
		{
			const string __id = "sendMetadata.(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			// Only url needs a new local reference here. The metadata and uiActions wrappers
			// already hold handles, which are passed as they are.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Three slots, in signature order: url, metadata, uiActions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (androidTerminalMetadata == null ? IntPtr.Zero : androidTerminalMetadata.Handle);
				__args [2] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : uiActions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (androidTerminalMetadata);
				global::System.GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the four-argument updateAuthenticatorFactorStatus. Its cast delegate
		/// type takes four reference arguments, matching the callback below.
		/// </summary>
		static Delegate GetUpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Handler ()
		{
			if (cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_ == null)
				cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_);
			return cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java enters here with a transaction, a factor type, a new status and an options Bundle.
		/// The signature declares the type and status as Java object types, so they arrive as
		/// handles and are wrapped like any other reference.
		/// </summary>
		static void n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType, IntPtr native_newStatus, IntPtr native_extraOptions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS? newStatus = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (native_newStatus, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
			// Forwards to the protected virtual overload, so a subclass override runs with the
			// wrapped arguments.
			__this.UpdateAuthenticatorFactorStatus (transaction!, authenticatorFactorType!, newStatus!, extraOptions!);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload is protected, so from managed code only subclasses can call it. Java still
		/// reaches it through the registered handler, whatever its C# accessibility.
		/// </summary>
		[Register ("updateAuthenticatorFactorStatus", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;Landroid/os/Bundle;)V", "GetUpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void UpdateAuthenticatorFactorStatus (global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE authenticatorFactorType, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS newStatus, global::Android.OS.Bundle extraOptions)
		{
			const string __id = "updateAuthenticatorFactorStatus.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;Landroid/os/Bundle;)V";
			// No strings are created, so there are no local references to delete. The finally
			// block only has to keep the four argument wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order follows the signature: transaction, type, status, options.
				__args [0] = new JniArgumentValue (transaction == null ? IntPtr.Zero : transaction.Handle);
				__args [1] = new JniArgumentValue (authenticatorFactorType == null ? IntPtr.Zero : authenticatorFactorType.Handle);
				__args [2] = new JniArgumentValue (newStatus == null ? IntPtr.Zero : newStatus.Handle);
				__args [3] = new JniArgumentValue (extraOptions == null ? IntPtr.Zero : extraOptions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (transaction);
				global::System.GC.KeepAlive (authenticatorFactorType);
				global::System.GC.KeepAlive (newStatus);
				global::System.GC.KeepAlive (extraOptions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the five-argument overload, which adds uiActions. Its delegate type
		/// has one more reference parameter than the four-argument version's.
		/// </summary>
		static Delegate GetUpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Converts the same four arguments as the four-argument callback, plus the UI actions
		/// object, and forwards all five to the public overload.
		/// </summary>
		static void n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType, IntPtr native_newStatus, IntPtr native_extraOptions, IntPtr native_uiActions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS? newStatus = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (native_newStatus, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAuthenticatorFactorStatus (transaction!, authenticatorFactorType!, newStatus!, extraOptions!, uiActions!);
		}
#pragma warning restore 0169

		/// <summary>
		/// A public overload. The Java signature appends the UI actions object after the Bundle and
		/// otherwise matches the protected overload.
		/// </summary>
		[Register ("updateAuthenticatorFactorStatus", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetUpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void UpdateAuthenticatorFactorStatus (global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE authenticatorFactorType, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS newStatus, global::Android.OS.Bundle extraOptions, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
		{
			const string __id = "updateAuthenticatorFactorStatus.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			try {
				// Five slots, in signature order: transaction, type, status, options, uiActions.
				// Swapping any two hands Java an object of the wrong declared type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (transaction == null ? IntPtr.Zero : transaction.Handle);
				__args [1] = new JniArgumentValue (authenticatorFactorType == null ? IntPtr.Zero : authenticatorFactorType.Handle);
				__args [2] = new JniArgumentValue (newStatus == null ? IntPtr.Zero : newStatus.Handle);
				__args [3] = new JniArgumentValue (extraOptions == null ? IntPtr.Zero : extraOptions.Handle);
				__args [4] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : uiActions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each object argument is kept alive until the Java call ends, whether it returned
				// or threw.
				global::System.GC.KeepAlive (transaction);
				global::System.GC.KeepAlive (authenticatorFactorType);
				global::System.GC.KeepAlive (newStatus);
				global::System.GC.KeepAlive (extraOptions);
				global::System.GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the one-argument updateTerminalFriendlyName. Its delegate type takes
		/// a single reference argument and returns nothing.
		/// </summary>
		static Delegate GetUpdateTerminalFriendlyName_Ljava_lang_String_Handler ()
		{
			if (cb_updateTerminalFriendlyName_Ljava_lang_String_ == null)
				cb_updateTerminalFriendlyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateTerminalFriendlyName_Ljava_lang_String_);
			return cb_updateTerminalFriendlyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string with DoNotTransfer, leaving its reference with the
		/// caller, and forwards it to the protected override.
		/// </summary>
		static void n_UpdateTerminalFriendlyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newTerminalFriendlyName)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? newTerminalFriendlyName = JNIEnv.GetString (native_newTerminalFriendlyName, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTerminalFriendlyName (newTerminalFriendlyName!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, like the four-argument status update. The public form of this operation is
		/// the overload below that also takes UI actions.
		/// </summary>
		[Register ("updateTerminalFriendlyName", "(Ljava/lang/String;)V", "GetUpdateTerminalFriendlyName_Ljava_lang_String_Handler")]
		protected virtual unsafe void UpdateTerminalFriendlyName (string newTerminalFriendlyName)
		{
			const string __id = "updateTerminalFriendlyName.(Ljava/lang/String;)V";
			// The name becomes a Java local reference, which the finally block deletes. No object
			// arguments are passed, so nothing needs KeepAlive.
			IntPtr native_newTerminalFriendlyName = JNIEnv.NewString (newTerminalFriendlyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newTerminalFriendlyName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newTerminalFriendlyName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the two-argument updateTerminalFriendlyName. It is cached separately
		/// from the one-argument handler, because Java resolves the two by signature.
		/// </summary>
		static Delegate GetUpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Wraps the name and the UI actions object, then calls the public two-argument overload.
		/// </summary>
		static void n_UpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newTerminalFriendlyName, IntPtr native_uiActions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? newTerminalFriendlyName = JNIEnv.GetString (native_newTerminalFriendlyName, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTerminalFriendlyName (newTerminalFriendlyName!, uiActions!);
		}
#pragma warning restore 0169

		[Register ("updateTerminalFriendlyName", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetUpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void UpdateTerminalFriendlyName (string newTerminalFriendlyName, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
		{
			const string __id = "updateTerminalFriendlyName.(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			// Created before the try so the finally block can always delete it, even if building
			// the arguments or the call throws.
			IntPtr native_newTerminalFriendlyName = JNIEnv.NewString (newTerminalFriendlyName);
			try {
				// Two slots: the name string and the UI actions handle, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newTerminalFriendlyName);
				__args [1] = new JniArgumentValue (uiActions == null ? IntPtr.Zero : uiActions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newTerminalFriendlyName);
				// The string's local reference is deleted, while the UI actions wrapper is only
				// kept alive. That wrapper owns its own handle, which this method does not free.
				global::System.GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for validateActivationCode, the only method here that returns a value.
		/// Its delegate type therefore returns a reference instead of nothing.
		/// </summary>
		static Delegate GetValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Handler ()
		{
			if (cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ == null)
				cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_);
			return cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_;
		}

		/// <summary>
		/// Returns an IntPtr because Java expects an object reference back. The managed result must
		/// be turned into a JNI reference before it crosses the boundary.
		/// </summary>
		static IntPtr n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationData)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? activationData = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData> (native_activationData, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces the local reference that Java receives as the method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.ValidateActivationCode (activationData!));
		}
#pragma warning restore 0169

		/// <summary>
		/// The return type is nullable. A null Java result comes back as a null
		/// RegistrationTransaction rather than a wrapper.
		/// </summary>
		[Register ("validateActivationCode", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;)Lmorpho/privomex/sdk/data/RegistrationTransaction;", "GetValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Handler")]
		protected virtual unsafe global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? ValidateActivationCode (global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData activationData)
		{
			const string __id = "validateActivationCode.(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;)Lmorpho/privomex/sdk/data/RegistrationTransaction;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The activation data is the only argument; null is passed as a zero handle.
				__args [0] = new JniArgumentValue (activationData == null ? IntPtr.Zero : activationData.Handle);
				// Uses the object-returning invoke, which yields a reference to the Java result
				// instead of nothing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to GetObject, which takes ownership
				// of it. That is why no explicit DeleteLocalRef appears here, unlike for the
				// strings in the other methods.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the activation data wrapper reachable until the Java call and the result
				// conversion have both finished.
				global::System.GC.KeepAlive (activationData);
			}
		}

	}
}
