/*
 * Exposes a Java enum class to managed code, so that C# can read its static string and byte-array
 * fields, look up its constants, and call its four instance methods that return a transaction
 * context. Every field read and method call is resolved through the single static _members table.
 * That table is keyed by the JNI class name and maps each "name.signature" string to a Java
 * member. Arrays passed to the instance methods are copied into new Java arrays, handed to Java,
 * and copied back into the caller's arrays afterwards. Returned Java objects are wrapped as
 * managed peers, and the JNI local references are released.
 */
using System;
using Android.Runtime;

namespace Util.Payments {
	/// <java-name>
	/// util/h/xy/be/ma
	/// </java-name>
	[global::Android.Runtime.Register ("util/h/xy/be/ma", DoNotGenerateAcw=true)]
	public sealed class PaymentKind : global::Java.Lang.Enum, global::Util.Payment.Bridge.IEngineOperation {

		/// <summary>
		/// Binds the static Java field registered as "ˎ", whose JNI type is java/lang/String.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ")]
		public static string Label {
			get {
				// Each get does a fresh JNI static field read and converts the result to a managed
				// string. TransferLocalRef hands the local reference to the conversion, which
				// releases it, so repeated reads do not build up local references.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("ˎ.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the raw JNI class handle for internal callers. The handle belongs to the peer type
		/// in _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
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
			// Returns the same class handle as class_ref. The runtime uses it as the class to
			// compare against when deciding how to dispatch calls on this peer.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass by naming the managed type bound to that Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum instance. The transfer value decides whether the new peer
		/// takes over the given reference or makes its own. New constants cannot be created from
		/// C#, because the runtime builds instances from handles it receives from Java.
		/// </summary>
		internal PaymentKind (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		/// <summary>
		/// Calls the enum's static valueOf with a name and wraps the constant it returns. Following
		/// standard Java enum rules, a name that matches no constant raises
		/// IllegalArgumentException, which surfaces as a Java exception in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/be/ma;", "")]
		public static unsafe global::Util.Payments.PaymentKind ValueOf (string p0)
		{
			// Creates a JNI local reference to a new Java string. It must be freed explicitly,
			// which the finally block does.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack, which is why the method is unsafe. Its
				// one slot matches the single String parameter in the signature.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The key "valueOf.(Ljava/lang/String;)Lutil/h/xy/be/ma;" must match the Java
				// method's name and descriptor exactly. A mismatch fails at lookup time, not at
				// compile time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/be/ma;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Payments.PaymentKind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the string's local reference is never
				// leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lutil/h/xy/be/ma;", "")]
		public static unsafe global::Util.Payments.PaymentKind[] Values ()
		{
			// Calls the static values() and converts the returned Java array into a managed
			// PaymentKind[] by wrapping each element. Under standard Java enum rules, the
			// constants come back in declaration order.
			return (global::Util.Payments.PaymentKind[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/be/ma;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Payments.PaymentKind));
		}

		[global::Android.Runtime.Register ("ˋ", "([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext CreateContext (byte[] p0, byte[] p1)
		{
			// NewArray copies the managed bytes into a fresh Java byte array. For example, a
			// 16-byte p0 becomes a 16-byte Java array that Java may read or change independently
			// until the copy-back.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// InvokeAbstractObjectMethod dispatches virtually on the Java object. A constant
				// that overrides the method therefore runs its own body, not a base
				// implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ˋ.([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Null arrays are skipped. In that case there is nothing to copy back, and no
				// non-null local reference was made for them.
				if (p0 != null) {
					// The copy-back must come before DeleteLocalRef, because the Java array handle
					// is invalid once its reference is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed arrays reachable until the interop call and copy-back have
				// finished, so the collector cannot reclaim them mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("ˏ", "([B[BZ)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext CreateContext (byte[] p0, byte[] p1, bool p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// A bool is a value type, so it goes into the buffer directly and needs no local
				// reference or cleanup in the finally block.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ˏ.([B[BZ)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("ᐝ", "([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext CreateSession (byte[] p0, byte[] p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// "ᐝ" names two Java overloads. Only the descriptor in this key, ([B[B), decides
				// which one the lookup binds.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ᐝ.([B[B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("ᐝ", "([B[BZ)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext CreateSession (byte[] p0, byte[] p1, bool p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// This key shares the name "ᐝ" with the previous method and with a static
				// byte-array field. JNI keeps methods and fields apart, and tells methods apart by
				// descriptor, so the three do not collide.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ᐝ.([B[BZ)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared lookup table for every member in this class and in InterfaceConsts. It is
		/// initialized with the class, before any of its static properties can run. The JNI class
		/// name here must match the one in the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("util/h/xy/be/ma", typeof (PaymentKind));
		/// <summary>
		/// Groups the 25 static byte-array fields of the Java class, "ʹ" through "ﾞ". Each is read
		/// through the outer class's _members table, not a table of its own.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("ʹ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable01 {
				get {
					// Like every property below, this get reads the field from Java again on each
					// access, so callers that need the bytes more than once should keep the
					// returned list. The ".[B" suffix tells the lookup that the field's JNI type
					// is a byte array.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ʹ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʻ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable02 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ʻ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʼ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable03 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ʼ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʽ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable04 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ʽ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʾ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable05 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ʾ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʿ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable06 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ʿ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˈ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable07 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ˈ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˉ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable08 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ˉ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˊ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable09 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ˊ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˋ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable10 {
				get {
					// The field name "ˋ" is also the name of a Java instance method above. The
					// field type [B in the key keeps this lookup apart from the method.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ˋ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˌ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable11 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ˌ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˍ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable12 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ˍ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˑ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable13 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ˑ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ͺ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable14 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ͺ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ՙ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable15 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ՙ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("י")]
			public static global::System.Collections.Generic.IList<byte> ByteTable16 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("י.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ـ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable17 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ـ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᐝ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable18 {
				get {
					// The field "ᐝ" shares its name with both CreateSession methods. As with
					// ByteTable10, the type in the key selects the field.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ᐝ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᐧ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable19 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ᐧ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᐨ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable20 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ᐨ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᴵ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable21 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ᴵ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᵢ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable22 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ᵢ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ι")]
			public static global::System.Collections.Generic.IList<byte> ByteTable23 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ι.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ﹳ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable24 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ﹳ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ﾞ")]
			public static global::System.Collections.Generic.IList<byte> ByteTable25 {
				get {
					// Last of the 25 tables. Any new byte-array field needs its own property with
					// both the Register name and the "name.[B" key matching the Java field
					// exactly.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (global::Util.Payments.PaymentKind._members.StaticFields.GetObjectValue ("ﾞ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
