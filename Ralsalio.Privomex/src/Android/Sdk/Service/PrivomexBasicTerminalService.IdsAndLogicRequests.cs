/*
 * Connects a set of Java instance methods of the service class to overridable C# methods, in both
 * directions. In the C# to Java direction, each C# method turns its arguments into JNI references
 * and calls the Java method by name and descriptor through _members. Because the call is virtual,
 * a Java subclass's body runs if there is one. It then wraps or copies the returned reference and
 * frees any local references it created. In the Java to C# direction, each method has a static
 * handler getter named in its Register attribute, which lazily builds and caches a delegate to a
 * static n_ callback. When Java calls the method, that callback finds the C# object behind the
 * Java this, converts the arguments, and calls the C# virtual method so a C# override runs. It
 * then hands Java a new reference to the result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Android.Sdk.Network.Logical_operations;
using Ralsalio.Privomex.Sdk.Data;
using Ralsalio.Privomex.Sdk.Data.Authenticators;
using Ralsalio.Privomex.Sdk.Model;
using Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client;

namespace Ralsalio.Privomex.Android.Sdk.Service {
	public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {
		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='generateHOTP' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("generateHOTP", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGenerateHOTP_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GenerateHOTP (string? pin, string? keyringId)
		{
			// NewString makes a Java string plus a JNI local reference that this method owns. The
			// finally block deletes it, so the reference is released even when the Java method
			// throws.
			IntPtr native_pin = JNIEnv.NewString (pin);
			// A null keyringId gives a zero handle, which Java receives as null. The zero check in
			// the finally block covers that case.
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				// The argument block lives on the stack for this call only, which is why the
				// method is unsafe. Slot 0 and slot 1 must follow the Java parameter order: pin
				// first, then keyringId.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pin);
				__args [1] = new JniArgumentValue (native_keyringId);
				// The id is the Java method name, a dot, and its JNI descriptor: two String
				// parameters returning a String. A virtual call lets a Java subclass's override
				// run instead of the base body.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateHOTP.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands the returned local reference to GetString. GetString
				// copies the text into a C# string and frees the reference, so a null Java result
				// comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A zero handle means no local reference was made, as for a null pin, so there is
				// nothing to delete.
				if (native_pin != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_pin);
				if (native_keyringId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_keyringId);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this getter, and the runtime uses the delegate it returns
		/// as the native body of generateHOTP. That is how Java calls on a C# subclass reach the C#
		/// override.
		/// </summary>
		static Delegate GetGenerateHOTP_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate is built on the first request and stored in the static field. Later
			// requests get the same instance back.
			if (cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GenerateHOTP_Ljava_lang_String_Ljava_lang_String_);
			return cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the entry point for Java calls. jnienv is the calling thread's JNI environment,
		/// native__this is the Java object, and the remaining pointers are the Java arguments,
		/// which stay owned by the Java caller.
		/// </summary>
		static IntPtr n_GenerateHOTP_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin, IntPtr native_keyringId)
		{
			// DoNotTransfer finds or wraps the C# peer without freeing the caller's handle. The
			// null-forgiving operator assumes such a peer exists.
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pin = global::Android.Runtime.JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into C# strings without taking ownership. A null Java
			// argument arrives as a null C# string.
			string? keyringId = global::Android.Runtime.JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a C# override run. Its string goes back as a new
			// Java string whose local reference becomes the return value.
			IntPtr __ret = JNIEnv.NewString (__this.GenerateHOTP (pin, keyringId));
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='generateUniqueId' and count(parameter)=0]"
		[Register ("generateUniqueId", "()Ljava/lang/String;", "GetGenerateUniqueIdHandler")]
		public virtual unsafe string? GenerateUniqueId ()
		{
			// With no parameters, the descriptor is just the parentheses followed by the String
			// return type.
			const string __id = "generateUniqueId.()Ljava/lang/String;";
			// A null argument pointer stands for an empty argument list, so no stack block is
			// built and nothing needs freeing afterwards.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the returned string and releases its local reference.
			string? __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __result;
		}
#pragma warning disable 0169
		/// <summary>
		/// This uses the same lazy caching as the other handler getters. The cast picks the
		/// delegate type that matches the two-pointer callback below.
		/// </summary>
		static Delegate GetGenerateUniqueIdHandler ()
		{
			if (cb_generateUniqueId is null)
				cb_generateUniqueId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GenerateUniqueId);
			return cb_generateUniqueId;
		}

		static IntPtr n_GenerateUniqueId (IntPtr jnienv, IntPtr native__this)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the override returns null, NewString gives a zero handle, and the Java caller
			// sees null.
			IntPtr __ret = JNIEnv.NewString (__this.GenerateUniqueId ());
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getAppInstanceSessionFromCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAppInstanceSessionFromCache", "(Ljava/lang/String;)Lmorpho/privomex/sdk/model/SessionContext;", "GetGetAppInstanceSessionFromCache_Ljava_lang_String_Handler")]
		protected virtual unsafe Ralsalio.Privomex.Sdk.Model.SessionContext? GetAppInstanceSessionFromCache (string? remoteServerUrl)
		{
			// The method is protected, so it serves subclasses. The descriptor takes one String
			// and returns a SessionContext object.
			const string __id = "getAppInstanceSessionFromCache.(Ljava/lang/String;)Lmorpho/privomex/sdk/model/SessionContext;";
			IntPtr native_remoteServerUrl = JNIEnv.NewString (remoteServerUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// remoteServerUrl goes over as a fresh Java string, whose local reference is
				// deleted in the finally block.
				__args [0] = new JniArgumentValue (native_remoteServerUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject with TransferLocalRef returns the C# wrapper for the returned Java
				// object, or null, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.SessionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (native_remoteServerUrl != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_remoteServerUrl);
			}
		}
#pragma warning disable 0169
		static Delegate GetGetAppInstanceSessionFromCache_Ljava_lang_String_Handler ()
		{
			if (cb_getAppInstanceSessionFromCache_Ljava_lang_String_ is null)
				cb_getAppInstanceSessionFromCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAppInstanceSessionFromCache_Ljava_lang_String_);
			return cb_getAppInstanceSessionFromCache_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the Java to C# path for this method. The URL is copied into a C# string, and the
		/// C# override decides which cached session, if any, to return.
		/// </summary>
		static IntPtr n_GetAppInstanceSessionFromCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteServerUrl)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? remoteServerUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteServerUrl, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned object's Java
			// side, or zero for null. The C# wrapper keeps its own handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAppInstanceSessionFromCache (remoteServerUrl));
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getDeviceAuthenticatorForRegistration' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction']]"
		[Register ("getDeviceAuthenticatorForRegistration", "(Lmorpho/privomex/sdk/data/Transaction;)Lmorpho/telvera/deviceauthenticator/interfaces/client/DeviceAuthenticator;", "GetGetDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_Handler")]
		protected virtual unsafe IDeviceAuthenticator? GetDeviceAuthenticatorForRegistration (Ralsalio.Privomex.Sdk.Data.Transaction? transaction)
		{
			// Unlike the string-taking methods, nothing is allocated here. The transaction's
			// existing handle is passed as is, so the finally block only keeps the wrapper alive.
			const string __id = "getDeviceAuthenticatorForRegistration.(Lmorpho/privomex/sdk/data/Transaction;)Lmorpho/telvera/deviceauthenticator/interfaces/client/DeviceAuthenticator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transaction becomes a zero handle, which Java receives as null. Otherwise
				// the cast to Java.Lang.Object exposes the Java reference the wrapper holds.
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is requested as the IDeviceAuthenticator interface type. The wrapper
				// therefore exposes that interface, whatever concrete Java class came back.
				return global::Java.Lang.Object.GetObject<Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the transaction wrapper reachable until the Java call returns.
				// Without it, the collector could finalize the wrapper and release its handle
				// while the raw pointer is still in use.
				GC.KeepAlive (transaction);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// This delegate is cached in its own static field, separate from those of the other
		/// methods.
		/// </summary>
		static Delegate GetGetDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_Handler ()
		{
			if (cb_getDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_ is null)
				cb_getDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_);
			return cb_getDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_;
		}

		/// <summary>
		/// native_transaction is a Java-owned reference. The C# side only wraps it and never frees
		/// it.
		/// </summary>
		static IntPtr n_GetDeviceAuthenticatorForRegistration_Lmorpho_privomex_sdk_data_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero transaction handle yields a null transaction, so an override must be ready
			// for null here.
			Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// The authenticator the override returns goes back as a new local reference, or zero
			// when it is null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeviceAuthenticatorForRegistration (transaction));
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getDeviceStaticId' and count(parameter)=0]"
		[Register ("getDeviceStaticId", "()[B", "GetGetDeviceStaticIdHandler")]
		public virtual unsafe byte []? GetDeviceStaticId ()
		{
			// This overload and the next share the Java name getDeviceStaticId. Only the
			// descriptor after the dot tells the runtime which Java method to call.
			const string __id = "getDeviceStaticId.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java byte array into a new C# byte[] and frees the returned
			// reference. A null Java array becomes null.
			byte []? __result = (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __result;
		}
#pragma warning disable 0169
		/// <summary>
		/// This handler serves only the parameterless overload. The String overload has its own
		/// getter and cached field, so Java calls to each overload reach different callbacks.
		/// </summary>
		static Delegate GetGetDeviceStaticIdHandler ()
		{
			if (cb_getDeviceStaticId is null)
				cb_getDeviceStaticId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceStaticId);
			return cb_getDeviceStaticId;
		}

		/// <summary>
		/// This callback is for the parameterless overload. It needs only the environment and this
		/// pointers.
		/// </summary>
		static IntPtr n_GetDeviceStaticId (IntPtr jnienv, IntPtr native__this)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the override's bytes into a new Java byte array. Later changes on
			// either side do not reach the other array.
			IntPtr __ret = JNIEnv.NewArray (__this.GetDeviceStaticId ());
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getDeviceStaticId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDeviceStaticId", "(Ljava/lang/String;)[B", "GetGetDeviceStaticId_Ljava_lang_String_Handler")]
		public virtual unsafe byte []? GetDeviceStaticId (string? method)
		{
			// The descriptor (Ljava/lang/String;)[B selects the Java overload that takes one
			// String and returns a byte array.
			const string __id = "getDeviceStaticId.(Ljava/lang/String;)[B";
			// The method argument is converted to a Java string, and its local reference is
			// deleted in the finally block.
			IntPtr native_method = JNIEnv.NewString (method);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_method);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The array is copied out before the finally block runs, so deleting the argument
				// string cannot affect the result.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (native_method != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_method);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// The cached delegate here wraps the one-String callback. The cast picks the delegate type
		/// that matches its three pointers.
		/// </summary>
		static Delegate GetGetDeviceStaticId_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceStaticId_Ljava_lang_String_ is null)
				cb_getDeviceStaticId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDeviceStaticId_Ljava_lang_String_);
			return cb_getDeviceStaticId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_method is the Java String argument, still owned by the Java caller.
		/// </summary>
		static IntPtr n_GetDeviceStaticId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied without taking ownership. A null Java string arrives as null
			// and is passed to the override unchanged.
			string? method = global::Android.Runtime.JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
			// The bytes from the override for this method value become a new Java byte array for
			// the caller.
			IntPtr __ret = JNIEnv.NewArray (__this.GetDeviceStaticId (method));
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getLogicRequestApproveTransaction' and count(parameter)=3 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE'] and parameter[3][@type='ralsalio.privomex.android.sdk.service.IPrivomexBasicTerminalService.AuthenticationMode']]"
		[Register ("getLogicRequestApproveTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;", "GetGetLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Handler")]
		protected virtual unsafe AbstractLogicRequest GetLogicRequestApproveTransaction (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode)
		{
			// There are three object parameters: a transaction, a TYPE value nested in
			// IAuthenticatorFactor, and an AuthenticationMode value nested in
			// IPrivomexBasicTerminalService. The $ marks each nested Java class in the descriptor.
			const string __id = "getLogicRequestApproveTransaction.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;";
			try {
				// There are three slots, filled in the order the descriptor lists the parameters.
				// Putting them out of order would hand objects to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// None of the three arguments is checked here. Each null becomes a zero handle,
				// and the Java side decides how to react.
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				__args [2] = new JniArgumentValue ((authenticationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationMode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as AbstractLogicRequest whatever concrete Java subclass is
				// returned. The local reference passes to the wrapper lookup.
				return global::Java.Lang.Object.GetObject<AbstractLogicRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three wrappers stay reachable until after the call, because only their raw
				// handles went into the argument block.
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticatorFactorType);
				GC.KeepAlive (authenticationMode);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// The delegate type matches the callback below: environment, this, three reference
		/// arguments, and a reference result.
		/// </summary>
		static Delegate GetGetLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Handler ()
		{
			if (cb_getLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_ is null)
				cb_getLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_);
			return cb_getLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_;
		}

		/// <summary>
		/// Java reaches the C# override through this callback. The three argument handles are
		/// wrapped, but their ownership stays with Java.
		/// </summary>
		static IntPtr n_GetLogicRequestApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType, IntPtr native_authenticationMode)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			// Any argument whose handle is zero arrives as null in the override.
			Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_authenticationMode, JniHandleOwnership.DoNotTransfer);
			// The logic request the override builds is returned to Java as a fresh local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLogicRequestApproveTransaction (transaction, authenticatorFactorType, authenticationMode));
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getLogicRequestInitApproveTransaction' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE']]"
		[Register ("getLogicRequestInitApproveTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;", "GetGetLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
		protected virtual unsafe AbstractLogicRequest GetLogicRequestInitApproveTransaction (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType)
		{
			// This has the same shape as the approve variant, without the AuthenticationMode
			// parameter. It takes a transaction and a factor TYPE and returns an
			// AbstractLogicRequest.
			const string __id = "getLogicRequestInitApproveTransaction.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;";
			try {
				// The two slots hold the transaction and then the factor type, matching the
				// descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned request is wrapped as AbstractLogicRequest, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<AbstractLogicRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two wrappers whose handles were passed are kept alive until the Java method
				// has returned.
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticatorFactorType);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// This getter caches its delegate separately, so its callback is not confused with the
		/// other two-argument logic request methods that share the same delegate type.
		/// </summary>
		static Delegate GetGetLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
		{
			if (cb_getLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ is null)
				cb_getLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
			return cb_getLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
		}

		/// <summary>
		/// The Java caller keeps ownership of both argument references, and the callback never
		/// deletes them.
		/// </summary>
		static IntPtr n_GetLogicRequestInitApproveTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			// The override's result becomes a new local reference, or zero for null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLogicRequestInitApproveTransaction (transaction, authenticatorFactorType));
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getLogicRequestInitEnrolment' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE']]"
		[Register ("getLogicRequestInitEnrolment", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;", "GetGetLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
		protected virtual unsafe AbstractLogicRequest GetLogicRequestInitEnrolment (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType)
		{
			// The parameters and return type match the init-approve method. Only the Java method
			// name differs, so this id must name getLogicRequestInitEnrolment.
			const string __id = "getLogicRequestInitEnrolment.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;";
			try {
				// The argument block is stack-only and valid just for the virtual call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The request object Java builds comes back wrapped as AbstractLogicRequest.
				return global::Java.Lang.Object.GetObject<AbstractLogicRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive here protects the wrappers, not the Java objects, so their handles
				// stay valid during the call.
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticatorFactorType);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the enrolment method's Register attribute. It returns the
		/// same cached delegate on every request after the first.
		/// </summary>
		static Delegate GetGetLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
		{
			if (cb_getLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ is null)
				cb_getLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
			return cb_getLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
		}

		/// <summary>
		/// This callback routes Java calls to getLogicRequestInitEnrolment into the C# override.
		/// </summary>
		static IntPtr n_GetLogicRequestInitEnrolment_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			// Null results and non-null results both pass through ToLocalJniHandle, so Java always
			// gets a handle it can use or a null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLogicRequestInitEnrolment (transaction, authenticatorFactorType));
			return __ret;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='getLogicRequestManagementTransaction' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.sdk.data.Transaction'] and parameter[2][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE']]"
		[Register ("getLogicRequestManagementTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;", "GetGetLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
		protected virtual unsafe AbstractLogicRequest GetLogicRequestManagementTransaction (Ralsalio.Privomex.Sdk.Data.Transaction? transaction, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType)
		{
			// This is the last of the two-argument logic request methods. The id names
			// getLogicRequestManagementTransaction with the same descriptor as the init methods.
			const string __id = "getLogicRequestManagementTransaction.(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/android/sdk/network/logical_operations/AbstractLogicRequest;";
			try {
				// The slot order is transaction first, then factor type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java object is wrapped and its local reference is taken over.
				return global::Java.Lang.Object.GetObject<AbstractLogicRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments went to Java as raw handles, so their wrappers are kept reachable
				// until this point.
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticatorFactorType);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// This lazily creates and reuses the delegate for the management callback.
		/// </summary>
		static Delegate GetGetLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
		{
			if (cb_getLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ is null)
				cb_getLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
			return cb_getLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
		}

		/// <summary>
		/// Java calls land here. The C# peer for native__this is looked up without taking ownership
		/// of the handle.
		/// </summary>
		static IntPtr n_GetLogicRequestManagementTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticatorFactorType)
		{
			PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			// The override's AbstractLogicRequest is handed to Java as a new local reference, or
			// zero when null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLogicRequestManagementTransaction (transaction, authenticatorFactorType));
			return __ret;
		}
#pragma warning restore 0169

	}
}
