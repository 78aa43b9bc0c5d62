/*
 * Binds a Java session interface offering decrypt, encrypt, sign, verify and device-token update
 * over byte arrays, plus an invoker class that lets .NET call a Java object implementing it. Calls
 * go both ways. Each public invoker method marshals .NET arguments into JNI references, calls the
 * Java method through a lazily cached method ID, and converts the result back. Each static n_
 * method handles the reverse direction, when Java calls a managed implementation. The invoker
 * holds a global reference to the Java object's class from construction until Dispose, and every
 * method-ID lookup resolves against it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client {
	/// <summary>
	/// Byte arrays cross as Java byte[] and lists of them as java.util.List. The string argument on
	/// each crypto method is passed as a Java String alongside the data.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/Session", "", "Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISessionInvoker")]
	public interface ISession : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='Session']/method[@name='decrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decrypt", "([BLjava/lang/String;)[B", "GetDecrypt_arrayBLjava_lang_String_Handler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISessionInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		byte[]? Decrypt (byte[]? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='Session']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("encrypt", "([BLjava/lang/String;)[B", "GetEncrypt_arrayBLjava_lang_String_Handler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISessionInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		byte[]? Encrypt (byte[]? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='Session']/method[@name='sign' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sign", "(Ljava/util/List;Ljava/lang/String;)[B", "GetSign_Ljava_util_List_Ljava_lang_String_Handler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISessionInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		byte[]? Sign (global::System.Collections.Generic.IList<byte[]>? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='Session']/method[@name='updateDeviceToken' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("updateDeviceToken", "([B)V", "GetUpdateDeviceToken_arrayBHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISessionInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		void UpdateDeviceToken (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='Session']/method[@name='verify' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("verify", "(Ljava/util/List;Ljava/lang/String;[B)V", "GetVerify_Ljava_util_List_Ljava_lang_String_arrayBHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISessionInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		void Verify (global::System.Collections.Generic.IList<byte[]>? p0, string? p1, byte[]? p2);

	}

	/// <summary>
	/// Wraps a Java object that implements the Session interface. DoNotGenerateAcw stops a Java
	/// callable wrapper from being generated for this class, which only forwards calls to an
	/// existing Java instance.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/Session", DoNotGenerateAcw=true)]
	internal class ISessionInvoker : global::Java.Lang.Object, ISession {
		/// <summary>
		/// Peer metadata for the Java interface type itself, which java_class_ref exposes for the
		/// instance check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/telvera/deviceauthenticator/interfaces/client/Session", typeof (ISessionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Returns the class of the wrapped object, captured in the constructor, not the interface
		/// class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every GetMethodID call below
		/// resolves against it, so it must stay live until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle, typed as ISession. The transfer flag decides
		/// whether ownership of the handle passes to that peer.
		/// </summary>
		public static new ISession? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISession> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that is not an instance of
		/// the Java Session interface is rejected with an InvalidCastException naming its actual
		/// class, instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.telvera.deviceauthenticator.interfaces.client.Session"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base dispose and zeroes the field, so a
		/// second Dispose call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference valid only within the current JNI frame. It is
		/// promoted to a global reference stored in class_ref, and the local one is deleted at
		/// once.
		/// </summary>
		public ISessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed decrypt calls, created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_decrypt_arrayBLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string on ISession.Decrypt, which is how the binding runtime
		/// finds it. The cast picks the delegate shape: env, this and two references, returning a
		/// reference.
		/// </summary>
		static Delegate GetDecrypt_arrayBLjava_lang_String_Handler ()
		{
			if (cb_decrypt_arrayBLjava_lang_String_ == null)
				cb_decrypt_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Decrypt_arrayBLjava_lang_String_);
			return cb_decrypt_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls decrypt on a managed implementation. It finds the managed object,
		/// copies the Java array and string into .NET values, calls Decrypt, and returns a new Java
		/// array built from the result. The input array is then copied back into native_p0, so any
		/// change the managed method made to it is seen by the Java caller.
		/// </summary>
		static IntPtr n_Decrypt_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.Decrypt (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decrypt_arrayBLjava_lang_String_;
		/// <summary>
		/// The method ID is looked up on first use and kept in an instance field, resolved against
		/// this instance's class_ref. Arguments are copied into new Java array and string
		/// references. The returned reference is converted with TransferLocalRef, so GetArray takes
		/// it over. The Java array is then copied back into p0, making in-place changes by the Java
		/// method visible here, before the argument references are deleted.
		/// </summary>
		public unsafe byte[]? Decrypt (byte[]? p0, string? p1)
		{
			if (id_decrypt_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_decrypt_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "decrypt", "([BLjava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rm = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_decrypt_arrayBLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_encrypt_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEncrypt_arrayBLjava_lang_String_Handler ()
		{
			if (cb_encrypt_arrayBLjava_lang_String_ == null)
				cb_encrypt_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Encrypt_arrayBLjava_lang_String_);
			return cb_encrypt_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Same conversions as the decrypt callback, including copying the input array back into
		/// native_p0 after Encrypt returns.
		/// </summary>
		static IntPtr n_Encrypt_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.Encrypt (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_encrypt_arrayBLjava_lang_String_;
		/// <summary>
		/// Marshals exactly as Decrypt does; only the cached method ID and the Java method name
		/// differ.
		/// </summary>
		public unsafe byte[]? Encrypt (byte[]? p0, string? p1)
		{
			if (id_encrypt_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_encrypt_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "encrypt", "([BLjava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rm = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_encrypt_arrayBLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_sign_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSign_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_sign_Ljava_util_List_Ljava_lang_String_ == null)
				cb_sign_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sign_Ljava_util_List_Ljava_lang_String_);
			return cb_sign_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// The list argument is wrapped with JavaList rather than converted to an array. Unlike the
		/// array-taking callbacks, there is no copy-back step after Sign.
		/// </summary>
		static IntPtr n_Sign_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Android.Runtime.JavaList<byte[]>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Sign (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_sign_Ljava_util_List_Ljava_lang_String_;
		/// <summary>
		/// The list goes to Java as a local java.util.List reference from
		/// JavaList.ToLocalJniHandle. Both argument references are deleted after the call, and the
		/// result array reference is taken over by GetArray.
		/// </summary>
		public unsafe byte[]? Sign (global::System.Collections.Generic.IList<byte[]>? p0, string? p1)
		{
			if (id_sign_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_sign_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sign", "(Ljava/util/List;Ljava/lang/String;)[B");
			IntPtr native_p0 = Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rm = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sign_Ljava_util_List_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_updateDeviceToken_arrayB;
#pragma warning disable 0169
		static Delegate GetUpdateDeviceToken_arrayBHandler ()
		{
			if (cb_updateDeviceToken_arrayB == null)
				cb_updateDeviceToken_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateDeviceToken_arrayB);
			return cb_updateDeviceToken_arrayB;
		}

		/// <summary>
		/// Converts the token array, calls UpdateDeviceToken, then copies the .NET array back into
		/// the Java one, so edits made on the managed side reach the caller.
		/// </summary>
		static void n_UpdateDeviceToken_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateDeviceToken (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_updateDeviceToken_arrayB;
		/// <summary>
		/// Uses CallVoidMethod because the Java method returns void. The token array is then copied
		/// back into p0, and its local reference is freed inside that non-null branch.
		/// </summary>
		public unsafe void UpdateDeviceToken (byte[]? p0)
		{
			if (id_updateDeviceToken_arrayB == IntPtr.Zero)
				id_updateDeviceToken_arrayB = JNIEnv.GetMethodID (class_ref, "updateDeviceToken", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_updateDeviceToken_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_verify_Ljava_util_List_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The three-reference void shape fits env, this, the list, the string and the data array.
		/// </summary>
		static Delegate GetVerify_Ljava_util_List_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_verify_Ljava_util_List_Ljava_lang_String_arrayB == null)
				cb_verify_Ljava_util_List_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Verify_Ljava_util_List_Ljava_lang_String_arrayB);
			return cb_verify_Ljava_util_List_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Only the third argument, the byte array, is copied back after Verify; the list and
		/// string are not.
		/// </summary>
		static void n_Verify_Ljava_util_List_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Android.Runtime.JavaList<byte[]>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Verify (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_verify_Ljava_util_List_Ljava_lang_String_arrayB;
		/// <summary>
		/// Builds three local references (list, string, array) in parameter order to fill the three
		/// JValue slots. After the void call, the list and string references are deleted, and the
		/// array is copied back into p2 before its reference is deleted.
		/// </summary>
		public unsafe void Verify (global::System.Collections.Generic.IList<byte[]>? p0, string? p1, byte[]? p2)
		{
			if (id_verify_Ljava_util_List_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_verify_Ljava_util_List_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/util/List;Ljava/lang/String;[B)V");
			IntPtr native_p0 = Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_verify_Ljava_util_List_Ljava_lang_String_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
