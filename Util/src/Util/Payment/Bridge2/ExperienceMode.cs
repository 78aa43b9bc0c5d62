/*
 * Wraps a Java enum class so managed code can read its two constants, look a constant up by name,
 * or list all of them. Every member reaches Java through the shared peer table in _members, and
 * the constant properties read the Java static fields again on each access instead of keeping a
 * managed copy.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Util.Payment.Bridge2
{
	[global::Android.Runtime.Register ("util/h/xy/bj/ra", DoNotGenerateAcw=true)]
	public sealed partial class ExperienceMode : global::Java.Lang.Enum {
		/// <summary>
		/// Enum peer for "util/h/xy/bj/ra". Constants are read from Java static fields, not cached
		/// in managed code.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bj/ra", typeof (ExperienceMode));

		[global::Android.Runtime.Register ("ˊ")]
		public static global::Util.Payment.Bridge2.ExperienceMode? Primary {
			get {
				// GetObject takes over the local reference from the field read and gives null if
				// the Java field is null.
				return global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge2.ExperienceMode> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/bj/ra;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˋ")]
		public static global::Util.Payment.Bridge2.ExperienceMode? Secondary {
			get {
				// Same path as Primary, but it reads the static field "ˋ".
				return global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge2.ExperienceMode> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/bj/ra;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI class handle belongs to the peer table, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared peer table, so base-class code looks up members on this enum's Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType come from the same peer table and give the Java class
		/// and the managed type of this enum.
		/// </summary>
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

		/// <summary>
		/// Internal, because enum instances come only from Java and managed code cannot add
		/// constants.
		/// </summary>
		internal ExperienceMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/bj/ra;", "")]
		public static unsafe global::Util.Payment.Bridge2.ExperienceMode ValueOf (string p0)
		{
			// The Java string is created before the try so the finally can always delete it. An
			// unknown name makes Java's valueOf throw.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The name goes to Java as the one argument of the static valueOf method, matched
				// by name and JNI signature.
				JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (
					"valueOf.(Ljava/lang/String;)Lutil/h/xy/bj/ra;", __args);
				// The non-null assertion holds because valueOf either returns a constant or throws
				// for an unknown name.
				return global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge2.ExperienceMode> (_result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when valueOf throws, so the Java string made before the try is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lutil/h/xy/bj/ra;", "")]
		public static unsafe global::Util.Payment.Bridge2.ExperienceMode[] Values ()
		{
			// The array comes back as a local reference, and GetArray converts it to managed
			// wrappers and then releases it.
			JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (
				"values.()[Lutil/h/xy/bj/ra;", null);
			// Array order follows the Java declaration order of the constants, as values()
			// defines.
			return (global::Util.Payment.Bridge2.ExperienceMode[]) JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Payment.Bridge2.ExperienceMode));
		}
	}
}
