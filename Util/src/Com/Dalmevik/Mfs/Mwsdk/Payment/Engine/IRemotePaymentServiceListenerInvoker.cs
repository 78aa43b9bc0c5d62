/*
 * Bridges the remote payment listener interface between managed code and Java in both directions.
 * Outgoing calls go through the wrapped Java object: the constructor confirms the handle
 * implements the interface, stores a global reference to its runtime class, and each of the three
 * methods lazily finds its JNI method ID on that class, fills a stack-allocated argument array and
 * invokes it. Incoming calls arrive at the static n_ methods, which wrap the raw handles and
 * dispatch to the managed implementation. Dispose frees the class reference before the base object
 * is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='RemotePaymentServiceListener']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/RemotePaymentServiceListener", DoNotGenerateAcw=true)]
	internal class IRemotePaymentServiceListenerInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener {

		/// <summary>
		/// Static peer-member table named after the remote listener interface; Validate gets the
		/// interface class from it and JniPeerMembers returns it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/RemotePaymentServiceListener", typeof (IRemotePaymentServiceListenerInvoker));

		/// <summary>
		/// Interface class handle, distinct from class_ref, which holds the concrete class of one
		/// wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the single static table, identical for every instance of this invoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance concrete class from the constructor, not the interface class; it reads as
		/// IntPtr.Zero once Dispose has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type stored in _members, which was constructed with this invoker's type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Global class reference owned by this instance: set in the constructor, deleted in
		/// Dispose, and passed to every GetMethodID lookup below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Obtains the managed object for a Java handle as the remote listener interface, with
		/// transfer deciding whether the runtime takes ownership of that reference.
		/// </summary>
		public static Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so a handle of the wrong type fails with
		/// InvalidCastException naming its actual Java class before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.payment.engine.RemotePaymentServiceListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a second Dispose does not delete the same
		/// global reference again; the base call then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is usable here because the base constructor has already stored it; the local
		/// class reference from GetObjectClass would expire with the native frame, so a global copy
		/// is kept and the local one deleted immediately.
		/// </summary>
		public IRemotePaymentServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for the incoming onDataReadyForPayment call, created on first request.
		/// </summary>
		static Delegate cb_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnDataReadyForPayment once in a delegate taking env, this and two object
		/// references with a void result, then keeps returning that instance.
		/// </summary>
		static Delegate GetOnDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_Handler ()
		{
			if (cb_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ == null)
				cb_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_);
			return cb_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_;
		}

		/// <summary>
		/// Java invokes this; the handles are wrapped with DoNotTransfer since Java keeps ownership
		/// of them, and the managed listener's OnDataReadyForPayment receives the results.
		/// </summary>
		static void n_OnDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activatedPaymentService, IntPtr native_ctx)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (native_activatedPaymentService, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext ctx = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (native_ctx, JniHandleOwnership.DoNotTransfer);
			__this.OnDataReadyForPayment (activatedPaymentService, ctx);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for onDataReadyForPayment, stored per instance and filled on first call.
		/// </summary>
		IntPtr id_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_;
		/// <summary>
		/// Calls onDataReadyForPayment on the Java object; the JNI signature lists the service and
		/// context classes and a void return.
		/// </summary>
		public unsafe void OnDataReadyForPayment (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext ctx)
		{
			if (id_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ == IntPtr.Zero)
				id_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ = JNIEnv.GetMethodID (class_ref, "onDataReadyForPayment", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;)V");
			JValue* __args = stackalloc JValue [2];
			// Null becomes IntPtr.Zero, a Java null; a non-null argument that is not a
			// Java.Lang.Object subclass makes the cast throw InvalidCastException.
			__args [0] = new JValue (activatedPaymentService == null ? IntPtr.Zero : ((global::Java.Lang.Object) activatedPaymentService).Handle);
			__args [1] = new JValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_, __args);
		}

		/// <summary>
		/// Static delegate for the incoming onAuthenticationRequired call.
		/// </summary>
		static Delegate cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation, with a delegate shape ending in a 64-bit integer after the two
		/// references.
		/// </summary>
		static Delegate GetOnAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_JHandler ()
		{
			if (cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J == null)
				cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_OnAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J);
			return cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J;
		}

		/// <summary>
		/// Wraps the service and verification-method handles without ownership; cvmResetTimeout is
		/// forwarded as received.
		/// </summary>
		static void n_OnAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J (IntPtr jnienv, IntPtr native__this, IntPtr native_activatedPaymentService, IntPtr native_cvm, long cvmResetTimeout)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (native_activatedPaymentService, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (native_cvm, JniHandleOwnership.DoNotTransfer);
			__this.OnAuthenticationRequired (activatedPaymentService, cvm, cvmResetTimeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onAuthenticationRequired, looked up on class_ref at first
		/// use.
		/// </summary>
		IntPtr id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J;
		/// <summary>
		/// J closes the parameter list in the signature, JNI's code for a long, matching the
		/// cvmResetTimeout slot.
		/// </summary>
		public unsafe void OnAuthenticationRequired (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService, global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm, long cvmResetTimeout)
		{
			if (id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J == IntPtr.Zero)
				id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J = JNIEnv.GetMethodID (class_ref, "onAuthenticationRequired", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;J)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (activatedPaymentService == null ? IntPtr.Zero : ((global::Java.Lang.Object) activatedPaymentService).Handle);
			__args [1] = new JValue (cvm == null ? IntPtr.Zero : ((global::Java.Lang.Object) cvm).Handle);
			// A primitive long needs no handle or null mapping and is stored directly.
			__args [2] = new JValue (cvmResetTimeout);
			JNIEnv.CallVoidMethod (Handle, id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J, __args);
		}

		/// <summary>
		/// Static delegate for the incoming onError call.
		/// </summary>
		static Delegate cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the one-reference delegate around n_OnError on first request and returns the
		/// stored one after.
		/// </summary>
		static Delegate GetOnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler ()
		{
			if (cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ == null)
				cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_);
			return cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_;
		}

		/// <summary>
		/// Turns the error handle into a managed wrapper without taking ownership and hands it to
		/// the managed listener's OnError.
		/// </summary>
		static void n_OnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentServiceErrorCodeSDKError)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IRemotePaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError paymentServiceErrorCodeSDKError = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError> (native_paymentServiceErrorCodeSDKError, JniHandleOwnership.DoNotTransfer);
			__this.OnError (paymentServiceErrorCodeSDKError);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onError, zero until the first call resolves it.
		/// </summary>
		IntPtr id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_;
		public unsafe void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError paymentServiceErrorCodeSDKError)
		{
			if (id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ == IntPtr.Zero)
				id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V");
			// Single argument slot; a null error is passed to Java as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentServiceErrorCodeSDKError == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentServiceErrorCodeSDKError).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_, __args);
		}

	}
}
