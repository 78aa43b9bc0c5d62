/*
 * Binds a Java class of static helpers. One takes a long, one sends a byte array over and back and
 * returns a boolean, and two return a string and an error model object. The long is passed by
 * value. The array is copied into a new Java array and copied back after the call. Results are
 * wrapped or converted before their local references are released. The class is not sealed and
 * keeps a protected wrapping constructor, so managed subclasses can wrap existing references.
 */
using System;

namespace Util.Provisioning {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ra']"
	[global::Android.Runtime.Register ("util/h/xy/bv/ra", DoNotGenerateAcw=true)]
	public class SignatureVerifier : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("util/h/xy/bv/ra", typeof (SignatureVerifier));


		/// <summary>
		/// Protected so subclasses can wrap an existing Java reference, with transfer deciding
		/// ownership.
		/// </summary>
		protected SignatureVerifier (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ra']/constructor[@name='ra' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SignatureVerifier () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this peer, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Keep this order: get the Java object, attach and own its reference with SetHandle,
			// then finish the "()V" construction.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ra']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ˊ", "(J)V", "")]
		public static unsafe void SetTimestamp (long p0)
		{
			// The long is passed by value as a JNI jlong, so there is no reference to release and
			// no finally block is needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("ˊ.(J)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ra']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("ˋ", "([B)Z", "")]
		public static unsafe bool Verify (byte[]? p0)
		{
			// NewArray copies the managed bytes into a new Java byte[], so the Java method works
			// on that copy, not on p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The finally block below still runs before this boolean reaches the caller.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("ˋ.([B)Z", __args);
				return __rm;
			} finally {
				// A Java array was made only for a non-null p0, so only then is there something to
				// copy back and free.
				if (p0 != null) {
					// Copies the Java array back into p0, so any change the Java method made to
					// the bytes is visible to the caller. This also happens when the call threw.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ra']/method[@name='ˏ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˏ", "()Ljava/lang/String;", "")]
		public static unsafe string? GetSignatureName ()
		{
			// GetString converts the Java string to a managed string, gives null for a Java null,
			// and releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("ˏ.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ra']/method[@name='ᐝ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ᐝ", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError GetLastError ()
		{
			// No arguments are passed. GetObject wraps the returned error object, or gives null
			// for a Java null, and releases the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError> (_members.StaticMethods.InvokeObjectMethod ("ᐝ.()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
