/*
 * Wraps a Java object that implements the PendingCardActivation interface so managed code can call
 * it, and supplies static callbacks that let Java call into a managed implementation of the same
 * interface. Each managed member looks up its Java method ID on first use, caches it in a
 * per-instance field, and then invokes it through JNI on the wrapped handle, turning returned
 * local references into managed peers. The constructor checks the handle's Java type and keeps a
 * global reference to the object's runtime class. Every method ID lookup resolves against that
 * class, and Dispose releases it. The n_ methods run the reverse path: they resolve the Java-side
 * receiver and arguments to managed objects and forward to the interface members.
 */
using System;
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/interface[@name='PendingCardActivation']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivation", DoNotGenerateAcw=true)]
	internal class IPendingCardActivationInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation {

		/// <summary>
		/// Peer member table keyed by the JNI interface name and shared by all instances. It is the
		/// source of both java_class_ref and the managed peer type reported by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivation", typeof (IPendingCardActivationInvoker));

		/// <summary>
		/// Handle of the interface's class as resolved by the peer member table. Only Validate uses
		/// it, for the instance check, unlike class_ref, which is the concrete runtime class of one
		/// wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class rather than the interface class, so after
			// Dispose this is zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every GetMethodID call below resolves against it, so a lookup that
		/// first happens after disposal has no class to search.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle. transfer decides whether the caller's
		/// reference is taken over or left untouched.
		/// </summary>
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, before the handle is stored. A
			// handle whose object does not implement the interface is therefore rejected with an
			// InvalidCastException naming its actual Java class, and no peer is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.PendingCardActivation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is deleted only when set and then zeroed, so a second Dispose
			// does not delete it again. Base disposal runs last to release the object handle
			// itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPendingCardActivationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference for the instance's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_GetAppToAppData, held in a static field so one wrapper is created and
		/// stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getAppToAppData;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate on the first call and returns the cached one on
		/// later calls.
		/// </summary>
		static Delegate GetGetAppToAppDataHandler ()
		{
			if (cb_getAppToAppData == null)
				cb_getAppToAppData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppToAppData);
			return cb_getAppToAppData;
		}

		/// <summary>
		/// Entry point for a Java call to getAppToAppData on an object backed by a managed
		/// implementation. It looks up the managed receiver without taking ownership of the
		/// incoming reference and returns the property value as a new local JNI reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetAppToAppData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppToAppData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getAppToAppData. Zero means it has not been looked up yet for
		/// this instance.
		/// </summary>
		IntPtr id_getAppToAppData;
		public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppData AppToAppData {
			get {
				if (id_getAppToAppData == IntPtr.Zero)
					id_getAppToAppData = JNIEnv.GetMethodID (class_ref, "getAppToAppData", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AppToAppData;");
				// CallObjectMethod yields a local reference. TransferLocalRef hands that reference
				// to GetObject, which takes ownership of it, so this getter does not delete it
				// itself.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppData> (JNIEnv.CallObjectMethod  (Handle, id_getAppToAppData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy static delegate scheme as cb_getAppToAppData, here for getCardArt.
		/// </summary>
		static Delegate cb_getCardArt;
#pragma warning disable 0169
		static Delegate GetGetCardArtHandler ()
		{
			if (cb_getCardArt == null)
				cb_getCardArt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardArt);
			return cb_getCardArt;
		}

		/// <summary>
		/// Forwards a Java getCardArt call to the managed CardArt property and returns the result
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetCardArt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardArt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCardArt. It is filled on the first read of CardArt.
		/// </summary>
		IntPtr id_getCardArt;
		public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArt CardArt {
			get {
				if (id_getCardArt == IntPtr.Zero)
					id_getCardArt = JNIEnv.GetMethodID (class_ref, "getCardArt", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt;");
				// The returned local reference is owned by the resulting ICardArt peer, as in
				// AppToAppData.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArt> (JNIEnv.CallObjectMethod  (Handle, id_getCardArt), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Forwards a Java getState call to the managed State property.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		IntPtr id_getState;
		/// <summary>
		/// Unlike the other getters, State resolves to the class type PendingCardActivationState
		/// rather than an interface, so GetObject builds a class peer for the returned reference.
		/// </summary>
		public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.PendingCardActivationState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivationState;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.PendingCardActivationState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getThreeDSecure;
#pragma warning disable 0169
		static Delegate GetGetThreeDSecureHandler ()
		{
			if (cb_getThreeDSecure == null)
				cb_getThreeDSecure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreeDSecure);
			return cb_getThreeDSecure;
		}

		/// <summary>
		/// Forwards a Java getThreeDSecure call to the managed ThreeDSecure property.
		/// </summary>
		static IntPtr n_GetThreeDSecure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ThreeDSecure);
		}
#pragma warning restore 0169

		IntPtr id_getThreeDSecure;
		/// <summary>
		/// Returns the IThreeDSecure peer for the Java object that getThreeDSecure returns, looking
		/// up the method ID once per instance.
		/// </summary>
		public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecure ThreeDSecure {
			get {
				if (id_getThreeDSecure == IntPtr.Zero)
					id_getThreeDSecure = JNIEnv.GetMethodID (class_ref, "getThreeDSecure", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecure> (JNIEnv.CallObjectMethod  (Handle, id_getThreeDSecure), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the activate overload that takes a byte array and a listener. Its JNI shape
		/// is receiver plus two object arguments with a void return.
		/// </summary>
		static Delegate cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
		static Delegate GetActivate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
		{
			if (cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
				cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
			return cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		}

		/// <summary>
		/// Java-to-managed path for activate(byte[], listener). The Java array is copied into a new
		/// managed array, the managed Activate runs, and the managed contents are then copied back
		/// into the Java array. This lets changes made by the implementation reach the Java caller.
		/// A null array skips the copy-back.
		/// </summary>
		static void n_Activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otp, IntPtr native_mgDigitizationListener)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] otp = (byte[]) JNIEnv.GetArray (native_otp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_mgDigitizationListener, JniHandleOwnership.DoNotTransfer);
			__this.Activate (otp, mgDigitizationListener);
			if (otp != null)
				JNIEnv.CopyArray (otp, native_otp);
		}
#pragma warning restore 0169

		IntPtr id_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		/// <summary>
		/// Because Java receives a copy, results flow back only through the copy-back step. For
		/// example, a 6-byte otp becomes a fresh Java byte[6]; if the Java method overwrites those
		/// bytes, the same 6 new values land in the caller's otp after the call.
		/// </summary>
		public unsafe void Activate (byte[] otp, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener)
		{
			if (id_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == IntPtr.Zero)
				id_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNIEnv.GetMethodID (class_ref, "activate", "([BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V");
			// The Java array is a new local reference holding a copy of otp's bytes.
			IntPtr native_otp = JNIEnv.NewArray (otp);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_otp);
			// A null listener is passed as a null Java reference. Otherwise the listener must be a
			// Java.Lang.Object, and its underlying handle is passed.
			__args [1] = new JValue (mgDigitizationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) mgDigitizationListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_, __args);
			// The copy-back and the release of the local array reference happen only for a
			// non-null array.
			if (otp != null) {
				JNIEnv.CopyArray (native_otp, otp);
				JNIEnv.DeleteLocalRef (native_otp);
			}
		}

		/// <summary>
		/// Delegate for the activate overload that takes only a listener.
		/// </summary>
		static Delegate cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
		static Delegate GetActivate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
		{
			if (cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
				cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
			return cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		}

		/// <summary>
		/// Resolves the Java listener argument to its managed peer without taking ownership and
		/// forwards it to Activate.
		/// </summary>
		static void n_Activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mgDigitizationListener)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_mgDigitizationListener, JniHandleOwnership.DoNotTransfer);
			__this.Activate (mgDigitizationListener);
		}
