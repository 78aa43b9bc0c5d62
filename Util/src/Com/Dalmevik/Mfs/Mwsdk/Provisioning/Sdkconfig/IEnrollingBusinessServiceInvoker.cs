using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/EnrollingBusinessService: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/EnrollingBusinessService", DoNotGenerateAcw=true)]
	internal class IEnrollingBusinessServiceInvoker : global::Java.Lang.Object, IEnrollingBusinessService {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/EnrollingBusinessService", typeof (IEnrollingBusinessServiceInvoker));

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

		public static IEnrollingBusinessService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEnrollingBusinessService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.provisioning.sdkconfig.EnrollingBusinessService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEnrollingBusinessServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_continueEnrollment_0;
		public unsafe void ContinueEnrollment (string userLanguage, IEnrollingServiceListener listener)
		{
			if (id_continueEnrollment_0 == IntPtr.Zero)
				id_continueEnrollment_0 = JNIEnv.GetMethodID (class_ref, "continueEnrollment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V");
			IntPtr native_userLanguage = JNIEnv.NewString (userLanguage);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_userLanguage);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_continueEnrollment_0, __args);
			JNIEnv.DeleteLocalRef (native_userLanguage);
		}

		IntPtr id_continueEnrollment_1;
		public unsafe void ContinueEnrollment (string userLanguage, IEnrollingServiceListener listener, ProvisioningServicePinType pinType)
		{
			if (id_continueEnrollment_1 == IntPtr.Zero)
				id_continueEnrollment_1 = JNIEnv.GetMethodID (class_ref, "continueEnrollment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V");
			IntPtr native_userLanguage = JNIEnv.NewString (userLanguage);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_userLanguage);
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [2] = new JValue (pinType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) pinType).Handle);
			JNIEnv.CallVoidMethod (Handle, id_continueEnrollment_1, __args);
			JNIEnv.DeleteLocalRef (native_userLanguage);
		}

		IntPtr id_enroll_2;
		public unsafe void Enroll (string userID, string gcmToken, string userLanguage, IEnrollingServiceListener listener)
		{
			if (id_enroll_2 == IntPtr.Zero)
				id_enroll_2 = JNIEnv.GetMethodID (class_ref, "enroll", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V");
			IntPtr native_userID = JNIEnv.NewString (userID);
			IntPtr native_gcmToken = JNIEnv.NewString (gcmToken);
			IntPtr native_userLanguage = JNIEnv.NewString (userLanguage);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_userID);
			__args [1] = new JValue (native_gcmToken);
			__args [2] = new JValue (native_userLanguage);
			__args [3] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_enroll_2, __args);
			JNIEnv.DeleteLocalRef (native_userID);
			JNIEnv.DeleteLocalRef (native_gcmToken);
			JNIEnv.DeleteLocalRef (native_userLanguage);
		}

		IntPtr id_enroll_3;
		public unsafe void Enroll (string userID, string gcmToken, string userLanguage, IEnrollingServiceListener listener, ProvisioningServicePinType pinType)
		{
			if (id_enroll_3 == IntPtr.Zero)
				id_enroll_3 = JNIEnv.GetMethodID (class_ref, "enroll", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V");
			IntPtr native_userID = JNIEnv.NewString (userID);
			IntPtr native_gcmToken = JNIEnv.NewString (gcmToken);
			IntPtr native_userLanguage = JNIEnv.NewString (userLanguage);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_userID);
			__args [1] = new JValue (native_gcmToken);
			__args [2] = new JValue (native_userLanguage);
			__args [3] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			__args [4] = new JValue (pinType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) pinType).Handle);
			JNIEnv.CallVoidMethod (Handle, id_enroll_3, __args);
			JNIEnv.DeleteLocalRef (native_userID);
			JNIEnv.DeleteLocalRef (native_gcmToken);
			JNIEnv.DeleteLocalRef (native_userLanguage);
		}

		IntPtr id_isEnrolled_4;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus IsEnrolled ()
		{
			if (id_isEnrolled_4 == IntPtr.Zero)
				id_isEnrolled_4 = JNIEnv.GetMethodID (class_ref, "isEnrolled", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/EnrollmentStatus;");
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus> (JNIEnv.CallObjectMethod (Handle, id_isEnrolled_4), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getCodeType_5;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType CodeType {
			get {
				if (id_getCodeType_5 == IntPtr.Zero)
					id_getCodeType_5 = JNIEnv.GetMethodID (class_ref, "getCodeType", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;");
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType> (JNIEnv.CallObjectMethod (Handle, id_getCodeType_5), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_initialize_6;
		public unsafe void Initialize (ISDKControllerListener sdkControllerListener)
		{
			if (id_initialize_6 == IntPtr.Zero)
				id_initialize_6 = JNIEnv.GetMethodID (class_ref, "initialize", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sdkControllerListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sdkControllerListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_initialize_6, __args);
		}

		IntPtr id_reset_7;
		public unsafe void Reset ()
		{
			if (id_reset_7 == IntPtr.Zero)
				id_reset_7 = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset_7);
		}
	}
}
