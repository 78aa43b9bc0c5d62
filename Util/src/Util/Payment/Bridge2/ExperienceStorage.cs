/*
 * Gives static access to the Java class registered as util/h/xy/bj/rc. Through it, managed code
 * can read or write one byte-array field, read a second byte-array field and an int field, and
 * call three static methods: Context to byte array, byte array to long, and Context plus two
 * strings to nothing. Byte arrays and strings are turned into fresh JNI local references for each
 * call, and every method and property resolves through the shared _members cache. Instances can be
 * constructed, but no instance members are declared here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Java.Interop;

namespace Util.Payment.Bridge2
{
	[global::Android.Runtime.Register ("util/h/xy/bj/rc", DoNotGenerateAcw=true)]
	public partial class ExperienceStorage : global::Java.Lang.Object {
		/// <summary>
		/// Caches the class and field or method lookups by "name.signature" key. Every static
		/// member here resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bj/rc", typeof (ExperienceStorage));

		[global::Android.Runtime.Register ("ˏ")]
		public static global::System.Collections.Generic.IList<byte>? Key {
			// Reads the static byte[] field and returns a JavaArray<byte> over the returned
			// reference, which the wrapper takes over (TransferLocalRef).
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˏ.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a Java byte array held as a local reference. The
				// field keeps its own reference to the array, so deleting the local one in finally
				// is correct even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("ˏ.[B", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("ͺ")]
		public static global::System.Collections.Generic.IList<byte>? AuxiliaryKey {
			get {
				// Read-only counterpart of Key for a second static byte[] field.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ͺ.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ι")]
		public static int Option {
			get {
				try {
					// Reads the static int field directly. No reference management is needed for a
					// primitive.
					return _members.StaticFields.GetInt32Value ("ι.I");
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExperienceStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExperienceStorage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when Java already created one for a managed
			// subclass.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle must be set before FinishCreateInstance runs the constructor.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("ˊ", "(Landroid/content/Context;)[B", "")]
		unsafe public static byte[]? Derive (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null jobject.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Landroid/content/Context;)[B", __args);
				// JNIEnv.GetArray copies the returned Java byte[] into a new managed byte[] and
				// releases the local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("ˋ", "([B)J", "")]
		unsafe public static long ComputeHash (byte[]? p0)
		{
			// Copies the managed bytes into a new Java byte array before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeInt64Method ("ˋ.([B)J", __args);
				return __rm;
			} finally {
				// After the call, any bytes Java wrote into its array are copied back into p0, and
				// the local array is deleted. Both steps run only when a managed array was
				// supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("ˎ", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		unsafe public static void Store (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// Each managed string becomes a Java String local reference. Both are deleted in
			// finally, so they are released even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("ˎ.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

	}
}
