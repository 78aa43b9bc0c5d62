/*
 * Declares C# interfaces that mirror Java callback and service interfaces of a mobile payment and
 * card-enrollment SDK, so .NET code can both implement listeners that Java calls and call Java
 * objects through the same types. Each interface's Register attribute names the Java type and an
 * Invoker class, and each member's attribute pairs the Java method name and JNI signature with a
 * connector naming a handler on that Invoker. Requests made through IPaymentBusinessService return
 * void and take listener arguments, so results come back through those listeners instead of return
 * values. Result interfaces expose success, error and an untyped Result, and callers check the
 * success flag before reading the others.
 */
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='CardMetaDataFetchListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardMetaDataFetchListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListenerInvoker")]
	public interface ICardMetaDataFetchListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='CardMetaDataFetchListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.MobileGatewayError']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListenerInvoker, Dalmevik.Rendaren")]
		void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='CardMetaDataFetchListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.CardMetaData']]"
		[global::Android.Runtime.Register ("onSuccess", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardMetaData;)V", "GetOnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData cardMetaData);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGCardLifecycleEventListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListenerInvoker")]
	public interface IMGCardLifecycleEventListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGCardLifecycleEventListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.mobilegateway.MobileGatewayError']]"
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListenerInvoker, Dalmevik.Rendaren")]
		void OnError (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGCardLifecycleEventListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (string digitalCardId);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGConfigurationResetListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/MGConfigurationResetListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGConfigurationResetListenerInvoker")]
	public interface IMGConfigurationResetListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGConfigurationResetListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.MobileGatewayError']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGConfigurationResetListenerInvoker, Dalmevik.Rendaren")]
		void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGConfigurationResetListener']/method[@name='onSuccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGConfigurationResetListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGDigitizationListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListenerInvoker")]
	public interface IMGDigitizationListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGDigitizationListener']/method[@name='onActivationRequired' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.PendingCardActivation']]"
		[global::Android.Runtime.Register ("onActivationRequired", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivation;)V", "GetOnActivationRequired_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_PendingCardActivation_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListenerInvoker, Dalmevik.Rendaren")]
		void OnActivationRequired (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation pendingCardActivation);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGDigitizationListener']/method[@name='onRENDARENActivationCodeAcquired' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onRENDARENActivationCodeAcquired", "(Ljava/lang/String;[B)V", "GetOnRENDARENActivationCodeAcquired_Ljava_lang_String_arrayBHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListenerInvoker, Dalmevik.Rendaren")]
		void OnRENDARENActivationCodeAcquired (string digitalCardId, byte[] activationCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGDigitizationListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onComplete", "(Ljava/lang/String;)V", "GetOnComplete_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListenerInvoker, Dalmevik.Rendaren")]
		void OnComplete (string digitalCardId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGDigitizationListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.mobilegateway.MobileGatewayError']]"
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListenerInvoker, Dalmevik.Rendaren")]
		void OnError (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='MGDigitizationListener']/method[@name='onSelectIDVMethod' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.IDVMethodSelector']]"
		[global::Android.Runtime.Register ("onSelectIDVMethod", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IDVMethodSelector;)V", "GetOnSelectIDVMethod_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IDVMethodSelector_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListenerInvoker, Dalmevik.Rendaren")]
		void OnSelectIDVMethod (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodSelector idvMethodSelector);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='ProductListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/ProductListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IProductListenerInvoker")]
	public interface IProductListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='ProductListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.MobileGatewayError']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IProductListenerInvoker, Dalmevik.Rendaren")]
		void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='ProductListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.CardProduct&gt;']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/util/List;)V", "GetOnSuccess_Ljava_util_List_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IProductListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProduct> cardProductList);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='TermsAndConditionsListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/TermsAndConditionsListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITermsAndConditionsListenerInvoker")]
	public interface ITermsAndConditionsListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='TermsAndConditionsListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.MobileGatewayError']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITermsAndConditionsListenerInvoker, Dalmevik.Rendaren")]
		void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError mobileGatewayError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='TermsAndConditionsListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.TermsAndConditions']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditions;)V", "GetOnSuccess_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITermsAndConditionsListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (string productId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions termsAndConditions);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='TransactionHistoryListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/TransactionHistoryListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITransactionHistoryListenerInvoker")]
	public interface ITransactionHistoryListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='TransactionHistoryListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.mobilegateway.MobileGatewayError']]"
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITransactionHistoryListenerInvoker, Dalmevik.Rendaren")]
		void OnError (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError mobileGatewayError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='TransactionHistoryListener']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.dalmevik.mfs.mwsdk.mobilegateway.listener.MGTransactionRecord&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", "GetOnSuccess_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITransactionHistoryListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecord> transactionRecord, string digitalCardId, string timeStamp);

	}

}

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/interface[@name='MGAsyncResult']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/MGAsyncResult", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.IMGAsyncResultInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IMGAsyncResult : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/interface[@name='MGAsyncResult']/method[@name='getErrorCode' and count(parameter)=0]"
		global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError ErrorCode {
			// Exposes Java getErrorCode as a read-only property; the binding drops the "get"
			// prefix to form the .NET name. The signature "()Lcom/.../MobileGatewayError;" means
			// no arguments and a reference return of that Java class, surfaced as
			// IMobileGatewayError. JNI finds methods by exact name plus signature, so editing
			// either string makes the lookup fail at run time with a missing-method error instead
			// of a build error. Read this value together with IsSuccessful; nothing shown says
			// what it holds when the operation succeeded.
			[global::Android.Runtime.Register ("getErrorCode", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;", "GetGetErrorCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.IMGAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/interface[@name='MGAsyncResult']/method[@name='isSuccessful' and count(parameter)=0]"
		bool IsSuccessful {
			// The Java name isSuccessful becomes IsSuccessful, and "()Z" is JNI for a method with
			// no arguments returning a Java boolean, which maps to bool. ICHVerificationResult
			// registers the same Java name and the same handler name "GetIsSuccessfulHandler", but
			// each connector qualifies it with its own Invoker type. That keeps the two
			// registrations separate, so neither interface's handler can be bound to the other.
			// Check this flag first, because ErrorCode and Result only have a defined meaning in
			// relation to it.
			[global::Android.Runtime.Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.IMGAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/interface[@name='MGAsyncResult']/method[@name='getResult' and count(parameter)=0]"
		global::Java.Lang.Object Result {
			// The Java interface is generic in T, as the JavaTypeParameters attribute on the
			// interface records, but Java erases T, so the JNI signature returns plain
			// java.lang.Object. The managed property is therefore typed Java.Lang.Object, not T.
			// To get a bound interface type, callers convert the value with the JavaCast extension
			// from Android.Runtime, because an ordinary C# cast to a Java interface type can fail
			// on such a wrapper. Whoever calls the operation has to know which concrete type it
			// yields, since this member carries no type information.
			[global::Android.Runtime.Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.IMGAsyncResultInvoker, Dalmevik.Rendaren")]
			get;
		}

	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Payment {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='APDUProcessorSetupCallbacks']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/APDUProcessorSetupCallbacks", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.IAPDUProcessorSetupCallbacksInvoker")]
	public interface IAPDUProcessorSetupCallbacks : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='APDUProcessorSetupCallbacks']/method[@name='setupCardActivation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setupCardActivation", "()Z", "GetSetupCardActivationHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.IAPDUProcessorSetupCallbacksInvoker, Dalmevik.Rendaren")]
		bool SetupCardActivation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='APDUProcessorSetupCallbacks']/method[@name='setupListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setupListener", "()Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;", "GetSetupListenerHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.IAPDUProcessorSetupCallbacksInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener SetupListener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='APDUProcessorSetupCallbacks']/method[@name='setupPluginRegistration' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setupPluginRegistration", "()V", "GetSetupPluginRegistrationHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.IAPDUProcessorSetupCallbacksInvoker, Dalmevik.Rendaren")]
		void SetupPluginRegistration ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='CVMResetTimeoutListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/CVMResetTimeoutListener", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListenerInvoker")]
	public interface ICVMResetTimeoutListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='CVMResetTimeoutListener']/method[@name='onCredentialsTimeout' and count(parameter)=3 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.engine.PaymentService'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("onCredentialsTimeout", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;J)V", "GetOnCredentialsTimeout_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_JHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListenerInvoker, Dalmevik.Rendaren")]
		void OnCredentialsTimeout (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService, global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm, long cvmResetTimeout);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='CVMResetTimeoutListener']/method[@name='onCredentialsTimeoutCountDown' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onCredentialsTimeoutCountDown", "(I)V", "GetOnCredentialsTimeoutCountDown_IHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListenerInvoker, Dalmevik.Rendaren")]
		void OnCredentialsTimeoutCountDown (int remainingSeconds);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='ContextResolverInterface']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/ContextResolverInterface", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.IContextResolverInterfaceInvoker")]
	public interface IContextResolverInterface : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='ContextResolverInterface']/method[@name='getContextResolver' and count(parameter)=0]"
		global::Android.Content.Context ContextResolver {
			// The implementer supplies an Android Context to the Java side through the Java
			// getContextResolver method, so this is a callback the SDK pulls from, not a value it
			// pushes. The handler name follows a fixed pattern: "Get", then the Java method name
			// with its first letter capitalised, then encoded parameters, then "Handler". For
			// getContextResolver with no parameters, that gives GetGetContextResolverHandler. For
			// onProcessApdu taking byte[], it gives GetOnProcessApdu_arrayBHandler, which matches
			// the string below. Renaming the Java method therefore means updating both strings.
			[global::Android.Runtime.Register ("getContextResolver", "()Landroid/content/Context;", "GetGetContextResolverHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.IContextResolverInterfaceInvoker, Dalmevik.Rendaren")]
			get;
		}

	}

	/// <summary>
	/// This has the same shape as ICustomApduListener.OnProcessApdu, taking a byte array and
	/// returning a byte array, which matches that method's JNI signature "([B)[B". It lets a lambda
	/// or method group stand for that single-method listener on the .NET side. It carries no
	/// Register attribute and has no Java peer, so Java cannot call it directly. To reach the SDK
	/// it must sit behind an ICustomApduListener implementation. The parameter name suggests a
	/// command APDU in, with the returned array as the response bytes.
	/// </summary>
	public delegate byte[] CustomApduHandler (byte[] cApdu);

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='CustomApduListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/CustomApduListener", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.ICustomApduListenerInvoker")]
	public interface ICustomApduListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='CustomApduListener']/method[@name='onProcessApdu' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("onProcessApdu", "([B)[B", "GetOnProcessApdu_arrayBHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.ICustomApduListenerInvoker, Dalmevik.Rendaren")]
		byte[] OnProcessApdu (byte[] cApdu);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/PaymentBusinessService", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker")]
	public interface IPaymentBusinessService : global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessService {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='getActivatedPaymentService' and count(parameter)=0]"
		global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService ActivatedPaymentService {
			// Returns the payment service that is currently active, typed as IPaymentService. The
			// same type arrives as the first argument of OnAuthenticationRequired and
			// OnCredentialsTimeout. The Java overloads below share the names "activate" and
			// "generateApplicationCryptogram". They stay distinct only through their JNI
			// signatures and connector strings, which encode every parameter type. The
			// three-argument Activate adds a DigitalizedCard before PaymentType and listener, so
			// dropping a parameter from one overload's signature would collide with the other.
			// This interface also inherits IBusinessService, so an implementation must satisfy
			// both.
			[global::Android.Runtime.Register ("getActivatedPaymentService", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;", "GetGetActivatedPaymentServiceHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='activate' and count(parameter)=3 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.DigitalizedCard'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[3][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener']]"
		[global::Android.Runtime.Register ("activate", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetActivate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard card, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='activate' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener']]"
		[global::Android.Runtime.Register ("activate", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetActivate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='activateCard' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[3][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener'] and parameter[4][@type='com.dalmevik.mfs.mwsdk.payment.engine.CardActivationListener']]"
		[global::Android.Runtime.Register ("activateCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V", "GetActivateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void ActivateCard (string tokenizedCardID, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener cardActivationlistener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='activateNonDefaultCard' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[3][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener'] and parameter[4][@type='com.dalmevik.mfs.mwsdk.payment.engine.CardActivationListener']]"
		[global::Android.Runtime.Register ("activateNonDefaultCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V", "GetActivateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void ActivateNonDefaultCard (string tokenizedCardID, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener cardActivationlistener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='deactivate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deactivate", "()V", "GetDeactivateHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void Deactivate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='generateApplicationCryptogram' and count(parameter)=4 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.DigitalizedCard'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[3][@type='com.dalmevik.mfs.mwsdk.payment.engine.PaymentInputData'] and parameter[4][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener']]"
		[global::Android.Runtime.Register ("generateApplicationCryptogram", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetGenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void GenerateApplicationCryptogram (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData p2, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='generateApplicationCryptogram' and count(parameter)=3 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.payment.engine.PaymentInputData'] and parameter[3][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener']]"
		[global::Android.Runtime.Register ("generateApplicationCryptogram", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetGenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void GenerateApplicationCryptogram (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData paymentInputData, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener paymentServiceListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='generateQRCodePaymentData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener']]"
		[global::Android.Runtime.Register ("generateQRCodePaymentData", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetGenerateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void GenerateQRCodePaymentData (string inputData, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='getAuthenticationFlowPriorToPayment' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
		[global::Android.Runtime.Register ("getAuthenticationFlowPriorToPayment", "(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V", "GetGetAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void GetAuthenticationFlowPriorToPayment (global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentBusinessService']/method[@name='startAuthentication' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceListener'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
		[global::Android.Runtime.Register ("startAuthentication", "(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V", "GetStartAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessServiceInvoker, Dalmevik.Rendaren")]
		void StartAuthentication (global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentServiceListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/PaymentServiceListener", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListenerInvoker")]
	public interface IPaymentServiceListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentServiceListener']/method[@name='onAuthenticationRequired' and count(parameter)=3 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.engine.PaymentService'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("onAuthenticationRequired", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;J)V", "GetOnAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_JHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListenerInvoker, Dalmevik.Rendaren")]
		void OnAuthenticationRequired (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService, global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm, long cvmResetTimeout);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/interface[@name='PaymentServiceListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.sdkconfig.SDKError']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListenerInvoker, Dalmevik.Rendaren")]
		void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError paymentServiceErrorCodeSDKError);

	}

}

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.chverification']/interface[@name='CHVerificationResult']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/chverification/CHVerificationResult", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResultInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICHVerificationResult : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.chverification']/interface[@name='CHVerificationResult']/method[@name='getErrorMessage' and count(parameter)=0]"
		string ErrorMessage {
			// Exposes Java getErrorMessage as a read-only string property. "()Ljava/lang/String;"
			// means no arguments and a java.lang.String return, which the Android binding layer
			// converts to a .NET string, with a Java null becoming a .NET null. Nothing shown sets
			// or documents the message's format, so callers should treat it as free text. Read it
			// only after IsSuccessful has been checked, since the code ties no value to a
			// successful result.
			[global::Android.Runtime.Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.chverification']/interface[@name='CHVerificationResult']/method[@name='isSuccessful' and count(parameter)=0]"
		bool IsSuccessful {
			// Mirrors IMGAsyncResult.IsSuccessful, with the same Java name, the same "()Z" boolean
			// signature and the same handler name. It is kept apart only by the Invoker type named
			// in the connector. Here the failure detail is a string in ErrorMessage, not an
			// IMobileGatewayError object, so code that handles both result kinds must branch on
			// the interface type before it reports an error. The two interfaces share no base type
			// beyond IJavaObject.
			[global::Android.Runtime.Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResultInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.chverification']/interface[@name='CHVerificationResult']/method[@name='getResult' and count(parameter)=0]"
		global::Java.Lang.Object Result {
			// Like IMGAsyncResult.Result, this is typed Java.Lang.Object because the Java type
			// parameter T is erased. The JavaTypeParameters attribute keeps only the parameter's
			// name for tooling and adds no runtime type check. Convert the value with JavaCast to
			// the interface the verification step is known to produce. Checking IsSuccessful first
			// keeps a conversion from running on a value the Java side never filled.
			[global::Android.Runtime.Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification.ICHVerificationResultInvoker, Dalmevik.Rendaren")]
			get;
		}

	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='CardActivationListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListenerInvoker")]
	public interface ICardActivationListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='CardActivationListener']/method[@name='onCardActivated' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.PaymentServiceErrorCode']]"
		[global::Android.Runtime.Register ("onCardActivated", "(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceErrorCode;)V", "GetOnCardActivated_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceErrorCode_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListenerInvoker, Dalmevik.Rendaren")]
		void OnCardActivated (global::Com.Dalmevik.Mfs.Mwsdk.Payment.PaymentServiceErrorCode errorCode);

	}
}
