/*
 * Wraps a Java object implementing the MGConfiguration interface so managed code can read its
 * configuration name over JNI. The constructor validates the handle and keeps a global reference
 * to the object's class, against which the getter resolves and caches its method ID on first use.
 * The static n_ method serves the reverse path, returning the managed peer's name to Java as a new
 * Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {

	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConfiguration", DoNotGenerateAcw=true)]
	internal class IMGConfigurationInvoker : global::Java.Lang.Object, IMGConfiguration {
		/// <summary>
		/// Global ref to the wrapped object's runtime class; the method-ID lookup needs it and
		/// Dispose releases it.
		/// </summary>
		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {return class_ref;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {return _members.ManagedPeerType;}
		}

		public static IMGConfiguration? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMGConfiguration> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so handles of other Java types throw
		/// InvalidCastException instead of creating a broken wrapper.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.MGConfiguration"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zero check plus reset make a repeated Dispose leave the global ref alone.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMGConfigurationInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class ref is promoted to a global ref so it remains valid after this JNI
			// frame, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getConfigurationName;
#pragma warning disable 0169
		static Delegate GetGetConfigurationNameHandler ()
		{
			if (cb_getConfigurationName == null)
				cb_getConfigurationName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfigurationName);
			return cb_getConfigurationName;
		}

		/// <summary>
		/// Borrows native__this with DoNotTransfer; NewString produces the Java string that is
		/// handed back as the return value.
		/// </summary>
		static IntPtr n_GetConfigurationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ConfigurationName);
		}
#pragma warning restore 0169

		IntPtr id_getConfigurationName;
		public string? ConfigurationName {
			get {
				// The lookup runs once per instance; later reads reuse the cached ID.
				if (id_getConfigurationName == IntPtr.Zero)
					id_getConfigurationName = JNIEnv.GetMethodID (class_ref, "getConfigurationName", "()Ljava/lang/String;");
				// GetString copies the Java result into a managed string and releases the local
				// reference it was handed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConfigurationName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Links the Java interface name to this invoker; JniPeerMembers, ThresholdType and
		/// java_class_ref come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConfiguration", typeof (IMGConfigurationInvoker));
	}

}
