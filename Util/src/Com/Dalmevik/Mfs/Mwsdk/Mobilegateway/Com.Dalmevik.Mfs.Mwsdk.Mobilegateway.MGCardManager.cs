/*
 * Wraps a Java object implementing the MGCardManager interface so that managed code can ask it for
 * the card list. The constructor validates the handle against the interface and keeps a global
 * reference to the object's runtime class. GetCardList resolves the Java method ID against that
 * class once, packs the listener into a one-slot argument array and makes a void call; results
 * travel only through the listener. The static n_ method serves calls coming from Java: it finds
 * the managed IMGCardManager peer and the listener's managed wrapper, then forwards the call.
 * Dispose drops the class reference before base cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {

	/// <summary>
	/// DoNotGenerateAcw: this type only wraps existing Java objects, so no Java callable wrapper is
	/// made for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardManager", DoNotGenerateAcw=true)]
	internal class IMGCardManagerInvoker : global::Java.Lang.Object, IMGCardManager {
		/// <summary>
		/// Global ref to the wrapped object's runtime class; set in the constructor, used for
		/// method-ID lookups, and reset to zero in Dispose.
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

		public static IMGCardManager? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMGCardManager> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a wrong-typed handle fails with
		/// InvalidCastException rather than yielding a wrapper whose calls break later.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.MGCardManager"));
			return handle;
		}

		/// <summary>
		/// Checking for zero and then clearing keeps a second Dispose from deleting the global ref
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMGCardManagerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class ref from GetObjectClass would expire with the current JNI frame; the
			// global copy outlives it and the local one is released right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed entry point; created on first request by the
		/// handler method below.
		/// </summary>
		static Delegate? cb_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_;
#pragma warning disable 0169
		static Delegate GetGetCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_Handler ()
		{
			if (cb_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_ == null)
				cb_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_);
			return cb_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_;
		}

		/// <summary>
		/// Entry point for calls from Java: both handles are borrowed with DoNotTransfer, so the
		/// caller keeps its references.
		/// </summary>
		static void n_GetCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardListFetchListener)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener? cardListFetchListener = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener> (native_cardListFetchListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a null listener from Java is passed
			// through unchanged.
			__this.GetCardList (cardListFetchListener!);
		}
#pragma warning restore 0169

		IntPtr id_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_;
		/// <summary>
		/// getCardList returns void, so nothing comes back from this call; the card list can only
		/// reach the caller through the listener.
		/// </summary>
		public unsafe void GetCardList (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener? cardListFetchListener)
		{
			// The method ID is looked up against class_ref on the first call and cached per
			// instance for later calls.
			if (id_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_ == IntPtr.Zero)
				id_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_ = JNIEnv.GetMethodID (class_ref, "getCardList", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardListFetchListener;)V");
			// One stack slot, matching the single parameter in the JNI signature; it lives only
			// for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cardListFetchListener);
			JNIEnv.CallVoidMethod (Handle, id_getCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_, __args);
		}

		/// <summary>
		/// Maps the Java interface name to this invoker; backs JniPeerMembers, ThresholdType and
		/// java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardManager", typeof (IMGCardManagerInvoker));
	}

}
