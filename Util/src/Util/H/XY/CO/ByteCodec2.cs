/*
 * Binds eleven static Java methods of util/h/xy/co/mb. Every wrapper follows one pattern: convert
 * array arguments into new Java arrays, call the method through _members by name and JNI
 * descriptor, and convert any array result into a fresh managed array. In a finally block, it then
 * copies every non-null array argument back and deletes its local reference. Results come back as
 * char[], byte[], int, bool or nothing, and the void methods can hand data back only through those
 * copied-back arrays. ComputeValue is the one method with neither arrays nor cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CO {
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/co/mb", DoNotGenerateAcw=true)]
	public sealed class ByteCodec2 : global::Java.Lang.Object {
		/// <summary>
		/// Each wrapper resolves its Java method through this table using its __id string. That
		/// string must match the name and signature in the method's Register attribute exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/co/mb", typeof (ByteCodec2));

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
		/// Wraps an existing Java reference for the runtime. The transfer value decides whether the
		/// wrapper owns the handle.
		/// </summary>
		internal ByteCodec2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Descriptor ([B)[C takes a byte array and returns a char array. GetArray is given
		/// typeof(char) so the Java char[] becomes a managed char[].
		/// </summary>
		[Register ("ˊ", "([B)[C", "")]
		public static unsafe char[] ConvertToChars (byte[] p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
		const string __id = "ˊ.([B)[C";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_p0);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return (char[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Descriptor ([[C)V takes an array of char arrays. Because of params, callers may pass
		/// several char arrays separately, and they are gathered into one outer array before
		/// marshalling.
		/// </summary>
		[Register ("ˊ", "([[C)V", "")]
		public static unsafe void WriteChars (params char[][] p0)
		{
			// The generic NewArray builds a Java array of Java char arrays, one for each element
			// of p0.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray<char[]> (p0);
			try {
		const string __id = "ˊ.([[C)V";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_p0);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			if (p0 != null) {
				// The generic CopyArray brings the Java-side contents back into p0 after the call,
				// so edits the Java method made are not lost.
				global::Android.Runtime.JNIEnv.CopyArray<char[]> (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Descriptor ([B)[B binds ˋ. The overload below binds the same Java name with ([B[B)[B,
		/// and the __id string is what keeps the two calls apart.
		/// </summary>
		[Register ("ˋ", "([B)[B", "")]
		public static unsafe byte[] TransformBytes (byte[] p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
		const string __id = "ˋ.([B)[B";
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

		/// <summary>
		/// Both arrays are converted, then copied back in the finally block, p0 first and then p1,
		/// so either one may come back changed.
		/// </summary>
		[Register ("ˋ", "([B[B)[B", "")]
		public static unsafe byte[] TransformBytes (byte[] p0, byte[] p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
		const string __id = "ˋ.([B[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (native_p1);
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
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// ProcessBytes binds ˎ with the same marshalling as TransformBytes; only the Java method
		/// name differs.
		/// </summary>
		[Register ("ˎ", "([B)[B", "")]
		public static unsafe byte[] ProcessBytes (byte[] p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
		const string __id = "ˎ.([B)[B";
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

		/// <summary>
		/// This overload is the two-array form of ˎ, with descriptor ([B[B)[B. Argument slot 0 must
		/// hold p0 and slot 1 must hold p1 to match that descriptor.
		/// </summary>
		[Register ("ˎ", "([B[B)[B", "")]
		public static unsafe byte[] ProcessBytes (byte[] p0, byte[] p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
		const string __id = "ˎ.([B[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (native_p1);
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
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		[Register ("ˎ", "(I)I", "")]
		public static unsafe int ComputeValue (int p0)
		{
		const string __id = "ˎ.(I)I";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
		return __rm;
		}

		/// <summary>
		/// Descriptor ([B)V returns nothing, so after the call p0 holds whatever the Java array
		/// contains.
		/// </summary>
		[Register ("ˏ", "([B)V", "")]
		public static unsafe void Apply (byte[] p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
		const string __id = "ˏ.([B)V";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_p0);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds ˏ with ([B[B)[B, the only Apply overload that returns a value. The new byte array
		/// comes back in addition to both inputs being copied back.
		/// </summary>
		[Register ("ˏ", "([B[B)[B", "")]
		public static unsafe byte[] Apply (byte[] p0, byte[] p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
		const string __id = "ˏ.([B[B)[B";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_p0);
		__args [1] = new JniArgumentValue (native_p1);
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
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Descriptor ([[B)V. Because of params, callers may pass several byte arrays, which are
		/// marshalled as one Java array of byte arrays and copied back after the call.
		/// </summary>
		[Register ("ˏ", "([[B)V", "")]
		public static unsafe void Apply (params byte[][] p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray<byte[]> (p0);
			try {
		const string __id = "ˏ.([[B)V";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_p0);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<byte[]> (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Descriptor ([B)Z. InvokeBooleanMethod returns the Java boolean as a bool, and p0 is
		/// still copied back in finally before the result reaches the caller.
		/// </summary>
		[Register ("ᐝ", "([B)Z", "")]
		public static unsafe bool Validate (byte[] p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
		const string __id = "ᐝ.([B)Z";
		Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_p0);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		return __rm;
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
