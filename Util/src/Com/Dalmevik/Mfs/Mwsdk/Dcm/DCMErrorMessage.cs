/*
 * Exposes to .NET code a Java class whose static fields are fixed English status texts. One
 * reports a valid profile and most of the rest report a missing, null or empty part of a digital
 * card profile, its credentials or its counters. Each text is a C# const string tied by its
 * Register attribute to the Java field of the same upper-case name, so the compiler copies the
 * literal into any calling assembly and reading it makes no JNI call. The other members share one
 * static member cache tied to the Java class name, which the class-handle and threshold properties
 * read. The class is sealed and has only an internal constructor, so managed code outside this
 * assembly can neither create nor subclass it.
 */
using System;
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {

	/// <java-name>
	/// com/dalmevik/mfs/mwsdk/dcm/DCMErrorMessage
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DCMErrorMessage", DoNotGenerateAcw=true)]
	public sealed partial class DCMErrorMessage : global::Java.Lang.Object
	{

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member cache instead of being
		/// looked up again. Internal, so only code in this assembly reaches it. The cache owns the
		/// handle, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance returns the same static cache, so method and field lookups for this Java
		/// class are cached once and shared by all instances. The three attributes hide the member
		/// from the debugger and from editor completion, and silence the unused-member analyzer,
		/// because the base class reaches it through the override rather than by name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class that the base Java.Lang.Object treats as the boundary when it must tell a
		/// direct wrapper from a managed subclass. Because this class is sealed, an instance's
		/// runtime type always equals ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class in the cache, which is this class itself
		/// because _members is built with typeof (DCMErrorMessage).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once, when the type is initialized, from the Java class name in slash form and
		/// this managed type. The name must match the Register attribute on the class and the Java
		/// binary name exactly, or every lookup through this cache targets a different or missing
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DCMErrorMessage", typeof (DCMErrorMessage));
		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. transfer tells the
		/// base class whether to take over and release the given reference or leave it with the
		/// caller. Code outside this assembly cannot call it.
		/// </summary>
		internal DCMErrorMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// VALID
		/// </java-name>
		[global::Android.Runtime.Register ("VALID")]
		public const string Valid = "Valid Profile.";

		/// <java-name>
		/// ERROR_MSG_CREDS_STATUS_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_CREDS_STATUS_NULL")]
		public const string ErrorMsgCredsStatusNull = "Creds Status is null or empty";

		/// <java-name>
		/// ERROR_MSG_DIGITAL_CARD_ID_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_DIGITAL_CARD_ID_NULL")]
		public const string ErrorMsgDigitalCardIdNull = "DigitalCard ID is null or empty";

		/// <java-name>
		/// ERROR_MSG_TIMESTAMP_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_TIMESTAMP_NULL")]
		public const string ErrorMsgTimestampNull = "TimeStamp is null or empty";

		/// <java-name>
		/// ERROR_MSG_KEY_EXPIRY_DATE_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_KEY_EXPIRY_DATE_NULL")]
		public const string ErrorMsgKeyExpiryDateNull = "Key Expiry Date is null or empty";

		/// <java-name>
		/// ERROR_MSG_DC_SCHEME_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_DC_SCHEME_MISSING")]
		public const string ErrorMsgDcSchemeMissing = "DC_SCHEME is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_CONTACTLESS_DATA_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_CONTACTLESS_DATA_MISSING")]
		public const string ErrorMsgContactlessDataMissing = "Contactless data is null or empty";

		/// <java-name>
		/// ERROR_MSG_BOTH_TOKENID_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_BOTH_TOKENID_MISSING")]
		public const string ErrorMsgBothTokenidMissing = "Both tokenIDs are missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_TOKENID_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_TOKENID_MISSING")]
		public const string ErrorMsgTokenidMissing = "TokenID is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_AIDINFO_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_AIDINFO_MISSING")]
		public const string ErrorMsgAidinfoMissing = "AID Info is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_RECORDS_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_RECORDS_MISSING")]
		public const string ErrorMsgRecordsMissing = "Records are missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_AIDINFO_AID_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_AIDINFO_AID_MISSING")]
		public const string ErrorMsgAidinfoAidMissing = "AID is missing inside the AID Info.";

		/// <java-name>
		/// ERROR_MSG_AIDINFO_CAP_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_AIDINFO_CAP_MISSING")]
		public const string ErrorMsgAidinfoCapMissing = "Cap is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_AIDINFO_PAYMENT_FCI_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_AIDINFO_PAYMENT_FCI_MISSING")]
		public const string ErrorMsgAidinfoPaymentFciMissing = "PaymentFci is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_AIDINFO_GPORESPONSE_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_AIDINFO_GPORESPONSE_MISSING")]
		public const string ErrorMsgAidinfoGporesponseMissing = "GPOResponse is missing inside the profile";

		/// <java-name>
		/// ERROR_MSG_PPSE_FCI_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_PPSE_FCI_MISSING")]
		public const string ErrorMsgPpseFciMissing = "PPSE FCI is missing inside the profile";

		/// <java-name>
		/// ERROR_MSG_ODA_PRIVATE_KEY_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ODA_PRIVATE_KEY_MISSING")]
		public const string ErrorMsgOdaPrivateKeyMissing = "ODA Private Key is missing.";

		/// <java-name>
		/// ERROR_MSG_ODA_GPORESPONSEODA_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ODA_GPORESPONSEODA_MISSING")]
		public const string ErrorMsgOdaGporesponseodaMissing = "GPOResponse ODA is missing.";

		/// <java-name>
		/// ERROR_MSG_ADDITIONAL_DATA_ODA_CERTIFICATE_EXPIRY_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ADDITIONAL_DATA_ODA_CERTIFICATE_EXPIRY_MISSING")]
		public const string ErrorMsgAdditionalDataOdaCertificateExpiryMissing = "ODA Certificate Expriry Date is missing.";

		/// <java-name>
		/// ERROR_MSG_ALTERNATE_AIDINFO_AID_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ALTERNATE_AIDINFO_AID_MISSING")]
		public const string ErrorMsgAlternateAidinfoAidMissing = "Alternate AID is missing.";

		/// <java-name>
		/// ERROR_MSG_ALTERNATE_AIDINFO_CAP_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ALTERNATE_AIDINFO_CAP_MISSING")]
		public const string ErrorMsgAlternateAidinfoCapMissing = "Alternate Cap is missing.";

		/// <java-name>
		/// ERROR_MSG_ALTERNATE_AIDINFO_PAYMENT_FCI_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ALTERNATE_AIDINFO_PAYMENT_FCI_MISSING")]
		public const string ErrorMsgAlternateAidinfoPaymentFciMissing = "Alternate PaymentFci is missing.";

		/// <java-name>
		/// ERROR_MSG_ALTERNATE_AIDINFO_GPORESPONSE_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ALTERNATE_AIDINFO_GPORESPONSE_MISSING")]
		public const string ErrorMsgAlternateAidinfoGporesponseMissing = "Alternate GPOResponse is missing.";

		/// <java-name>
		/// ERROR_MSG_ALTERNATE_GPORESPONSEODA_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ALTERNATE_GPORESPONSEODA_MISSING")]
		public const string ErrorMsgAlternateGporesponseodaMissing = "Alternate GPOResponseODA is missing.";

		/// <java-name>
		/// ERROR_MSG_RECORDS_SFI_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_RECORDS_SFI_MISSING")]
		public const string ErrorMsgRecordsSfiMissing = "SFI is missing.";

		/// <java-name>
		/// ERROR_MSG_RECORDS_RECORDNUMBER_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_RECORDS_RECORDNUMBER_MISSING")]
		public const string ErrorMsgRecordsRecordnumberMissing = "RecordNumber is missing";

		/// <java-name>
		/// ERROR_MSG_RECORDS_RECORDVALUE_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_RECORDS_RECORDVALUE_MISSING")]
		public const string ErrorMsgRecordsRecordvalueMissing = "RecordValue is missing.";

		/// <java-name>
		/// ERROR_MSG_SCHEME_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_SCHEME_MISSING")]
		public const string ErrorMsgSchemeMissing = "Scheme is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_PRODUCTID_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_PRODUCTID_MISSING")]
		public const string ErrorMsgProductidMissing = "ProductID is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_PAN_LAST4DIGITS_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_PAN_LAST4DIGITS_MISSING")]
		public const string ErrorMsgPanLast4digitsMissing = "Pan last 4 digits are missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_PAN_EXPIRY_DATE_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_PAN_EXPIRY_DATE_MISSING")]
		public const string ErrorMsgPanExpiryDateMissing = "Pan expiry date is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_ADDITIONAL_DATA_MISSING
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ADDITIONAL_DATA_MISSING")]
		public const string ErrorMsgAdditionalDataMissing = "Additional data is missing inside the profile.";

		/// <java-name>
		/// ERROR_MSG_WRONG_DIGITALIZED_CARD_STATE
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_WRONG_DIGITALIZED_CARD_STATE")]
		public const string ErrorMsgWrongDigitalizedCardState = "Digitalized card state is wrong.";

		/// <java-name>
		/// ERROR_MSG_DEVICE_SUSPICIOUS
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_DEVICE_SUSPICIOUS")]
		public const string ErrorMsgDeviceSuspicious = "Device Suspicious";

		/// <java-name>
		/// ERROR_MSG_ATC_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ATC_NULL")]
		public const string ErrorMsgAtcNull = "ATC is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_CACHED_ATC_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_CACHED_ATC_NULL")]
		public const string ErrorMsgCachedAtcNull = "Cached ATC is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_ATC_START_INDEX_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_ATC_START_INDEX_NULL")]
		public const string ErrorMsgAtcStartIndexNull = "Atc start index is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_NEXT_ATC_INDEX_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_NEXT_ATC_INDEX_NULL")]
		public const string ErrorMsgNextAtcIndexNull = "Next Atc Index is null or empty.";

		/// <java-name>
		/// ERROR_MSG_DIVERSIFIER_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_DIVERSIFIER_NULL")]
		public const string ErrorMsgDiversifierNull = "Diversifier is null or empty";

		/// <java-name>
		/// ERROR_MSG_REP_COUNTER_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_REP_COUNTER_NULL")]
		public const string ErrorMsgRepCounterNull = "Rep Counter is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_MINDAY_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_MINDAY_NULL")]
		public const string ErrorMsgMindayNull = "MINDAY is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_MINIMUM_PAYMENT_CREDS_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_MINIMUM_PAYMENT_CREDS_NULL")]
		public const string ErrorMsgMinimumPaymentCredsNull = "Minimum payment creds is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_NUMBER_OF_CREDS_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_NUMBER_OF_CREDS_NULL")]
		public const string ErrorMsgNumberOfCredsNull = "Number of creds is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_LUK_PAY_REMAINING_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_LUK_PAY_REMAINING_NULL")]
		public const string ErrorMsgLukPayRemainingNull = "Luk Pay Remaining is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_KEY_TYPE_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_KEY_TYPE_NULL")]
		public const string ErrorMsgKeyTypeNull = "Key Type is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_DKI_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_DKI_NULL")]
		public const string ErrorMsgDkiNull = "DKI is null or empty";

		/// <java-name>
		/// ERROR_MSG_CARD_HAS_PROVISIONED_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_CARD_HAS_PROVISIONED_NULL")]
		public const string ErrorMsgCardHasProvisionedNull = "CARD_HAS_PROVISIONED is  null or empty.";

		/// <java-name>
		/// ERROR_MSG_PAYMENT_TYPE_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_PAYMENT_TYPE_NULL")]
		public const string ErrorMsgPaymentTypeNull = "DKI is null or empty";

		/// <java-name>
		/// ERROR_MSG_MAX_NO_OF_PAYMENT_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MSG_MAX_NO_OF_PAYMENT_NULL")]
		public const string ErrorMsgMaxNoOfPaymentNull = "DKI is null or empty";
	}
}
