/*
 * Wraps a Java class for use from C#. Every member goes through one shared JniPeerMembers table
 * that binds the managed type to the Java class. EncodeToBytes turns a managed string into a Java
 * string, calls the class's static (String)→byte[] method and copies the returned Java array into
 * a new managed byte array.
 */
using System;

namespace Util.Encoding {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bu']/class[@name='b']"
	[global::Android.Runtime.Register ("util/h/xy/bu/b", DoNotGenerateAcw=true)]
	public sealed class TextEncoder : global::Java.Lang.Object {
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

		/// <summary>
		/// Built once per type and shared by every instance and static call. The class name and
		/// each JNI signature string used below must match the Java side exactly, or the lookup
		/// fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("util/h/xy/bu/b", typeof (TextEncoder));


		internal TextEncoder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bu']/class[@name='b']/constructor[@name='b' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextEncoder () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so the
			// constructor returns without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// Keep these three calls in this order. The Java object is obtained first, then
			// SetHandle gives its local reference to this peer, which takes ownership of it.
			// FinishCreateInstance then completes construction with the same "()V" signature.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bu']/class[@name='b']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] EncodeToBytes (string? p0)
		{
			// The Java string is a local reference owned here. The finally block deletes it
			// whether or not the call throws, so repeated calls do not fill the local reference
			// table.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Ljava/lang/String;)[B", __args);
				// GetArray copies the Java byte[] into a new managed array and, with
				// TransferLocalRef, releases the returned local reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
