using System;
using Android.Runtime;

namespace Util.Bridge.Messaging {
	/// <summary>
	/// Binds util/h/xy/dj/ra. It is built from a CatalogEntry and an IChangeListener, which GetKey
	/// and GetValue read back.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/dj/ra", DoNotGenerateAcw=true)]
	public sealed class Pair : global::Util.H.XY.CT.BridgeObject {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dj/ra", typeof (Pair));

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI class reference, filled by FindClass on first access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("util/h/xy/dj/ra", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Pair); }
		}

		internal Pair (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lutil_h_xy_ct_me_Lutil_h_xy_ct_rb_;
		[Register (".ctor", "(Lutil/h/xy/ct/me;Lutil/h/xy/ct/rb;)V", "")]
		public unsafe Pair (global::Util.H.XY.CT.CatalogEntry p0, global::Util.H.XY.CT.IRb p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				// A null entry or a null listener is passed to Java as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);

				if (GetType () != typeof (Pair)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lutil/h/xy/ct/me;Lutil/h/xy/ct/rb;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lutil/h/xy/ct/me;Lutil/h/xy/ct/rb;)V", __args);
					return;
				}

				if (id_ctor_Lutil_h_xy_ct_me_Lutil_h_xy_ct_rb_ == IntPtr.Zero)
					id_ctor_Lutil_h_xy_ct_me_Lutil_h_xy_ct_rb_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lutil/h/xy/ct/me;Lutil/h/xy/ct/rb;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lutil_h_xy_ct_me_Lutil_h_xy_ct_rb_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lutil_h_xy_ct_me_Lutil_h_xy_ct_rb_, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static IntPtr id_GetDescriptor;
		[Register ("ʻ", "()Lutil/h/xy/ct/mf;", "")]
		public override unsafe global::Util.H.XY.CT.Descriptor GetDescriptor ()
		{
			if (id_GetDescriptor == IntPtr.Zero)
				id_GetDescriptor = JNIEnv.GetMethodID (class_ref, "ʻ", "()Lutil/h/xy/ct/mf;");
			// A null Java result gives null. Otherwise the wrapper takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.Descriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetDescriptor), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_GetValue;
		[Register ("ˋ", "()Lutil/h/xy/ct/rb;", "")]
		public unsafe global::Util.H.XY.CT.IRb GetValue ()
		{
			// Method IDs are resolved against this class only, so a Java name reused in another
			// class does not clash.
			if (id_GetValue == IntPtr.Zero)
				id_GetValue = JNIEnv.GetMethodID (class_ref, "ˋ", "()Lutil/h/xy/ct/rb;");
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.IRb> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetValue), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_GetKey;
		[Register ("ˎ", "()Lutil/h/xy/ct/me;", "")]
		public unsafe global::Util.H.XY.CT.CatalogEntry GetKey ()
		{
			if (id_GetKey == IntPtr.Zero)
				id_GetKey = JNIEnv.GetMethodID (class_ref, "ˎ", "()Lutil/h/xy/ct/me;");
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetKey), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_FromObject;
		[Register ("ˎ", "(Ljava/lang/Object;)Lutil/h/xy/dj/ra;", "")]
		public static unsafe global::Util.Bridge.Messaging.Pair FromObject (global::Java.Lang.Object p0)
		{
			// FromObject shares its Java name with GetKey but is static and has a different
			// signature, so it keeps its own ID, obtained with GetStaticMethodID.
			if (id_FromObject == IntPtr.Zero)
				id_FromObject = JNIEnv.GetStaticMethodID (class_ref, "ˎ", "(Ljava/lang/Object;)Lutil/h/xy/dj/ra;");
			try {
				var __rm = global::Java.Lang.Object.GetObject<global::Util.Bridge.Messaging.Pair> (JNIEnv.CallStaticObjectMethod  (class_ref, id_FromObject, new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
