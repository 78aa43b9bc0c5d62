/*
 * Wraps a Java object that implements the MGCardLiteEntry interface so managed code can read its
 * card status and digital card id through JNI. The constructor first checks the handle's Java
 * type. It then keeps a global reference to the object's runtime class, and each property getter
 * looks up its method ID against that class on first use, caches it, and calls into Java. The
 * static n_ methods run the other way: Java hands them a raw object pointer, they find the managed
 * IMGCardLiteEntry peer, and they marshal its property back as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type, since it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardLiteEntry", DoNotGenerateAcw=true)]
	internal class IMGCardLiteEntryInvoker : global::Java.Lang.Object, IMGCardLiteEntry {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, taken in the constructor;
		/// method IDs are resolved against it, and it is zero after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the interface class itself as resolved through _members; Validate tests
		/// instances against this, not against class_ref.
		/// </summary>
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

		public static IMGCardLiteEntry? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMGCardLiteEntry> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object is not an
		/// MGCardLiteEntry throws InvalidCastException naming both types before any wrapper state
		/// exists.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.MGCardLiteEntry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset make a repeated Dispose skip the class
			// reference instead of deleting the same global ref twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMGCardLiteEntryInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref valid only in the current JNI frame, so it is
			// promoted to a global ref and the local one freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and reused, so each later lookup gets the same delegate.
		/// </summary>
		static Delegate? cb_getCardStatus;
#pragma warning disable 0169
		static Delegate GetGetCardStatusHandler ()
		{
			if (cb_getCardStatus == null)
				cb_getCardStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardStatus);
			return cb_getCardStatus;
		}

		/// <summary>
		/// DoNotTransfer leaves Java's reference to native__this alone; the CardStatus result
		/// becomes a new local handle returned to Java.
		/// </summary>
		static IntPtr n_GetCardStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CardStatus);
		}
#pragma warning restore 0169

		IntPtr id_getCardStatus;
		public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardStatus CardStatus {
			get {
				// A zero ID means it has not been looked up yet; the cache is per instance, tied
				// to this object's class_ref.
				if (id_getCardStatus == IntPtr.Zero)
					id_getCardStatus = JNIEnv.GetMethodID (class_ref, "getCardStatus", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardStatus;");
				// TransferLocalRef gives the returned local reference to the managed wrapper, so
				// it does not linger in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardStatus> (JNIEnv.CallObjectMethod (Handle, id_getCardStatus), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDigitalCardId;
#pragma warning disable 0169
		static Delegate GetGetDigitalCardIdHandler ()
		{
			if (cb_getDigitalCardId == null)
				cb_getDigitalCardId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDigitalCardId);
			return cb_getDigitalCardId;
		}

		static IntPtr n_GetDigitalCardId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DigitalCardId);
		}
#pragma warning restore 0169

		IntPtr id_getDigitalCardId;
		public string? DigitalCardId {
			get {
				if (id_getDigitalCardId == IntPtr.Zero)
					id_getDigitalCardId = JNIEnv.GetMethodID (class_ref, "getDigitalCardId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one and takes ownership of the
				// returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDigitalCardId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ties the Java interface name to this invoker type; JniPeerMembers, ThresholdType and
		/// java_class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardLiteEntry", typeof (IMGCardLiteEntryInvoker));
	}

}
