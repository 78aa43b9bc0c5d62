/*
 * Wraps a Java object that implements CardEligibilityListener so managed code can call its onError
 * and onSuccess, and routes calls made from Java into managed listener implementations. The
 * constructor checks the handle's Java type, then keeps a global reference to the object's
 * concrete class. Outgoing calls look up their JNI method IDs against that class on first use and
 * cache them per instance. Incoming calls enter through static n_ methods, reached via delegates
 * cached in static fields, which rebuild the managed listener and its arguments from raw handles.
 * Dispose releases the class reference the constructor took.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.listener']/interface[@name='CardEligibilityListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListener", DoNotGenerateAcw=true)]
	internal class ICardEligibilityListenerInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener {

		/// <summary>
		/// Binds this wrapper to the Java interface name; its PeerReference supplies the interface
		/// class that Validate tests against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListener", typeof (ICardEligibilityListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, owned by this wrapper
		/// from construction until Dispose; method IDs are resolved against it rather than against
		/// the interface.
		/// </summary>
		IntPtr class_ref;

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
			// Reports the concrete instance class held in class_ref, not the interface class known
			// to _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the listener interface;
		/// transfer decides whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object of the wrong Java type
		/// fails with an InvalidCastException naming its actual class instead of producing a
		/// wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.listener.CardEligibilityListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checked and then zeroed so that a second Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardEligibilityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current native frame; it
			// is promoted to a global one so it outlives the constructor, and the local one is
			// then deleted to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the callback delegate once created; it is built on the first request and returned
		/// unchanged on every later one.
		/// </summary>
		static Delegate cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler ()
		{
			if (cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == null)
				cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_);
			return cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
		}

		/// <summary>
		/// Entry point for Java calling onError on a managed listener. Both handles are borrowed
		/// (DoNotTransfer) because the Java caller still owns those references, and the call is
		/// forwarded to the managed OnError.
		/// </summary>
		static void n_OnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnError (error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, zero until the first OnError call on this instance.
		/// </summary>
		IntPtr id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
		public unsafe void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error)
		{
			// Resolved by name and JNI signature against class_ref, once per wrapper instance.
			if (id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == IntPtr.Zero)
				id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V");
			// One JValue slot per Java parameter, allocated on the stack so no heap allocation is
			// made per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_, __args);
		}

		static Delegate cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_Handler ()
		{
			if (cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_ == null)
				cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_);
			return cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_;
		}

		/// <summary>
		/// Same path as the error handler but with two arguments: the terms-and-conditions and
		/// issuer-data handles are wrapped separately, in that order, before the managed OnSuccess
		/// is called.
		/// </summary>
		static void n_OnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_termsAndConditions, IntPtr native_issuerData)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions termsAndConditions = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions> (native_termsAndConditions, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerData issuerData = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerData> (native_issuerData, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (termsAndConditions, issuerData);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_;
		public unsafe void OnSuccess (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions termsAndConditions, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerData issuerData)
		{
			if (id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_ == IntPtr.Zero)
				id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditions;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IssuerData;)V");
			// Arguments are packed in the order of the signature; swapping them would pass each
			// object in the other's parameter slot.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (termsAndConditions);
			__args [1] = new JValue (issuerData);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_, __args);
		}

	}
}
