/*
 * Exposes a Java enum of provisioning error codes to .NET through JNI, so that codes reported by
 * the Java side can be compared against named managed values. Each static property reads one Java
 * static field by name and type descriptor through the shared _members table, then wraps the
 * returned reference in a managed peer. ValueOf and Values call the Java enum's own static valueOf
 * and values methods, turning the string argument and the array result into objects each runtime
 * can use. The class keeps no instance state. Every lookup depends on _members, which the static
 * initializer sets up before any static member runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model
{
	/// <summary>
	/// Register ties this type to the Java class named by its slash-separated JNI path.
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being produced, because the
	/// Java class already exists and .NET only wraps it. Being sealed and deriving from
	/// Java.Lang.Enum matches a Java enum, whose constants cannot be subclassed or created from
	/// outside.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes", DoNotGenerateAcw=true)]
	public sealed class ProvisioningServiceErrorCodes : global::Java.Lang.Enum {

		/// <summary>
		/// Shared member table for the Java class. It resolves the class and caches field and
		/// method IDs keyed by the strings passed to it. Each name-plus-descriptor string in this
		/// class must therefore match the Java declaration exactly, or the lookup fails at runtime
		/// with a Java error instead of a compile error.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes", typeof (ProvisioningServiceErrorCodes));

		/// <summary>
		/// Each constant follows the same three-part pattern: a Register attribute giving the Java
		/// field name, a nullable static property, and a getter that reads the static field and
		/// wraps it. Adding a constant means copying this pattern with the exact Java name in both
		/// the attribute and the field key.
		/// </summary>
		[Register ("ASM_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? AsmError {
			// The key has the form name, dot, JNI type descriptor. Here the descriptor is L, the
			// slash path of this same class, and a semicolon, because each constant is a field
			// whose type is the enum itself. TransferLocalRef hands the local reference from the
			// field read to the wrapper, which releases it, so no separate delete is needed.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("ASM_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("AUTHENTICATION_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? AuthenticationRequired {
			// Each read performs a fresh JNI field lookup, and this class caches no wrapper. Code
			// that checks the same code many times in a loop can read the property once into a
			// local.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("AUTHENTICATION_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CARD_ACTIVATION_ACTIVATION_CODE_ENTRY_CANCELED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CardActivationActivationCodeEntryCanceled {
			// The .NET name is built by joining the underscore-separated words of the Java name.
			// The repeated ACTIVATION stays as it is, giving
			// CardActivationActivationCodeEntryCanceled.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CARD_ACTIVATION_ACTIVATION_CODE_ENTRY_CANCELED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CARD_ACTIVATION_MOBILE_PIN_INVALID_LENGTH")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CardActivationMobilePinInvalidLength {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CARD_ACTIVATION_MOBILE_PIN_INVALID_LENGTH.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CARD_ACTIVATION_MOBILE_PIN_MISMATCH")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CardActivationMobilePinMismatch {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CARD_ACTIVATION_MOBILE_PIN_MISMATCH.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CARD_NOT_ENROLLED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CardNotEnrolled {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CARD_NOT_ENROLLED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CARD_STATE_DESYNCHRO")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CardStateDesynchro {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CARD_STATE_DESYNCHRO.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CARD_STATE_UNKNOWN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CardStateUnknown {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CARD_STATE_UNKNOWN.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CHANGE_PIN_CARD_NOT_ACTIVE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? ChangePinCardNotActive {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CHANGE_PIN_CARD_NOT_ACTIVE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CHANGE_PIN_CARD_NOT_EXIST")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? ChangePinCardNotExist {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CHANGE_PIN_CARD_NOT_EXIST.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CHANGE_PIN_REENTRY_MISMATCH")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? ChangePinReentryMismatch {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CHANGE_PIN_REENTRY_MISMATCH.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("COMMON_COMM_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CommonCommError {
			// The property type is nullable, so code that switches on or dereferences a returned
			// code should handle a null result rather than assume one of the listed values.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("COMMON_COMM_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("COMMON_COMM_TIMEOUT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CommonCommTimeoutError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("COMMON_COMM_TIMEOUT_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("COMMON_NO_INTERNET")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CommonNoInternet {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("COMMON_NO_INTERNET.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("COMMON_SERVER_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CommonServerError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("COMMON_SERVER_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CREDENTIALS_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? CredentialsError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("CREDENTIALS_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("DEVICE_STATE_NOT_OK")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? DeviceStateNotOk {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("DEVICE_STATE_NOT_OK.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("DEVICE_SUSPICIOUS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? DeviceSuspicious {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("DEVICE_SUSPICIOUS.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ENROLLMENT_BLOCKED_SECURE_WALLET_ENROLLMENT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? EnrollmentBlockedSecureWalletEnrollmentRequired {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("ENROLLMENT_BLOCKED_SECURE_WALLET_ENROLLMENT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ENROLLMENT_CREDENTIAL_EXPIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? EnrollmentCredentialExpired {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("ENROLLMENT_CREDENTIAL_EXPIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ENROLLMENT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? EnrollmentRequired {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("ENROLLMENT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ENROLLMENT_TRY_LIMIT_EXCEEDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? EnrollmentTryLimitExceeded {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("ENROLLMENT_TRY_LIMIT_EXCEEDED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ENROLLMENT_WRONG_ACTIVATION_CODE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? EnrollmentWrongActivationCode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("ENROLLMENT_WRONG_ACTIVATION_CODE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ENROLLMENT_WRONG_CREDENTIALS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? EnrollmentWrongCredentials {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("ENROLLMENT_WRONG_CREDENTIALS.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("INVALID_DIGITALCARDID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? InvalidDigitalcardid {
			// No underscore separates the words inside DIGITALCARDID, so the name stays
			// InvalidDigitalcardid with lower-case letters after the first. ValueOf needs the Java
			// spelling, INVALID_DIGITALCARDID, not this property name.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("INVALID_DIGITALCARDID.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("INVALID_REPLENISH_MISSING_PAYMENT")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? InvalidReplenishMissingPayment {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("INVALID_REPLENISH_MISSING_PAYMENT.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("NULL_CONTEXT")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? NullContext {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("NULL_CONTEXT.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("REPLENISHMENT_BLOCKED_SECURE_WALLET_ENROLLMENT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? ReplenishmentBlockedSecureWalletEnrollmentRequired {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("REPLENISHMENT_BLOCKED_SECURE_WALLET_ENROLLMENT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("REPLENISHMENT_NOT_ALLOWED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? ReplenishmentNotAllowed {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("REPLENISHMENT_NOT_ALLOWED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("REPLENISHMENT_PERMANENT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? ReplenishmentPermanentError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("REPLENISHMENT_PERMANENT_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("RETRY_EXCEEDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? RetryExceeded {
			// The properties are sorted by Java name in character order, and underscore sorts
			// after capital letters. That is why RETRY_EXCEEDED comes before
			// RE_ENROLLMENT_REQUIRED. This order says nothing about the Java declaration order
			// that Values returns.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("RETRY_EXCEEDED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("RE_ENROLLMENT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? ReEnrollmentRequired {
			// RE_ENROLLMENT_REQUIRED becomes ReEnrollmentRequired because the underscore after RE
			// splits it into its own word.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("RE_ENROLLMENT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SDK_INTERNAL_COMPONENT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? SdkInternalComponentError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("SDK_INTERNAL_COMPONENT_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SDK_NEED_TO_BE_UPGRADED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? SdkNeedToBeUpgraded {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("SDK_NEED_TO_BE_UPGRADED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SDK_NOT_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? SdkNotInitialized {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("SDK_NOT_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TRANSACTION_RECORDS_SIGNATURE_VERIFICATION_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? TransactionRecordsSignatureVerificationFailed {
			// The last constant in this list. Values asks Java for its full list of constants, so
			// it may also return constants that have no property here.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (_members.StaticFields.GetObjectValue ("TRANSACTION_RECORDS_SIGNATURE_VERIFICATION_FAILED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		
		/// <summary>
		/// Raw handle to the Java class object, for other binding code in the assembly that needs
		/// the jclass. The handle belongs to _members, so a caller must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from code completion because it serves the interop layer
		/// only. Overriding it makes the base Java.Lang.Object route its own JNI calls through this
		/// class's member table rather than a generic one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class pairs this Java class handle with ThresholdType to tell whether an
		/// instance is exactly this binding type. Both come from the same _members entry, so they
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was created with, which is this type because the
		/// static field passes typeof(ProvisioningServiceErrorCodes).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. The runtime uses it to wrap an existing Java constant when
		/// GetObject needs a new peer. The transfer value says whether the wrapper takes over the
		/// reference or copies it. No public constructor exists because Java enum constants cannot
		/// be created from .NET.
		/// </summary>
		internal ProvisioningServiceErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java static valueOf that takes a String and returns this enum. The
		/// descriptor in the attribute matches the key used in the call below.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes ValueOf (string name)
		{
			// Creates a Java string holding a local reference. The finally block releases it
			// whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack matches the single String parameter. The stack
				// memory is freed on return, so nothing else needs to be cleaned up for it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Invokes the static method through the cached method ID. The returned reference
				// is local and is handed straight to the wrapper on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;", __args);
				// GetObject takes ownership of the returned local reference, so the result needs
				// no further cleanup here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument's local reference keeps repeated calls, for example in a
				// loop over many names, from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Binds to the Java static values method, which takes no arguments and returns an array of
		/// this enum.
		/// </summary>
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes[] Values ()
		{
			// Passing null as the argument pointer suits a method with no parameters. The local
			// reference to the Java array is transferred to GetArray, which builds a managed array
			// of wrappers in the Java declaration order. The cast is needed because GetArray
			// returns an untyped Array. Java's values returns a new array on each call, so callers
			// may change the result without affecting later calls.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes));
		}
	}
}
