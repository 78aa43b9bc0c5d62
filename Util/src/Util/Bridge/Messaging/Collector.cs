using System;
using Android.Runtime;

namespace Util.Bridge.Messaging {
	/// <summary>
	/// Binds the existing Java class util/h/xy/dj/mb. It derives from BridgeObject and implements
	/// IEventSink. No Java callable wrapper is generated.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/dj/mb", DoNotGenerateAcw=true)]
	public sealed class Collector : global::Util.H.XY.CT.BridgeObject, global::Util.H.XY.CT.IEventSink {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dj/mb", typeof (Collector));

		/// <summary>
		/// Cached JNI class reference, filled by FindClass on first access. It hides the base
		/// member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("util/h/xy/dj/mb", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These point member lookups at util/h/xy/dj/mb rather than at BridgeObject's Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Collector); }
		}

		internal Collector (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Collector (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is needed only while the constructor runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () != typeof (Collector)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Releases the string's local reference whether construction succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Lutil_h_xy_dj_a_Ljava_lang_String_;
		[Register (".ctor", "(Lutil/h/xy/dj/a;Ljava/lang/String;)V", "")]
		public unsafe Collector (global::Util.H.XY.DJ.IA p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// A null handler is passed to Java as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);

				if (GetType () != typeof (Collector)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lutil/h/xy/dj/a;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lutil/h/xy/dj/a;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lutil_h_xy_dj_a_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lutil_h_xy_dj_a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lutil/h/xy/dj/a;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lutil_h_xy_dj_a_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lutil_h_xy_dj_a_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the handler reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_ctor_Lutil_h_xy_dj_a_arrayLutil_h_xy_dj_b_;
		[Register (".ctor", "(Lutil/h/xy/dj/a;[Lutil/h/xy/dj/b;)V", "")]
		public unsafe Collector (global::Util.H.XY.DJ.IA p0, global::Util.Bridge.Messaging.Item[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The items are copied into a temporary Java array for the constructor.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);

				if (GetType () != typeof (Collector)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lutil/h/xy/dj/a;[Lutil/h/xy/dj/b;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lutil/h/xy/dj/a;[Lutil/h/xy/dj/b;)V", __args);
					return;
				}

				if (id_ctor_Lutil_h_xy_dj_a_arrayLutil_h_xy_dj_b_ == IntPtr.Zero)
					id_ctor_Lutil_h_xy_dj_a_arrayLutil_h_xy_dj_b_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lutil/h/xy/dj/a;[Lutil/h/xy/dj/b;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lutil_h_xy_dj_a_arrayLutil_h_xy_dj_b_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lutil_h_xy_dj_a_arrayLutil_h_xy_dj_b_, __args);
			} finally {
				// Any elements the Java constructor changed are copied back into p1 before the
				// temporary array is freed. A null p1 skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static IntPtr id_ctor_arrayLutil_h_xy_dj_b_;
		[Register (".ctor", "([Lutil/h/xy/dj/b;)V", "")]
		public unsafe Collector (global::Util.Bridge.Messaging.Item[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () != typeof (Collector)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([Lutil/h/xy/dj/b;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([Lutil/h/xy/dj/b;)V", __args);
					return;
				}

				if (id_ctor_arrayLutil_h_xy_dj_b_ == IntPtr.Zero)
					id_ctor_arrayLutil_h_xy_dj_b_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lutil/h/xy/dj/b;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLutil_h_xy_dj_b_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLutil_h_xy_dj_b_, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_GetDescriptor;
		[Register ("ʻ", "()Lutil/h/xy/ct/mf;", "")]
		public override unsafe global::Util.H.XY.CT.Descriptor GetDescriptor ()
		{
			// Overrides BridgeObject's GetDescriptor and binds it to this class's own Java method.
			if (id_GetDescriptor == IntPtr.Zero)
				id_GetDescriptor = JNIEnv.GetMethodID (class_ref, "ʻ", "()Lutil/h/xy/ct/mf;");
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.Descriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetDescriptor), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_FromObject;
		[Register ("ˋ", "(Ljava/lang/Object;)Lutil/h/xy/dj/mb;", "")]
		public static unsafe global::Util.Bridge.Messaging.Collector FromObject (global::Java.Lang.Object p0)
		{
			// This is a static Java method, so its ID comes from GetStaticMethodID and the call is
			// made on the class, not on an instance.
			if (id_FromObject == IntPtr.Zero)
				id_FromObject = JNIEnv.GetStaticMethodID (class_ref, "ˋ", "(Ljava/lang/Object;)Lutil/h/xy/dj/mb;");
			try {
				// The argument is passed as a plain java.lang.Object. Null is passed as a null
				// reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Collector> (JNIEnv.CallStaticObjectMethod  (class_ref, id_FromObject, new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_GetItems;
		[Register ("ˏ", "()[Lutil/h/xy/dj/b;", "")]
		public unsafe global::Util.Bridge.Messaging.Item[] GetItems ()
		{
			if (id_GetItems == IntPtr.Zero)
				id_GetItems = JNIEnv.GetMethodID (class_ref, "ˏ", "()[Lutil/h/xy/dj/b;");
			// GetArray turns the returned Java array into a managed Item array and takes over the
			// returned local reference.
			return (global::Util.Bridge.Messaging.Item[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetItems), JniHandleOwnership.TransferLocalRef, typeof (global::Util.Bridge.Messaging.Item));
		}

	}
}
