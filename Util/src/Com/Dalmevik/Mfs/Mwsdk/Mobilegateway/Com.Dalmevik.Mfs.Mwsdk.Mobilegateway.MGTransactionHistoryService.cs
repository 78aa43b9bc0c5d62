/*
 * Wraps a Java object implementing the MGTransactionHistoryService interface so that managed code
 * can ask for a transaction history refresh. The constructor checks the handle's type and keeps a
 * global reference to the object's class. RefreshHistory resolves its method ID once and turns the
 * three string arguments into Java local references. It passes them with the listener in signature
 * order, then frees those references after the void call; history data can only arrive through the
 * listener. The static n_ method serves the reverse path, unpacking Java arguments into managed
 * values and forwarding to the managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {

	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGTransactionHistoryService", DoNotGenerateAcw=true)]
	internal class IMGTransactionHistoryServiceInvoker : global::Java.Lang.Object, IMGTransactionHistoryService {
		/// <summary>
		/// Global ref to the wrapped object's runtime class; used for the method-ID lookup,
		/// released and zeroed in Dispose.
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

		public static IMGTransactionHistoryService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMGTransactionHistoryService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not an MGTransactionHistoryService
		/// throws InvalidCastException naming both types.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.MGTransactionHistoryService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset keep a second Dispose from deleting the global ref
			// twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMGTransactionHistoryServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class ref from GetObjectClass is valid only in this JNI frame; the global
			// copy is kept and the local one freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path; created once by the handler method below
		/// and reused afterwards.
		/// </summary>
		static Delegate? cb_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_;
#pragma warning disable 0169
		static Delegate GetRefreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_Handler ()
		{
			if (cb_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_ == null)
				cb_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RefreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_);
			return cb_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java with four object handles after the environment
		/// and receiver.
		/// </summary>
		static void n_RefreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken, IntPtr native_digitalCardId, IntPtr native_timeStamp, IntPtr native_transactionHistoryListener)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionHistoryService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionHistoryService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies each string without taking ownership, so the Java caller's
			// references stay valid.
			string? accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			string? digitalCardId = JNIEnv.GetString (native_digitalCardId, JniHandleOwnership.DoNotTransfer);
			string? timeStamp = JNIEnv.GetString (native_timeStamp, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITransactionHistoryListener? transactionHistoryListener = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITransactionHistoryListener> (native_transactionHistoryListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! marks only silence nullable warnings; null strings or a null listener from
			// Java are forwarded as null.
			__this.RefreshHistory (accessToken!, digitalCardId!, timeStamp!, transactionHistoryListener!);
		}
#pragma warning restore 0169

		IntPtr id_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_;
		/// <summary>
		/// Returns nothing; any history result is delivered through transactionHistoryListener.
		/// </summary>
		public unsafe void RefreshHistory (string? accessToken, string? digitalCardId, string? timeStamp, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITransactionHistoryListener? transactionHistoryListener)
		{
			// Looked up against class_ref on the first call and cached per instance, so later
			// calls skip the lookup.
			if (id_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_ == IntPtr.Zero)
				id_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_ = JNIEnv.GetMethodID (class_ref, "refreshHistory", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/TransactionHistoryListener;)V");
			// Each string becomes a new Java local reference that this method owns and must delete
			// after the call.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			IntPtr native_timeStamp = JNIEnv.NewString (timeStamp);
			// Four stack slots, filled in the order of the JNI signature: token, card id,
			// timestamp, listener; swapping them would pass values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_accessToken);
			__args [1] = new JValue (native_digitalCardId);
			__args [2] = new JValue (native_timeStamp);
			// The listener is wrapped directly from the managed object, so no extra local
			// reference is created for it.
			__args [3] = new JValue (transactionHistoryListener);
			JNIEnv.CallVoidMethod (Handle, id_refreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_, __args);
			// The three strings created above are freed here so repeated calls do not pile up
			// local references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_accessToken);
			JNIEnv.DeleteLocalRef (native_digitalCardId);
			JNIEnv.DeleteLocalRef (native_timeStamp);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type; JniPeerMembers, ThresholdType and
		/// java_class_ref read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGTransactionHistoryService", typeof (IMGTransactionHistoryServiceInvoker));
	}

}
