/*
 * Exposes the integer error codes of a Java class to C# as const fields. Each Register attribute
 * ties a field to the Java field with the matching upper-case name. The names are grouped by
 * prefix, and the same number often appears in several groups, so a value on its own does not say
 * which operation failed; the caller must know the context. Like the other wrappers, the class
 * holds no instance state and reaches Java only through _members.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Utils;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/KnownRendarenErrorCodes", DoNotGenerateAcw=true)]
	public sealed class KnownRendarenErrorCodes : global::Java.Lang.Object {
		/// <summary>
		/// Because these are const, their numbers are compiled into calling assemblies, and callers
		/// see a changed value only after a rebuild.
		/// </summary>
		[global::Android.Runtime.Register ("CARD_ACTIVATION_ACT_CODE_EXPIRED")]
		public const int CardActivationActCodeExpired = 597;
		[global::Android.Runtime.Register ("CARD_ACTIVATION_ACT_CODE_TRY_LIMIT_EXCEEDED")]
		public const int CardActivationActCodeTryLimitExceeded = 555;
		[global::Android.Runtime.Register ("CARD_ACTIVATION_CAPACITY_EXCEEDED")]
		public const int CardActivationCapacityExceeded = 584;
		/// <summary>
		/// 572 is shared by the protocol-version constants of card activation, change PIN,
		/// enrollment, pull and push. A C# switch can therefore list only one of them as a case
		/// label; a second one is a duplicate-label compile error.
		/// </summary>
		[global::Android.Runtime.Register ("CARD_ACTIVATION_RENDAREN_PROTOCOL_VERSION_NOT_SUPPORTED")]
		public const int CardActivationRendarenProtocolVersionNotSupported = 572;
		/// <summary>
		/// 523 appears in each group's wallet-instance-not-found constant and also in
		/// MigrationMobileWalletNotFound and WalletNotFound, so comparing a code with any of them
		/// gives the same result.
		/// </summary>
		[global::Android.Runtime.Register ("CARD_ACTIVATION_MOBILE_WALLET_INSTANCE_NOT_FOUND")]
		public const int CardActivationMobileWalletInstanceNotFound = 523;
		/// <summary>
		/// 561 is also the value of IncorrectCardStateError and of every
		/// OperationNotAllowedForCurrentState constant.
		/// </summary>
		[global::Android.Runtime.Register ("CARD_ACTIVATION_OPERATION_NOT_ALLOWED_FOR_CURRENT_STATE")]
		public const int CardActivationOperationNotAllowedForCurrentState = 561;
		[global::Android.Runtime.Register ("CARD_ACTIVATION_PRODUCT_NOT_FOUND")]
		public const int CardActivationProductNotFound = 527;
		/// <summary>
		/// 581 is shared with ChangePinRequestRejectedByExternalSystem,
		/// PushRequestRejectedByExternalSystem and VisaMacPermanentError.
		/// </summary>
		[global::Android.Runtime.Register ("CARD_ACTIVATION_REQUEST_REJECTED_BY_EXTERNAL_SYSTEM")]
		public const int CardActivationRequestRejectedByExternalSystem = 581;
		/// <summary>
		/// 524 is shared by each TokenNotFound constant (card activation, change PIN, pull and
		/// push). PullTokenDoesNotExist has a different number, 566.
		/// </summary>
		[global::Android.Runtime.Register ("CARD_ACTIVATION_TOKEN_NOT_FOUND")]
		public const int CardActivationTokenNotFound = 524;
		[global::Android.Runtime.Register ("CARD_ACTIVATION_WRONG_ACT_CODE")]
		public const int CardActivationWrongActCode = 554;
		[global::Android.Runtime.Register ("CHANGE_PIN_CANNOT_BE_SAME_AS_PREVIOUS_PINS")]
		public const int ChangePinCannotBeSameAsPreviousPins = 557;
		[global::Android.Runtime.Register ("CHANGE_PIN_RENDAREN_PROTOCOL_VERSION_NOT_SUPPORTED")]
		public const int ChangePinRendarenProtocolVersionNotSupported = 572;
		[global::Android.Runtime.Register ("CHANGE_PIN_MOBILE_WALLET_INSTANCE_NOT_FOUND")]
		public const int ChangePinMobileWalletInstanceNotFound = 523;
		[global::Android.Runtime.Register ("CHANGE_PIN_OPERATION_NOT_ALLOWED_FOR_CURRENT_STATE")]
		public const int ChangePinOperationNotAllowedForCurrentState = 561;
		/// <summary>
		/// This value and ChangePinWrongPin (117) are the only codes below 500; every other code
		/// lies between 523 and 671. A range check such as code &gt;= 500 would miss these two.
		/// </summary>
		[global::Android.Runtime.Register ("CHANGE_PIN_PIN_LOCKED_OR_PIN_TRY_LIMIT_EXCEEDED")]
		public const int ChangePinPinLockedOrPinTryLimitExceeded = 206;
		[global::Android.Runtime.Register ("CHANGE_PIN_REQUEST_REJECTED_BY_EXTERNAL_SYSTEM")]
		public const int ChangePinRequestRejectedByExternalSystem = 581;
		[global::Android.Runtime.Register ("CHANGE_PIN_TOKEN_NOT_FOUND")]
		public const int ChangePinTokenNotFound = 524;
		[global::Android.Runtime.Register ("CHANGE_PIN_WRONG_PIN")]
		public const int ChangePinWrongPin = 117;
		[global::Android.Runtime.Register ("ENROLLMENT_RENDAREN_PROTOCOL_VERSION_NOT_SUPPORTED")]
		public const int EnrollmentRendarenProtocolVersionNotSupported = 572;
		/// <summary>
		/// 599, 598, 602 and 533 in the enrollment group each appear only once in this class, while
		/// 572 and 527 in the same group are shared with other constants.
		/// </summary>
		[global::Android.Runtime.Register ("ENROLLMENT_DEVICE_NOT_ALLOWED")]
		public const int EnrollmentDeviceNotAllowed = 599;
		[global::Android.Runtime.Register ("ENROLLMENT_FAILED")]
		public const int EnrollmentFailed = 602;
		[global::Android.Runtime.Register ("ENROLLMENT_MOBILE_WALLET_ALREADY_ENROLLED")]
		public const int EnrollmentMobileWalletAlreadyEnrolled = 533;
		[global::Android.Runtime.Register ("ENROLLMENT_OS_UPGRADE_REQUIRED")]
		public const int EnrollmentOsUpgradeRequired = 598;
		/// <summary>
		/// 527 equals CardActivationProductNotFound.
		/// </summary>
		[global::Android.Runtime.Register ("ENROLLMENT_PRODUCT_NOT_FOUND")]
		public const int EnrollmentProductNotFound = 527;
		[global::Android.Runtime.Register ("INCORRECT_CARD_STATE_ERROR")]
		public const int IncorrectCardStateError = 561;
		[global::Android.Runtime.Register ("INVALID_CARD_PROFILE_TYPE")]
		public const int InvalidCardProfileType = 585;
		[global::Android.Runtime.Register ("INVALID_PERSO_DATA")]
		public const int InvalidPersoData = 551;
		[global::Android.Runtime.Register ("MIGRATION_MOBILE_WALLET_NOT_FOUND")]
		public const int MigrationMobileWalletNotFound = 523;
		/// <summary>
		/// 605 is also the value of OperationNotAllowed, so these two constants cannot be told
		/// apart by value.
		/// </summary>
		[global::Android.Runtime.Register ("MIGRATION_NOT_ALLOWED_CONVERSATION_PENDING")]
		public const int MigrationNotAllowedConversationPending = 605;
		[global::Android.Runtime.Register ("MIGRATION_OPERATION_NOT_ALLOWED_FOR_CURRENT_STATE")]
		public const int MigrationOperationNotAllowedForCurrentState = 561;
		[global::Android.Runtime.Register ("MIGRATION_SYSTEM_ERROR")]
		public const int MigrationSystemError = 671;
		[global::Android.Runtime.Register ("MOBILE_WALLET_UPDATE_REQUIRED")]
		public const int MobileWalletUpdateRequired = 603;
		[global::Android.Runtime.Register ("OPERATION_NOT_ALLOWED")]
		public const int OperationNotAllowed = 605;
		[global::Android.Runtime.Register ("PROFILE_SCHEME_NOT_SUPPORTED")]
		public const int ProfileSchemeNotSupported = 607;
		[global::Android.Runtime.Register ("PULL_RENDAREN_PROTOCOL_VERSION_NOT_SUPPORTED")]
		public const int PullRendarenProtocolVersionNotSupported = 572;
		[global::Android.Runtime.Register ("PULL_MOBILE_WALLET_INSTANCE_NOT_FOUND")]
		public const int PullMobileWalletInstanceNotFound = 523;
		[global::Android.Runtime.Register ("PULL_OPERATION_NOT_ALLOWED_FOR_CURRENT_STATE")]
		public const int PullOperationNotAllowedForCurrentState = 561;
		/// <summary>
		/// 559 is also the value of VisaInvalidMacError.
		/// </summary>
		[global::Android.Runtime.Register ("PULL_REPLENISHMENT_NOT_ALLOWED")]
		public const int PullReplenishmentNotAllowed = 559;
		[global::Android.Runtime.Register ("PULL_TOKEN_DOES_NOT_EXIST")]
		public const int PullTokenDoesNotExist = 566;
		[global::Android.Runtime.Register ("PULL_TOKEN_NOT_FOUND")]
		public const int PullTokenNotFound = 524;
		/// <summary>
		/// 552, along with the push codes 568 and 582, is used by one constant only.
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_ATC_OUT_SIDE_PERMISSIBLE_RANGE")]
		public const int PushAtcOutSidePermissibleRange = 552;
		[global::Android.Runtime.Register ("PUSH_RENDAREN_PROTOCOL_VERSION_NOT_SUPPORTED")]
		public const int PushRendarenProtocolVersionNotSupported = 572;
		[global::Android.Runtime.Register ("PUSH_INVALID_CONVERSATION")]
		public const int PushInvalidConversation = 568;
		[global::Android.Runtime.Register ("PUSH_INVALID_TOKEN")]
		public const int PushInvalidToken = 582;
		[global::Android.Runtime.Register ("PUSH_MOBILE_WALLET_INSTANCE_NOT_FOUND")]
		public const int PushMobileWalletInstanceNotFound = 523;
		[global::Android.Runtime.Register ("PUSH_OPERATION_NOT_ALLOWED_FOR_CURRENT_STATE")]
		public const int PushOperationNotAllowedForCurrentState = 561;
		[global::Android.Runtime.Register ("PUSH_REQUEST_REJECTED_BY_EXTERNAL_SYSTEM")]
		public const int PushRequestRejectedByExternalSystem = 581;
		[global::Android.Runtime.Register ("PUSH_TOKEN_NOT_FOUND")]
		public const int PushTokenNotFound = 524;
		/// <summary>
		/// 589 appears only here. The VAS codes 621, 651 and 622 and the Visa codes 586, 587 and
		/// 588 are likewise each used once.
		/// </summary>
		[global::Android.Runtime.Register ("SYNC_REPLENISH_NOT_SUPPORTED")]
		public const int SyncReplenishNotSupported = 589;
		[global::Android.Runtime.Register ("TECHNICAL_ERROR")]
		public const int TechnicalError = 583;
		[global::Android.Runtime.Register ("VAS_NOT_FOUND")]
		public const int VasNotFound = 621;
		[global::Android.Runtime.Register ("VAS_PROFILE_GENERATION_FAILED")]
		public const int VasProfileGenerationFailed = 651;
		[global::Android.Runtime.Register ("VAS_PROFILE_NOT_FOUND")]
		public const int VasProfileNotFound = 622;
		[global::Android.Runtime.Register ("VISA_EXTERNAL_SYSTEM_NOT_AVAILABLE_ERROR")]
		public const int VisaExternalSystemNotAvailableError = 588;
		[global::Android.Runtime.Register ("VISA_INVALID_MAC_ERROR")]
		public const int VisaInvalidMacError = 559;
		[global::Android.Runtime.Register ("VISA_INVALID_REQUEST_ERROR")]
		public const int VisaInvalidRequestError = 586;
		[global::Android.Runtime.Register ("VISA_MAC_PERMANENT_ERROR")]
		public const int VisaMacPermanentError = 581;
		[global::Android.Runtime.Register ("VISA_UNEXPECTED_ERROR")]
		public const int VisaUnexpectedError = 587;
		[global::Android.Runtime.Register ("WALLET_NOT_FOUND")]
		public const int WalletNotFound = 523;
		/// <summary>
		/// 584 equals CardActivationCapacityExceeded, and WalletUnrecoverableError below shares 583
		/// with TechnicalError.
		/// </summary>
		[global::Android.Runtime.Register ("WALLET_OUT_OF_CAPACITY")]
		public const int WalletOutOfCapacity = 584;
		[global::Android.Runtime.Register ("WALLET_UNRECOVERABLE_ERROR")]
		public const int WalletUnrecoverableError = 583;
		/// <summary>
		/// Returns the JNI class handle that _members holds for the Java class, looked up on each
		/// call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the same class handle as class_ref, and
		/// ThresholdType below reports the managed type. Both come from _members, so they stay
		/// consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. Because it is internal, callers
		/// have no way to construct the class, which fits a type that holds only constants.
		/// </summary>
		internal KnownRendarenErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds one static member table per class, pairing the JNI path of the Java class with the
		/// managed type. JniPeerMembers, ThresholdClass, ThresholdType and class_ref all read it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/KnownRendarenErrorCodes", typeof (KnownRendarenErrorCodes));
	}
}
