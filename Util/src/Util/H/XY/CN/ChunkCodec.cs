/*
 * Wraps three static Java methods of the class registered as util/h/xy/cn/a so managed code can
 * call them. Each wrapper first copies every byte-array argument into a new Java array. It then
 * invokes the static method by its JNI name and signature through the shared _members table and
 * turns the returned Java array into a fresh managed byte[]. In a finally block, each non-null
 * input array gets the Java array's contents copied back, and its local reference is deleted. No
 * instance state is involved.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CN {
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/cn/a", DoNotGenerateAcw=true)]
	public sealed class ChunkCodec : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/cn/a", typeof (ChunkCodec));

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

		internal ChunkCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Descriptor ([B[BII)[B takes two byte arrays and then two ints, and returns a byte array.
		/// The other ProcessRange overload binds a different Java method, ˋ, whose arrays sit first
		/// and last.
		/// </summary>
		[Register ("ˊ", "([B[BII)[B", "")]
		public static unsafe byte[] ProcessRange (byte[] p0, byte[] p1, int p2, int p3)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
		const string __id = "ˊ.([B[BII)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (native_p1);
		__args [2] = new JniArgumentValue (p2);
		__args [3] = new JniArgumentValue (p3);
		// If this call throws, the finally block still runs, so both inputs are still copied back
		// and their local references freed.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			if (p0 != null) {
				// Because of this copy-back, any change the Java method made to the temporary
				// array lands in the caller's p0, so callers should not assume their input stays
				// unchanged.
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Descriptor ([BII[B)[B has the argument slots array, int, int, array. The slots below
		/// must follow that order, or Java would receive an int where it expects an array.
		/// </summary>
		[Register ("ˋ", "([BII[B)[B", "")]
		public static unsafe byte[] ProcessRange (byte[] p0, int p1, int p2, byte[] p3)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
		const string __id = "ˋ.([BII[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (p2);
		__args [3] = new JniArgumentValue (native_p3);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p3 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Descriptor ([B)[B takes one array and returns one. The returned array is separate from
		/// p0, but p0 is still overwritten with the Java array's contents after the call.
		/// </summary>
		[Register ("ˏ", "([B)[B", "")]
		public static unsafe byte[] Encode (byte[] p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
		const string __id = "ˏ.([B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_p0);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			}
		}
	}
}
