using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/WalletSecureEnrollmentBusinessService: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/WalletSecureEnrollmentBusinessService", DoNotGenerateAcw=true)]
	internal class IWalletSecureEnrollmentBusinessServiceInvoker : global::Java.Lang.Object, IWalletSecureEnrollmentBusinessService {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/WalletSecureEnrollmentBusinessService", typeof (IWalletSecureEnrollmentBusinessServiceInvoker));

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

		public static IWalletSecureEnrollmentBusinessService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWalletSecureEnrollmentBusinessService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.provisioning.sdkconfig.WalletSecureEnrollmentBusinessService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWalletSecureEnrollmentBusinessServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_startWalletSecureEnrollment_0;
		public unsafe bool StartWalletSecureEnrollment (IWalletSecureEnrollmentListener listener)
		{
			if (id_startWalletSecureEnrollment_0 == IntPtr.Zero)
				id_startWalletSecureEnrollment_0 = JNIEnv.GetMethodID (class_ref, "startWalletSecureEnrollment", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/WalletSecureEnrollmentListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_startWalletSecureEnrollment_0, __args);
			return __ret;
		}

		IntPtr id_getState_1;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState State {
			get {
				if (id_getState_1 == IntPtr.Zero)
					id_getState_1 = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState;");
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState> (JNIEnv.CallObjectMethod (Handle, id_getState_1), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_initialize_2;
		public unsafe void Initialize (ISDKControllerListener sdkControllerListener)
		{
			if (id_initialize_2 == IntPtr.Zero)
				id_initialize_2 = JNIEnv.GetMethodID (class_ref, "initialize", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sdkControllerListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sdkControllerListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_initialize_2, __args);
		}

		IntPtr id_reset_3;
		public unsafe void Reset ()
		{
			if (id_reset_3 == IntPtr.Zero)
				id_reset_3 = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset_3);
		}
	}
}
