/*
 * Exposes the constants of the Java enum PaymentServiceErrorCode to C#. Each static property reads
 * one named static field of the Java class through the shared _members table and wraps the
 * returned reference as a managed PaymentServiceErrorCode. ValueOf and Values call the enum's
 * static valueOf and values methods the same way. The JniPeerMembers and threshold overrides point
 * the Java.Lang.Object base at this Java class. Apart from _members, no state is kept on the
 * managed side, so every access goes back to Java. The only constructor is internal and takes an
 * existing Java reference, so outside code gets instances only from the properties, ValueOf or
 * Values.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment
{
	/// <summary>
	/// <para>Error codes returned by payment functions of the payment service. </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode", DoNotGenerateAcw=true)]
	public sealed class PaymentServiceErrorCode : global::Java.Lang.Enum {


		/// <summary>
		/// The Java name in this attribute and in the lookup key below must match a static field of
		/// the Java class exactly. The key is that name, a dot, then the field's JNI type
		/// descriptor. If either part does not match, the lookup fails at run time with a Java
		/// exception rather than at compile time.
		/// </summary>
		[Register ("BIOFP_CONDITION_NOT_SATISFIED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode BiofpConditionNotSatisfied {
			// Each read does a fresh JNI static field lookup and wraps the result. When the value
			// is needed many times, for example while checking many results in a loop, read it
			// once into a local.
			get {
				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which then owns and releases it. That is why the getter does no cleanup of its
				// own. With DoNotTransfer, the local reference would stay alive after each call.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("BIOFP_CONDITION_NOT_SATISFIED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CARD_ACTIVATION_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode CardActivationFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("CARD_ACTIVATION_FAILED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// C# names are PascalCase forms of the Java constants, so this property reads
		/// CARD_ACTIVATION_LISTENER_NOT_IMPLEMENTED. ValueOf expects that Java form, as in
		/// ValueOf("CARD_ACTIVATION_LISTENER_NOT_IMPLEMENTED"), and not
		/// "CardActivationListenerNotImplemented".
		/// </summary>
		[Register ("CARD_ACTIVATION_LISTENER_NOT_IMPLEMENTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode CardActivationListenerNotImplemented {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("CARD_ACTIVATION_LISTENER_NOT_IMPLEMENTED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CARD_ALREADY_ACTIVATED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode CardAlreadyActivated {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("CARD_ALREADY_ACTIVATED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CARD_NOT_EXISTING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode CardNotExisting {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("CARD_NOT_EXISTING.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CARD_OUT_OF_PAYMENT_KEYS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode CardOutOfPaymentKeys {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("CARD_OUT_OF_PAYMENT_KEYS.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CARD_SET_DEFAULT_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode CardSetDefaultFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("CARD_SET_DEFAULT_FAILED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CARD_SUSPENDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode CardSuspended {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("CARD_SUSPENDED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DEVICE_SUSPICIOUS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode DeviceSuspicious {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("DEVICE_SUSPICIOUS.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_FUNCTION_NOT_SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode ErrorFunctionNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("ERROR_FUNCTION_NOT_SUPPORTED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_READING_PAYMENT_CHANNEL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode ErrorReadingPaymentChannel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("ERROR_READING_PAYMENT_CHANNEL.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KEY_STORE_INACCESSIBLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode KeyStoreInaccessible {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("KEY_STORE_INACCESSIBLE.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOAD_NEXT_CRED_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode LoadNextCredError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("LOAD_NEXT_CRED_ERROR.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_APDU_PROCESSOR_FOUND")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode NoApduProcessorFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("NO_APDU_PROCESSOR_FOUND.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_DEFAULT_CARD")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode NoDefaultCard {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("NO_DEFAULT_CARD.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_DEFAULT_CHV_METHOD")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode NoDefaultChvMethod {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("NO_DEFAULT_CHV_METHOD.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OPERATION_NOT_ALLOWED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode OperationNotAllowed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("OPERATION_NOT_ALLOWED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAYMENT_NOT_ALLOWED_SDK_INIT_ONGOING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode PaymentNotAllowedSdkInitOngoing {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("PAYMENT_NOT_ALLOWED_SDK_INIT_ONGOING.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAYMENT_NOT_ALLOWED_SDK_NOT_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode PaymentNotAllowedSdkNotInitialized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("PAYMENT_NOT_ALLOWED_SDK_NOT_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAYMENT_NOT_ALLOWED_SECURE_WALLET_ENROLLMENT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode PaymentNotAllowedSecureWalletEnrollmentRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("PAYMENT_NOT_ALLOWED_SECURE_WALLET_ENROLLMENT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAYMENT_NOT_ALLOWED_UPGRADE_NEEDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode PaymentNotAllowedUpgradeNeeded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("PAYMENT_NOT_ALLOWED_UPGRADE_NEEDED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAYMENT_WRONG_STATE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode PaymentWrongState {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("PAYMENT_WRONG_STATE.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("POS_COMM_DISCONNECTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode PosCommDisconnected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("POS_COMM_DISCONNECTED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QR_CODE_INPUT_INVALID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode QrCodeInputInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("QR_CODE_INPUT_INVALID.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QR_CODE_OUTPUT_INVALID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode QrCodeOutputInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("QR_CODE_OUTPUT_INVALID.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QR_CODE_PAYMENT_NOT_SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode QrCodePaymentNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("QR_CODE_PAYMENT_NOT_SUPPORTED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QR_CODE_WRONG_STATE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode QrCodeWrongState {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("QR_CODE_WRONG_STATE.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REMOTE_PAYMENT_INPUT_INVALID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode RemotePaymentInputInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("REMOTE_PAYMENT_INPUT_INVALID.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REMOTE_PAYMENT_NOT_SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode RemotePaymentNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("REMOTE_PAYMENT_NOT_SUPPORTED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REMOTE_PAYMENT_OUTPUT_INVALID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode RemotePaymentOutputInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("REMOTE_PAYMENT_OUTPUT_INVALID.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REMOTE_PAYMENT_WRONG_STATE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode RemotePaymentWrongState {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("REMOTE_PAYMENT_WRONG_STATE.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("STORAGE_COMPONENT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode StorageComponentError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("STORAGE_COMPONENT_ERROR.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// These values are properties, not compile-time constants, so they cannot be C# switch
		/// case labels. Compare a returned code against them in an if chain, or switch on the
		/// string from Name(), which is the Java constant name such as "SUCCESS".
		/// </summary>
		[Register ("SUCCESS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode Success {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNSUPPORTED_CARD_TYPE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode UnsupportedCardType {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("UNSUPPORTED_CARD_TYPE.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The set of codes is fixed by the Java class. A property added here needs a matching
		/// static field there. A constant that exists only on the Java side is still returned by
		/// Values and accepted by ValueOf, even without a property here.
		/// </summary>
		[Register ("USER_NOT_AUTHENTICATED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode UserNotAuthenticated {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (_members.StaticFields.GetObjectValue ("USER_NOT_AUTHENTICATED.Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members for class-level JNI calls
		/// elsewhere in the assembly. The reference is held by _members, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members so that Java.Lang.Object base members resolve fields and
		/// methods against this Java class. The attributes hide it from IntelliSense and the
		/// debugger.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and managed type this binding covers. Both come from the same _members table, so they
		/// always describe the same pair.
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
		/// Called when an existing Java object is wrapped, as GetObject does in the getters above.
		/// The transfer argument says whether the wrapper takes over the given reference. Because
		/// it is internal, code outside the assembly cannot build instances this way.
		/// </summary>
		internal PaymentServiceErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class table linking the Java class name to this managed type. It resolves the field
		/// and method keys used by every member. It is created during the type's static
		/// initialization, before any getter or method can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode", typeof (PaymentServiceErrorCode));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PaymentServiceErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode ValueOf (string name)
		{
			// Creates a Java string local reference from the managed name. The finally block
			// deletes it even if valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls Java's static valueOf with that single argument. An unknown name, such as
				// "Success" instead of "SUCCESS", makes Java throw IllegalArgumentException, which
				// reaches the caller as a managed exception, and then nothing is wrapped.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;", __args);
				// GetObject takes ownership of the local reference returned by valueOf, so only
				// native_name needs explicit deletion.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PaymentServiceErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode[] Values ()
		{
			// Java's values() returns a new array in the Java declaration order on every call.
			// GetArray builds a managed array of wrappers from it and, through TransferLocalRef,
			// releases the Java array's local reference. Changing the managed array therefore does
			// not affect the enum.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode));
		}

	}
}
