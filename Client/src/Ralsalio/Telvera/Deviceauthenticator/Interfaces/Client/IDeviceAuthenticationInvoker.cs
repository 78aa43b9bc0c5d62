/*
 * Lets managed code call a Java object that implements the DeviceAuthentication interface, and
 * lets Java call back into a managed implementation of IDeviceAuthentication. The constructor
 * checks that the handle implements the interface and keeps a global reference to the object's
 * runtime class. Each managed member looks up its Java method ID on that class the first time it
 * is used, calls the method through JNI, and turns the returned local reference into a managed
 * string, byte array or peer object. The static n_ callbacks go the other way: each is wrapped in
 * a delegate that is built once and cached in a static field. Dispose releases the class reference
 * before the base class releases the object handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthentication']"
	[Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceAuthentication", DoNotGenerateAcw=true)]
	internal class IDeviceAuthenticationInvoker : global::Java.Lang.Object, global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface type. All method IDs below are resolved against it, so it must be set before
		/// any member call. The constructor sets it and Dispose sets it back to zero.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type held by _members. Validate tests instances against it;
		/// class_ref is the concrete class instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the concrete class so that base-class lookups resolve against the object's real
		/// type rather than the interface.
		/// </summary>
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

		/// <summary>
		/// Returns the managed peer for a JNI handle. The transfer argument says whether the caller
		/// hands ownership of that reference to the peer.
		/// </summary>
		public static global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base-constructor argument, before the handle is stored. A Java object
		/// that does not implement the interface is therefore rejected with InvalidCastException,
		/// naming both classes, and no peer is ever built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.telvera.deviceauthenticator.interfaces.client.DeviceAuthentication"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed first and then zeroed, so a second Dispose call skips the
		/// delete instead of freeing the same global reference twice. The base class then releases
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceAuthenticationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so class_ref survives later calls, and
			// the local reference is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_initialize;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_Initialize on the first request; later requests return the
		/// cached instance.
		/// </summary>
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Entry point when Java calls initialize on a managed implementation. The peer is looked
		/// up with DoNotTransfer because native__this still belongs to the Java caller. The result
		/// is returned as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Initialize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been resolved yet; once resolved it is reused for every
		/// later call on this instance.
		/// </summary>
		IntPtr id_initialize;
		/// <summary>
		/// Calls initialize() on the Java object. The returned local reference goes to the peer
		/// lookup with TransferLocalRef, so the lookup takes ownership of it, and a Java null
		/// result comes back as null.
		/// </summary>
		public global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationInitRequest? Initialize ()
		{
			if (id_initialize == IntPtr.Zero) {
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()Lmorpho/telvera/deviceauthenticator/messages/DeviceAuthenticationInitRequest;");
			}

			return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationInitRequest> (JNIEnv.CallObjectMethod (Handle, id_initialize), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_;
#pragma warning disable 0169
		static Delegate GetProcess_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_Handler ()
		{
			if (cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_ == null)
				cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_);
			return cb_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_;
		}

		/// <summary>
		/// The argument reference is also borrowed with DoNotTransfer, because it belongs to the
		/// Java frame that made the call.
		/// </summary>
		static IntPtr n_Process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationInitResponse? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationInitResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Process (p0));
		}
#pragma warning restore 0169

		IntPtr id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_;
		/// <summary>
		/// p0 is passed as the only JNI argument through a stack-allocated JValue array. The array
		/// lives only for this call, which is enough because CallObjectMethod uses it before
		/// returning.
		/// </summary>
		public unsafe global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationRequest? Process (global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationInitResponse? p0)
		{
			if (id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_ == IntPtr.Zero) {
				id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_ = JNIEnv.GetMethodID (class_ref, "process", "(Lmorpho/telvera/deviceauthenticator/messages/DeviceAuthenticationInitResponse;)Lmorpho/telvera/deviceauthenticator/messages/DeviceAuthenticationRequest;");
			}

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationRequest> (JNIEnv.CallObjectMethod (Handle, id_process_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getIdentity;
#pragma warning disable 0169
		static Delegate GetGetIdentityHandler ()
		{
			if (cb_getIdentity == null)
				cb_getIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentity);
			return cb_getIdentity;
		}

		/// <summary>
		/// Builds a new Java string from the managed Identity value to return to the caller.
		/// </summary>
		static IntPtr n_GetIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Identity);
		}
#pragma warning restore 0169

		IntPtr id_getIdentity;
		/// <summary>
		/// Each read calls getIdentity() again. Only the method ID is cached, not the string, so
		/// two reads can differ if the Java side changes the value.
		/// </summary>
		public string? Identity {
			get {
				if (id_getIdentity == IntPtr.Zero) {
					id_getIdentity = JNIEnv.GetMethodID (class_ref, "getIdentity", "()Ljava/lang/String;");
				}

				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIdentity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKeyId;
#pragma warning disable 0169
		static Delegate GetGetKeyIdHandler ()
		{
			if (cb_getKeyId == null)
				cb_getKeyId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyId);
			return cb_getKeyId;
		}

		static IntPtr n_GetKeyId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyId);
		}
#pragma warning restore 0169

		IntPtr id_getKeyId;
		/// <summary>
		/// Same path as Identity, through getKeyId(). The local reference to the result is handed
		/// over to GetString.
		/// </summary>
		public string? KeyId {
			get {
				if (id_getKeyId == IntPtr.Zero) {
					id_getKeyId = JNIEnv.GetMethodID (class_ref, "getKeyId", "()Ljava/lang/String;");
				}

				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKeyId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getServerId;
#pragma warning disable 0169
		static Delegate GetGetServerIdHandler ()
		{
			if (cb_getServerId == null)
				cb_getServerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerId);
			return cb_getServerId;
		}

		static IntPtr n_GetServerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServerId);
		}
#pragma warning restore 0169

		IntPtr id_getServerId;
		/// <summary>
		/// Reads getServerId() on every access; no value is kept on the managed side.
		/// </summary>
		public string? ServerId {
			get {
				if (id_getServerId == IntPtr.Zero) {
					id_getServerId = JNIEnv.GetMethodID (class_ref, "getServerId", "()Ljava/lang/String;");
				}

				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServerId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		IntPtr id_getSession;
		/// <summary>
		/// Unlike the string properties, the result is wrapped as an ISession peer object. A null
		/// Java result maps to null.
		/// </summary>
		public global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession? Session {
			get {
				if (id_getSession == IntPtr.Zero) {
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Lmorpho/telvera/deviceauthenticator/interfaces/client/Session;");
				}

				return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession> (JNIEnv.CallObjectMethod (Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStorageId;
#pragma warning disable 0169
		static Delegate GetGetStorageIdHandler ()
		{
			if (cb_getStorageId == null)
				cb_getStorageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageId);
			return cb_getStorageId;
		}

		static IntPtr n_GetStorageId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.StorageId);
		}
#pragma warning restore 0169

		IntPtr id_getStorageId;
		public string? StorageId {
			get {
				if (id_getStorageId == IntPtr.Zero) {
					id_getStorageId = JNIEnv.GetMethodID (class_ref, "getStorageId", "()Ljava/lang/String;");
				}

				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStorageId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHashedMasterSecret;
#pragma warning disable 0169
		static Delegate GetGetHashedMasterSecretHandler ()
		{
			if (cb_getHashedMasterSecret == null)
				cb_getHashedMasterSecret = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHashedMasterSecret);
			return cb_getHashedMasterSecret;
		}

		/// <summary>
		/// Turns the managed byte[] from the implementation into a Java byte array for the return
		/// value.
		/// </summary>
		static IntPtr n_GetHashedMasterSecret (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetHashedMasterSecret ());
		}
#pragma warning restore 0169

		IntPtr id_getHashedMasterSecret;
		/// <summary>
		/// Calls the Java method with signature ()[B. GetArray, given typeof(byte) and
		/// TransferLocalRef, yields a managed byte[] and takes over the local reference.
		/// </summary>
		public byte[]? GetHashedMasterSecret ()
		{
			if (id_getHashedMasterSecret == IntPtr.Zero) {
				id_getHashedMasterSecret = JNIEnv.GetMethodID (class_ref, "getHashedMasterSecret", "()[B");
			}

			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getHashedMasterSecret), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_setAdditionalKey_arrayB;
#pragma warning disable 0169
		static Delegate GetSetAdditionalKey_arrayBHandler ()
		{
			if (cb_setAdditionalKey_arrayB == null)
				cb_setAdditionalKey_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdditionalKey_arrayB);
			return cb_setAdditionalKey_arrayB;
		}

		/// <summary>
		/// After the managed call, a non-null p0 is written back into the Java array, so Java sees
		/// any edits the implementation made. For example, Java passes {1,2}, the implementation
		/// sets p0[0] = 9, and Java then sees {9,2}.
		/// </summary>
		static void n_SetAdditionalKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetAdditionalKey (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdditionalKey_arrayB;
		/// <summary>
		/// Makes a Java array from p0, calls setAdditionalKey, and then copies the Java array back
		/// into p0, so changes made on the Java side reach the managed array. The copy-back and the
		/// local-reference delete run only when p0 is not null.
		/// </summary>
		public unsafe void SetAdditionalKey (byte[]? p0)
		{
			if (id_setAdditionalKey_arrayB == IntPtr.Zero) {
				id_setAdditionalKey_arrayB = JNIEnv.GetMethodID (class_ref, "setAdditionalKey", "([B)V");
			}

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setAdditionalKey_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Ties this class to the Java interface name. It supplies java_class_ref, JniPeerMembers
		/// and ThresholdType, so it must be initialized before any instance is validated.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceAuthentication", typeof (IDeviceAuthenticationInvoker));
	}
}
