/*
 * Exposes a set of Java instance methods to managed code as virtual C# methods that call into Java
 * through JNI. Each wrapped method has up to three parts: a static Get…Handler that builds and
 * caches a delegate, a static n_… callback through which Java reaches the managed method, and the
 * managed method itself, which converts its arguments to JNI values and invokes the Java method by
 * name and signature. The three parts are joined only by the strings in each Register attribute,
 * so a handler's method name must match the attribute text exactly. Object arguments cross as JNI
 * handles, and strings cross as JNI local references that the managed method creates and then
 * deletes. Calls go in both directions: managed callers reach Java, and Java calls on an instance
 * run the managed override through the cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service
{

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']"
	public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='cancelTransaction' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[global::Android.Runtime.Register ("cancelTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetCancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void CancelTransaction (global::Ralsalio.Privomex.Sdk.Data.Transaction transaction, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions uiActions)
		{
			// The lookup key is the Java method name, a dot, then its JNI descriptor: parameter
			// types in parentheses followed by the return type, where V means void, Z means
			// boolean and L…; names a class.
			const string __id = "cancelTransaction.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			try {
				// The argument buffer is stack memory sized to the Java parameter count and only
				// lives for this call, so no heap allocation or cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's existing JNI handle is passed and no new reference is
				// created.
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				// The interface value is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before Java is reached.
				__args [1] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				// A virtual invocation, so any override of the Java method on the Java side is the
				// code that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles were passed to Java, so nothing else keeps the wrappers
				// reachable during the call. KeepAlive holds them until the call returns, so a
				// collection cannot release the handles while Java is still using them.
				global::System.GC.KeepAlive (transaction);
				global::System.GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// The Register attribute on CheckAppInstance names this method, so Java calls on the
		/// method can be routed to the managed code. It returns the callback delegate that Java
		/// invokes.
		/// </summary>
		static Delegate GetCheckAppInstance_Ljava_lang_String_Handler ()
		{
			// The delegate is created once and cached in the static field, so later lookups return
			// the same delegate and it stays reachable while Java holds it.
			if (cb_checkAppInstance_Ljava_lang_String_ == null)
				cb_checkAppInstance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CheckAppInstance_Ljava_lang_String_));
			return cb_checkAppInstance_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point. The first two arguments are the JNI environment and the
		/// Java object the method was called on, followed by one handle per Java parameter.
		/// </summary>
		static IntPtr n_CheckAppInstance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverUrl)
		{
			// DoNotTransfer because Java still owns these argument references. The lookup finds or
			// creates the managed peer for the Java object without taking over or deleting its
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a new managed string, and its reference is left for
			// Java to release. A null handle yields a null string.
			var serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a new local reference for Java to receive. A
			// null result returns IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.CheckAppInstance (serverUrl));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='checkAppInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkAppInstance", "(Ljava/lang/String;)Lmorpho/privomex/api/error/exceptions/PrivomexException;", "GetCheckAppInstance_Ljava_lang_String_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException? CheckAppInstance (string? serverUrl)
		{
			// The Java string is created before the try block because the finally block must
			// delete exactly this local reference. A null serverUrl gives a null handle.
			var native_serverUrl = global::Android.Runtime.JNIEnv.NewString (serverUrl);
			const string __id = "checkAppInstance.(Ljava/lang/String;)Lmorpho/privomex/api/error/exceptions/PrivomexException;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serverUrl);
				// InvokeVirtualObjectMethod returns a JNI reference to whatever the Java method
				// returned, which may be null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so no DeleteLocalRef is needed for the result. The Java method
				// returns an exception-typed object instead of throwing, so a caller must inspect
				// this value, which is null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references count against a limited per-thread table, so the string is
				// deleted even when the call throws. Repeated calls would otherwise keep adding
				// entries.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serverUrl);
			}
		}

		/// <summary>
		/// The marshal delegate type name encodes the callback signature. For PPL_V that is two
		/// pointers (environment and this), one object reference, and a void return, matching
		/// n_CheckDeviceRooted below.
		/// </summary>
		static Delegate GetCheckDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler ()
		{
			// As with the other handlers, the delegate is built once and reused from the static
			// field.
			if (cb_checkDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_ == null)
				cb_checkDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CheckDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_));
			return cb_checkDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
		}

		/// <summary>
		/// This is the route Java takes when it calls checkDeviceRooted on an instance whose
		/// managed type overrides CheckDeviceRooted.
		/// </summary>
		static void n_CheckDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The transaction reference belongs to the Java caller, so it is wrapped without
			// transfer. A null handle gives a null transaction.
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a subclass override of CheckDeviceRooted runs here.
			__this.CheckDeviceRooted (transaction);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='checkDeviceRooted' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.RegistrationTransaction']]"
		[global::Android.Runtime.Register ("checkDeviceRooted", "(Lmorpho/privomex/sdk/data/RegistrationTransaction;)V", "GetCheckDeviceRooted_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler")]
		protected virtual unsafe void CheckDeviceRooted (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction)
		{
			// The descriptor ends in V, so the Java method returns nothing and
			// InvokeVirtualVoidMethod is used.
			const string __id = "checkDeviceRooted.(Lmorpho/privomex/sdk/data/RegistrationTransaction;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transaction is passed to Java as a null reference. The method is
				// protected, so only subclasses call it from managed code.
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the transaction wrapper alive until the void call has finished.
				global::System.GC.KeepAlive (transaction);
			}
		}

		/// <summary>
		/// The delegate type _JniMarshal_PPL_Z differs from the void handlers only in its final
		/// letter: Z means the callback returns a JNI boolean.
		/// </summary>
		static Delegate GetCheckIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_Handler ()
		{
			if (cb_checkIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_ == null)
				cb_checkIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_CheckIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_));
			return cb_checkIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_;
		}

		/// <summary>
		/// This callback returns the managed bool straight to Java, and no reference handling is
		/// needed for a primitive result.
		/// </summary>
		static bool n_CheckIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// A subclass override decides the value that Java receives.
			return __this.CheckIfAllAFCompleted (transaction);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='checkIfAllAFCompleted' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction']]"
		[global::Android.Runtime.Register ("checkIfAllAFCompleted", "(Lmorpho/privomex/sdk/data/Transaction;)Z", "GetCheckIfAllAFCompleted_Lmorpho_privomex_sdk_data_Transaction_Handler")]
		public virtual unsafe bool CheckIfAllAFCompleted (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction)
		{
			// The trailing Z in the descriptor selects the boolean invoke call below. The id must
			// match the descriptor exactly or the Java method lookup fails.
			const string __id = "checkIfAllAFCompleted.(Lmorpho/privomex/sdk/data/Transaction;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				// The boolean result is returned from inside try, and the finally block still runs
				// KeepAlive before control leaves.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (transaction);
			}
		}

		/// <summary>
		/// This is the handler for the one-argument CreateApplicationInstance overload. The
		/// two-argument overload has its own field, delegate and handler because their Java
		/// signatures differ.
		/// </summary>
		static Delegate GetCreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler ()
		{
			if (cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_ == null)
				cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_));
			return cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
		}

		/// <summary>
		/// The Java object and the RegistrationTransaction argument are both borrowed references,
		/// and the managed one-argument overload receives the wrapped transaction.
		/// </summary>
		static void n_CreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			__this.CreateApplicationInstance (transaction);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='createApplicationInstance' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.RegistrationTransaction']]"
		[global::Android.Runtime.Register ("createApplicationInstance", "(Lmorpho/privomex/sdk/data/RegistrationTransaction;)V", "GetCreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler")]
		protected virtual unsafe void CreateApplicationInstance (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction)
		{
			// The id includes the full descriptor, which is how this overload is told apart from
			// the two-argument one with the same Java name.
			const string __id = "createApplicationInstance.(Lmorpho/privomex/sdk/data/RegistrationTransaction;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transaction is sent as a null reference, the same as in the other
				// transaction-taking methods.
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the transaction wrapper alive across the Java call.
				global::System.GC.KeepAlive (transaction);
			}
		}

		/// <summary>
		/// PPLL_V means environment, this, two object references and a void return. These match the
		/// transaction and uiActions parameters of the callback below.
		/// </summary>
		static Delegate GetCreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_));
			return cb_createApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// This callback is used when Java calls the two-argument createApplicationInstance. Each
		/// object argument is wrapped separately.
		/// </summary>
		static void n_CreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// The interface lookup returns a managed object implementing ICCMIDUIActions for the
			// Java reference, or null for a null handle.
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the two-argument managed method, matching the Java
			// signature that led here.
			__this.CreateApplicationInstance (transaction, uiActions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='createApplicationInstance' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.RegistrationTransaction'] and parameter[2][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[global::Android.Runtime.Register ("createApplicationInstance", "(Lmorpho/privomex/sdk/data/RegistrationTransaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetCreateApplicationInstance_Lmorpho_privomex_sdk_data_RegistrationTransaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		protected virtual unsafe void CreateApplicationInstance (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			const string __id = "createApplicationInstance.(Lmorpho/privomex/sdk/data/RegistrationTransaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			try {
				// Two slots, in the same order as the descriptor: transaction first, then
				// uiActions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				// The cast to Java.Lang.Object means uiActions must be a Java-backed object, or
				// this line throws before any Java call is made.
				__args [1] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive because Java received only their raw handles.
				global::System.GC.KeepAlive (transaction);
				global::System.GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// PPLLL_V carries three object references: two strings and the UI actions object. Java
		/// strings travel as object references, shown as L in the marshal name.
		/// </summary>
		static Delegate GetCreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_CreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_));
			return cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Both string handles are copied into managed strings, and then the interface argument is
		/// wrapped.
		/// </summary>
		static void n_CreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_remoteServerUrl, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
			var remoteServerUrl = JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// The managed override receives copies of the strings, so it may keep them after the
			// Java references are gone.
			__this.CreateAuthenticationTransaction (keyringId, remoteServerUrl, uiActions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='createAuthenticationTransaction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[global::Android.Runtime.Register ("createAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetCreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void CreateAuthenticationTransaction (string? keyringId, string? remoteServerUrl, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// Two Java strings are created up front. If creating the second one throws, the first
			// is not deleted, because the try block has not been entered yet.
			var native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			var native_remoteServerUrl = global::Android.Runtime.JNIEnv.NewString (remoteServerUrl);
			const string __id = "createAuthenticationTransaction.(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			try {
				// Three slots, filled in descriptor order: keyringId, remoteServerUrl, uiActions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue (native_remoteServerUrl);
				__args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				// The Java method returns void, so any result must reach the caller through
				// uiActions or some other channel.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each string created above is deleted exactly once, whether the call succeeds or
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteServerUrl);
				// Only uiActions needs KeepAlive here, because the strings were Java references
				// created by this method rather than managed wrappers.
				global::System.GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// PPLL_L means two object arguments (a string and an Idp) and an object-reference return.
		/// It is the only handler here with that shape.
		/// </summary>
		static Delegate GetCreateIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Handler ()
		{
			if (cb_createIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_ == null)
				cb_createIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_));
			return cb_createIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_;
		}

		/// <summary>
		/// The return value is a JNI handle, not void or bool, so the managed Transaction must be
		/// turned into a reference that Java can use.
		/// </summary>
		static IntPtr n_CreateIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_idp)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
			var idp = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_idp, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a fresh local reference for the returned Transaction, and a
			// null result becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.CreateIDPAuthenticationInstance (keyringId, idp));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='createIDPAuthenticationInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ralsalio.privomex.android.sdk.model.Idp']]"
		[global::Android.Runtime.Register ("createIDPAuthenticationInstance", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/Idp;)Lmorpho/privomex/sdk/data/Transaction;", "GetCreateIDPAuthenticationInstance_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Handler")]
		protected virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Transaction? CreateIDPAuthenticationInstance (string? keyringId, global::Ralsalio.Privomex.Android.Sdk.Model.Idp? idp)
		{
			// The key string is created before try so that the finally block can delete it. A null
			// keyringId passes null to Java.
			var native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			const string __id = "createIDPAuthenticationInstance.(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/Idp;)Lmorpho/privomex/sdk/data/Transaction;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue ((idp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idp).Handle);
				// The returned reference is a new local reference, which the next line hands over
				// to the wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is null when Java returns null. Otherwise the wrapper takes ownership
				// of the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is freed and idp is kept alive until after the result has been
				// wrapped, because both cleanup steps run after the return expression is
				// evaluated.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::System.GC.KeepAlive (idp);
			}
		}

		/// <summary>
		/// This handler has the same three-reference shape as the authentication transaction
		/// handler above, but its second argument is an Idp instead of a string.
		/// </summary>
		static Delegate GetCreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_CreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_));
			return cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Only keyringId is a string. idp and uiActions are wrapped as managed peers of the Java
		/// objects.
		/// </summary>
		static void n_CreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId, IntPtr native_idp, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
			var idp = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_idp, JniHandleOwnership.DoNotTransfer);
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass can replace how the transaction is created.
			__this.CreateIDPAuthenticationTransaction (keyringId, idp, uiActions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='createIDPAuthenticationTransaction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ralsalio.privomex.android.sdk.model.Idp'] and parameter[3][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[global::Android.Runtime.Register ("createIDPAuthenticationTransaction", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetCreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void CreateIDPAuthenticationTransaction (string? keyringId, global::Ralsalio.Privomex.Android.Sdk.Model.Idp? idp, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// One local string reference is created here, and the finally block deletes it.
			var native_keyringId = global::Android.Runtime.JNIEnv.NewString (keyringId);
			const string __id = "createIDPAuthenticationTransaction.(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			try {
				// Three slots, in order: keyringId, idp, uiActions. The order must match the
				// descriptor or Java will read the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_keyringId);
				__args [1] = new JniArgumentValue ((idp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idp).Handle);
				__args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup covers the string reference and both managed wrappers whose handles were
				// passed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyringId);
				global::System.GC.KeepAlive (idp);
				global::System.GC.KeepAlive (uiActions);
			}
		}

		/// <summary>
		/// The name ends in _ZHandler with no underscore before Handler. It must stay
		/// character-for-character equal to the text in the Register attribute of the two-argument
		/// DeleteKeyring.
		/// </summary>
		static Delegate GetDeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZHandler ()
		{
			if (cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_Z == null)
				cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_Z));
			return cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_Z;
		}

		/// <summary>
		/// detachAccount arrives as a plain bool by value. Primitives need no reference handling,
		/// so only the transaction is wrapped.
		/// </summary>
		static void n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, bool detachAccount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// The two-argument managed overload is called, which is protected and virtual.
			__this.DeleteKeyring (transaction, detachAccount);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='deleteKeyring' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("deleteKeyring", "(Lmorpho/privomex/sdk/data/Transaction;Z)V", "GetDeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZHandler")]
		protected virtual unsafe void DeleteKeyring (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction, bool detachAccount)
		{
			// In the descriptor, Z after the transaction type is the boolean parameter, and V is
			// the void return.
			const string __id = "deleteKeyring.(Lmorpho/privomex/sdk/data/Transaction;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				// The bool is stored directly in the argument slot, with no handle involved.
				__args [1] = new JniArgumentValue (detachAccount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the transaction needs KeepAlive, because the boolean was passed by value.
				global::System.GC.KeepAlive (transaction);
			}
		}

		/// <summary>
		/// PPLZL_V spells out environment, this, an object, a boolean, another object and a void
		/// return. That is exactly the parameter list of the callback below.
		/// </summary>
		static Delegate GetDeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZL_V (n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_));
			return cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// The three-argument callback is distinct from the two-argument one, and it keeps the
		/// boolean in its middle position.
		/// </summary>
		static void n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, bool detachAccount, IntPtr native_uiActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			var uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// This calls the public three-argument overload, which a subclass may override.
			__this.DeleteKeyring (transaction, detachAccount, uiActions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='deleteKeyring' and count(parameter)=3 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='boolean'] and parameter[3][@type='ralsalio.privomex.android.sdk.service.async.CCMIDUIActions']]"
		[global::Android.Runtime.Register ("deleteKeyring", "(Lmorpho/privomex/sdk/data/Transaction;ZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetDeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void DeleteKeyring (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction, bool detachAccount, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// This descriptor differs from the two-argument DeleteKeyring only by the trailing
			// interface type, which is what keeps the two Java overloads apart.
			const string __id = "deleteKeyring.(Lmorpho/privomex/sdk/data/Transaction;ZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";
			try {
				// Three slots: transaction, detachAccount, uiActions, in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue (detachAccount);
				// A null uiActions is sent as a null reference. A non-null one must be a
				// Java.Lang.Object, or the cast throws.
				__args [2] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (transaction);
				// This keeps uiActions alive until the Java call returns. The boolean needs no
				// such step.
				global::System.GC.KeepAlive (uiActions);
			}
		}

	}
}
