/*
 * Holds the string constants of the Java class DigitalizedCardProfileKeys, each tied to its Java
 * field name by a Register attribute. C# constants are inlined into each consuming assembly when
 * that assembly is built, so a changed value reaches it only after a rebuild. The class also
 * carries the usual peer members for the Java class but has no methods of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardProfileKeys", DoNotGenerateAcw=true)]
	public sealed class DigitalizedCardProfileKeys : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("ACCOUNT_TYPE")]
		public const string AccountType = (string) "accountType";

		[global::Android.Runtime.Register ("ADDITIONAL_DATA")]
		public const string AdditionalData = (string) "additionalData";

		[global::Android.Runtime.Register ("ADDITIONAL_DATA_ODA_CERTIFICATE_EXPIRY_DATA")]
		public const string AdditionalDataOdaCertificateExpiryData = (string) "odaCertExpiry";

		[global::Android.Runtime.Register ("ADDITIONAL_DATA_PAN_EXPIRY")]
		public const string AdditionalDataPanExpiry = (string) "panExpiry";

		/// <summary>
		/// Unlike most multi-word values here, this one is not camel-cased, so a case-sensitive
		/// match must use it exactly as written.
		/// </summary>
		[global::Android.Runtime.Register ("ADDITIONAL_DATA_PAN_LAST_4_DIGITS")]
		public const string AdditionalDataPanLast4Digits = (string) "panlast4digits";

		/// <summary>
		/// Differs from the ProductType value "productType" in both its second word and its case.
		/// </summary>
		[global::Android.Runtime.Register ("ADDITIONAL_DATA_PRODUCT_ID")]
		public const string AdditionalDataProductId = (string) "productid";

		[global::Android.Runtime.Register ("CARD_COUNTRY_CODE")]
		public const string CardCountryCode = (string) "cardCountryCode";

		[global::Android.Runtime.Register ("CVM_RESET_TIMEOUT")]
		public const string CvmResetTimeout = (string) "cvmResetTimeout";

		[global::Android.Runtime.Register ("DC_TOKEN_ID")]
		public const string DcTokenId = (string) "tokenID";

		[global::Android.Runtime.Register ("DIGITIZED_CARD_ID")]
		public const string DigitizedCardId = (string) "tokenID";

		[global::Android.Runtime.Register ("DUAL_TAP_TIMEOUT")]
		public const string DualTapTimeout = (string) "dualTapResetTimeout";

		[global::Android.Runtime.Register ("IS_TRANSACTION_ID_REQUIRED")]
		public const string IsTransactionIdRequired = (string) "isTransactionIdRequired";

		[global::Android.Runtime.Register ("IS_US_AIP_MASKING_SUPPORTED")]
		public const string IsUsAipMaskingSupported = (string) "isUsAipMaskingSupported";

		[global::Android.Runtime.Register ("MASTERCARD_APPLICATION_LIFE_CYCLE_DATA")]
		public const string MastercardApplicationLifeCycleData = (string) "applicationLifeCycleData";

		[global::Android.Runtime.Register ("MASTERCARD_CARD_LAYOUT_DESC")]
		public const string MastercardCardLayoutDesc = (string) "cardLayoutDesc";

		[global::Android.Runtime.Register ("MASTERCARD_MCHIP_ISSUER_OPTIONS")]
		public const string MastercardMchipIssuerOptions = (string) "mChipIssuerOptions";

		[global::Android.Runtime.Register ("MASTERCARD_SECURITY_WORD")]
		public const string MastercardSecurityWord = (string) "securityWord";

		[global::Android.Runtime.Register ("PAN")]
		public const string Pan = (string) "pan";

		[global::Android.Runtime.Register ("PAYMENT_CHANNELS")]
		public const string PaymentChannels = (string) "paymentChannels";

		[global::Android.Runtime.Register ("PRODUCT_TYPE")]
		public const string ProductType = (string) "productType";

		[global::Android.Runtime.Register ("SCHEME")]
		public const string Scheme = (string) "scheme";

		[global::Android.Runtime.Register ("VERSION")]
		public const string Version = (string) "version";

		/// <summary>
		/// Used only by the peer members below; the constants above never touch it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardProfileKeys", typeof (DigitalizedCardProfileKeys));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; there is no public constructor.
		/// </summary>
		internal DigitalizedCardProfileKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
