/*
 * Calls a Java helper class from managed code. A static getter returns a Java MessageDigest,
 * AsUnsignedByteArray turns a Java BigInteger into bytes, and two ComputeVerifier overloads send a
 * digest and three byte arrays (plus a key string in the longer one) to Java and return a
 * BigInteger. Byte arrays cross JNI as new Java arrays; after the call their contents are copied
 * back into the caller's arrays and the Java references are deleted. Managed arguments are kept
 * alive until the Java call ends so their handles stay valid.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Api.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPUtil']"
	[global::Android.Runtime.Register ("ralsalio/privomex/api/network/SRPUtil", DoNotGenerateAcw=true)]
	public class SRPUtil : global::Java.Lang.Object
	{

		public static unsafe global::Java.Security.MessageDigest MessageDigest {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPUtil']/field[@name='messageDigest']/getter"
			[Register ("getMessageDigest", "()Ljava/security/MessageDigest;", "")]
			get {
				const string __id = "getMessageDigest.()Ljava/security/MessageDigest;";
				// Each read is a JNI call to the Java getter and this class keeps no copy. Whether
				// the same digest object comes back each time is up to the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The ! only silences nullable warnings; it does not check the value.
				return global::Java.Lang.Object.GetObject<global::Java.Security.MessageDigest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle, owned by _members.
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

		protected SRPUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table naming the Java class. The MessageDigest getter and every method below
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/api/network/SRPUtil", typeof (SRPUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPUtil']/constructor[@name='SRPUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SRPUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached during base construction, in which case no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// GetType() makes the Java object match the most derived managed type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPUtil']/method[@name='asUnsignedByteArray' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[Register ("asUnsignedByteArray", "(Ljava/math/BigInteger;)[B", "")]
		public static unsafe byte[] AsUnsignedByteArray (global::Java.Math.BigInteger value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null BigInteger reaches Java as a zero handle. Otherwise the wrapper's own
				// handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("asUnsignedByteArray.(Ljava/math/BigInteger;)[B", __args);
				// Converts the Java byte[] result into a managed byte[] and frees the local
				// reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so the handle
				// passed in cannot be released by collection mid-call.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPUtil']/method[@name='computeVerifier' and count(parameter)=4 and parameter[1][@type='java.security.MessageDigest'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("computeVerifier", "(Ljava/security/MessageDigest;[B[B[B)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger ComputeVerifier (global::Java.Security.MessageDigest digest, byte[] identity, byte[] pass, byte[] salt)
		{
			// Each managed array becomes a new Java byte array holding its contents. These three
			// local references are released in finally.
			IntPtr native_identity = JNIEnv.NewArray (identity);
			IntPtr native_pass = JNIEnv.NewArray (pass);
			IntPtr native_salt = JNIEnv.NewArray (salt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The digest passes its existing handle, or zero when it is null, as in
				// AsUnsignedByteArray.
				__args [0] = new JniArgumentValue (digest == null ? IntPtr.Zero : ((global::Java.Lang.Object) digest).Handle);
				__args [1] = new JniArgumentValue (native_identity);
				__args [2] = new JniArgumentValue (native_pass);
				__args [3] = new JniArgumentValue (native_salt);
				// Calls the four-argument Java computeVerifier with the arguments in signature
				// order: digest, identity, pass, salt.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("computeVerifier.(Ljava/security/MessageDigest;[B[B[B)Ljava/math/BigInteger;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (identity != null) {
					// Copies the Java array's contents back into the managed array before deleting
					// it, so any change the Java method made is visible to the caller. This is
					// skipped when the managed array is null.
					JNIEnv.CopyArray (native_identity, identity);
					JNIEnv.DeleteLocalRef (native_identity);
				}
				if (pass != null) {
					JNIEnv.CopyArray (native_pass, pass);
					JNIEnv.DeleteLocalRef (native_pass);
				}
				if (salt != null) {
					JNIEnv.CopyArray (native_salt, salt);
					JNIEnv.DeleteLocalRef (native_salt);
				}
				// Keeps all four managed arguments reachable until after the Java call and the
				// copy-back.
				GC.KeepAlive (digest);
				GC.KeepAlive (identity);
				GC.KeepAlive (pass);
				GC.KeepAlive (salt);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPUtil']/method[@name='computeVerifier' and count(parameter)=5 and parameter[1][@type='java.security.MessageDigest'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='java.lang.String']]"
		[Register ("computeVerifier", "(Ljava/security/MessageDigest;[B[B[BLjava/lang/String;)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger ComputeVerifier (global::Java.Security.MessageDigest digest, byte[] identity, byte[] pass, byte[] salt, string srpKey)
		{
			IntPtr native_identity = JNIEnv.NewArray (identity);
			IntPtr native_pass = JNIEnv.NewArray (pass);
			IntPtr native_salt = JNIEnv.NewArray (salt);
			// Same array handling as the four-argument overload, plus srpKey converted to a Java
			// string.
			IntPtr native_srpKey = JNIEnv.NewString (srpKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (digest == null ? IntPtr.Zero : ((global::Java.Lang.Object) digest).Handle);
				__args [1] = new JniArgumentValue (native_identity);
				__args [2] = new JniArgumentValue (native_pass);
				__args [3] = new JniArgumentValue (native_salt);
				__args [4] = new JniArgumentValue (native_srpKey);
				// The full signature selects the five-argument Java overload. The name alone would
				// not tell the two computeVerifier methods apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("computeVerifier.(Ljava/security/MessageDigest;[B[B[BLjava/lang/String;)Ljava/math/BigInteger;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (identity != null) {
					JNIEnv.CopyArray (native_identity, identity);
					JNIEnv.DeleteLocalRef (native_identity);
				}
				if (pass != null) {
					JNIEnv.CopyArray (native_pass, pass);
					JNIEnv.DeleteLocalRef (native_pass);
				}
				if (salt != null) {
					JNIEnv.CopyArray (native_salt, salt);
					JNIEnv.DeleteLocalRef (native_salt);
				}
				// Strings are immutable, so srpKey needs no copy-back, only deletion of its local
				// reference.
				JNIEnv.DeleteLocalRef (native_srpKey);
				GC.KeepAlive (digest);
				GC.KeepAlive (identity);
				GC.KeepAlive (pass);
				GC.KeepAlive (salt);
			}
		}

	}
}
