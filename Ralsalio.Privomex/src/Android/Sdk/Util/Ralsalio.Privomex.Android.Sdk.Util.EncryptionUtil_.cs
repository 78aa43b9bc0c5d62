/*
 * Exposes the Java class's keystore setup, RSA key creation, AES encryption and decryption,
 * signing, public-key export and array cleaning as C# members. Each wrapper turns its arguments
 * into JNI values, calls the Java method through the shared _members table by a name-and-signature
 * id, converts the result back and releases the local references it created. For the virtual
 * members, a cached delegate and an n_ callback carry calls the other way: when Java calls the
 * method on an object whose managed peer overrides it, the callback converts the arguments and
 * runs the managed override. Plain array arguments are copied back after each call, so anything
 * the callee writes into them shows up in the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Util
{
	public partial class EncryptionUtil
	{
		/// <summary>
		/// Lazily filled with the JNI-callable delegate for getSignature, and null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getSignature;
#pragma warning disable 0169
		/// <summary>
		/// Each read calls Java getSignature again and wraps the returned object. Nothing is cached
		/// on the managed side, and a null Java result gives null.
		/// </summary>
		public virtual unsafe global::Java.Security.Signature Signature {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='EncryptionUtil']/method[@name='getSignature' and count(parameter)=0]"
			[Register ("getSignature", "()Ljava/security/Signature;", "GetGetSignatureHandler")]
			get {
				const string __id = "getSignature.()Ljava/security/Signature;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, so no separate
				// DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when binding a managed
		/// override, and later calls reuse the stored delegate.
		/// </summary>
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the existing managed peer without taking ownership of the Java reference,
			// reads its possibly overridden Signature, and returns a new local reference for Java
			// to consume.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Signature);
		}

		/// <summary>
		/// Copies data into a fresh Java byte array, calls the static Java method with it, then
		/// copies the Java array back, so whatever the Java side wrote is visible in data.
		/// </summary>
		[Register ("cleanByteArrayCollection", "([B)V", "")]
		public unsafe static void CleanByteArrayCollection (byte[] data)
		{
			const string __id = "cleanByteArrayCollection.([B)V";
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// The argument buffer lives on the stack for this call only, so nothing has to be
				// freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// A null data skips the copy-back and the reference release. The finally block
				// still runs these steps when the Java call throws.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the JNI call and the copy-back are done.
				GC.KeepAlive (data);
			}
		}

		[Register ("cleanByteArrayCollection", "(Ljava/util/Collection;)V", "")]
		public unsafe static void CleanByteArrayCollection (ICollection<byte[]> values)
		{
			const string __id = "cleanByteArrayCollection.(Ljava/util/Collection;)V";
			// The collection is converted to a Java collection held by a local reference. Unlike
			// the array overload, nothing is copied back into values afterwards.
			IntPtr native_values = global::Android.Runtime.JavaCollection<byte[]>.ToLocalJniHandle (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The collection's local reference is deleted in every case, because
				// ToLocalJniHandle created it for this call.
				JNIEnv.DeleteLocalRef (native_values);
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Same marshalling as the byte[] overload, but for char arrays: copy in, call, then copy
		/// the Java array's contents back into data.
		/// </summary>
		[Register ("cleanCharArrayCollection", "([C)V", "")]
		public unsafe static void CleanCharArrayCollection (char[] data)
		{
			const string __id = "cleanCharArrayCollection.([C)V";
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Each virtual member has one cached delegate field and one handler, and the delegate is
		/// created the first time the runtime requests it.
		/// </summary>
		static Delegate cb_createRSAKeys_Ljava_lang_String_Z;
#pragma warning disable 0169
		[Register ("createRSAKeys", "(Ljava/lang/String;Z)V", "GetCreateRSAKeys_Ljava_lang_String_ZHandler")]
		public virtual unsafe void CreateRSAKeys (string alias, bool userAuthRequired)
		{
			const string __id = "createRSAKeys.(Ljava/lang/String;Z)V";
			// The alias becomes a Java string local reference, which finally deletes whether or
			// not the Java call throws.
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alias);
				// userAuthRequired goes in the second slot as a JNI boolean, matching the (String,
				// boolean) signature in __id.
				__args [1] = new JniArgumentValue (userAuthRequired);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}
#pragma warning restore 0169

		static Delegate GetCreateRSAKeys_Ljava_lang_String_ZHandler ()
		{
			if (cb_createRSAKeys_Ljava_lang_String_Z == null)
				cb_createRSAKeys_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_CreateRSAKeys_Ljava_lang_String_Z);
			return cb_createRSAKeys_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point for Java calls. It converts the JNI alias to a managed string without
		/// freeing it, because Java still owns that reference, then dispatches to the managed
		/// override.
		/// </summary>
		static void n_CreateRSAKeys_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_alias, bool userAuthRequired)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			__this.CreateRSAKeys (alias, userAuthRequired);
		}

		static Delegate cb_decryptAES_arrayB;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='EncryptionUtil']/method[@name='decryptAES' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("decryptAES", "([B)[B", "GetDecryptAES_arrayBHandler")]
		public virtual unsafe byte[] DecryptAES (byte[] data)
		{
			// The input is copied to Java first and its contents are copied back afterwards. The
			// result is returned as a new managed array copied from the Java one.
			const string __id = "decryptAES.([B)[B";
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetArray release the result's local reference after
				// copying it into the returned byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}
#pragma warning restore 0169

		static Delegate GetDecryptAES_arrayBHandler ()
		{
			if (cb_decryptAES_arrayB == null)
				cb_decryptAES_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecryptAES_arrayB);
			return cb_decryptAES_arrayB;
		}

		/// <summary>
		/// Java passes its own array. It is copied into a managed byte[] and handed to the
		/// override, and the managed contents are then copied back so any changes reach the Java
		/// caller's array.
		/// </summary>
		static IntPtr n_DecryptAES_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's result becomes a new Java array, and its local reference is returned
			// to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.DecryptAES (data));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		static Delegate cb_encryptAES_arrayB;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='EncryptionUtil']/method[@name='encryptAES' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("encryptAES", "([B)[B", "GetEncryptAES_arrayBHandler")]
		public virtual unsafe byte[] EncryptAES (byte[] data)
		{
			// Marshals exactly like DecryptAES, differing only in the Java method that the id
			// names.
			const string __id = "encryptAES.([B)[B";
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}
#pragma warning restore 0169

		static Delegate GetEncryptAES_arrayBHandler ()
		{
			// The cast fixes the JNI shape (env, this, array) returning an array handle, which
			// must match the parameters of n_EncryptAES_arrayB.
			if (cb_encryptAES_arrayB == null)
				cb_encryptAES_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptAES_arrayB);
			return cb_encryptAES_arrayB;
		}

		/// <summary>
		/// Mirror of n_DecryptAES: copy in, call the override, return a new Java array, and copy
		/// the input's managed contents back into native_data.
		/// </summary>
		static IntPtr n_EncryptAES_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.EncryptAES (data));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		static Delegate cb_getPublicKey_Ljava_lang_String_;
#pragma warning disable 0169
		[Register ("getPublicKey", "(Ljava/lang/String;)Ljava/security/PublicKey;", "GetGetPublicKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Security.IPublicKey GetPublicKey (string alias)
		{
			// The alias is passed to Java getPublicKey. The returned object is wrapped as
			// IPublicKey, and the wrapper takes ownership of its local reference.
			const string __id = "getPublicKey.(Ljava/lang/String;)Ljava/security/PublicKey;";
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}
#pragma warning restore 0169

		static Delegate GetGetPublicKey_Ljava_lang_String_Handler ()
		{
			if (cb_getPublicKey_Ljava_lang_String_ == null)
				cb_getPublicKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPublicKey_Ljava_lang_String_);
			return cb_getPublicKey_Ljava_lang_String_;
		}

		static IntPtr n_GetPublicKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the key object returned by the
			// override.
			return JNIEnv.ToLocalJniHandle (__this.GetPublicKey (alias));
		}

		static Delegate cb_getPublicKeyAsBytes_Ljava_lang_String_;
#pragma warning disable 0169
		[Register ("getPublicKeyAsBytes", "(Ljava/lang/String;)[B", "GetGetPublicKeyAsBytes_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetPublicKeyAsBytes (string alias)
		{
			// Unlike GetPublicKey, the result arrives as a Java byte array and is copied into a
			// managed byte[].
			const string __id = "getPublicKeyAsBytes.(Ljava/lang/String;)[B";
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}
#pragma warning restore 0169

		static Delegate GetGetPublicKeyAsBytes_Ljava_lang_String_Handler ()
		{
			if (cb_getPublicKeyAsBytes_Ljava_lang_String_ == null)
				cb_getPublicKeyAsBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPublicKeyAsBytes_Ljava_lang_String_);
			return cb_getPublicKeyAsBytes_Ljava_lang_String_;
		}

		static IntPtr n_GetPublicKeyAsBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the override's bytes into a fresh Java array for the caller.
			return JNIEnv.NewArray (__this.GetPublicKeyAsBytes (alias));
		}

		static Delegate cb_initKeystore;
#pragma warning disable 0169
		[Register ("initKeystore", "()V", "GetInitKeystoreHandler")]
		public virtual unsafe void InitKeystore ()
		{
			// The method has no arguments, so null is passed in place of an argument buffer.
			const string __id = "initKeystore.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

		static Delegate GetInitKeystoreHandler ()
		{
			if (cb_initKeystore == null)
				cb_initKeystore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitKeystore);
			return cb_initKeystore;
		}

		static void n_InitKeystore (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership and calls its InitKeystore, which
			// may be an override.
			global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitKeystore ();
		}

		static Delegate cb_initializeCrypto_Ljava_lang_String_Z;
#pragma warning disable 0169
		[Register ("initializeCrypto", "(Ljava/lang/String;Z)V", "GetInitializeCrypto_Ljava_lang_String_ZHandler")]
		public virtual unsafe void InitializeCrypto (string alias, bool userAuthRequired)
		{
			// Same argument layout as CreateRSAKeys: the alias string, then the boolean flag. The
			// alias reference is freed in finally.
			const string __id = "initializeCrypto.(Ljava/lang/String;Z)V";
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alias);
				__args [1] = new JniArgumentValue (userAuthRequired);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}
#pragma warning restore 0169

		static Delegate GetInitializeCrypto_Ljava_lang_String_ZHandler ()
		{
			if (cb_initializeCrypto_Ljava_lang_String_Z == null)
				cb_initializeCrypto_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_InitializeCrypto_Ljava_lang_String_Z);
			return cb_initializeCrypto_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the alias without releasing Java's reference and forwards both values to the
		/// managed override.
		/// </summary>
		static void n_InitializeCrypto_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_alias, bool userAuthRequired)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			__this.InitializeCrypto (alias, userAuthRequired);
		}

		static Delegate cb_initializeSignature_Ljava_lang_String_;
#pragma warning disable 0169
		[Register ("initializeSignature", "(Ljava/lang/String;)V", "GetInitializeSignature_Ljava_lang_String_Handler")]
		public virtual unsafe void InitializeSignature (string alias)
		{
			// Only the alias is passed, and its Java string is deleted in finally even if the call
			// throws.
			const string __id = "initializeSignature.(Ljava/lang/String;)V";
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}
#pragma warning restore 0169

		static Delegate GetInitializeSignature_Ljava_lang_String_Handler ()
		{
			if (cb_initializeSignature_Ljava_lang_String_ == null)
				cb_initializeSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitializeSignature_Ljava_lang_String_);
			return cb_initializeSignature_Ljava_lang_String_;
		}

		static void n_InitializeSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			__this.InitializeSignature (alias);
		}

		static Delegate cb_signData_arrayB;
#pragma warning disable 0169
		[Register ("signData", "([B)[B", "GetSignData_arrayBHandler")]
		public virtual unsafe byte[] SignData (byte[] data)
		{
			// Marshals like DecryptAES: the input bytes go to Java, the Java result comes back as
			// a new managed array, and the input contents are copied back.
			const string __id = "signData.([B)[B";
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}
#pragma warning restore 0169

		static Delegate GetSignData_arrayBHandler ()
		{
			if (cb_signData_arrayB == null)
				cb_signData_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SignData_arrayB);
			return cb_signData_arrayB;
		}

		static IntPtr n_SignData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Util.EncryptionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A new Java array holding the override's output is returned, and the managed input is
			// copied back into native_data afterwards.
			IntPtr __ret = JNIEnv.NewArray (__this.SignData (data));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
	}
}
