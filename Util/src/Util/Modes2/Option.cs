/*
 * Exposes a Java enum class to managed code, so C# callers can reach its constants and its
 * standard enum lookups. Every member goes through the shared static _members table, which finds
 * Java fields and methods by a "name.signature" key. Each constant property reads a static field
 * of the Java class on every access and wraps the returned local reference in an Option peer.
 * ValueOf and Values forward to the enum's own valueOf and values methods. Instances are only
 * created from existing Java references, never from C#.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Util.Modes2
{
	[global::Android.Runtime.Register ("util/h/xy/d/mb", DoNotGenerateAcw=true)]
	public sealed partial class Option : global::Java.Lang.Enum {
		
		/// <summary>
		/// Binds this managed type to the Java class by its JNI name; every field read and method
		/// call in the class resolves through this one table, so the string must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/d/mb", typeof (Option));
		
		/// <summary>
		/// Raw handle of the Java class, taken from the peer table rather than looked up again.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference or only borrows it.
		/// </summary>
		internal Option (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("ʼ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option2 {
			get {
				// The key is the Java field name followed by its type signature. TransferLocalRef
				// hands the fresh local reference to the wrapper, so nothing here frees it. Each
				// access repeats the JNI read, but a Java enum constant is a single object, so
				// repeated reads refer to the same Java instance.
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/d/mb;", "")]
		public static unsafe global::Util.Modes2.Option ValueOf (string p0)
		{
			// The managed string is copied into a new Java string, whose local reference the
			// finally block frees even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches the constant's declared name exactly; a name that
				// matches no constant raises a Java exception instead of returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/d/mb;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lutil/h/xy/d/mb;", "")]
		public static unsafe global::Util.Modes2.Option[] Values ()
		{
			const string __id = "values.()[Lutil/h/xy/d/mb;";
			try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() returns a new array on every call, and GetArray copies its elements
			// into a managed array of wrappers, so callers may change the result without affecting
			// the constants.
			return (global::Util.Modes2.Option[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Modes2.Option));
			} finally {
			}
		}

		/// <summary>
		/// Property numbers do not follow the order of the properties in the class: each one is
		/// tied only to the Java field named in its Register attribute.
		/// </summary>
		[Register ("ʻ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʽ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʾ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ʾ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˈ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ˈ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˉ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ˉ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˊ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option7 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˋ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˎ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option9 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˏ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option10 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ͺ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Option13 is listed before Option12 here; go by the field name passed to GetObjectValue,
		/// not by the number in the property name.
		/// </summary>
		[Register ("ι", "Lutil/h/xy/d/mb;", "")]
		public static Option Option13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ι.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐝ", "Lutil/h/xy/d/mb;", "")]
		public static Option Option12 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Option> (_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/d/mb;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
