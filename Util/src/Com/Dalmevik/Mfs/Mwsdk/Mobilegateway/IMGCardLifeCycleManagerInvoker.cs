using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/mobilegateway/MGCardLifeCycleManager: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardLifeCycleManager", DoNotGenerateAcw=true)]
	internal class IMGCardLifeCycleManagerInvoker : global::Java.Lang.Object, IMGCardLifeCycleManager {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardLifeCycleManager", typeof (IMGCardLifeCycleManagerInvoker));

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

		public static IMGCardLifeCycleManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMGCardLifeCycleManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.MGCardLifeCycleManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMGCardLifeCycleManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_deleteCard_0;
		public unsafe void DeleteCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener)
		{
			if (id_deleteCard_0 == IntPtr.Zero)
				id_deleteCard_0 = JNIEnv.GetMethodID (class_ref, "deleteCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;)V");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deleteCard_0, __args);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
		}

		IntPtr id_deleteCard_1;
		public unsafe string? DeleteCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList)
		{
			if (id_deleteCard_1 == IntPtr.Zero)
				id_deleteCard_1 = JNIEnv.GetMethodID (class_ref, "deleteCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_keyValueList);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_deleteCard_1, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			return __ret;
		}

		IntPtr id_deleteCard_2;
		public unsafe string? DeleteCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken)
		{
			if (id_deleteCard_2 == IntPtr.Zero)
				id_deleteCard_2 = JNIEnv.GetMethodID (class_ref, "deleteCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_keyValueList);
			__args [4] = new JValue (native_accessToken);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_deleteCard_2, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			JNIEnv.DeleteLocalRef (native_accessToken);
			return __ret;
		}

		IntPtr id_resumeCard_3;
		public unsafe void ResumeCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener)
		{
			if (id_resumeCard_3 == IntPtr.Zero)
				id_resumeCard_3 = JNIEnv.GetMethodID (class_ref, "resumeCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;)V");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_resumeCard_3, __args);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
		}

		IntPtr id_resumeCard_4;
		public unsafe string? ResumeCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList)
		{
			if (id_resumeCard_4 == IntPtr.Zero)
				id_resumeCard_4 = JNIEnv.GetMethodID (class_ref, "resumeCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_keyValueList);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_resumeCard_4, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			return __ret;
		}

		IntPtr id_resumeCard_5;
		public unsafe string? ResumeCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken)
		{
			if (id_resumeCard_5 == IntPtr.Zero)
				id_resumeCard_5 = JNIEnv.GetMethodID (class_ref, "resumeCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_keyValueList);
			__args [4] = new JValue (native_accessToken);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_resumeCard_5, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			JNIEnv.DeleteLocalRef (native_accessToken);
			return __ret;
		}

		IntPtr id_suspendCard_6;
		public unsafe void SuspendCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener)
		{
			if (id_suspendCard_6 == IntPtr.Zero)
				id_suspendCard_6 = JNIEnv.GetMethodID (class_ref, "suspendCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;)V");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_suspendCard_6, __args);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
		}

		IntPtr id_suspendCard_7;
		public unsafe string? SuspendCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList)
		{
			if (id_suspendCard_7 == IntPtr.Zero)
				id_suspendCard_7 = JNIEnv.GetMethodID (class_ref, "suspendCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_keyValueList);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_suspendCard_7, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			return __ret;
		}

		IntPtr id_suspendCard_8;
		public unsafe string? SuspendCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken)
		{
			if (id_suspendCard_8 == IntPtr.Zero)
				id_suspendCard_8 = JNIEnv.GetMethodID (class_ref, "suspendCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_keyValueList);
			__args [4] = new JValue (native_accessToken);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_suspendCard_8, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			JNIEnv.DeleteLocalRef (native_accessToken);
			return __ret;
		}

		IntPtr id_updateCard_9;
		public unsafe string? UpdateCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, byte[]? authenticationToken, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList)
		{
			if (id_updateCard_9 == IntPtr.Zero)
				id_updateCard_9 = JNIEnv.GetMethodID (class_ref, "updateCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;[BLjava/util/List;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_authenticationToken = JNIEnv.NewArray (authenticationToken);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_authenticationToken);
			__args [4] = new JValue (native_keyValueList);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_updateCard_9, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_authenticationToken);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			return __ret;
		}

		IntPtr id_updateCard_10;
		public unsafe string? UpdateCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, byte[]? authenticationToken, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken)
		{
			if (id_updateCard_10 == IntPtr.Zero)
				id_updateCard_10 = JNIEnv.GetMethodID (class_ref, "updateCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_issuerID = JNIEnv.NewString (issuerID);
			IntPtr native_authenticationToken = JNIEnv.NewArray (authenticationToken);
			IntPtr native_keyValueList = keyValueList == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (keyValueList));
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_digitalCardId);
			__args [1] = new JValue (mgCardLifecycleEventListener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mgCardLifecycleEventListener).Handle);
			__args [2] = new JValue (native_issuerID);
			__args [3] = new JValue (native_authenticationToken);
			__args [4] = new JValue (native_keyValueList);
			__args [5] = new JValue (native_accessToken);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_updateCard_10, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_issuerID);
			JNIEnv.DeleteLocalRef (native_authenticationToken);
			JNIEnv.DeleteLocalRef (native_keyValueList);
			JNIEnv.DeleteLocalRef (native_accessToken);
			return __ret;
		}
	}
}
