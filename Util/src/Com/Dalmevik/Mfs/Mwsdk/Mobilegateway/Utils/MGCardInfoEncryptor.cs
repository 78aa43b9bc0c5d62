/*
 * Gives managed code access to the static byte-array routines of the Java MGCardInfoEncryptor
 * class, plus a way to create instances. Each encryption method copies its managed arrays into new
 * Java arrays, calls the Java method by name and signature, and converts the returned Java array
 * into a new managed byte array. In a finally block it copies each non-null Java argument array
 * back over its managed source, deletes the local references and keeps the managed arrays alive
 * until that point, so cleanup runs whether the call returns or throws. ParseHex follows the same
 * pattern with a Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='MGCardInfoEncryptor']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/MGCardInfoEncryptor", DoNotGenerateAcw=true)]
	public class MGCardInfoEncryptor : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class by name; the constructor and all static calls go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/MGCardInfoEncryptor", typeof (MGCardInfoEncryptor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists: wraps the given handle, with transfer deciding
		/// whether ownership of the reference passes to this wrapper.
		/// </summary>
		protected MGCardInfoEncryptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='MGCardInfoEncryptor']/constructor[@name='MGCardInfoEncryptor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MGCardInfoEncryptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java object is already attached to this instance and
			// creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation is split around SetHandle so the wrapper owns the new Java object's local
			// reference before FinishCreateInstance completes the ()V construction; GetType lets a
			// managed subclass be created through the same path.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='MGCardInfoEncryptor']/method[@name='encrypt' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]']]"
		[Register ("encrypt", "([B[B[B[B[B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] key, byte[] identifier, byte[] pan, byte[] expiry, byte[] cvv2)
		{
			// Each managed array is copied into a fresh Java byte[] before the call; these local
			// references are freed in the finally block.
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_identifier = JNIEnv.NewArray (identifier);
			IntPtr native_pan = JNIEnv.NewArray (pan);
			IntPtr native_expiry = JNIEnv.NewArray (expiry);
			IntPtr native_cvv2 = JNIEnv.NewArray (cvv2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_identifier);
				__args [2] = new JniArgumentValue (native_pan);
				__args [3] = new JniArgumentValue (native_expiry);
				__args [4] = new JniArgumentValue (native_cvv2);
				// Looked up by its name-plus-signature key: five byte arrays in, one byte array
				// out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.([B[B[B[B[B)[B", __args);
				// TransferLocalRef hands the returned array's reference to GetArray, which copies
				// the contents into a new managed byte[] and releases the reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs on success and on exception. CopyArray writes the Java array's contents
				// back into the managed one, so any change the Java method made to an argument
				// appears in the caller's array; a null argument is skipped, with nothing to copy
				// or free.
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				   }
				if (identifier != null) {
					JNIEnv.CopyArray (native_identifier, identifier);
					JNIEnv.DeleteLocalRef (native_identifier);
				   }
				if (pan != null) {
					JNIEnv.CopyArray (native_pan, pan);
					JNIEnv.DeleteLocalRef (native_pan);
				   }
				if (expiry != null) {
					JNIEnv.CopyArray (native_expiry, expiry);
					JNIEnv.DeleteLocalRef (native_expiry);
				   }
				if (cvv2 != null) {
					JNIEnv.CopyArray (native_cvv2, cvv2);
					JNIEnv.DeleteLocalRef (native_cvv2);
				   }

				// Keeps the managed arrays reachable until the native call and the copy-back have
				// finished.
				GC.KeepAlive (key);
				GC.KeepAlive (identifier);
				GC.KeepAlive (pan);
				GC.KeepAlive (expiry);
				GC.KeepAlive (cvv2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='MGCardInfoEncryptor']/method[@name='encryptCardInfo' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]']]"
		[Register ("encryptCardInfo", "([B[B[B[B[B)[B", "")]
		public static unsafe byte[] EncryptCardInfo (byte[] publicKey, byte[] subjectKeyIdentifier, byte[] pan, byte[] expiry, byte[] cvv2)
		{
			// Same marshalling as Encrypt, with the first two arrays named as a public key and a
			// subject key identifier; argument order must match the Java signature.
			IntPtr native_publicKey = JNIEnv.NewArray (publicKey);
			IntPtr native_subjectKeyIdentifier = JNIEnv.NewArray (subjectKeyIdentifier);
			IntPtr native_pan = JNIEnv.NewArray (pan);
			IntPtr native_expiry = JNIEnv.NewArray (expiry);
			IntPtr native_cvv2 = JNIEnv.NewArray (cvv2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_publicKey);
				__args [1] = new JniArgumentValue (native_subjectKeyIdentifier);
				__args [2] = new JniArgumentValue (native_pan);
				__args [3] = new JniArgumentValue (native_expiry);
				__args [4] = new JniArgumentValue (native_cvv2);
				// Calls encryptCardInfo, a separate Java method that shares the five-array
				// signature of encrypt.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encryptCardInfo.([B[B[B[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and cleanup follow Encrypt, for the five arguments in order.
				if (publicKey != null) {
					JNIEnv.CopyArray (native_publicKey, publicKey);
					JNIEnv.DeleteLocalRef (native_publicKey);
				   }
				if (subjectKeyIdentifier != null) {
					JNIEnv.CopyArray (native_subjectKeyIdentifier, subjectKeyIdentifier);
					JNIEnv.DeleteLocalRef (native_subjectKeyIdentifier);
				   }
				if (pan != null) {
					JNIEnv.CopyArray (native_pan, pan);
					JNIEnv.DeleteLocalRef (native_pan);
				   }
				if (expiry != null) {
					JNIEnv.CopyArray (native_expiry, expiry);
					JNIEnv.DeleteLocalRef (native_expiry);
				   }
				if (cvv2 != null) {
					JNIEnv.CopyArray (native_cvv2, cvv2);
					JNIEnv.DeleteLocalRef (native_cvv2);
				   }

				GC.KeepAlive (publicKey);
				GC.KeepAlive (subjectKeyIdentifier);
				GC.KeepAlive (pan);
				GC.KeepAlive (expiry);
				GC.KeepAlive (cvv2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='MGCardInfoEncryptor']/method[@name='encryptPKCS7' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("encryptPKCS7", "([B[B[B)[B", "")]
		public static unsafe byte[] EncryptPKCS7 (byte[] subjectKeyIdentifier, byte[] publicKeyBytes, byte[] plainData)
		{
			// Three arrays instead of five; here the identifier comes before the key bytes, the
			// reverse of the EncryptCardInfo order.
			IntPtr native_subjectKeyIdentifier = JNIEnv.NewArray (subjectKeyIdentifier);
			IntPtr native_publicKeyBytes = JNIEnv.NewArray (publicKeyBytes);
			IntPtr native_plainData = JNIEnv.NewArray (plainData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_subjectKeyIdentifier);
				__args [1] = new JniArgumentValue (native_publicKeyBytes);
				__args [2] = new JniArgumentValue (native_plainData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encryptPKCS7.([B[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (subjectKeyIdentifier != null) {
					JNIEnv.CopyArray (native_subjectKeyIdentifier, subjectKeyIdentifier);
					JNIEnv.DeleteLocalRef (native_subjectKeyIdentifier);
				   }
				if (publicKeyBytes != null) {
					JNIEnv.CopyArray (native_publicKeyBytes, publicKeyBytes);
					JNIEnv.DeleteLocalRef (native_publicKeyBytes);
				   }
				if (plainData != null) {
					JNIEnv.CopyArray (native_plainData, plainData);
					JNIEnv.DeleteLocalRef (native_plainData);
				   }

				GC.KeepAlive (subjectKeyIdentifier);
				GC.KeepAlive (publicKeyBytes);
				GC.KeepAlive (plainData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='MGCardInfoEncryptor']/method[@name='parseHex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseHex", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ParseHex (string hexString)
		{
			// The managed string is copied into a new Java string, whose local reference is
			// deleted in finally.
			IntPtr native_hexString = JNIEnv.NewString (hexString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hexString);
				// The Java method takes the string and returns a byte array, which is copied into
				// a new managed array as in the encryption calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseHex.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

	}
}
