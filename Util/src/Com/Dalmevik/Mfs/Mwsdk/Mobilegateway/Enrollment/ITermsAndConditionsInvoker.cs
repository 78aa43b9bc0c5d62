/*
 * Wraps a Java object implementing the TermsAndConditions interface for managed callers, and
 * provides the reverse JNI callbacks for a managed implementation. The Text getter and Accept look
 * up their method IDs lazily against the runtime class held since construction. They call Java
 * through JNI on the wrapped handle and convert the results: Text becomes a managed string and
 * Accept a session peer. Accept returns an object whose invoker lives in the session wrapper type.
 */
using System;
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/interface[@name='TermsAndConditions']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditions", DoNotGenerateAcw=true)]
	internal class ITermsAndConditionsInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions {

		/// <summary>
		/// Peer member table for the TermsAndConditions interface, shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditions", typeof (ITermsAndConditionsInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Text and Accept look up their
		/// method IDs against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface before the base
			// constructor keeps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.TermsAndConditions"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference once and zeroes it, then lets the base class release the
			// object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITermsAndConditionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a short-lived local reference, so a global copy is kept and
			// the local one freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for n_GetText, created once and kept reachable for native registration.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Java-to-managed path for getText. It reads the managed Text property and returns it to
		/// Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString allocates a fresh Java string holding the managed text.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getText, looked up on the first read of Text.
		/// </summary>
		IntPtr id_getText;
		public string Text {
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a managed string.
				// TransferLocalRef lets it take over the local reference instead of leaving it
				// open in the current frame.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_Accept. It shares the receiver-only, object-returning JNI shape used by
		/// getText.
		/// </summary>
		static Delegate cb_accept;
#pragma warning disable 0169
		static Delegate GetAcceptHandler ()
		{
			if (cb_accept == null)
				cb_accept = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Accept);
			return cb_accept;
		}

		/// <summary>
		/// Java-to-managed path for accept. It calls the managed Accept and returns the session as
		/// a local JNI reference.
		/// </summary>
		static IntPtr n_Accept (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Accept ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for accept, filled on the first call.
		/// </summary>
		IntPtr id_accept;
		public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession Accept ()
		{
			if (id_accept == IntPtr.Zero)
				id_accept = JNIEnv.GetMethodID (class_ref, "accept", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession;");
			// The returned local reference is passed with TransferLocalRef, so the resulting
			// session peer owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession> (JNIEnv.CallObjectMethod  (Handle, id_accept), JniHandleOwnership.TransferLocalRef);
		}

	}
}
