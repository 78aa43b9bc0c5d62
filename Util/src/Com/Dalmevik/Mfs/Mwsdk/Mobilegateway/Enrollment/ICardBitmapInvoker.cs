/*
 * Wraps a Java object that implements the CardBitmap interface so managed code can read its file
 * type, size and resource bytes through ICardBitmap. The constructor checks the handle's type and
 * keeps a global reference to the object's runtime class. Each getter looks up its Java method ID
 * against that class once, caches it, and calls it through JNI. The static n_ methods handle the
 * reverse direction: they read the managed peer's property and return a new JNI reference to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
    [global::Android.Runtime.Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardBitmap", DoNotGenerateAcw = true)]
    internal class ICardBitmapInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap
    {
		/// <summary>
		/// Binds the Java interface name to this type; java_class_ref reads that interface's class
		/// handle from here for the instanceof test in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardBitmap", typeof (ICardBitmapInvoker));
		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		public static ICardBitmap GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument. A handle to another Java type, for example a
		/// java.lang.String, throws InvalidCastException naming that class before the base object
		/// takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.CardBitmap"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base releases the object handle; zeroing
		/// it stops a second Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which every method ID is
		/// resolved against; this instance owns it until Dispose.
		/// </summary>
		IntPtr class_ref;

		public ICardBitmapInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_getFileType;
#pragma warning disable 0169
		static Delegate GetGetFileTypeHandler ()
		{
			// Created on the first request and kept in the static field, so later requests reuse
			// the same delegate.
			if (cb_getFileType == null)
				cb_getFileType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileType);
			return cb_getFileType;
		}

		static IntPtr n_GetFileType (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes a borrowed handle here, so DoNotTransfer leaves ownership with the
			// caller; the string result goes back as a new JNI reference.
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileType);
		}
#pragma warning restore 0169

		IntPtr id_getFileType;
		public unsafe string FileType {
			get {
				// Looked up once per instance on first read; two threads reading first at the same
				// time only repeat the same lookup.
				if (id_getFileType == IntPtr.Zero)
					id_getFileType = JNIEnv.GetMethodID (class_ref, "getFileType", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after reading the string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFileType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSize);
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Size);
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSize Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtSize;");
				// The result is mapped to a managed ICardArtSize peer, which takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSize> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSize), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResource;
#pragma warning disable 0169
		static Delegate GetGetResourceHandler ()
		{
			if (cb_getResource == null)
				cb_getResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResource);
			return cb_getResource;
		}

		static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetResource ());
		}
#pragma warning restore 0169

		IntPtr id_getResource;
		public unsafe byte[] GetResource ()
		{
			if (id_getResource == IntPtr.Zero)
				id_getResource = JNIEnv.GetMethodID (class_ref, "getResource", "()[B");
			// The "()[B" signature returns a Java byte array, which is turned into a managed
			// byte[] while the local reference is released.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getResource), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
