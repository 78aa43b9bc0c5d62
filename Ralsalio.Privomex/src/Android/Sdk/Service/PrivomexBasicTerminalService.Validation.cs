/*
 * Binds five Java validation methods of the terminal service to overridable C# members and
 * connects the two sides in both directions. When Java invokes one of these methods on an object
 * backed by a C# subclass, the runtime takes a cached delegate from a Get…Handler method, and the
 * matching n_ method turns the raw JNI handles into managed objects before calling the virtual C#
 * member. When C# code calls a member that is not overridden, the member packs its arguments into
 * JNI values and invokes the Java implementation by its name and signature string. Byte arrays are
 * copied between the two heaps, and copied back after each call, so element changes made on either
 * side reach the caller.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service {
	public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {
#pragma warning disable 0169
		/// <summary>
		/// Called by name, as given in the Register attribute, when the runtime connects the Java
		/// method to managed code. The delegate is created on the first request and stored in the
		/// cb_ field, so every later lookup returns that same instance and nothing new is
		/// allocated. The cast names the native shape: PP for the JNI environment and the this
		/// pointer, one L for each object reference argument, and V for a void return.
		/// </summary>
		static Delegate GetValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			// A null field means no delegate has been built yet. The check is not locked, so two
			// first calls at once could each build a delegate, and the last assignment is the one
			// kept.
			if (cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Entry point for a Java-side call. The first two parameters are the JNI environment and
		/// the Java this reference, and the rest follow the argument order of the Java signature.
		/// </summary>
		static void n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationData, IntPtr native_uiActions)
		{
			// Finds or creates the C# peer of the Java object. DoNotTransfer leaves the JNI
			// reference owned by the Java caller, so the wrapper neither deletes nor keeps it.
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null handle comes through as a C# null.
			global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? activationData = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData> (native_activationData, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches an override if the C# subclass has one. The ! operators
			// only silence nullable warnings and run no check, so a null from Java reaches the
			// override as null.
			__this.ValidateActivationCode (activationData!, uiActions!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Tells the binding runtime which Java method this member stands for, gives its JNI
		/// signature (the $ marks a nested class and the trailing V a void return), and names the
		/// handler method used to connect Java calls to the C# override.
		/// </summary>
		[global::Android.Runtime.Register ("validateActivationCode", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void ValidateActivationCode (global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? activationData, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// The try/finally makes sure the KeepAlive calls run even when the Java method throws
			// and the error comes back as a managed exception.
			try {
				// The argument buffer is allocated on the stack, so there is no heap allocation,
				// and it is released when the method returns. It has one slot for each Java
				// parameter, two here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java receives as null. Any other
				// argument is cast to Java.Lang.Object so that its JNI handle can be passed.
				__args [0] = new JniArgumentValue ((activationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activationData).Handle);
				__args [1] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				// The lookup string is the method name, a dot, and its JNI signature. It must
				// match the Java declaration exactly, or the method cannot be found at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("validateActivationCode.(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// Keeps each wrapper reachable until the call has returned. Without this, the
				// collector could finalize a wrapper whose handle Java is still using, once the
				// handle has been read into the buffer.
				GC.KeepAlive (activationData);
				GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the six-argument overload that takes a UI actions object. It follows
		/// the same lazy, cached pattern as the first handler but uses a delegate shape with six L
		/// slots.
		/// </summary>
		static Delegate GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_V) n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Receives six Java references. The byte array arrives as a JNI handle and must be copied
		/// into a managed array before C# code can read it.
		/// </summary>
		static void n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticationData, IntPtr native_authenticatorFactorType, IntPtr native_authenticationMode, IntPtr native_extraOptions, IntPtr native_uiActions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetArray copies the Java byte array into a new managed byte[]. A 16-byte Java
			// array, for example, becomes a separate 16-element C# array, so writes to the C#
			// array do not reach Java on their own.
			byte[]? authenticationData = (byte[]?) JNIEnv.GetArray (native_authenticationData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_authenticationMode, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// Each argument is passed in the same position it had in the Java signature.
			__this.ValidateAuthenticationFactor (transaction!, authenticationData!, authenticatorFactorType!, authenticationMode!, extraOptions!, uiActions!);
			// Copies the managed array back into the Java array after the override returns. If the
			// override set authenticationData[0] to 5, the Java caller then sees 5 at index 0. A
			// null array means there is nothing to copy back.
			if (authenticationData != null)
				JNIEnv.CopyArray (authenticationData, native_authenticationData);
		}
#pragma warning restore 0169

		/// <summary>
		/// The [B in the signature is a Java byte array, which is why this overload needs array
		/// copying and not just a handle.
		/// </summary>
		[global::Android.Runtime.Register ("validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void ValidateAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction, byte[]? authenticationData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode, global::Android.OS.Bundle? extraOptions, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// Creates a Java byte array that holds a copy of the managed bytes. Its local
			// reference has to be released in the finally block below.
			IntPtr native_authenticationData = JNIEnv.NewArray (authenticationData);
			try {
				// Six slots, one for each parameter of this Java overload, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				// The Java array handle goes in directly, with no null test here, because NewArray
				// has already produced the handle for this argument.
				__args [1] = new JniArgumentValue (native_authenticationData);
				__args [2] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				__args [3] = new JniArgumentValue ((authenticationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationMode).Handle);
				__args [4] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
				__args [5] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				// Runs the Java method, which can read or change the Java copy of the array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("validateAuthenticationFactor.(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// With a null managed array there is nothing to copy back into and nothing to
				// release.
				if (authenticationData != null) {
					// Brings back any changes the Java method made, so the caller's byte[] matches
					// the Java array afterwards. This happens in the finally block, so it also
					// runs if the call throws.
					JNIEnv.CopyArray (native_authenticationData, authenticationData);
					// Deleted only after the copy, because the reference must still be valid while
					// it is read. Local references are a limited resource in each JNI frame, so
					// leaving them unreleased could exhaust them during repeated calls.
					JNIEnv.DeleteLocalRef (native_authenticationData);
				}
				// Each managed argument, the byte[] included, is kept alive until the Java call
				// has finished.
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticationData);
				GC.KeepAlive (authenticatorFactorType);
				GC.KeepAlive (authenticationMode);
				GC.KeepAlive (extraOptions);
				GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the overload that takes a java.security.Signature in place of the UI
		/// actions object. It has a separate cache field because its JNI signature differs from the
		/// other overloads.
		/// </summary>
		static Delegate GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Handler ()
		{
			if (cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_ == null)
				cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_V) n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_);
			return cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Mirrors the earlier six-argument entry point, except that the fifth reference is a
		/// Signature object.
		/// </summary>
		static void n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticationData, IntPtr native_authenticatorFactorType, IntPtr native_authenticationMode, IntPtr native_signature, IntPtr native_extraOptions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			byte[]? authenticationData = (byte[]?) JNIEnv.GetArray (native_authenticationData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_authenticationMode, JniHandleOwnership.DoNotTransfer);
			// The Signature is wrapped as a peer like any other Java object. No data is copied, so
			// the override works on the same Java Signature instance the caller passed.
			global::Java.Security.Signature? signature = global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (native_signature, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
			// Reaches the protected overload, which Java can still call directly through the
			// registered handler.
			__this.ValidateAuthenticationFactor (transaction!, authenticationData!, authenticatorFactorType!, authenticationMode!, signature!, extraOptions!);
			// The same copy-back rule applies: changes the override makes to the byte array are
			// written into the caller's Java array.
			if (authenticationData != null)
				JNIEnv.CopyArray (authenticationData, native_authenticationData);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name is the same as the other overloads. The JNI signature alone tells the
		/// runtime which Java method this member is bound to.
		/// </summary>
		[global::Android.Runtime.Register ("validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Ljava/security/Signature;Landroid/os/Bundle;)V", "GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void ValidateAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction, byte[]? authenticationData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode, global::Java.Security.Signature? signature, global::Android.OS.Bundle? extraOptions)
		{
			// The Java copy of the bytes lives only for the length of this call and is released in
			// the finally block.
			IntPtr native_authenticationData = JNIEnv.NewArray (authenticationData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue (native_authenticationData);
				__args [2] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				__args [3] = new JniArgumentValue ((authenticationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationMode).Handle);
				// The Signature's own JNI handle is passed, so Java works on the same object the
				// C# caller holds.
				__args [4] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
				__args [5] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
				// Runs the Java overload that takes a Signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("validateAuthenticationFactor.(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Ljava/security/Signature;Landroid/os/Bundle;)V", this, __args);
			} finally {
				// The copy back and the release happen only when there is a managed array to
				// update.
				if (authenticationData != null) {
					JNIEnv.CopyArray (native_authenticationData, authenticationData);
					JNIEnv.DeleteLocalRef (native_authenticationData);
				}
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticationData);
				GC.KeepAlive (authenticatorFactorType);
				GC.KeepAlive (authenticationMode);
				GC.KeepAlive (signature);
				GC.KeepAlive (extraOptions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the seven-argument overload that takes both a Signature and UI
		/// actions, which is why its delegate shape has seven L slots.
		/// </summary>
		static Delegate GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_V) n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Takes seven Java references, in the order of the Java signature.
		/// </summary>
		static void n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticationData, IntPtr native_authenticatorFactorType, IntPtr native_authenticationMode, IntPtr native_signature, IntPtr native_extraOptions, IntPtr native_uiActions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
			byte[]? authenticationData = (byte[]?) JNIEnv.GetArray (native_authenticationData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_authenticationMode, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Signature? signature = global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (native_signature, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_uiActions, JniHandleOwnership.DoNotTransfer);
			// Passes all seven converted arguments to the virtual method, and an override, if one
			// exists, receives them in the same order.
			__this.ValidateAuthenticationFactor (transaction!, authenticationData!, authenticatorFactorType!, authenticationMode!, signature!, extraOptions!, uiActions!);
			// Without this copy, element changes the override made to authenticationData would
			// stay in the managed copy and never reach the Java caller.
			if (authenticationData != null)
				JNIEnv.CopyArray (authenticationData, native_authenticationData);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends with the UI actions type and then V, so this binding takes seven
		/// arguments and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Ljava/security/Signature;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler")]
		public virtual unsafe void ValidateAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction? transaction, byte[]? authenticationData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? authenticationMode, global::Java.Security.Signature? signature, global::Android.OS.Bundle? extraOptions, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? uiActions)
		{
			// Copies the caller's bytes into a new Java array before the arguments are packed.
			IntPtr native_authenticationData = JNIEnv.NewArray (authenticationData);
			try {
				// Seven slots. The count must match the JNI signature, or the Java method receives
				// the wrong arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue (native_authenticationData);
				__args [2] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				__args [3] = new JniArgumentValue ((authenticationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationMode).Handle);
				__args [4] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
				__args [5] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
				// The last slot holds the UI actions handle, or Java null if no object was given.
				__args [6] = new JniArgumentValue ((uiActions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiActions).Handle);
				// Runs the seven-argument Java overload with the packed arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("validateAuthenticationFactor.(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Ljava/security/Signature;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", this, __args);
			} finally {
				// Any changes Java made are copied back into the managed array before its local
				// reference is deleted.
				if (authenticationData != null) {
					JNIEnv.CopyArray (native_authenticationData, authenticationData);
					JNIEnv.DeleteLocalRef (native_authenticationData);
				}
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticationData);
				GC.KeepAlive (authenticatorFactorType);
				GC.KeepAlive (authenticationMode);
				GC.KeepAlive (signature);
				GC.KeepAlive (extraOptions);
				GC.KeepAlive (uiActions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the one-argument method. Its delegate shape is PPL_V: the
		/// environment, this, one reference and a void return.
		/// </summary>
		static Delegate GetValidateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Handler ()
		{
			// The delegate is built the first time the runtime asks for this handler, and stored
			// for later calls.
			if (cb_validateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ == null)
				cb_validateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_);
			return cb_validateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_;
		}

		/// <summary>
		/// Entry point for Java calls to the one-argument method on a C# subclass.
		/// </summary>
		static void n_ValidateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationData)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? activationData = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData> (native_activationData, JniHandleOwnership.DoNotTransfer);
			// A Java null is passed on as a C# null to the override.
			__this.ValidateHttpsRequired (activationData!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses call it from C#, while Java reaches the override through
		/// the registered handler.
		/// </summary>
		[global::Android.Runtime.Register ("validateHttpsRequired", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;)V", "GetValidateHttpsRequired_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Handler")]
		protected virtual unsafe void ValidateHttpsRequired (global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? activationData)
		{
			// The try/finally keeps the KeepAlive call in place even if the Java method throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot, holding the activation data handle, or Java null if no data was given.
				__args [0] = new JniArgumentValue ((activationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activationData).Handle);
				// Runs the Java method, with virtual dispatch on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("validateHttpsRequired.(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;)V", this, __args);
			} finally {
				// Keeps the activation data wrapper reachable until the Java call has finished.
				GC.KeepAlive (activationData);
			}
		}
	}
}
