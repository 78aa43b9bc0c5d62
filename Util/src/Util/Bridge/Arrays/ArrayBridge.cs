/*
 * Exposes a Java class to managed code as a peer object whose nine public overloads each call one
 * Java instance method taking five arguments (byte arrays, one int array and ints) and returning
 * an int. Every wrapper follows the same path: copy each managed array into a new JNI local array,
 * pack the five arguments in the order the JNI signature gives, invoke through the shared static
 * _members table, then in a finally block copy each array back and free its local reference.
 * Because of that copy-back, writes the Java side makes into any passed array show up in the
 * caller's array. The type handle, the managed type and every method lookup all go through
 * _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Bridge.Arrays {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']"
	[global::Android.Runtime.Register ("util/h/xy/u/ma", DoNotGenerateAcw=true)]
	public sealed class ArrayBridge : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle that _members resolved for "util/h/xy/u/ma"; it hides the
		/// base class_ref so lookups use this binding's Java class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so instance method lookups by name and
		/// signature search the bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same Java class handle as class_ref, taken from _members, for the base
		/// class's dispatch logic.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type this binding was registered for, again read from _members, so
		/// the class handle and the managed type come from one source.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class whether the
		/// wrapper takes over the handle (a local or global reference) or leaves it with the
		/// caller.
		/// </summary>
		internal ArrayBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the slash-separated JNI class name. Every wrapper below passes
		/// it a lookup key of the form name.signature, which must match the Register attribute
		/// exactly, since the overloads share Java names and differ only in signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/u/ma", typeof (ArrayBridge));

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ˊ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int[]'] and parameter[5][@type='int']]"
		[Register ("ˊ", "([BI[B[II)I", "")]
		public unsafe int Process (byte[] p0, int p1, byte[] p2, int[] p3, int p4)
		{
			// Each non-null array becomes a fresh JNI local array holding a copy of its elements.
			// Later writes by Java land in that copy, not the managed array, until the finally
			// block copies them back.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// The five slots must follow the descriptor ([BI[B[II)I: byte[], int, byte[],
				// int[], int. Ints go in by value and arrays by their JNI handle, so reordering
				// these lines would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				// Dispatches as a virtual call on this object's Java instance and returns the Java
				// int unchanged. If Java throws, no value is returned but the finally block still
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ˊ.([BI[B[II)I", this, __args);
				return __rm;
			} finally {
				// Copy-back must come before DeleteLocalRef, because the handle is invalid once
				// deleted. Example: if Java stores 7 into the int array at index 0, p3[0] reads 7
				// when this method returns. Null arrays skip both steps. Deleting per call keeps
				// repeated calls from filling the thread's limited local reference table.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps the managed arrays reachable until the copy-back and native call are fully
				// done.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ˊ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]']]"
		[Register ("ˊ", "([BII[B[I)I", "")]
		public unsafe int Process (byte[] p0, int p1, int p2, byte[] p3, int[] p4)
		{
			// Same marshaling with descriptor ([BII[B[I)I: here the two ints sit in slots 1 and 2,
			// and the arrays are p0, p3 and p4.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The key differs from the first overload only in signature, so the Java runtime
				// selects the method by its full descriptor rather than the shared name.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ˊ.([BII[B[I)I", this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Arrays are released in the order they were created; each is freed only if its
				// managed array was non-null.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ˊ' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]']]"
		[Register ("ˊ", "(I[BI[B[I)I", "")]
		public unsafe int Process (int p0, byte[] p1, int p2, byte[] p3, int[] p4)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slot 0 holds the plain int p0, which is passed by value and not copied back.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Lookup key names the same Java method as the two overloads above, selected by
				// this third signature.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ˊ.(I[BI[B[I)I", this, __args);
				return __rm;
			} finally {
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ˎ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int[]'] and parameter[5][@type='int']]"
		[Register ("ˎ", "([BI[B[II)I", "")]
		public unsafe int Apply (byte[] p0, int p1, byte[] p2, int[] p3, int p4)
		{
			// Same shape as the first Process overload, but the key below names a different Java
			// method, ˎ.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				// Int result is returned straight from the Java call; arrays p0, p2 and p3 are
				// refreshed from their JNI copies afterwards.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ˎ.([BI[B[II)I", this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ˏ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]']]"
		[Register ("ˏ", "([BII[B[I)I", "")]
		public unsafe int Convert (byte[] p0, int p1, int p2, byte[] p3, int[] p4)
		{
			// Marshals p0, p3 and p4 for Java method ˏ with descriptor ([BII[B[I)I; p1 and p2 go
			// by value.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The name and signature must both match the Register attribute above, or the
				// method lookup fails at call time.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ˏ.([BII[B[I)I", this, __args);
				return __rm;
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

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ˏ' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]']]"
		[Register ("ˏ", "(I[BI[B[I)I", "")]
		public unsafe int Convert (int p0, byte[] p1, int p2, byte[] p3, int[] p4)
		{
			// Int-first variant of ˏ: p0 and p2 go by value, and p1, p3 and p4 become JNI arrays.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// After this returns or throws, the finally block writes any Java changes back
				// into p1, p3 and p4.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ˏ.(I[BI[B[I)I", this, __args);
				return __rm;
			} finally {
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ᐝ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int[]'] and parameter[5][@type='int']]"
		[Register ("ᐝ", "([BI[B[II)I", "")]
		public unsafe int Transform (byte[] p0, int p1, byte[] p2, int[] p3, int p4)
		{
			// First of three overloads for Java method ᐝ, using the same argument order as the
			// first Process overload.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				// The result comes back as a Java int; arrays p0, p2 and p3 are copied back and
				// freed whether or not this call throws.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ᐝ.([BI[B[II)I", this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ᐝ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]']]"
		[Register ("ᐝ", "([BII[B[I)I", "")]
		public unsafe int Transform (byte[] p0, int p1, int p2, byte[] p3, int[] p4)
		{
			// Second ᐝ overload: two ints follow the first array, matching descriptor ([BII[B[I)I.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Only the signature in this key tells this call apart from the other two ᐝ
				// overloads.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ᐝ.([BII[B[I)I", this, __args);
				return __rm;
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

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='ma']/method[@name='ᐝ' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]']]"
		[Register ("ᐝ", "(I[BI[B[I)I", "")]
		public unsafe int Transform (int p0, byte[] p1, int p2, byte[] p3, int[] p4)
		{
			// Third ᐝ overload, int-first: p1, p3 and p4 are the arrays copied out to Java and
			// back.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Dispatch and result handling match every other wrapper in this class.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("ᐝ.(I[BI[B[I)I", this, __args);
				return __rm;
			} finally {
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				// Kept alive until after the copy-back, as in each wrapper above.
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

	}
}
