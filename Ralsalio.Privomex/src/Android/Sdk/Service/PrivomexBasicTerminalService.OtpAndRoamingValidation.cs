/*
 * Bridges three Java instance methods of the abstract terminal service class into .NET in both
 * directions. Each of ValidateOTP, ValidateRoaming and ValidateSrpKeySize turns its managed
 * arguments into JNI handles and invokes the Java method through the shared _members table. Each
 * matching n_ method is the entry point Java calls when a managed subclass overrides that method,
 * and each Get..._Handler method builds and caches the delegate for it. Byte-array arguments are
 * copied into a Java array before the call and copied back afterwards on both sides, so in-place
 * edits travel in either direction. The nested invoker class lets an existing Java instance be
 * wrapped even though the base type is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']"
	public abstract partial class PrivomexBasicTerminalService : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='validateOTP' and count(parameter)=4 and parameter[1][@type='ralsalio.privomex.sdk.data.RegistrationTransaction'] and parameter[2][@type='byte[]'] and parameter[3][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE'] and parameter[4][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("validateOTP", "(Lmorpho/privomex/sdk/data/RegistrationTransaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)V", "GetValidateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void ValidateOTP (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction, byte[]? confirmationData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Android.OS.Bundle? extras)
		{
			// Makes a Java byte[] holding a copy of the managed bytes; its local reference is
			// released in the finally block only when confirmationData is not null.
			IntPtr native_confirmationData = JNIEnv.NewArray (confirmationData);
			try {
				// Method name plus JNI signature; _members looks up the Java method ID by this
				// exact string, so it has to match the Java declaration and the signature in the
				// Register attribute above.
				const string __id = "validateOTP.(Lmorpho/privomex/sdk/data/RegistrationTransaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)V";
				// One slot per Java parameter, filled in declaration order; stackalloc keeps them
				// on the stack only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument reaches Java as a null reference (IntPtr.Zero);
				// otherwise the wrapper's existing handle is passed.
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue (native_confirmationData);
				__args [2] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				__args [3] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				// Runs validateOTP on this instance's Java peer; a Java exception surfaces here as
				// a .NET exception, and the finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back whatever Java wrote into the array so the caller's managed array
				// reflects it, then frees the local reference; both steps also run when the call
				// threw.
				if (confirmationData != null) {
					JNIEnv.CopyArray (native_confirmationData, confirmationData);
					JNIEnv.DeleteLocalRef (native_confirmationData);
				}
				// Only raw handles went to Java, so the managed wrappers are kept reachable until
				// the call has returned; otherwise a collection could release their Java objects
				// mid-call.
				GC.KeepAlive (transaction);
				GC.KeepAlive (confirmationData);
				GC.KeepAlive (authenticatorFactorType);
				GC.KeepAlive (extras);
			}
		}

		/// <summary>
		/// Supplies the delegate that the Register attribute names as the connector for
		/// validateOTP; it is built once and stored in the cb_ field so later requests reuse the
		/// same delegate.
		/// </summary>
		static Delegate GetValidateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler ()
		{
			if (cb_validateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ == null)
				cb_validateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ValidateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_);
			return cb_validateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Called from Java when validateOTP runs on a Java object whose managed peer derives from
		/// this type; every handle is borrowed from the Java caller (DoNotTransfer), so none is
		/// deleted here.
		/// </summary>
		static void n_ValidateOTP_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_confirmationData, IntPtr native_authenticatorFactorType, IntPtr native_extras)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed array, and the override works on that
			// copy rather than on Java memory.
			byte[]? confirmationData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_confirmationData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch reaches the subclass override.
			__this.ValidateOTP (transaction, confirmationData, authenticatorFactorType, extras);
			// Writes the override's in-place changes back into the Java array so the Java caller
			// sees them; skipped when Java passed null.
			if (confirmationData != null)
				JNIEnv.CopyArray (confirmationData, native_confirmationData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='validateRoaming' and count(parameter)=4 and parameter[1][@type='ralsalio.privomex.sdk.data.RegistrationTransaction'] and parameter[2][@type='byte[]'] and parameter[3][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE'] and parameter[4][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("validateRoaming", "(Lmorpho/privomex/sdk/data/RegistrationTransaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)V", "GetValidateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void ValidateRoaming (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction, byte[]? authenticationData, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType, global::Android.OS.Bundle? extraOptions)
		{
			// Same marshaling as ValidateOTP: authenticationData is copied into a new Java byte[]
			// whose local reference is freed in finally only when the managed array is non-null.
			IntPtr native_authenticationData = JNIEnv.NewArray (authenticationData);
			try {
				// Has to match the validateRoaming signature in the Register attribute exactly, or
				// the method ID lookup fails.
				const string __id = "validateRoaming.(Lmorpho/privomex/sdk/data/RegistrationTransaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
				__args [1] = new JniArgumentValue (native_authenticationData);
				__args [2] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				__args [3] = new JniArgumentValue ((extraOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraOptions).Handle);
				// Arguments reach Java in the order transaction, authentication bytes, factor
				// type, options.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen on every path, including when the Java call throws.
				if (authenticationData != null) {
					JNIEnv.CopyArray (native_authenticationData, authenticationData);
					JNIEnv.DeleteLocalRef (native_authenticationData);
				}
				// Keeps every wrapper alive until the Java call has finished with its handle.
				GC.KeepAlive (transaction);
				GC.KeepAlive (authenticationData);
				GC.KeepAlive (authenticatorFactorType);
				GC.KeepAlive (extraOptions);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute for validateRoaming; the delegate type cast
		/// must match the six IntPtr parameters of the n_ method.
		/// </summary>
		static Delegate GetValidateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Handler ()
		{
			if (cb_validateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ == null)
				cb_validateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ValidateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_);
			return cb_validateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-to-managed entry for validateRoaming; it borrows all handles and mirrors the OTP
		/// entry point step for step.
		/// </summary>
		static void n_ValidateRoaming_Lmorpho_privomex_sdk_data_RegistrationTransaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction, IntPtr native_authenticationData, IntPtr native_authenticatorFactorType, IntPtr native_extraOptions)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? transaction = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (native_transaction, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java byte array that the override may modify.
			byte[]? authenticationData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_authenticationData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_authenticatorFactorType, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? extraOptions = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extraOptions, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateRoaming (transaction, authenticationData, authenticatorFactorType, extraOptions);
			// Pushes any changes back to the Java array only when one was passed.
			if (authenticationData != null)
				JNIEnv.CopyArray (authenticationData, native_authenticationData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexBasicTerminalService']/method[@name='validateSrpKeySize' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.util.AcodeUtil.QrCodeData']]"
		[global::Android.Runtime.Register ("validateSrpKeySize", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;)V", "GetValidateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Handler")]
		protected virtual unsafe void ValidateSrpKeySize (global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? activationData)
		{
			// No array is involved, so the only cleanup is keeping activationData alive until the
			// Java call returns.
			try {
				const string __id = "validateSrpKeySize.(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activationData is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((activationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activationData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activationData);
			}
		}

		/// <summary>
		/// The one-argument delegate type here must match the three IntPtr parameters of
		/// n_ValidateSrpKeySize; it is created on first request and cached after that.
		/// </summary>
		static Delegate GetValidateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Handler ()
		{
			if (cb_validateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ == null)
				cb_validateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_);
			return cb_validateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_;
		}

		/// <summary>
		/// Java-to-managed entry for validateSrpKeySize; it wraps the borrowed handles and calls
		/// the virtual method so an override runs.
		/// </summary>
		static void n_ValidateSrpKeySize_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationData)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? activationData = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData> (native_activationData, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateSrpKeySize (activationData);
		}

		/// <summary>
		/// Member table keyed to the Java class name; every method ID in this partial class is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/service/PrivomexBasicTerminalService", typeof (PrivomexBasicTerminalService));
	}

	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type, so it only ever
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/service/PrivomexBasicTerminalService", DoNotGenerateAcw=true)]
	internal class PrivomexBasicTerminalServiceInvoker : PrivomexBasicTerminalService {

		/// <summary>
		/// Adopts the given Java handle under the stated ownership; an abstract base type cannot be
		/// instantiated, so this concrete class supplies the wrapper.
		/// </summary>
		public PrivomexBasicTerminalServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Same Java class name as the base table but keyed to the invoker type, so ThresholdType
		/// below reports PrivomexBasicTerminalServiceInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/service/PrivomexBasicTerminalService", typeof (PrivomexBasicTerminalServiceInvoker));

		/// <summary>
		/// Hidden from the debugger and IntelliSense; gives the runtime this invoker's own member
		/// table for its JNI lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker's managed type as the threshold type, taken from its member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
