using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ProvisioningBusinessService: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ProvisioningBusinessService", DoNotGenerateAcw=true)]
	internal class IProvisioningBusinessServiceInvoker : global::Java.Lang.Object, IProvisioningBusinessService {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ProvisioningBusinessService", typeof (IProvisioningBusinessServiceInvoker));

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

		public static IProvisioningBusinessService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProvisioningBusinessService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.provisioning.sdkconfig.ProvisioningBusinessService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProvisioningBusinessServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getAccessToken_0;
		public unsafe void GetAccessToken (string digitalCardId, GetAccessTokenMode refresh, IAccessTokenListener listener)
		{
			if (id_getAccessToken_0 == IntPtr.Zero)
				id_getAccessToken_0 = JNIEnv.GetMethodID (class_ref, "getAccessToken", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/GetAccessTokenMode;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AccessTokenListener;)V");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (refresh == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) refresh).Handle);
			__args [2] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getAccessToken_0, __args);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
		}

		IntPtr id_processIncomingMessage_1;
		public unsafe void ProcessIncomingMessage (Android.OS.Bundle pushMessageBundle, IPushServiceListener listener)
		{
			if (id_processIncomingMessage_1 == IntPtr.Zero)
				id_processIncomingMessage_1 = JNIEnv.GetMethodID (class_ref, "processIncomingMessage", "(Landroid/os/Bundle;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pushMessageBundle == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) pushMessageBundle).Handle);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processIncomingMessage_1, __args);
		}

		IntPtr id_retrySession_2;
		public unsafe void RetrySession (IPushServiceListener listener)
		{
			if (id_retrySession_2 == IntPtr.Zero)
				id_retrySession_2 = JNIEnv.GetMethodID (class_ref, "retrySession", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_retrySession_2, __args);
		}

		IntPtr id_sendActivationCode_3;
		public unsafe void SendActivationCode (IEnrollingServiceListener listener)
		{
			if (id_sendActivationCode_3 == IntPtr.Zero)
				id_sendActivationCode_3 = JNIEnv.GetMethodID (class_ref, "sendActivationCode", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendActivationCode_3, __args);
		}

		IntPtr id_sendActivationCode_4;
		public unsafe void SendActivationCode (IEnrollingServiceListener listener, ProvisioningServicePinType pinType)
		{
			if (id_sendActivationCode_4 == IntPtr.Zero)
				id_sendActivationCode_4 = JNIEnv.GetMethodID (class_ref, "sendActivationCode", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [1] = new JValue (pinType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) pinType).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendActivationCode_4, __args);
		}

		IntPtr id_sendRequestForODACertificateRenewal_5;
		public unsafe void SendRequestForODACertificateRenewal (string tokenizedCardId, IPushServiceListener listener)
		{
			if (id_sendRequestForODACertificateRenewal_5 == IntPtr.Zero)
				id_sendRequestForODACertificateRenewal_5 = JNIEnv.GetMethodID (class_ref, "sendRequestForODACertificateRenewal", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V");
			IntPtr native_tokenizedCardId = JNIEnv.NewString (tokenizedCardId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_tokenizedCardId);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendRequestForODACertificateRenewal_5, __args);
			JNIEnv.DeleteLocalRef (native_tokenizedCardId);
		}

		IntPtr id_sendRequestForReplenishment_6;
		public unsafe void SendRequestForReplenishment (string tokenizedCardId, IPushServiceListener listener)
		{
			if (id_sendRequestForReplenishment_6 == IntPtr.Zero)
				id_sendRequestForReplenishment_6 = JNIEnv.GetMethodID (class_ref, "sendRequestForReplenishment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V");
			IntPtr native_tokenizedCardId = JNIEnv.NewString (tokenizedCardId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_tokenizedCardId);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendRequestForReplenishment_6, __args);
			JNIEnv.DeleteLocalRef (native_tokenizedCardId);
		}

		IntPtr id_sendRequestForReplenishment_7;
		public unsafe void SendRequestForReplenishment (string tokenizedCardId, IPushServiceListener listener, bool isForceReplenishment)
		{
			if (id_sendRequestForReplenishment_7 == IntPtr.Zero)
				id_sendRequestForReplenishment_7 = JNIEnv.GetMethodID (class_ref, "sendRequestForReplenishment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;Z)V");
			IntPtr native_tokenizedCardId = JNIEnv.NewString (tokenizedCardId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_tokenizedCardId);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [2] = new JValue (isForceReplenishment);
			JNIEnv.CallVoidMethod (Handle, id_sendRequestForReplenishment_7, __args);
			JNIEnv.DeleteLocalRef (native_tokenizedCardId);
		}

		IntPtr id_updatePushToken_8;
		public unsafe void UpdatePushToken (string pushToken, IPushServiceListener listener)
		{
			if (id_updatePushToken_8 == IntPtr.Zero)
				id_updatePushToken_8 = JNIEnv.GetMethodID (class_ref, "updatePushToken", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V");
			IntPtr native_pushToken = JNIEnv.NewString (pushToken);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_pushToken);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_updatePushToken_8, __args);
			JNIEnv.DeleteLocalRef (native_pushToken);
		}

		IntPtr id_getCodeType_9;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType CodeType {
			get {
				if (id_getCodeType_9 == IntPtr.Zero)
					id_getCodeType_9 = JNIEnv.GetMethodID (class_ref, "getCodeType", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;");
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType> (JNIEnv.CallObjectMethod (Handle, id_getCodeType_9), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getReplenishmentPrepService_10;
		public unsafe IReplenishmentPrepService ReplenishmentPrepService {
			get {
				if (id_getReplenishmentPrepService_10 == IntPtr.Zero)
					id_getReplenishmentPrepService_10 = JNIEnv.GetMethodID (class_ref, "getReplenishmentPrepService", "()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService;");
				var __ret = global::Java.Lang.Object.GetObject<IReplenishmentPrepService> (JNIEnv.CallObjectMethod (Handle, id_getReplenishmentPrepService_10), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_initialize_11;
		public unsafe void Initialize (ISDKControllerListener sdkControllerListener)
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
