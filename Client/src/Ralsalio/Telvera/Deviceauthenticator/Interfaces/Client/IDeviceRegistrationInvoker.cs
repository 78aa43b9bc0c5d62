/*
 * Wraps a Java object that implements the DeviceRegistration interface so managed code can call it
 * through JNI, and lets Java call a managed implementation of the same interface through the
 * static n_ callbacks. The constructor checks the handle's type and keeps a global reference to
 * the object's runtime class in class_ref. Each managed member looks up its Java method ID on
 * class_ref the first time it is called, caches it in an instance field, and invokes it on Handle.
 * The static Get...Handler methods each build one delegate and cache it in a static field. Each
 * delegate wraps an n_ method that finds the managed peer behind native__this, turns the JNI
 * arguments into managed objects, calls the interface member and turns the result back into a JNI
 * handle. Dispose releases class_ref before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceRegistration']"
	[global::Android.Runtime.Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceRegistration", DoNotGenerateAcw=true)]
	internal class IDeviceRegistrationInvoker : global::Java.Lang.Object, global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration {
		/// <summary>
		/// Global reference to the concrete class of the wrapped Java object, not to the interface
		/// class. Every GetMethodID call in this type looks up its method on it, and it is zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The JNI class registered for the interface in _members, which Validate uses for its
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance returns the same static _members, so peer lookups do not depend on which
		/// instance asks.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own class rather than the interface class, so calls go to
		/// that object's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is the managed type _members was built with, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Finds or creates the managed peer for handle; transfer says whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static IDeviceRegistration? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// InvalidCastException before the base object stores it; on success the handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.telvera.deviceauthenticator.interfaces.client.DeviceRegistration"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class_ref check and the reset to zero let Dispose run more than once without
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceRegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls can still use it, and the
			// local one is deleted at once so it does not take up a local reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; stays null until the handler getter below is first called.
		/// </summary>
		private static Delegate? cb_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the cached one after that, so each
		/// Java method keeps a single wrapper.
		/// </summary>
		static Delegate GetFinish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_Handler ()
		{
			if (cb_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_ == null)
				cb_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_);
			return cb_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_;
		}

		/// <summary>
		/// Entry point when Java calls finish on a managed implementation. DoNotTransfer is used
		/// because both references belong to the calling JNI frame and must not be released here.
		/// </summary>
		static void n_Finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationResponse? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Finish (p0);
		}
#pragma warning restore 0169

		IntPtr id_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_;
		public unsafe void Finish (global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationResponse? p0)
		{
			// The ID is resolved on class_ref once per instance and reused on later calls.
			if (id_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_ == IntPtr.Zero)
				id_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_ = JNIEnv.GetMethodID (class_ref, "finish", "(Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationResponse;)V");
			// A one-slot argument array on the stack carries p0's handle to CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_, __args);
		}

		private static Delegate? cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Returns a new local reference to the managed result, which becomes the Java method's
		/// return value.
		/// </summary>
		static IntPtr n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Initialize ());
		}
#pragma warning restore 0169

		IntPtr id_initialize;
		public unsafe global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationKeygenRequest? Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationKeygenRequest;");
			// TransferLocalRef hands the returned local reference to the wrapper, which then takes
			// care of releasing it.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationKeygenRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_initialize), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate? cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_;
#pragma warning disable 0169
		static Delegate GetProcess_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_Handler ()
		{
			if (cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_ == null)
				cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_);
			return cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_;
		}

		/// <summary>
		/// Converts the Java DeviceRegistrationKeygenResponse argument to its managed peer, calls
		/// Process and hands the result back to Java as a local reference.
		/// </summary>
		static IntPtr n_Process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationKeygenResponse? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationKeygenResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Process (p0));
		}
#pragma warning restore 0169

		IntPtr id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_;
		/// <summary>
		/// Takes a keygen response and returns a registration request object built from the Java
		/// side's result.
		/// </summary>
		public unsafe global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationRequest? Process (global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationKeygenResponse? p0)
		{
			if (id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_ == IntPtr.Zero)
				id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_ = JNIEnv.GetMethodID (class_ref, "process", "(Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationKeygenResponse;)Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_, __args), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate? cb_getIdentity;
#pragma warning disable 0169
		static Delegate GetGetIdentityHandler ()
		{
			if (cb_getIdentity == null)
				cb_getIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentity);
			return cb_getIdentity;
		}

		/// <summary>
		/// Reads Identity through the IDeviceAuthenticator cast and copies it into a new Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_GetIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator)__this).Identity);
		}
#pragma warning restore 0169

		IntPtr id_getIdentity;
		/// <summary>
		/// The Java String is copied into a managed string, and TransferLocalRef releases the local
		/// reference once the copy is made.
		/// </summary>
		public unsafe string Identity {
			get {
				if (id_getIdentity == IntPtr.Zero)
					id_getIdentity = JNIEnv.GetMethodID (class_ref, "getIdentity", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIdentity), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate? cb_getKeyId;
#pragma warning disable 0169
		static Delegate GetGetKeyIdHandler ()
		{
			if (cb_getKeyId == null)
				cb_getKeyId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyId);
			return cb_getKeyId;
		}

		/// <summary>
		/// Like n_GetIdentity, but for KeyId: the managed string is copied into a new Java string.
		/// </summary>
		static IntPtr n_GetKeyId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator)__this).KeyId);
		}
#pragma warning restore 0169

		IntPtr id_getKeyId;
		/// <summary>
		/// Same pattern as Identity: the ID is cached on first use, and the Java string is copied
		/// before its local reference is released.
		/// </summary>
		public unsafe string KeyId {
			get {
				if (id_getKeyId == IntPtr.Zero)
					id_getKeyId = JNIEnv.GetMethodID (class_ref, "getKeyId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getKeyId), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate? cb_getServerId;
#pragma warning disable 0169
		static Delegate GetGetServerIdHandler ()
		{
			if (cb_getServerId == null)
				cb_getServerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerId);
			return cb_getServerId;
		}

		/// <summary>
		/// Like n_GetIdentity, but for ServerId.
		/// </summary>
		static IntPtr n_GetServerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator)__this).ServerId);
		}
#pragma warning restore 0169

		IntPtr id_getServerId;
		public unsafe string ServerId {
			get {
				if (id_getServerId == IntPtr.Zero)
					id_getServerId = JNIEnv.GetMethodID (class_ref, "getServerId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getServerId), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		/// <summary>
		/// Unlike the string getters, Session is an object, so it is returned as a local JNI handle
		/// instead of a new Java string.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator)__this).Session);
		}
#pragma warning restore 0169

		IntPtr id_getSession;
		/// <summary>
		/// Wraps the Java Session result as a managed ISession, taking over the local reference.
		/// </summary>
		public unsafe global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession Session {
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Lmorpho/telvera/deviceauthenticator/interfaces/client/Session;");
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate? cb_getStorageId;
#pragma warning disable 0169
		static Delegate GetGetStorageIdHandler ()
		{
			if (cb_getStorageId == null)
				cb_getStorageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageId);
			return cb_getStorageId;
		}

		/// <summary>
		/// Like n_GetIdentity, but for StorageId.
		/// </summary>
		static IntPtr n_GetStorageId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator)__this).StorageId);
		}
#pragma warning restore 0169

		IntPtr id_getStorageId;
		public unsafe string StorageId {
			get {
				if (id_getStorageId == IntPtr.Zero)
					id_getStorageId = JNIEnv.GetMethodID (class_ref, "getStorageId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStorageId), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate? cb_getHashedMasterSecret;
#pragma warning disable 0169
		static Delegate GetGetHashedMasterSecretHandler ()
		{
			if (cb_getHashedMasterSecret == null)
				cb_getHashedMasterSecret = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHashedMasterSecret);
			return cb_getHashedMasterSecret;
		}

		/// <summary>
		/// NewArray copies the managed byte array into a new Java byte[] that becomes the return
		/// value.
		/// </summary>
		static IntPtr n_GetHashedMasterSecret (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (((global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator)__this).GetHashedMasterSecret ());
		}
#pragma warning restore 0169

		IntPtr id_getHashedMasterSecret;
		public unsafe byte[] GetHashedMasterSecret ()
		{
			if (id_getHashedMasterSecret == IntPtr.Zero)
				id_getHashedMasterSecret = JNIEnv.GetMethodID (class_ref, "getHashedMasterSecret", "()[B");
			// GetArray with typeof(byte) copies the Java byte[] into a new managed array, so later
			// changes on either side are not shared.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getHashedMasterSecret), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		private static Delegate? cb_setAdditionalKey_arrayB;
#pragma warning disable 0169
		static Delegate GetSetAdditionalKey_arrayBHandler ()
		{
			if (cb_setAdditionalKey_arrayB == null)
				cb_setAdditionalKey_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdditionalKey_arrayB);
			return cb_setAdditionalKey_arrayB;
		}

		/// <summary>
		/// Java passes its byte[] by reference, but the managed code works on a copy.
		/// </summary>
		static void n_SetAdditionalKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			((global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator)__this).SetAdditionalKey (p0);
			// Copies the managed array back after the call, so bytes the implementation changed
			// are seen by the Java caller; if p0 is null, nothing is copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdditionalKey_arrayB;
		/// <summary>
		/// p0 is copied into a new Java array, and the call runs on that array.
		/// </summary>
		public unsafe void SetAdditionalKey (byte[] p0)
		{
			if (id_setAdditionalKey_arrayB == IntPtr.Zero)
				id_setAdditionalKey_arrayB = JNIEnv.GetMethodID (class_ref, "setAdditionalKey", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAdditionalKey_arrayB, __args);
			// Copies the Java array back into p0 after the call, so any in-place change is seen by
			// the caller. For example, a 16-byte key that the Java side overwrites with zeros
			// comes back as 16 zero bytes in p0. The local reference is deleted inside this same
			// null check.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. It supplies JniPeerType for
		/// java_class_ref and ManagedPeerType for ThresholdType, and is created once for all
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceRegistration", typeof (IDeviceRegistrationInvoker));
	}
}
