/*
 * Wraps a Java object that implements the DeviceAuthenticator interface so managed code can use it
 * as IDeviceAuthenticator, and routes calls from Java to a managed implementation. It has the
 * identity, key, server, session, storage, secret and additional-key members, with no initialize
 * or process step. On the managed-to-Java side, each member lazily resolves a method ID on the
 * cached class reference and calls it through JNI. On the Java-to-managed side, the n_ methods
 * find the managed peer and convert its result to a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']"
	[Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceAuthenticator", DoNotGenerateAcw=true)]
	internal class IDeviceAuthenticatorInvoker : global::Java.Lang.Object, global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator {
		/// <summary>
		/// Global reference to the object's concrete class. It is the source of every method ID in
		/// this class, and it is created in the constructor and released in Dispose.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Interface type from _members, used only by the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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

		public static global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement DeviceAuthenticator with
		/// InvalidCastException before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.telvera.deviceauthenticator.interfaces.client.DeviceAuthenticator"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps repeated Dispose calls from freeing the global
		/// reference twice. The base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceAuthenticatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class must stay reachable after this constructor's JNI frame ends, so the local
			// reference from GetObjectClass is swapped for a global one and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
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
		/// Borrows native__this without taking ownership, reads Identity, and returns a newly
		/// created Java string.
		/// </summary>
		static IntPtr n_GetIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Identity);
		}
#pragma warning restore 0169

		IntPtr id_getIdentity;
		/// <summary>
		/// Resolves getIdentity() once per instance and re-queries Java on every read.
		/// TransferLocalRef gives the returned local reference to GetString.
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
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyId);
		}
#pragma warning restore 0169

		IntPtr id_getKeyId;
		/// <summary>
		/// Follows the Identity pattern through getKeyId(); only the method ID is cached.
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
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServerId);
		}
#pragma warning restore 0169

		IntPtr id_getServerId;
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

		/// <summary>
		/// Returns the managed ISession as a local JNI handle that the Java caller owns.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		IntPtr id_getSession;
		/// <summary>
		/// Wraps the getSession() result as an ISession peer. The peer lookup takes ownership of
		/// the local reference, and a Java null gives null.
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
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		/// Converts the implementation's byte[] into a Java array to return to the caller.
		/// </summary>
		static IntPtr n_GetHashedMasterSecret (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetHashedMasterSecret ());
		}
#pragma warning restore 0169

		IntPtr id_getHashedMasterSecret;
		/// <summary>
		/// Each call invokes getHashedMasterSecret() and turns the returned Java byte array into a
		/// managed byte[].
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
		/// The Java array is borrowed with DoNotTransfer. When it is not null, the managed bytes
		/// are copied back after the call so that the implementation's edits reach the Java caller.
		/// </summary>
		static void n_SetAdditionalKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetAdditionalKey (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdditionalKey_arrayB;
		/// <summary>
		/// Round-trips p0: it is converted to a Java array, passed as the only argument, and copied
		/// back after the call so Java-side edits show up in p0. A null p0 skips the copy-back and
		/// the local-reference delete.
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
		/// Names the Java interface that this invoker binds to. java_class_ref, JniPeerMembers and
		/// ThresholdType are all read from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceAuthenticator", typeof (IDeviceAuthenticatorInvoker));
	}
}
