using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment {
	/// <summary>
	/// <para>Enrollment error codes. </para>
	/// </summary>
	/// <java-name>
	/// com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode", DoNotGenerateAcw=true)]
	public sealed class MGErrorCode : global::Java.Lang.Enum {
		/// <summary>
		/// <para>application to application data error. </para>
		/// </summary>
		/// <java-name>
		/// APP_TO_APP_DATA_ERROR
		/// </java-name>
		[Register ("APP_TO_APP_DATA_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode AppToAppDataError {
			get {
				// The lookup key is the Java field name, then a dot, then the field's JNI type
				// signature. Both parts must match the Java class exactly, or the lookup fails at
				// run time. GetObjectValue yields a local reference, and TransferLocalRef gives it
				// to GetObject, which takes ownership. Every read repeats the JNI lookup and
				// wrapping, so hold the value in a local when comparing against it many times.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("APP_TO_APP_DATA_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>asset not available. The wallet asset is not available for any reason except a wallet communication error. </para>
		/// </summary>
		/// <java-name>
		/// ASSET_NOT_AVAILABLE
		/// </java-name>
		[Register ("ASSET_NOT_AVAILABLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode AssetNotAvailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("ASSET_NOT_AVAILABLE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>blocked secure wallet enrollment requirement. The device has not been enrolled in a wallet or an IDV method has not been completed successfully. </para>
		/// </summary>
		/// <java-name>
		/// BLOCKED_SECURE_WALLET_ENROLLMENT_REQUIRED
		/// </java-name>
		[Register ("BLOCKED_SECURE_WALLET_ENROLLMENT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode BlockedSecureWalletEnrollmentRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("BLOCKED_SECURE_WALLET_ENROLLMENT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>the given card is already provisioned in the wallet. </para>
		/// </summary>
		/// <java-name>
		/// CARD_ALREADY_PROVISIONED_IN_WALLET
		/// </java-name>
		[Register ("CARD_ALREADY_PROVISIONED_IN_WALLET")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode CardAlreadyProvisionedInWallet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("CARD_ALREADY_PROVISIONED_IN_WALLET.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>card meta data json error. </para>
		/// </summary>
		/// <java-name>
		/// CARD_META_DATA_JSON_ERROR
		/// </java-name>
		[Register ("CARD_META_DATA_JSON_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode CardMetaDataJsonError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("CARD_META_DATA_JSON_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>card product not supported. The card product is not supported on the current model of the device. </para>
		/// </summary>
		/// <java-name>
		/// CARD_PRODUCT_NOT_SUPPORTED
		/// </java-name>
		[Register ("CARD_PRODUCT_NOT_SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode CardProductNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("CARD_PRODUCT_NOT_SUPPORTED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>card provisioning count exceeded. The maximum limit of provisioning count of cards has been exceeded. </para>
		/// </summary>
		/// <java-name>
		/// CARD_PROVISIONING_COUNT_EXCEEDED
		/// </java-name>
		[Register ("CARD_PROVISIONING_COUNT_EXCEEDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode CardProvisioningCountExceeded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("CARD_PROVISIONING_COUNT_EXCEEDED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>card state does not allow requested operation. The card state in the registry does not allow the requested operation. </para>
		/// </summary>
		/// <java-name>
		/// CARD_STATE_DOES_NOT_ALLOW_REQUESTED_OPERATION
		/// </java-name>
		[Register ("CARD_STATE_DOES_NOT_ALLOW_REQUESTED_OPERATION")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode CardStateDoesNotAllowRequestedOperation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("CARD_STATE_DOES_NOT_ALLOW_REQUESTED_OPERATION.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>various occasions can lead to a communication error; those communications can be SE, wallet, name. </para>
		/// </summary>
		/// <java-name>
		/// COMMUNICATION_ERROR
		/// </java-name>
		[Register ("COMMUNICATION_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode CommunicationError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("COMMUNICATION_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>connection to the server timed out. </para>
		/// </summary>
		/// <java-name>
		/// CONNECTION_TIMEOUT
		/// </java-name>
		[Register ("CONNECTION_TIMEOUT")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode ConnectionTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("CONNECTION_TIMEOUT.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>context missing error. Application context might not be passed to the Mobile Gateway SDK. </para>
		/// </summary>
		/// <java-name>
		/// CONTEXT_MISSING_ERROR
		/// </java-name>
		[Register ("CONTEXT_MISSING_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode ContextMissingError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("CONTEXT_MISSING_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>device not eligible. The device is not eligible for the operation. </para>
		/// </summary>
		/// <java-name>
		/// DEVICE_NOT_ELIGIBLE
		/// </java-name>
		[Register ("DEVICE_NOT_ELIGIBLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode DeviceNotEligible {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_NOT_ELIGIBLE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>device suspicious. </para>
		/// </summary>
		/// <java-name>
		/// DEVICE_SUSPICIOUS
		/// </java-name>
		[Register ("DEVICE_SUSPICIOUS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode DeviceSuspicious {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_SUSPICIOUS.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>external system unavailable.</para>
		/// </summary>
		/// <java-name>
		/// EXTERNAL_SYSTEM_UNAVAILABLE
		/// </java-name>
		[Register ("EXTERNAL_SYSTEM_UNAVAILABLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode ExternalSystemUnavailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("EXTERNAL_SYSTEM_UNAVAILABLE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>fpan not eligable.</para><para>The Funding PAN (FPAN) is not eligible for card production. The card must be re-issued with another FPAN. </para>
		/// </summary>
		/// <java-name>
		/// FPAN_NOT_ELIGIBLE
		/// </java-name>
		[Register ("FPAN_NOT_ELIGIBLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode FpanNotEligible {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("FPAN_NOT_ELIGIBLE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>idv method not available. The IDV method is not available. The possible reasons might be that the customer has not yet receive calls from the card issuer that are required for certain IDV methods. </para>
		/// </summary>
		/// <java-name>
		/// IDV_METHOD_NOT_AVAILABLE
		/// </java-name>
		[Register ("IDV_METHOD_NOT_AVAILABLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode IdvMethodNotAvailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("IDV_METHOD_NOT_AVAILABLE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>incorrect authentication token. The authentication token does not correspond to an ongoing activation. </para>
		/// </summary>
		/// <java-name>
		/// INCORRECT_AUTHENTICATION_TOKEN
		/// </java-name>
		[Register ("INCORRECT_AUTHENTICATION_TOKEN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode IncorrectAuthenticationToken {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INCORRECT_AUTHENTICATION_TOKEN.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>incorrect CVV. The card verification code (CVV) on a card is incorrect. </para>
		/// </summary>
		/// <java-name>
		/// INCORRECT_CVV
		/// </java-name>
		[Register ("INCORRECT_CVV")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode IncorrectCvv {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INCORRECT_CVV.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>incorrect OTP. The One Time Password (OTP) does not correspond to a valid activation attempt. </para>
		/// </summary>
		/// <java-name>
		/// INCORRECT_OTP
		/// </java-name>
		[Register ("INCORRECT_OTP")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode IncorrectOtp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INCORRECT_OTP.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>incorrect OTP max try exceeded. The possible number of attempts to enter the One Time Password (OTP) has been exceeded. </para>
		/// </summary>
		/// <java-name>
		/// INCORRECT_OTP_MAX_TRY_EXCEEDED
		/// </java-name>
		[Register ("INCORRECT_OTP_MAX_TRY_EXCEEDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode IncorrectOtpMaxTryExceeded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INCORRECT_OTP_MAX_TRY_EXCEEDED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>internal error. An internal error occurred during processing within the client SDK. This includes the failure to perform an action with the available secure element or its applications. </para>
		/// </summary>
		/// <java-name>
		/// INTERNAL_ERROR
		/// </java-name>
		[Register ("INTERNAL_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode InternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INTERNAL_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>invalid Asset Type. The asset type is not known to the registry. </para>
		/// </summary>
		/// <java-name>
		/// INVALID_ASSET_TYPE
		/// </java-name>
		[Register ("INVALID_ASSET_TYPE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode InvalidAssetType {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INVALID_ASSET_TYPE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>invalid asset version. The asset version is not known to the registry. </para>
		/// </summary>
		/// <java-name>
		/// INVALID_ASSET_VERSION
		/// </java-name>
		[Register ("INVALID_ASSET_VERSION")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode InvalidAssetVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INVALID_ASSET_VERSION.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>invalid card data. The card data (card number, name, expiry date, etc) is not valid. </para>
		/// </summary>
		/// <java-name>
		/// INVALID_CARD_DATA
		/// </java-name>
		[Register ("INVALID_CARD_DATA")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode InvalidCardData {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INVALID_CARD_DATA.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// INVALID_TNC_DATA_TYPE
		/// </java-name>
		[Register ("INVALID_TNC_DATA_TYPE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode InvalidTncDataType {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("INVALID_TNC_DATA_TYPE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>missing required parameter. Required parameter was not provided (might be used for SDK, REST API, etc). </para>
		/// </summary>
		/// <java-name>
		/// MISSING_REQUIRED_PARAMETER
		/// </java-name>
		[Register ("MISSING_REQUIRED_PARAMETER")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode MissingRequiredParameter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("MISSING_REQUIRED_PARAMETER.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>no card data. No card data is available in the registry. </para>
		/// </summary>
		/// <java-name>
		/// NO_CARD_DATA
		/// </java-name>
		[Register ("NO_CARD_DATA")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode NoCardData {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("NO_CARD_DATA.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>no card meta data. No card meta data is available in the registry. </para>
		/// </summary>
		/// <java-name>
		/// NO_CARD_META_DATA
		/// </java-name>
		[Register ("NO_CARD_META_DATA")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode NoCardMetaData {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("NO_CARD_META_DATA.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>no internet for device. </para>
		/// </summary>
		/// <java-name>
		/// NO_INTERNET
		/// </java-name>
		[Register ("NO_INTERNET")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode NoInternet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("NO_INTERNET.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NO_TNC_RESOURCE_ID
		/// </java-name>
		[Register ("NO_TNC_RESOURCE_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode NoTncResourceId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("NO_TNC_RESOURCE_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>operation already ongoing. The requested operation cannot be processed because another operation is already ongoing. </para>
		/// </summary>
		/// <java-name>
		/// OPERATION_ALREADY_ONGOING
		/// </java-name>
		[Register ("OPERATION_ALREADY_ONGOING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode OperationAlreadyOngoing {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("OPERATION_ALREADY_ONGOING.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>operation failed. An error occurred in the managed lifecycle server platform, for example configuration issue at card issuer. Details are provided in the &quot;detail token&quot; parameter. </para>
		/// </summary>
		/// <java-name>
		/// OPERATION_FAILED
		/// </java-name>
		[Register ("OPERATION_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode OperationFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("OPERATION_FAILED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>OTP expired. The One Time Password (OTP) has expired. </para>
		/// </summary>
		/// <java-name>
		/// OTP_EXPIRED
		/// </java-name>
		[Register ("OTP_EXPIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode OtpExpired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("OTP_EXPIRED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>provisioning not allowed.</para>
		/// </summary>
		/// <java-name>
		/// PROVISIONING_NOT_ALLOWED
		/// </java-name>
		[Register ("PROVISIONING_NOT_ALLOWED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode ProvisioningNotAllowed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("PROVISIONING_NOT_ALLOWED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>resource not found.</para>
		/// </summary>
		/// <java-name>
		/// RESOURCE_NOT_FOUND
		/// </java-name>
		[Register ("RESOURCE_NOT_FOUND")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode ResourceNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("RESOURCE_NOT_FOUND.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>secure storage wipe all error. </para>
		/// </summary>
		/// <java-name>
		/// SECURESTORAGE_WIPE_ALL_ERROR
		/// </java-name>
		[Register ("SECURESTORAGE_WIPE_ALL_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode SecurestorageWipeAllError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("SECURESTORAGE_WIPE_ALL_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>secure storage write config data error. </para>
		/// </summary>
		/// <java-name>
		/// SECURESTORAGE_WRITE_CONFIG_DATA_ERROR
		/// </java-name>
		[Register ("SECURESTORAGE_WRITE_CONFIG_DATA_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode SecurestorageWriteConfigDataError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("SECURESTORAGE_WRITE_CONFIG_DATA_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>server error. The server encountered an unexpected condition that prevented it from fulfilling the request, InternalServerError (500). </para>
		/// </summary>
		/// <java-name>
		/// SERVER_ERROR
		/// </java-name>
		[Register ("SERVER_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode ServerError {
			get {
				// The 500 in the summary is the HTTP status named there. This property is an enum
				// constant and carries no numeric code of its own.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("SERVER_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unexpected internal error. </para>
		/// </summary>
		/// <java-name>
		/// UNEXPECTED_INTERNAL_ERROR
		/// </java-name>
		[Register ("UNEXPECTED_INTERNAL_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnexpectedInternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNEXPECTED_INTERNAL_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown BIN. The BIN is not known to the registry. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_BIN
		/// </java-name>
		[Register ("UNKNOWN_BIN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownBin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_BIN.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown card ID. The card ID provided is not known. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_CARD_ID
		/// </java-name>
		[Register ("UNKNOWN_CARD_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownCardId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_CARD_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown card product. The card product is not known to the registry. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_CARD_PRODUCT
		/// </java-name>
		[Register ("UNKNOWN_CARD_PRODUCT")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownCardProduct {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_CARD_PRODUCT.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown correlation ID. A correlation ID was used that does not correspond to an ongoing activation attempt. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_CORRELATION_ID
		/// </java-name>
		[Register ("UNKNOWN_CORRELATION_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownCorrelationId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_CORRELATION_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown device ID. The device ID provided is not known to the wallet provider. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_DEVICE_ID
		/// </java-name>
		[Register ("UNKNOWN_DEVICE_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownDeviceId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_DEVICE_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown digital card ID. The digital card ID provided is not known. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_DIGITAL_CARD_ID
		/// </java-name>
		[Register ("UNKNOWN_DIGITAL_CARD_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownDigitalCardId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_DIGITAL_CARD_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown issuer ID. The issuer ID provided is not known to the wallet provider. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_ISSUER_ID
		/// </java-name>
		[Register ("UNKNOWN_ISSUER_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownIssuerId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_ISSUER_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown wallet id. The wallet ID provided is not known to the wallet provider. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_WALLET_ID
		/// </java-name>
		[Register ("UNKNOWN_WALLET_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownWalletId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_WALLET_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown wallet provider ID. The wallet provider ID provided is not known to the wallet manager. </para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN_WALLET_PROVIDER_ID
		/// </java-name>
		[Register ("UNKNOWN_WALLET_PROVIDER_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnknownWalletProviderId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_WALLET_PROVIDER_ID.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>unknown IDV method. The seleted IDV method is not known.</para>
		/// </summary>
		/// <java-name>
		/// UNKONOWN_IDV_METHOD
		/// </java-name>
		[Register ("UNKONOWN_IDV_METHOD")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode UnkonownIdvMethod {
			get {
				// The Java field is named UNKONOWN_IDV_METHOD as written here. The key string has
				// to equal it letter for letter, so it cannot be respelled on the managed side
				// alone without this lookup failing.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("UNKONOWN_IDV_METHOD.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>web 3DS authentication failed. Web 3-D Secure authentication failed. </para>
		/// </summary>
		/// <java-name>
		/// WEB_3DS_AUTHENTICATION_FAILED
		/// </java-name>
		[Register ("WEB_3DS_AUTHENTICATION_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode Web3dsAuthenticationFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("WEB_3DS_AUTHENTICATION_FAILED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>web 3DS data error. The Web 3-D Secure data is missing, invalid or not matching the expected data. </para>
		/// </summary>
		/// <java-name>
		/// WEB_3DS_DATA_ERROR
		/// </java-name>
		[Register ("WEB_3DS_DATA_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode Web3dsDataError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(_members.StaticFields.GetObjectValue("WEB_3DS_DATA_ERROR.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This hides the base class_ref with this type's own Java class handle. The handle belongs
		/// to _members and stays valid for as long as the cache does, so callers must not delete
		/// it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own members makes base-class JNI calls, such as the inherited
		/// Java.Lang.Enum methods, resolve against MGErrorCode's Java class rather than a parent's.
		/// It is hidden from the debugger and the editor because it is binding plumbing, not part
		/// of the enum's surface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType hand the runtime this binding's own Java class and
		/// managed type. Both read from _members, so they always name the same class as the lookups
		/// above.
		/// </summary>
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
		/// Instances come only from Java: GetObject uses this constructor to wrap an existing
		/// reference, and transfer says whether the wrapper takes over that reference. There is no
		/// public constructor and the class is sealed, which fits a Java enum whose constants are
		/// fixed. DoNotGenerateAcw=true keeps a Java wrapper class from being generated for this
		/// type.
		/// </summary>
		internal MGErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every static field and method lookup in this class goes through this one member cache,
		/// keyed by the slash-separated Java class name. That name must equal the Java class
		/// exactly, or every property and method here fails at run time. Being static readonly, it
		/// is created once, when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode", typeof (MGErrorCode));

		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode ValueOf (string name)
		{
			// JNIEnv.NewString creates a Java string and returns a local JNI reference that this
			// method owns. The finally block below deletes it whether valueOf returns or throws,
			// so repeated lookups do not fill the thread's local reference table.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// valueOf takes exactly one parameter, so a one-slot argument buffer on the stack
				// is enough. It lives only for this call and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact Java constant name, case-sensitive.
				// "INCORRECT_OTP" finds IncorrectOtp, while "IncorrectOtp" or "incorrect_otp"
				// match nothing. In that case the call fails with a Java exception rather than
				// returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;", __args);
				// The result arrives as a local reference. TransferLocalRef hands it to GetObject,
				// which takes ownership, so it must not also be deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs in finally so the string reference is released even when valueOf
				// throws for a name that matches no constant.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode[] Values ()
		{
			// values() takes no arguments, hence the null argument list. Java builds a new array
			// on every call. GetArray with TransferLocalRef copies its elements into a managed
			// array and takes over the array reference, so changing the returned array has no
			// effect on the Java side. Element order follows the declaration order of the Java
			// enum, which need not match the order of the properties in this file.
			return (MGErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/MGErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.MGErrorCode));
		}
	}
}
