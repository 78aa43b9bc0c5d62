using System;
using Android.Runtime;

namespace Util.Bridge.Messaging {
	/// <summary>
	/// Binds the existing Java class util/h/xy/dj/ma. DoNotGenerateAcw stops a Java callable
	/// wrapper from being generated, so that Java class must already be present in the app.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/dj/ma", DoNotGenerateAcw=true)]
	public sealed class Gateway2 : global::Java.Lang.Object
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dj/ma", typeof (Gateway2));

		/// <summary>
		/// Cached JNI class reference. FindClass fills it on first access and returns the cached
		/// value after that. It is declared new to hide the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("util/h/xy/dj/ma", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class this binding's
		/// members belong to, so member lookups resolve against util/h/xy/dj/ma.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Gateway2); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists. The transfer value
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		internal Gateway2 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe Gateway2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists before this constructor
			// body runs, so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Gateway2)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The method ID is looked up on first use and then reused. Zero means it has not been
			// resolved yet.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The wrapper takes over the new object's local reference and owns it from here.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lutil_h_xy_dj_a_;
		[Register (".ctor", "(Lutil/h/xy/dj/a;)V", "")]
		public unsafe Gateway2 (global::Util.H.XY.DJ.IA p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				if (GetType () != typeof (Gateway2)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lutil/h/xy/dj/a;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lutil/h/xy/dj/a;)V", __args);
					return;
				}

				if (id_ctor_Lutil_h_xy_dj_a_ == IntPtr.Zero)
					id_ctor_Lutil_h_xy_dj_a_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lutil/h/xy/dj/a;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lutil_h_xy_dj_a_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lutil_h_xy_dj_a_, __args);
			} finally {
				// Keeps the managed argument reachable until construction finishes, so its Java
				// handle stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_GetCollector;
		[Register ("ˊ", "()Lutil/h/xy/dj/mb;", "")]
		public unsafe global::Util.Bridge.Messaging.Collector GetCollector ()
		{
			if (id_GetCollector == IntPtr.Zero)
				id_GetCollector = JNIEnv.GetMethodID (class_ref, "ˊ", "()Lutil/h/xy/dj/mb;");
			// TransferLocalRef hands the returned local reference to the wrapper. A null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Collector> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetCollector), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_Bind;
		[Register ("ˋ", "([Lutil/h/xy/ct/me;[Lutil/h/xy/ct/rb;)Lutil/h/xy/dj/ma;", "")]
		public unsafe global::Util.Bridge.Messaging.Gateway2 Bind (global::Util.H.XY.CT.CatalogEntry[] p0, global::Util.H.XY.CT.IRb[] p1)
		{
			if (id_Bind == IntPtr.Zero)
				id_Bind = JNIEnv.GetMethodID (class_ref, "ˋ", "([Lutil/h/xy/ct/me;[Lutil/h/xy/ct/rb;)Lutil/h/xy/dj/ma;");
			// Each managed array is copied into a new Java array, which is passed in its place.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				var __rm = global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Gateway2> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_Bind, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// After the call, any elements the Java side changed are copied back into the
				// caller's array, and the temporary Java array is freed. Both steps are skipped
				// for a null argument.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both arrays reachable until the call and the copy-back are done.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static IntPtr id_Combine;
		[Register ("ˎ", "([Lutil/h/xy/dj/ra;)Lutil/h/xy/dj/ma;", "")]
		public unsafe global::Util.Bridge.Messaging.Gateway2 Combine (global::Util.Bridge.Messaging.Pair[] p0)
		{
			if (id_Combine == IntPtr.Zero)
				id_Combine = JNIEnv.GetMethodID (class_ref, "ˎ", "([Lutil/h/xy/dj/ra;)Lutil/h/xy/dj/ma;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Gateway2> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_Combine, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_Attach;
		[Register ("ˏ", "(Lutil/h/xy/ct/me;Lutil/h/xy/ct/rb;)Lutil/h/xy/dj/ma;", "")]
		public unsafe global::Util.Bridge.Messaging.Gateway2 Attach (global::Util.H.XY.CT.CatalogEntry p0, global::Util.H.XY.CT.IRb p1)
		{
			if (id_Attach == IntPtr.Zero)
				id_Attach = JNIEnv.GetMethodID (class_ref, "ˏ", "(Lutil/h/xy/ct/me;Lutil/h/xy/ct/rb;)Lutil/h/xy/dj/ma;");
			try {
				JValue* __args = stackalloc JValue [2];
				// A null argument is passed to Java as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Gateway2> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_Attach, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static IntPtr id_Resolve;
		[Register ("ᐝ", "(Lutil/h/xy/ct/me;Ljava/lang/String;)Lutil/h/xy/dj/ma;", "")]
		public unsafe global::Util.Bridge.Messaging.Gateway2 Resolve (global::Util.H.XY.CT.CatalogEntry p0, string p1)
		{
			if (id_Resolve == IntPtr.Zero)
				id_Resolve = JNIEnv.GetMethodID (class_ref, "ᐝ", "(Lutil/h/xy/ct/me;Ljava/lang/String;)Lutil/h/xy/dj/ma;");
			// The managed string is converted to a Java string for the call. The finally block
			// deletes its local reference even if the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (native_p1);
				var __rm = global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Gateway2> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_Resolve, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This uses the same Java method name as Resolve but a different signature, so it needs
		/// its own cached method ID.
		/// </summary>
		static IntPtr id_ResolveAll;
		[Register ("ᐝ", "([Lutil/h/xy/ct/me;[Ljava/lang/String;)Lutil/h/xy/dj/ma;", "")]
		public unsafe global::Util.Bridge.Messaging.Gateway2 ResolveAll (global::Util.H.XY.CT.CatalogEntry[] p0, string[] p1)
		{
			if (id_ResolveAll == IntPtr.Zero)
				id_ResolveAll = JNIEnv.GetMethodID (class_ref, "ᐝ", "([Lutil/h/xy/ct/me;[Ljava/lang/String;)Lutil/h/xy/dj/ma;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				var __rm = global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Gateway2> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_ResolveAll, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
