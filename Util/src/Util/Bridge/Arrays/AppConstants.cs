/*
 * Exposes two Java classes to .NET through JNI. The first has readable and writable static string
 * and string-array fields; the second is a Java enum whose constants and static and instance
 * methods are reached by name and JNI signature. Each wrapper class keeps one static
 * JniPeerMembers bound to its Java class name, and every member goes through it, so each encoded
 * "name.signature" string must match the Java class exactly or the lookup fails when the member is
 * used. Reads hand the returned local reference to a conversion call that takes ownership of it.
 * Writes create a local reference, pass it to Java and delete it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Util.Bridge.Arrays
{
	/// <summary>
	/// Binds this managed type to the Java class util/h/xy/u/a. DoNotGenerateAcw=true stops the
	/// build from generating a Java callable wrapper, so the Java class must already exist at run
	/// time. The class is sealed, so no managed subclass can add Java-visible overrides.
	/// </summary>
	[Register ("util/h/xy/u/a", DoNotGenerateAcw=true)]
	public sealed class AppConstants : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle taken from the shared peer-members object; other binding code can
		/// use it to name this class in direct JNI calls. The handle belongs to _members, so
		/// callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// PeerReference resolves the Java class through the class name given to _members,
				// so a wrong name there fails here first.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the Java class handle to the Java.Lang.Object base, which uses it when
		/// dispatching calls for this peer. The attributes only hide the member from debuggers and
		/// IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref; both read _members so they cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value tells
		/// the base class whether it takes over the given reference or must leave it to the caller.
		/// </summary>
		internal AppConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type is initialized and shared by every member below. It pairs the
		/// JNI class name with the managed type. Every static field and method lookup in this class
		/// is resolved against util/h/xy/u/a through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/u/a", typeof (AppConstants));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Interop runtime the same member table that the properties use.
			get { return _members; }
		}

		/// <summary>
		/// The Register name is the Java field name exactly as it stands; the property name on the
		/// .NET side does not have to match it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ˊ")]
		public static string FirstKey {
			get {
				// GetObjectValue returns a local reference to the field's value, and
				// TransferLocalRef lets GetString release that reference once the characters are
				// copied into a .NET string. The key "ˊ.Ljava/lang/String;" is the field name, a
				// dot, and the JNI type descriptor for java.lang.String.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("ˊ.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a new Java string as a local reference. It has to be a Java object
				// because the field's type is java.lang.String.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					 // Wraps the raw pointer as a Local reference so SetValue can store it in the
					 // static field. Once stored, the field holds the string object itself, so the
					 // local handle is no longer needed.
					 _members.StaticFields.SetValue ("ˊ.Ljava/lang/String;", new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					// Runs even if SetValue throws, so the local reference never leaks. The JNI
					// local reference table is limited, and repeated sets in one native frame
					// would otherwise fill it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˋ")]
		public static string SecondKey {
			get {
				// As with the other readers, ownership of the local reference passes to GetString
				// through TransferLocalRef. Deleting it here as well would release it twice.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("ˋ.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					 // The descriptor must match the field's declared Java type. Pairing "ˋ" with
					 // a different descriptor would make the field lookup fail instead of
					 // converting the value.
					 _members.StaticFields.SetValue ("ˋ.Ljava/lang/String;", new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˎ")]
		public static string ThirdKey {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("ˎ.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					 _members.StaticFields.SetValue ("ˎ.Ljava/lang/String;", new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˏ")]
		public static IList<string> KeyList {
			get {
				// FromJniHandle builds an IList<string> over the Java array that the field holds.
				// TransferLocalRef hands over the local reference returned by GetObjectValue, so
				// this getter does not delete it.
				return JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˏ.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle turns the managed list into a Java String[] and returns a local
				// reference. That reference must be released just like the string handles in the
				// other setters.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					 // Stores the array reference into the static field. After this, Java code
					 // that reads the field sees the newly built array.
					 _members.StaticFields.SetValue ("ˏ.[Ljava/lang/String;", new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					// Releases only this method's local handle. The static field keeps the array
					// object alive on the Java side.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐝ")]
		public static string FourthKey {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("ᐝ.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					 _members.StaticFields.SetValue ("ᐝ.Ljava/lang/String;", new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ι")]
		public static string FifthKey {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("ι.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					 _members.StaticFields.SetValue ("ι.Ljava/lang/String;", new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath constructor reference: path="//package[@name='util.h.xy.u']/class[@name='a']/constructor[@name='a' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor chain may already have attached a handle, for example when the
			// runtime builds this peer for a Java object that exists. Creating a second Java
			// object in that case would leave one of them unpaired, so the method returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this instance without running its
			// constructor yet, and returns a local reference to it. Passing GetType() rather than
			// a fixed type keeps the path correct for whatever type actually constructs the
			// object.
			JniObjectReference native__members_handle = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Attaches the new Java object to this managed peer and takes over the local
			// reference. This happens before FinishCreateInstance so the peer is already
			// registered while the Java constructor runs.
			SetHandle (native__members_handle.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object allocated above. Both calls must use
			// the same signature, or the allocated object and the constructor that runs would not
			// match.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// Binds Level to the Java enum class util/h/xy/u/b. Because it derives from Java.Lang.Enum,
	/// each instance wraps one Java enum constant, and name, ordinal and comparison come from the
	/// Java base class.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/u/b", DoNotGenerateAcw=true)]
	public sealed class Level : global::Java.Lang.Enum {

		/// <summary>
		/// Level01 through Level69 each read a Java static field whose type is util/h/xy/u/b
		/// itself. The JNI descriptor "Lutil/h/xy/u/b;" in every key names that class, and none of
		/// these properties has a setter.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ı")]
		public static global::Util.Bridge.Arrays.Level Level01 {
			get {
				// GetObject<Level> turns the local reference into a managed Level and takes
				// ownership of it through TransferLocalRef. This getter therefore never deletes
				// the reference itself.
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ı.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ǃ")]
		public static global::Util.Bridge.Arrays.Level Level02 {
			get {
				// Same read as Level01 for the field "ǃ". Each call goes back to Java, so callers
				// that read a constant in a tight loop can keep the result in a local variable.
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ǃ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʲ")]
		public static global::Util.Bridge.Arrays.Level Level03 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʲ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʳ")]
		public static global::Util.Bridge.Arrays.Level Level04 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʳ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʴ")]
		public static global::Util.Bridge.Arrays.Level Level05 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʴ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʹ")]
		public static global::Util.Bridge.Arrays.Level Level06 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʹ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʻ")]
		public static global::Util.Bridge.Arrays.Level Level07 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʼ")]
		public static global::Util.Bridge.Arrays.Level Level08 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʽ")]
		public static global::Util.Bridge.Arrays.Level Level09 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʾ")]
		public static global::Util.Bridge.Arrays.Level Level10 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʾ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ʿ")]
		public static global::Util.Bridge.Arrays.Level Level11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ʿ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˆ")]
		public static global::Util.Bridge.Arrays.Level Level12 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˆ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˇ")]
		public static global::Util.Bridge.Arrays.Level Level13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˇ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˈ")]
		public static global::Util.Bridge.Arrays.Level Level14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˈ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˉ")]
		public static global::Util.Bridge.Arrays.Level Level15 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˉ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˊ")]
		public static global::Util.Bridge.Arrays.Level Level16 {
			get {
				// The field name "ˊ" also appears in AppConstants, but the lookups do not clash:
				// this one goes through Level's own _members and is scoped to util/h/xy/u/b.
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˋ")]
		public static global::Util.Bridge.Arrays.Level Level17 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˌ")]
		public static global::Util.Bridge.Arrays.Level Level18 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˌ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˍ")]
		public static global::Util.Bridge.Arrays.Level Level19 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˍ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˎ")]
		public static global::Util.Bridge.Arrays.Level Level20 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ː")]
		public static global::Util.Bridge.Arrays.Level Level21 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ː.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˑ")]
		public static global::Util.Bridge.Arrays.Level Level22 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˑ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˡ")]
		public static global::Util.Bridge.Arrays.Level Level23 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˡ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˣ")]
		public static global::Util.Bridge.Arrays.Level Level24 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˣ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˮ")]
		public static global::Util.Bridge.Arrays.Level Level25 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ˮ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ͺ")]
		public static global::Util.Bridge.Arrays.Level Level26 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ՙ")]
		public static global::Util.Bridge.Arrays.Level Level27 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ՙ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ו")]
		public static global::Util.Bridge.Arrays.Level Level28 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ו.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("י")]
		public static global::Util.Bridge.Arrays.Level Level29 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("י.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ـ")]
		public static global::Util.Bridge.Arrays.Level Level30 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ـ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ٴ")]
		public static global::Util.Bridge.Arrays.Level Level31 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ٴ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ۥ")]
		public static global::Util.Bridge.Arrays.Level Level32 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ۥ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ۦ")]
		public static global::Util.Bridge.Arrays.Level Level33 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ۦ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐝ")]
		public static global::Util.Bridge.Arrays.Level Level34 {
			get {
				// "ᐝ" likewise names a String field in AppConstants. Here the descriptor names
				// this enum class, so the value is read as a Level object rather than a string.
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐟ")]
		public static global::Util.Bridge.Arrays.Level Level35 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐟ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐠ")]
		public static global::Util.Bridge.Arrays.Level Level36 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐠ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐡ")]
		public static global::Util.Bridge.Arrays.Level Level37 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐡ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐣ")]
		public static global::Util.Bridge.Arrays.Level Level38 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐣ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐧ")]
		public static global::Util.Bridge.Arrays.Level Level39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐧ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐨ")]
		public static global::Util.Bridge.Arrays.Level Level40 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐨ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐩ")]
		public static global::Util.Bridge.Arrays.Level Level41 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐩ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐪ")]
		public static global::Util.Bridge.Arrays.Level Level42 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᐪ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᑊ")]
		public static global::Util.Bridge.Arrays.Level Level43 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᑊ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᒽ")]
		public static global::Util.Bridge.Arrays.Level Level44 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᒽ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᔇ")]
		public static global::Util.Bridge.Arrays.Level Level45 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᔇ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᔈ")]
		public static global::Util.Bridge.Arrays.Level Level46 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᔈ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᕀ")]
		public static global::Util.Bridge.Arrays.Level Level47 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᕀ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᗮ")]
		public static global::Util.Bridge.Arrays.Level Level48 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᗮ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᴵ")]
		public static global::Util.Bridge.Arrays.Level Level49 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᴵ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᴶ")]
		public static global::Util.Bridge.Arrays.Level Level50 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᴶ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᴸ")]
		public static global::Util.Bridge.Arrays.Level Level51 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᴸ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵀ")]
		public static global::Util.Bridge.Arrays.Level Level52 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵀ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵋ")]
		public static global::Util.Bridge.Arrays.Level Level53 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵋ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵎ")]
		public static global::Util.Bridge.Arrays.Level Level54 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵎ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵔ")]
		public static global::Util.Bridge.Arrays.Level Level55 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵔ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵕ")]
		public static global::Util.Bridge.Arrays.Level Level56 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵕ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵗ")]
		public static global::Util.Bridge.Arrays.Level Level57 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵗ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵢ")]
		public static global::Util.Bridge.Arrays.Level Level58 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵢ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᵣ")]
		public static global::Util.Bridge.Arrays.Level Level59 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ᵣ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ι")]
		public static global::Util.Bridge.Arrays.Level Level60 {
			get {
				// Reads the field "ι" of util/h/xy/u/b. Each constant's field name is written in
				// two places, the Register attribute and the key string, and the two must stay the
				// same.
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ι.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ⁱ")]
		public static global::Util.Bridge.Arrays.Level Level61 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ⁱ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("יִ")]
		public static global::Util.Bridge.Arrays.Level Level62 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("יִ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("יּ")]
		public static global::Util.Bridge.Arrays.Level Level63 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("יּ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ﹳ")]
		public static global::Util.Bridge.Arrays.Level Level64 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ﹳ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ﹶ")]
		public static global::Util.Bridge.Arrays.Level Level65 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ﹶ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ﹺ")]
		public static global::Util.Bridge.Arrays.Level Level66 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ﹺ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ｰ")]
		public static global::Util.Bridge.Arrays.Level Level67 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ｰ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ﾞ")]
		public static global::Util.Bridge.Arrays.Level Level68 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ﾞ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ﾟ")]
		public static global::Util.Bridge.Arrays.Level Level69 {
			get {
				// Last of the 69 constant accessors; Values() reads the whole set in a single JNI
				// call.
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (_members.StaticFields.GetObjectValue ("ﾟ.Lutil/h/xy/u/b;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of util/h/xy/u/b, owned by _members. The `new` modifier hides the
		/// inherited class_ref, and this shadows the member of the same name in AppConstants rather
		/// than sharing it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the Java.Lang.Enum and Java.Lang.Object machinery which Java class this peer
			// belongs to. The value comes from the same _members as every other lookup in Level.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass. It is always typeof(Level) because the
			// class is sealed.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing enum constant. GetObject&lt;Level&gt; in the accessors
		/// above can reach this constructor when it needs a new wrapper for a returned reference.
		/// </summary>
		internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single member table for Level, built at type initialization. The class name here must
		/// match both the Register attribute and the class descriptor used inside every field and
		/// method key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/u/b", typeof (Level));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='b']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/u/b;", "")]
		public static unsafe Level ValueOf (string p0)
		{
			// Converts the argument into a Java string local reference, because the Java method
			// takes java.lang.String.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot is allocated on the stack, which is why the method is unsafe.
				// The slot is valid only until this method returns, which is long enough for the
				// synchronous JNI call.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static Java valueOf(String). Any exception it throws comes back as a
				// managed exception, and the finally block still deletes the string reference.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/u/b;", __args);
				// Wraps the returned enum constant as a Level and takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string's local reference after the call. The Java side does
				// not need it once valueOf has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='b']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lutil/h/xy/u/b;", "")]
		public static unsafe global::Util.Bridge.Arrays.Level[] Values ()
		{
			// Calls the static Java values() with no arguments, which is why null is passed
			// instead of an argument array. It returns a local reference to a Java array of this
			// enum type.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/u/b;", null);
			// GetArray builds a .NET Level[] from the Java array and takes ownership of the local
			// reference. The result is a managed array, so changing its elements does not write
			// back into Java.
			return (global::Util.Bridge.Arrays.Level[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Bridge.Arrays.Level));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='b']/method[@name='ˏ' and count(parameter)=0]"
		[Register ("ˏ", "()I", "")]
		public unsafe int Rank ()
		{
			// Calls the Java instance method "ˏ" with signature "()I" on this object and returns
			// its int. The call goes through normal JNI dispatch, so any override on the Java side
			// runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("ˏ.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.u']/class[@name='b']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ˏ", "(I)Lutil/h/xy/u/b;", "")]
		public static unsafe Level Rank (int p0)
		{
			// Static overload of the same Java name "ˏ", with signature "(I)" returning
			// util/h/xy/u/b. The int is placed in a stack-allocated argument slot, just as ValueOf
			// passes its string.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// An int needs no JNI reference, so unlike ValueOf there is nothing to delete
			// afterward.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ˏ.(I)Lutil/h/xy/u/b;", __args);
			// Wraps whatever Level the Java method returns. How the int argument selects that
			// constant is up to the Java side, so the result depends only on util/h/xy/u/b.
			return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.Level> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
