/*
 * Exposes a Java enum class with seven constants to managed code. As in the other enum wrappers,
 * one static peer table keyed by the Java class name resolves every field and method. Each
 * constant property reads its Java static field on every access and wraps the local reference.
 * ValueOf looks a constant up by its declared name and Values lists all of them. No instance
 * behaviour is bound beyond what Java.Lang.Enum provides.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Util.Modes2
{
	[global::Android.Runtime.Register ("util/h/xy/d/b", DoNotGenerateAcw=true)]
	public sealed partial class Tier : global::Java.Lang.Enum {
		
		/// <summary>
		/// Peer table tied to the Java class name; a mismatch here would break every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/d/b", typeof (Tier));
		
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
		/// Used only to wrap references that already exist on the Java side.
		/// </summary>
		internal Tier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("ʼ", "Lutil/h/xy/d/b;", "")]
		public static Tier Tier1 {
			get {
				// Each property is tied only to the Java field named in its Register attribute;
				// the number in the property name carries no other meaning.
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/d/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/d/b;", "")]
		public static unsafe global::Util.Modes2.Tier ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java string is freed in finally whether or not valueOf throws for an unknown
				// name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/d/b;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lutil/h/xy/d/b;", "")]
		public static unsafe global::Util.Modes2.Tier[] Values ()
		{
			const string __id = "values.()[Lutil/h/xy/d/b;";
			try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Gives a new managed copy of the constants on each call.
			return (global::Util.Modes2.Tier[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Modes2.Tier));
			} finally {
			}
		}

		[Register ("ˊ", "Lutil/h/xy/d/b;", "")]
		public static Tier Tier2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/d/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˋ", "Lutil/h/xy/d/b;", "")]
		public static Tier Tier3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/d/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˎ", "Lutil/h/xy/d/b;", "")]
		public static Tier Tier4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/d/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˏ", "Lutil/h/xy/d/b;", "")]
		public static Tier Tier5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/d/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ͺ", "Lutil/h/xy/d/b;", "")]
		public static Tier Tier6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/d/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐝ", "Lutil/h/xy/d/b;", "")]
		public static Tier Tier7 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Modes2.Tier> (_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/d/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
