/*
 * Exposes a Java enum whose constants carry behaviour: besides the usual constant, valueOf and
 * values members, it forwards string and byte-array operations to the Java instance. Every call
 * turns its managed arguments into JNI local references, makes the call through the shared
 * _members table, and frees those references in a finally block. The instance methods are invoked
 * as abstract methods, so the Java side picks the body for the constant the call is made on.
 * Several of them share one Java name and differ only by signature, which is part of each lookup
 * key.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Util.Modes2
{
	[global::Android.Runtime.Register ("util/h/xy/d/ra", DoNotGenerateAcw=true)]
	public sealed partial class Processor : global::Java.Lang.Enum {
		
		/// <summary>
		/// Peer table for the Java class; all static and instance lookups below use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/d/ra", typeof (Processor));
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Processor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("ˏ", "Lutil/h/xy/d/ra;", "")]
		public static Processor Default {
			get {
				// Reads the Java static field on each access and hands the new local reference to
				// the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Processor> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/d/ra;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/d/ra;", "")]
		public static unsafe global::Util.Modes2.Processor ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// An unknown constant name makes Java throw rather than return null; the string's
				// local reference is still freed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/d/ra;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Processor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lutil/h/xy/d/ra;", "")]
		public static unsafe global::Util.Modes2.Processor[] Values ()
		{
			const string __id = "values.()[Lutil/h/xy/d/ra;";
			try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array returned by values() into a new managed array on each call.
			return (global::Util.Modes2.Processor[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Modes2.Processor));
			} finally {
			}
		}

		[Register ("ˊ", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Transform (string p0)
		{
			const string __id = "ˊ.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Abstract invocation dispatches on the Java object's runtime class, so a constant
				// that overrides this method runs its own body. GetString copies the result into a
				// managed string and releases the returned reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("ˎ", "(Ljava/lang/String;)V", "")]
		public unsafe void Write (string p0)
		{
			const string __id = "ˎ.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Put, Read, Save and Reset use the same Java method name, so the signature in
				// __id is what picks the overload.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("ᐝ", "()V", "")]
		public unsafe void Reset ()
		{
			const string __id = "ᐝ.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("ᐝ", "(Ljava/lang/String;)[B", "")]
		public unsafe byte[] Read (string p0)
		{
			const string __id = "ᐝ.(Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java byte array is copied into a new managed array, so later changes on
				// either side do not reach the other.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("ᐝ", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void Put (string p0, string p1)
		{
			const string __id = "ᐝ.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both strings are created before the try, and both are freed in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("ᐝ", "(Ljava/lang/String;[B)V", "")]
		public unsafe void Save (string p0, byte[] p1)
		{
			const string __id = "ᐝ.(Ljava/lang/String;[B)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// p1 is copied into a new Java array; the Java method works on that copy, not on the
			// managed buffer.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array back into p1, so any change the Java method made to
					// the bytes is seen by the caller. The copy-back and release run only when p1
					// is non-null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the copy-back has finished, so it cannot be collected
				// partway through the call.
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
