using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/payment/PaymentBusinessService: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/PaymentBusinessService", DoNotGenerateAcw=true)]
	internal class IPaymentBusinessServiceInvoker : global::Java.Lang.Object, IPaymentBusinessService {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/PaymentBusinessService", typeof (IPaymentBusinessServiceInvoker));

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

		public static IPaymentBusinessService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPaymentBusinessService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.payment.PaymentBusinessService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPaymentBusinessServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_activate_0;
		public unsafe void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard card, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener)
		{
			if (id_activate_0 == IntPtr.Zero)
				id_activate_0 = JNIEnv.GetMethodID (class_ref, "activate", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (card == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) card).Handle);
			__args [1] = new JValue (type == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
			__args [2] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_activate_0, __args);
		}

		IntPtr id_activate_1;
		public unsafe void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener)
		{
			if (id_activate_1 == IntPtr.Zero)
				id_activate_1 = JNIEnv.GetMethodID (class_ref, "activate", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_activate_1, __args);
		}

		IntPtr id_activateCard_2;
		public unsafe void ActivateCard (string tokenizedCardID, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener cardActivationlistener)
		{
			if (id_activateCard_2 == IntPtr.Zero)
				id_activateCard_2 = JNIEnv.GetMethodID (class_ref, "activateCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V");
			IntPtr native_tokenizedCardID = JNIEnv.NewString (tokenizedCardID);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_tokenizedCardID);
			__args [1] = new JValue (type == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
			__args [2] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [3] = new JValue (cardActivationlistener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) cardActivationlistener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_activateCard_2, __args);
			JNIEnv.DeleteLocalRef (native_tokenizedCardID);
		}

		IntPtr id_activateNonDefaultCard_3;
		public unsafe void ActivateNonDefaultCard (string tokenizedCardID, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener cardActivationlistener)
		{
			if (id_activateNonDefaultCard_3 == IntPtr.Zero)
				id_activateNonDefaultCard_3 = JNIEnv.GetMethodID (class_ref, "activateNonDefaultCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V");
			IntPtr native_tokenizedCardID = JNIEnv.NewString (tokenizedCardID);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_tokenizedCardID);
			__args [1] = new JValue (type == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
			__args [2] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [3] = new JValue (cardActivationlistener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) cardActivationlistener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_activateNonDefaultCard_3, __args);
			JNIEnv.DeleteLocalRef (native_tokenizedCardID);
		}

		IntPtr id_deactivate_4;
		public unsafe void Deactivate ()
		{
			if (id_deactivate_4 == IntPtr.Zero)
				id_deactivate_4 = JNIEnv.GetMethodID (class_ref, "deactivate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_deactivate_4);
		}

		IntPtr id_generateApplicationCryptogram_5;
		public unsafe void GenerateApplicationCryptogram (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData p2, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p3)
		{
			if (id_generateApplicationCryptogram_5 == IntPtr.Zero)
				id_generateApplicationCryptogram_5 = JNIEnv.GetMethodID (class_ref, "generateApplicationCryptogram", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_generateApplicationCryptogram_5, __args);
		}

		IntPtr id_generateApplicationCryptogram_6;
		public unsafe void GenerateApplicationCryptogram (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData paymentInputData, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener paymentServiceListener)
		{
			if (id_generateApplicationCryptogram_6 == IntPtr.Zero)
				id_generateApplicationCryptogram_6 = JNIEnv.GetMethodID (class_ref, "generateApplicationCryptogram", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (paymentType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) paymentType).Handle);
			__args [1] = new JValue (paymentInputData == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) paymentInputData).Handle);
			__args [2] = new JValue (paymentServiceListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) paymentServiceListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_generateApplicationCryptogram_6, __args);
		}

		IntPtr id_generateQRCodePaymentData_7;
		public unsafe void GenerateQRCodePaymentData (string inputData, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener)
		{
			if (id_generateQRCodePaymentData_7 == IntPtr.Zero)
				id_generateQRCodePaymentData_7 = JNIEnv.GetMethodID (class_ref, "generateQRCodePaymentData", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V");
			IntPtr native_inputData = JNIEnv.NewString (inputData);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_inputData);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_generateQRCodePaymentData_7, __args);
			JNIEnv.DeleteLocalRef (native_inputData);
		}

		IntPtr id_getAuthenticationFlowPriorToPayment_8;
		public unsafe void GetAuthenticationFlowPriorToPayment (global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type)
		{
			if (id_getAuthenticationFlowPriorToPayment_8 == IntPtr.Zero)
				id_getAuthenticationFlowPriorToPayment_8 = JNIEnv.GetMethodID (class_ref, "getAuthenticationFlowPriorToPayment", "(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [1] = new JValue (type == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getAuthenticationFlowPriorToPayment_8, __args);
		}

		IntPtr id_startAuthentication_9;
		public unsafe void StartAuthentication (global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type)
		{
			if (id_startAuthentication_9 == IntPtr.Zero)
				id_startAuthentication_9 = JNIEnv.GetMethodID (class_ref, "startAuthentication", "(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [1] = new JValue (type == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
			JNIEnv.CallVoidMethod (Handle, id_startAuthentication_9, __args);
		}

		IntPtr id_getActivatedPaymentService_10;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService ActivatedPaymentService {
			get {
				if (id_getActivatedPaymentService_10 == IntPtr.Zero)
					id_getActivatedPaymentService_10 = JNIEnv.GetMethodID (class_ref, "getActivatedPaymentService", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;");
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (JNIEnv.CallObjectMethod (Handle, id_getActivatedPaymentService_10), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_initialize_11;
		public unsafe void Initialize (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener sdkControllerListener)
		{
			if (id_initialize_11 == IntPtr.Zero)
				id_initialize_11 = JNIEnv.GetMethodID (class_ref, "initialize", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sdkControllerListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sdkControllerListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_initialize_11, __args);
		}

		IntPtr id_reset_12;
		public unsafe void Reset ()
		{
			if (id_reset_12 == IntPtr.Zero)
				id_reset_12 = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset_12);
		}
	}
}
