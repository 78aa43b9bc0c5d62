/*
 * Wraps a Java crypto class so managed code can call its encryptData and decryptData methods, and
 * mirrors its key, MAC and IV length constants and its "AES/CCM/NoPadding" cipher transformation
 * name. Calls made from C# go through DecryptData or EncryptData. Each copies the byte arrays into
 * new Java arrays, invokes the Java method through JNI using the static _members table, and then
 * copies the arrays back. Calls from Java into a managed subclass take the opposite path: a
 * handler getter named in each Register attribute lazily builds a delegate to an n_ callback,
 * which wraps the JNI handles, runs the managed override and returns a new Java array.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Api.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']"
	[global::Android.Runtime.Register ("ralsalio/privomex/api/network/BaseCrypto", DoNotGenerateAcw=true)]
	public unsafe partial class BaseCrypto : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']/field[@name='AES_KEY_LENGTH']"
		[Register ("AES_KEY_LENGTH")]
		public const int AesKeyLength = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']/field[@name='MAC_LENGTH']"
		[Register ("MAC_LENGTH")]
		public const int MacLength = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']/field[@name='SRP_IV_LENGTH']"
		[Register ("SRP_IV_LENGTH")]
		public const int SrpIvLength = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']/field[@name='SRP_K_SYMETRIC_ALGORITHM']"
		[Register ("SRP_K_SYMETRIC_ALGORITHM")]
		public const string SrpKSymetricAlgorithm = (string) "AES/CCM/NoPadding";

		/// <summary>
		/// JNI class handle read from the shared _members table, so all instances use the same
		/// class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the one static table for every instance; the runtime looks up constructors and
		/// methods in it by JNI signature.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members resolve to BaseCrypto's own Java class and managed type, taken
		/// from _members.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected BaseCrypto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']/constructor[@name='BaseCrypto' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BaseCrypto () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created it, so a second one must not be built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() so that the instance's actual type, not BaseCrypto, is what
				// gets constructed with the no-argument "()V" constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor on
				// it; TransferLocalRef lets the wrapper take over the local reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning restore 0169
		/// <summary>
		/// Cached delegate, built on the first request and reused for every later one.
		/// </summary>
		static Delegate? cb_decryptData_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDecryptData_arrayBarrayBHandler ()
		{
			if (cb_decryptData_arrayBarrayB is null)
				cb_decryptData_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecryptData_arrayBarrayB);
			return cb_decryptData_arrayBarrayB;
		}

		/// <summary>
		/// Entry point when Java calls decryptData on an object whose managed type overrides
		/// DecryptData; DoNotTransfer leaves the incoming references owned by the JNI caller.
		/// </summary>
		static IntPtr n_DecryptData_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_encryptedBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.BaseCrypto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = (byte[]?) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var encryptedBytes = (byte[]?) JNIEnv.GetArray (native_encryptedBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is copied into a new Java array, and that array's handle is what
			// Java receives.
			var __ret = JNIEnv.NewArray (__this.DecryptData (key, encryptedBytes));
			// Writes any in-place changes the override made to the managed copies back into the
			// caller's Java arrays; null arrays skip this step.
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			if (encryptedBytes != null)
				JNIEnv.CopyArray (encryptedBytes, native_encryptedBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']/method[@name='decryptData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("decryptData", "([B[B)[B", "GetDecryptData_arrayBarrayBHandler")]
		public virtual unsafe byte[]? DecryptData (byte[]? key, byte[]? encryptedBytes)
		{
			// The Java method works on these fresh copies, not on the managed arrays, which is why
			// the finally block copies them back.
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_encryptedBytes = JNIEnv.NewArray (encryptedBytes);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_encryptedBytes);
				// If the Java method throws, the finally block still runs, so copy-back and
				// reference cleanup happen on failure too.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decryptData.([B[B)[B", this, __args);
				// TransferLocalRef hands the returned reference to GetArray to release after
				// converting it; a Java null gives a null managed array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (key != null) {
					// Copy-back must come before DeleteLocalRef because the native handle is
					// invalid once deleted; it puts Java's in-place changes into the caller's key
					// array.
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				if (encryptedBytes != null) {
					JNIEnv.CopyArray (native_encryptedBytes, encryptedBytes);
					JNIEnv.DeleteLocalRef (native_encryptedBytes);
				}
				// Keeps the managed arguments reachable until the JNI call and copy-back have
				// finished.
				GC.KeepAlive (key);
				GC.KeepAlive (encryptedBytes);
			}
		}

		static Delegate? cb_encryptData_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetEncryptData_arrayBarrayBHandler ()
		{
			if (cb_encryptData_arrayBarrayB is null)
				cb_encryptData_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncryptData_arrayBarrayB);
			return cb_encryptData_arrayBarrayB;
		}

		/// <summary>
		/// Mirrors n_DecryptData_arrayBarrayB for encryptData: wraps the handles, calls the managed
		/// override, copies the arrays back and returns a new Java array.
		/// </summary>
		static IntPtr n_EncryptData_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_clearBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.BaseCrypto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = (byte[]?) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var clearBytes = (byte[]?) JNIEnv.GetArray (native_clearBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.EncryptData (key, clearBytes));
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			if (clearBytes != null)
				JNIEnv.CopyArray (clearBytes, native_clearBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='BaseCrypto']/method[@name='encryptData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("encryptData", "([B[B)[B", "GetEncryptData_arrayBarrayBHandler")]
		public virtual unsafe byte[]? EncryptData (byte[]? key, byte[]? clearBytes)
		{
			// Same marshalling as DecryptData: fresh Java copies in, result converted out, arrays
			// copied back and local references deleted in the finally block.
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_clearBytes = JNIEnv.NewArray (clearBytes);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_clearBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encryptData.([B[B)[B", this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				if (clearBytes != null) {
					JNIEnv.CopyArray (native_clearBytes, clearBytes);
					JNIEnv.DeleteLocalRef (native_clearBytes);
				}
				GC.KeepAlive (key);
				GC.KeepAlive (clearBytes);
			}
		}

		/// <summary>
		/// Ties this type to its JNI class name; every constructor and method lookup above resolves
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/api/network/BaseCrypto", typeof (BaseCrypto));
	}
}