#pragma warning restore 0169

		IntPtr id_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		public unsafe void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener)
		{
			// Java overloads share the name "activate" and differ only in their JNI signature, so
			// each overload keeps its own cached ID.
			if (id_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == IntPtr.Zero)
				id_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNIEnv.GetMethodID (class_ref, "activate", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mgDigitizationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) mgDigitizationListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_, __args);
		}

		/// <summary>
		/// Delegate for the activate overload taking an int and a listener. The JNI shape adds a
		/// primitive int argument.
		/// </summary>
		static Delegate cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
		static Delegate GetActivate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
		{
			if (cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
				cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
			return cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion; only the receiver and listener
		/// are looked up as peers.
		/// </summary>
		static void n_Activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_mgDigitizationListener)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_mgDigitizationListener, JniHandleOwnership.DoNotTransfer);
			__this.Activate (resultCode, mgDigitizationListener);
		}
#pragma warning restore 0169

		IntPtr id_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		public unsafe void Activate (int resultCode, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener)
		{
			if (id_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == IntPtr.Zero)
				id_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNIEnv.GetMethodID (class_ref, "activate", "(ILcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V");
			JValue* __args = stackalloc JValue [2];
			// resultCode is passed to Java unchanged as a JNI int, with no range check here.
			__args [0] = new JValue (resultCode);
			__args [1] = new JValue (mgDigitizationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) mgDigitizationListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_, __args);
		}

		/// <summary>
		/// Delegate for invokeIdvSelection, built lazily like the others.
		/// </summary>
		static Delegate cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
		static Delegate GetInvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
		{
			if (cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
				cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
			return cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		}

		/// <summary>
		/// Forwards a Java invokeIdvSelection call to the managed implementation, passing the
		/// resolved listener.
		/// </summary>
		static void n_InvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mgDigitizationListener)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_mgDigitizationListener, JniHandleOwnership.DoNotTransfer);
			__this.InvokeIdvSelection (mgDigitizationListener);
		}
#pragma warning restore 0169

		IntPtr id_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
		/// <summary>
		/// Calls Java invokeIdvSelection with the listener's handle, or a null reference when the
		/// listener is null. It returns nothing, so any outcome reaches the caller only through the
		/// listener.
		/// </summary>
		public unsafe void InvokeIdvSelection (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener mgDigitizationListener)
		{
			if (id_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == IntPtr.Zero)
				id_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNIEnv.GetMethodID (class_ref, "invokeIdvSelection", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mgDigitizationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) mgDigitizationListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_, __args);
		}

	}
}
