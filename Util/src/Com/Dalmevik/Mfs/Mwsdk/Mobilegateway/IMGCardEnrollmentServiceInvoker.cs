using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/mobilegateway/MGCardEnrollmentService: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardEnrollmentService", DoNotGenerateAcw=true)]
	internal class IMGCardEnrollmentServiceInvoker : global::Java.Lang.Object, IMGCardEnrollmentService {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardEnrollmentService", typeof (IMGCardEnrollmentServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IMGCardEnrollmentService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMGCardEnrollmentService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.MGCardEnrollmentService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMGCardEnrollmentServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_checkCardEligibility_0;
		public unsafe void CheckCardEligibility (byte[]? encCardInfo, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.InputMethod inputMethod, string? language, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.WalletAccountData walletAccountData, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener? cardEligibilityListener, string? serialNumber)
		{
			if (id_checkCardEligibility_0 == IntPtr.Zero)
				id_checkCardEligibility_0 = JNIEnv.GetMethodID (class_ref, "checkCardEligibility", "([BLcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/InputMethod;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/WalletAccountData;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListener;Ljava/lang/String;)V");
			IntPtr native_encCardInfo = JNIEnv.NewArray (encCardInfo);
			IntPtr native_language = JNIEnv.NewString (language);
			IntPtr native_serialNumber = JNIEnv.NewString (serialNumber);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_encCardInfo);
			__args [1] = new JValue (inputMethod == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) inputMethod).Handle);
			__args [2] = new JValue (native_language);
			__args [3] = new JValue (walletAccountData == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) walletAccountData).Handle);
			__args [4] = new JValue (cardEligibilityListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) cardEligibilityListener).Handle);
			__args [5] = new JValue (native_serialNumber);
			JNIEnv.CallVoidMethod (Handle, id_checkCardEligibility_0, __args);
			JNIEnv.DeleteLocalRef (native_encCardInfo);
			JNIEnv.DeleteLocalRef (native_language);
			JNIEnv.DeleteLocalRef (native_serialNumber);
		}

		IntPtr id_checkCardEligibility_1;
		public unsafe void CheckCardEligibility (byte[]? encCardInfo, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.InputMethod inputMethod, string? language, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener? cardEligibilityListener, string? serialNumber)
		{
			if (id_checkCardEligibility_1 == IntPtr.Zero)
				id_checkCardEligibility_1 = JNIEnv.GetMethodID (class_ref, "checkCardEligibility", "([BLcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/InputMethod;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListener;Ljava/lang/String;)V");
			IntPtr native_encCardInfo = JNIEnv.NewArray (encCardInfo);
			IntPtr native_language = JNIEnv.NewString (language);
			IntPtr native_serialNumber = JNIEnv.NewString (serialNumber);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_encCardInfo);
			__args [1] = new JValue (inputMethod == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) inputMethod).Handle);
			__args [2] = new JValue (native_language);
			__args [3] = new JValue (cardEligibilityListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) cardEligibilityListener).Handle);
			__args [4] = new JValue (native_serialNumber);
			JNIEnv.CallVoidMethod (Handle, id_checkCardEligibility_1, __args);
			JNIEnv.DeleteLocalRef (native_encCardInfo);
			JNIEnv.DeleteLocalRef (native_language);
			JNIEnv.DeleteLocalRef (native_serialNumber);
		}

		IntPtr id_digitizeCard_2;
		public unsafe void DigitizeCard (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession tncAcceptanceToken, byte[] authenticationCodeToken, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? mgDigitizationListener)
		{
			if (id_digitizeCard_2 == IntPtr.Zero)
				id_digitizeCard_2 = JNIEnv.GetMethodID (class_ref, "digitizeCard", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession;[BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V");
			IntPtr native_authenticationCodeToken = JNIEnv.NewArray (authenticationCodeToken);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (tncAcceptanceToken == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) tncAcceptanceToken).Handle);
			__args [1] = new JValue (native_authenticationCodeToken);
			__args [2] = new JValue (mgDigitizationListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgDigitizationListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_digitizeCard_2, __args);
			JNIEnv.DeleteLocalRef (native_authenticationCodeToken);
		}

		IntPtr id_digitizeCard_3;
		public unsafe string? DigitizeCard (string cardId, string? issuerId, string? productId, string? deviceId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession tncAcceptanceToken, byte[]? authenticationCode, byte[] authenticationCodeToken, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? mgDigitizationListener)
		{
			if (id_digitizeCard_3 == IntPtr.Zero)
				id_digitizeCard_3 = JNIEnv.GetMethodID (class_ref, "digitizeCard", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession;[B[BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)Ljava/lang/String;");
			IntPtr native_cardId = JNIEnv.NewString (cardId);
			IntPtr native_issuerId = JNIEnv.NewString (issuerId);
			IntPtr native_productId = JNIEnv.NewString (productId);
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			IntPtr native_authenticationCode = JNIEnv.NewArray (authenticationCode);
			IntPtr native_authenticationCodeToken = JNIEnv.NewArray (authenticationCodeToken);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_cardId);
			__args [1] = new JValue (native_issuerId);
			__args [2] = new JValue (native_productId);
			__args [3] = new JValue (native_deviceId);
			__args [4] = new JValue (tncAcceptanceToken == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) tncAcceptanceToken).Handle);
			__args [5] = new JValue (native_authenticationCode);
			__args [6] = new JValue (native_authenticationCodeToken);
			__args [7] = new JValue (mgDigitizationListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgDigitizationListener).Handle);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_digitizeCard_3, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_cardId);
			JNIEnv.DeleteLocalRef (native_issuerId);
			JNIEnv.DeleteLocalRef (native_productId);
			JNIEnv.DeleteLocalRef (native_deviceId);
			JNIEnv.DeleteLocalRef (native_authenticationCode);
			JNIEnv.DeleteLocalRef (native_authenticationCodeToken);
			return __ret;
		}

		IntPtr id_getCardMetaData_4;
		public unsafe void GetCardMetaData (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListener cardMetaDataFetchListener)
		{
			if (id_getCardMetaData_4 == IntPtr.Zero)
				id_getCardMetaData_4 = JNIEnv.GetMethodID (class_ref, "getCardMetaData", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardMetaDataFetchListener;)V");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (cardMetaDataFetchListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) cardMetaDataFetchListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getCardMetaData_4, __args);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
		}

		IntPtr id_getPendingCardActivation_5;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation? GetPendingCardActivation (string digitalCardId)
		{
			if (id_getPendingCardActivation_5 == IntPtr.Zero)
				id_getPendingCardActivation_5 = JNIEnv.GetMethodID (class_ref, "getPendingCardActivation", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivation;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_digitalCardId);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (JNIEnv.CallObjectMethod (Handle, id_getPendingCardActivation_5, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			return __ret;
		}

		IntPtr id_getProduct_6;
		public unsafe void GetProduct (string issuerId, string deviceId, string? language, string productId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IProductListener productListener)
		{
			if (id_getProduct_6 == IntPtr.Zero)
				id_getProduct_6 = JNIEnv.GetMethodID (class_ref, "getProduct", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/ProductListener;)V");
			IntPtr native_issuerId = JNIEnv.NewString (issuerId);
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			IntPtr native_language = JNIEnv.NewString (language);
			IntPtr native_productId = JNIEnv.NewString (productId);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_issuerId);
			__args [1] = new JValue (native_deviceId);
			__args [2] = new JValue (native_language);
			__args [3] = new JValue (native_productId);
			__args [4] = new JValue (productListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) productListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getProduct_6, __args);
			JNIEnv.DeleteLocalRef (native_issuerId);
			JNIEnv.DeleteLocalRef (native_deviceId);
			JNIEnv.DeleteLocalRef (native_language);
			JNIEnv.DeleteLocalRef (native_productId);
		}

		IntPtr id_getProductList_7;
		public unsafe void GetProductList (string issuerId, string deviceId, string? language, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IProductListener productListener)
		{
			if (id_getProductList_7 == IntPtr.Zero)
				id_getProductList_7 = JNIEnv.GetMethodID (class_ref, "getProductList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/ProductListener;)V");
			IntPtr native_issuerId = JNIEnv.NewString (issuerId);
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			IntPtr native_language = JNIEnv.NewString (language);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_issuerId);
			__args [1] = new JValue (native_deviceId);
			__args [2] = new JValue (native_language);
			__args [3] = new JValue (productListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) productListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getProductList_7, __args);
			JNIEnv.DeleteLocalRef (native_issuerId);
			JNIEnv.DeleteLocalRef (native_deviceId);
			JNIEnv.DeleteLocalRef (native_language);
		}

		IntPtr id_getTermsAndConditions_8;
		public unsafe void GetTermsAndConditions (string productId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITermsAndConditionsListener termsAndConditionsListener)
		{
			if (id_getTermsAndConditions_8 == IntPtr.Zero)
				id_getTermsAndConditions_8 = JNIEnv.GetMethodID (class_ref, "getTermsAndConditions", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/TermsAndConditionsListener;)V");
			IntPtr native_productId = JNIEnv.NewString (productId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_productId);
			__args [1] = new JValue (termsAndConditionsListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) termsAndConditionsListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getTermsAndConditions_8, __args);
			JNIEnv.DeleteLocalRef (native_productId);
		}

		IntPtr id_isCardActivationPending_9;
		public unsafe bool IsCardActivationPending (string digitalCardId)
		{
			if (id_isCardActivationPending_9 == IntPtr.Zero)
				id_isCardActivationPending_9 = JNIEnv.GetMethodID (class_ref, "isCardActivationPending", "(Ljava/lang/String;)Z");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_digitalCardId);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_isCardActivationPending_9, __args);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			return __ret;
		}

		IntPtr id_getWalletId_10;
		public unsafe string? WalletId {
			get {
				if (id_getWalletId_10 == IntPtr.Zero)
					id_getWalletId_10 = JNIEnv.GetMethodID (class_ref, "getWalletId", "()Ljava/lang/String;");
				var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWalletId_10), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
