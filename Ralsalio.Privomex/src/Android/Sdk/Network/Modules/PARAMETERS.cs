/*
 * Publishes a Java interface's string constants as C# constants and gives IPARAMETERSInvoker, a
 * wrapper for a Java object that implements that interface. PARAMETERS holds the constants; it is
 * abstract, and its internal constructor means no type outside the assembly can derive from it.
 * PARAMETERSConsts adds only a private constructor, so neither class is ever instantiated. The
 * invoker checks the handle before the base constructor stores it. It then holds a global
 * reference to the object's runtime class until Dispose frees it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules']/interface[@name='PARAMETERS']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/PARAMETERS", DoNotGenerateAcw=true)]
	public abstract class PARAMETERS : Java.Lang.Object {
		/// <summary>
		/// Register carries the Java field name, and the constant carries the field's value, which
		/// is the string used in data. Most values equal their field names, but several below do
		/// not.
		/// </summary>
		[Register ("APP_INSTANCE_ID")]
		public const string AppInstanceId = (string) "APP_INSTANCE_ID";

		[Register ("APP_INSTANCE_SESSION_ID")]
		public const string AppInstanceSessionId = (string) "APP_INSTANCE_SESSION_ID";

		[Register ("AUTHENTICATION_DATA")]
		public const string AuthenticationData = (string) "AUTHENTICATION_DATA";

		[Register ("AUTHENTICATION_FACTOR_NEW_STATUS")]
		public const string AuthenticationFactorNewStatus = (string) "AUTHENTICATION_FACTOR_NEW_STATUS";

		[Register ("AUTHENTICATION_FACTOR_TYPE")]
		public const string AuthenticationFactorType = (string) "AUTHENTICATION_FACTOR_TYPE";

		/// <summary>
		/// The value differs from the field name: the string compared at runtime is
		/// "cancellationReason", with a double l and in camel case, not CANCELATION_REASON.
		/// </summary>
		[Register ("CANCELATION_REASON")]
		public const string CancelationReason = (string) "cancellationReason";

		[Register ("PRIVOMEX_TRANSACTION")]
		public const string PrivomexTransaction = (string) "PRIVOMEX_TRANSACTION";

		[Register ("CERTIFICATE_PINNING")]
		public const string CertificatePinning = (string) "CERTIFICATE_PINNING";

		[Register ("DETACH_ACCOUNT")]
		public const string DetachAccount = (string) "DETACH_ACCOUNT";

		[Register ("DEVICE_AUTHENTICATION_INIT_RESPONSE")]
		public const string DeviceAuthenticationInitResponse = (string) "DEVICE_AUTHENTICATION_INIT_RESPONSE";

		[Register ("DEVICE_REGISTRATION_KEYGEN_RESPONSE")]
		public const string DeviceRegistrationKeygenResponse = (string) "DEVICE_REGISTRATION_KEYGEN_RESPONSE";

		[Register ("ENCRYPTED_KDF_DATA")]
		public const string EncryptedKdfData = (string) "ENCRYPTED_KDF_DATA";

		[Register ("ENCRYPTED_REMOTE_ID_MRZ_BASE64_DATA")]
		public const string EncryptedRemoteIdMrzBase64Data = (string) "ENCRYPTED_REMOTE_ID_MRZ_BASE64_DATA";

		[Register ("ENCRYPTED_REMOTE_ID_RESPONSE")]
		public const string EncryptedRemoteIdResponse = (string) "ENCRYPTED_REMOTE_ID_RESPONSE";

		[Register ("END_DATE")]
		public const string EndDate = (string) "END_DATE";

		[Register ("ENROLMENT_DATA")]
		public const string EnrolmentData = (string) "ENROLMENT_DATA";

		[Register ("FCM_PUSH_NOTIFICATION_ID")]
		public const string FcmPushNotificationId = (string) "FCM_PUSH_NOTIFICATION_ID";

		[Register ("FINGERPRINT_AUTH_SUCCESS_STATUS")]
		public const string FingerprintAuthSuccessStatus = (string) "FINGERPRINT_AUTH_SUCCESS_STATUS";

		[Register ("FINGERPRINT_EMPTY_CALL")]
		public const string FingerprintEmptyCall = (string) "FINGERPRINT_EMPTY_CALL";

		[Register ("HCM_PUSH_NOTIFICATION_ID")]
		public const string HcmPushNotificationId = (string) "HCM_PUSH_NOTIFICATION_ID";

		[Register ("HISTORY_ITEM")]
		public const string HistoryItem = (string) "HISTORY_ITEM";

		[Register ("IDP")]
		public const string Idp = (string) "IDP";

		[Register ("IS_ROAMING")]
		public const string IsRoaming = (string) "IS_ROAMING";

		[Register ("KEYRINGS")]
		public const string Keyrings = (string) "KEYRINGS";

		[Register ("KEYRING_ID")]
		public const string KeyringId = (string) "KEYRING_ID";

		[Register ("LKMS_LICENSE")]
		public const string LkmsLicense = (string) "LKMS_LICENSE";

		/// <summary>
		/// The value is just "data", so any code that matches by value must use that string and not
		/// LKMS_LICENSE_DATA.
		/// </summary>
		[Register ("LKMS_LICENSE_DATA")]
		public const string LkmsLicenseData = (string) "data";

		[Register ("LKMS_URL")]
		public const string LkmsUrl = (string) "LKMS_URL";

		[Register ("PAGE")]
		public const string Page = (string) "PAGE";

		/// <summary>
		/// From here, the PARAM_-prefixed constants mostly keep their field name as their value;
		/// the exceptions are marked below.
		/// </summary>
		[Register ("PARAM_ACTIVATION_CODE")]
		public const string ParamActivationCode = (string) "PARAM_ACTIVATION_CODE";

		[Register ("PARAM_ACTIVATION_DATA_OBJECT")]
		public const string ParamActivationDataObject = (string) "PARAM_ACTIVATION_DATA_OBJECT";

		[Register ("PARAM_DEVICE_ONLY")]
		public const string ParamDeviceOnly = (string) "PARAM_DEVICE_ONLY";

		[Register ("PARAM_EDOC_ENCRYPTED_MRZ")]
		public const string ParamEdocEncryptedMrz = (string) "PARAM_EDOC_ENCRYPTED_MRZ";

		/// <summary>
		/// This constant and the next two use camel-case values ("encryptedC", "encryptedPinSalt",
		/// "encryptedSharedKeyOTP") that differ from their upper-case field names.
		/// </summary>
		[Register ("PARAM_ENCRYPTED_C")]
		public const string ParamEncryptedC = (string) "encryptedC";

		[Register ("PARAM_ENCRYPTED_PIN_SALT")]
		public const string ParamEncryptedPinSalt = (string) "encryptedPinSalt";

		[Register ("PARAM_ENCRYPTED_SHAREDKEY_OTP_DATA_OBJECT")]
		public const string ParamEncryptedSharedkeyOtpDataObject = (string) "encryptedSharedKeyOTP";

		[Register ("PARAM_FACE_BIOMETRIC_ALGORITHM")]
		public const string ParamFaceBiometricAlgorithm = (string) "PARAM_FACE_BIOMETRIC_ALGORITHM";

		[Register ("PARAM_FACE_DEVICE_PHOTO")]
		public const string ParamFaceDevicePhoto = (string) "PARAM_FACE_DEVICE_PHOTO";

		[Register ("PARAM_FACE_DEVICE_TEMPLATE")]
		public const string ParamFaceDeviceTemplate = (string) "PARAM_FACE_DEVICE_TEMPLATE";

		[Register ("PARAM_MSC_HINT")]
		public const string ParamMscHint = (string) "PARAM_MSC_HINT";

		[Register ("PARAM_MSC_LIVENESS_IS_ALIVE")]
		public const string ParamMscLivenessIsAlive = (string) "PARAM_MSC_LIVENESS_IS_ALIVE";

		[Register ("PARAM_MSC_LOGS")]
		public const string ParamMscLogs = (string) "PARAM_MSC_LOGS";

		[Register ("PARAM_MSC_REQUEST_CONTEXT")]
		public const string ParamMscRequestContext = (string) "PARAM_MSC_REQUEST_CONTEXT";

		[Register ("PARAM_MSC_RESET_STORE")]
		public const string ParamMscResetStore = (string) "PARAM_MSC_RESET_STORE";

		/// <summary>
		/// The two QCPN constants map to the x509-prefixed values shown, which share nothing with
		/// their field names.
		/// </summary>
		[Register ("PARAM_QCPN_LICENSE")]
		public const string ParamQcpnLicense = (string) "x509Certificate";

		[Register ("PARAM_QCPN_LICENSE_STATES")]
		public const string ParamQcpnLicenseStates = (string) "x509State";

		[Register ("PARAM_SENSOR_DEVICE")]
		public const string ParamSensorDevice = (string) "PARAM_SENSOR_DEVICE";

		[Register ("PARAM_TOKEN")]
		public const string ParamToken = (string) "PARAM_TOKEN";

		[Register ("PENDING_TRANSACTIONS")]
		public const string PendingTransactions = (string) "PENDING_TRANSACTIONS";

		[Register ("PRIVATE_KEY_SERIALIZABLE")]
		public const string PrivateKeySerializable = (string) "PRIVATE_KEY_SERIALIZABLE";

		[Register ("REGISTRATION_SESSION_ID")]
		public const string RegistrationSessionId = (string) "REGISTRATION_SESSION_ID";

		[Register ("REGISTRATION_TRANSACTION")]
		public const string RegistrationTransaction = (string) "REGISTRATION_TRANSACTION";

		[Register ("REMOTEID_SERVER_URL")]
		public const string RemoteidServerUrl = (string) "REMOTEID_SERVER_URL";

		[Register ("REQUEST_ID")]
		public const string RequestId = (string) "REQUEST_ID";

		[Register ("SERVER_API_LEVEL")]
		public const string ServerApiLevel = (string) "SERVER_API_LEVEL";

		/// <summary>
		/// The value is the shorter "SERVER_RESPONSE"; the _BODY_JSON_FIELD part of the name is not
		/// in the string.
		/// </summary>
		[Register ("SERVER_RESPONSE_BODY_JSON_FIELD")]
		public const string ServerResponseBodyJsonField = (string) "SERVER_RESPONSE";

		[Register ("SERVER_URL")]
		public const string ServerUrl = (string) "SERVER_URL";

		[Register ("SORT_ASCENDING")]
		public const string SortAscending = (string) "SORT_ASCENDING";

		[Register ("SORT_DESCENDING")]
		public const string SortDescending = (string) "SORT_DESCENDING";

		/// <summary>
		/// One of the few values that is not upper case: a lower-case, hyphenated
		/// "ssl-certificates".
		/// </summary>
		[Register ("SSL_CERTS_FOLDER_NAME")]
		public const string SslCertsFolderName = (string) "ssl-certificates";

		[Register ("START_DATE")]
		public const string StartDate = (string) "START_DATE";

		[Register ("SYNC_HISTORY_TRANSACTIONS")]
		public const string SyncHistoryTransactions = (string) "SYNC_HISTORY_TRANSACTIONS";

		[Register ("SYNC_KEYRINGS_DATA")]
		public const string SyncKeyringsData = (string) "SYNC_KEYRINGS_DATA";

		[Register ("SYNC_PENDING_TRANSACTIONS")]
		public const string SyncPendingTransactions = (string) "SYNC_PENDING_TRANSACTIONS";

		[Register ("TERMINAL_METADATA")]
		public const string TerminalMetadata = (string) "TERMINAL_METADATA";

		[Register ("TRANSACTION_HISTORY_RESPONSE")]
		public const string TransactionHistoryResponse = (string) "TRANSACTION_HISTORY_RESPONSE";

		[Register ("TRANSACTION_ID")]
		public const string TransactionId = (string) "TRANSACTION_ID";

		[Register ("TRANSACTION_STATUS")]
		public const string TransactionStatus = (string) "TRANSACTION_STATUS";

		[Register ("TRANSACTION_TYPE")]
		public const string TransactionType = (string) "TRANSACTION_TYPE";

		/// <summary>
		/// TYPE maps to the lower-case "type", so a caller that passes the literal "TYPE" will not
		/// match it.
		/// </summary>
		[Register ("TYPE")]
		public const string Type = (string) "type";

		[Register ("UNIQUE_ID")]
		public const string UniqueId = (string) "UNIQUE_ID";

		[Register ("URLS")]
		public const string Urls = (string) "URLS";

		/// <summary>
		/// Internal and parameterless; together with abstract, this keeps PARAMETERS from being
		/// instantiated and from being subclassed outside this assembly.
		/// </summary>
		internal PARAMETERS ()
		{
		}
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules']/interface[@name='PARAMETERS']"
	[Register ("ralsalio/privomex/android/sdk/network/modules/PARAMETERS", DoNotGenerateAcw=true)]
	public abstract class PARAMETERSConsts : PARAMETERS {
		/// <summary>
		/// A private constructor on an abstract class means PARAMETERSConsts can be neither
		/// instantiated nor subclassed from outside; it only exposes the inherited constants under
		/// a second name.
		/// </summary>
		private PARAMETERSConsts () : base ()
		{
		}
	}

	[Register ("ralsalio/privomex/android/sdk/network/modules/PARAMETERS", DoNotGenerateAcw=true)]
	internal class IPARAMETERSInvoker : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Network.Modules.IPARAMETERS {
		/// <summary>
		/// A separate peer-member table keyed on the interface's Java name; java_class_ref reads
		/// the interface class from it, and Validate uses that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/PARAMETERS", typeof (IPARAMETERSInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class_ref, the concrete runtime class of the wrapped object
			// taken in the constructor, and not the interface class in java_class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this invoker: the constructor creates it and Dispose deletes
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides the base GetObject and returns the managed peer for handle typed
		/// as IPARAMETERS; transfer sets who owns the passed reference.
		/// </summary>
		public static new global::Ralsalio.Privomex.Android.Sdk.Network.Modules.IPARAMETERS? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.IPARAMETERS> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a Java object that does not
			// implement the interface is rejected with an InvalidCastException naming both types
			// before the wrapper stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.privomex.android.sdk.network.modules.PARAMETERS"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only if one is held, then zeroes the field, so a
			// second Dispose does not delete it twice; base.Dispose runs in every case.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPARAMETERSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps the class usable across later calls,
			// and the local reference is deleted at once so it does not stay in the
			// local-reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
