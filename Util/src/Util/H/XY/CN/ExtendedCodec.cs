/*
 * Binds seven static Java methods of util/h/xy/cn/ra for managed code. Two take no arguments and
 * one takes only an int, so those pass values directly and need no cleanup. The four array-taking
 * wrappers copy each byte array into a new Java array, call the method, and convert the returned
 * Java array into a new managed byte[]. Their finally block then copies each non-null input back
 * and deletes its local reference. Combine and Merge each bind two overloads of one Java name that
 * differ only in signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CN {
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/cn/ra", DoNotGenerateAcw=true)]
	public sealed class ExtendedCodec : global::Java.Lang.Object {
		/// <summary>
		/// Every wrapper below goes through this table. The Java class name here must match the
		/// Register attribute, or method lookup would target another class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/cn/ra", typeof (ExtendedCodec));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the peer table instead of being looked
		/// up again.
		/// </summary>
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
		/// Runtime entry point for wrapping an existing Java reference. The transfer value tells
		/// the base class whether to take ownership of that handle.
		/// </summary>
		internal ExtendedCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Descriptor ()[B takes no arguments, so null is passed in place of an argument block.
		/// Method lookup is per class, so this ˋ is unrelated to any ˋ in the other classes.
		/// </summary>
		[Register ("ˋ", "()[B", "")]
		public static unsafe byte[] GetDefaultBytes ()
		{
			// TransferLocalRef lets GetArray release the returned local reference once the
			// elements are copied into the managed array, so nothing is left to free here.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("ˋ.()[B", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// This has the same shape as GetDefaultBytes but binds ˎ with ()[B, one of four ˎ
		/// overloads in this class that are told apart only by descriptor.
		/// </summary>
		[Register ("ˎ", "()[B", "")]
		public static unsafe byte[] GetEmptyBytes ()
		{
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("ˎ.()[B", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Descriptor ([B[B[B)[B takes three arrays. All three are converted and later copied back,
		/// so every non-null input may come back altered.
		/// </summary>
		[Register ("ˎ", "([B[B[B)[B", "")]
		public static unsafe byte[] Combine (byte[] p0, byte[] p1, byte[] p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
		const string __id = "ˎ.([B[B[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (native_p1);
		__args [2] = new JniArgumentValue (native_p2);
		// A Java exception raised here propagates out only after the finally block has copied back
		// and freed all three arrays.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Descriptor ([BII[B[B)[B places the two ints between the first array and the last two
		/// arrays, matching the slot order below.
		/// </summary>
		[Register ("ˎ", "([BII[B[B)[B", "")]
		public static unsafe byte[] Combine (byte[] p0, int p1, int p2, byte[] p3, byte[] p4)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			var native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
		const string __id = "ˎ.([BII[B[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (p2);
		__args [3] = new JniArgumentValue (native_p3);
		__args [4] = new JniArgumentValue (native_p4);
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
			if (p4 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Descriptor (I)[B takes an int, which passes by value, so no Java array is created and no
		/// try/finally is needed.
		/// </summary>
		[Register ("ˎ", "(I)[B", "")]
		public static unsafe byte[] GetBytesFor (int p0)
		{
			const string __id = "ˎ.(I)[B";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Binds ˏ with ([B[B[B)[B. The marshalling matches the three-array Combine, and only the
		/// invoked Java name differs.
		/// </summary>
		[Register ("ˏ", "([B[B[B)[B", "")]
		public static unsafe byte[] Merge (byte[] p0, byte[] p1, byte[] p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
		const string __id = "ˏ.([B[B[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (native_p1);
		__args [2] = new JniArgumentValue (native_p2);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// In this five-argument Merge, the ints in slots 1 and 2 pass as plain values, and only
		/// p0, p3 and p4 are converted, copied back and released.
		/// </summary>
		[Register ("ˏ", "([BII[B[B)[B", "")]
		public static unsafe byte[] Merge (byte[] p0, int p1, int p2, byte[] p3, byte[] p4)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			var native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
		const string __id = "ˏ.([BII[B[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (p2);
		__args [3] = new JniArgumentValue (native_p3);
		__args [4] = new JniArgumentValue (native_p4);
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
			if (p4 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			}
		}
	}
}
