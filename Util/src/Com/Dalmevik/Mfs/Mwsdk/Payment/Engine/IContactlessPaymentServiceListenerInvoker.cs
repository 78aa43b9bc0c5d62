/*
 * Lets managed code call a Java object that implements the ContactlessPaymentServiceListener
 * interface through JNI, and lets Java call back into a managed implementation of the same
 * interface. The constructor checks the handle's Java type and keeps a global reference to the
 * object's concrete class. Each outgoing method resolves its JNI method ID against that class on
 * first use, caches it in an instance field, then calls CallVoidMethod on the wrapped handle. The
 * static n_ methods go the other way: they turn the Java receiver and arguments into managed
 * objects and call the matching interface method, with each Get...Handler lazily building and
 * caching the delegate around one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
    [global::Android.Runtime.Register("com/dalmevik/mfs/mwsdk/payment/engine/ContactlessPaymentServiceListener", DoNotGenerateAcw=true)]
    internal class IContactlessPaymentServiceListenerInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener
    {
        /// <summary>
        /// Peer metadata for the Java interface type; java_class_ref reads the interface's class
        /// handle from it, and Validate uses that handle for its instance-of check.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/ContactlessPaymentServiceListener", typeof (IContactlessPaymentServiceListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns class_ref, the wrapped object's own runtime class, rather than the interface
        /// class held in _members.
        /// </summary>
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
        /// Global reference to the wrapped object's runtime class, set in the constructor and
        /// released in Dispose; every method-ID lookup below goes through it, so it must stay valid
        /// for as long as methods are called.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed object for handle; transfer decides who owns the JNI reference
        /// afterwards.
        /// </summary>
        public static new global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose Java object does not
        /// implement the interface is rejected with InvalidCastException before the base class
        /// wraps it; the message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.payment.engine.ContactlessPaymentServiceListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference and zeroes the field, so a second Dispose skips the
        /// delete instead of freeing the same reference twice; the base call then releases the
        /// object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IContactlessPaymentServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame, so it is promoted to a global reference for class_ref, and the local one is
            // deleted at once so it does not keep holding a slot in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed onFirstTapCompleted path, built on the first
        /// request and reused after that; _JniMarshal_PP_V takes the JNI env and this pointers and
        /// returns void, matching n_OnFirstTapCompleted.
        /// </summary>
        static Delegate? cb_onFirstTapCompleted;
        static Delegate GetOnFirstTapCompletedHandler ()
        {
            if (cb_onFirstTapCompleted == null)
                cb_onFirstTapCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFirstTapCompleted);
            return cb_onFirstTapCompleted;
        }

        /// <summary>
        /// Runs when Java invokes onFirstTapCompleted on a managed implementation. It finds the
        /// managed object behind native__this with DoNotTransfer, because that reference belongs to
        /// the JNI caller, and forwards the call.
        /// </summary>
        static void n_OnFirstTapCompleted (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFirstTapCompleted ();
        }

        /// <summary>
        /// Method ID cache. It is per instance because it is resolved against this object's
        /// class_ref, and IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onFirstTapCompleted;
        /// <summary>
        /// Resolves "onFirstTapCompleted" with signature "()V" (no arguments, void) on the first
        /// call, then invokes it on the wrapped Java object.
        /// </summary>
        public unsafe void OnFirstTapCompleted ()
        {
            if (id_onFirstTapCompleted == IntPtr.Zero)
                id_onFirstTapCompleted = JNIEnv.GetMethodID (class_ref, "onFirstTapCompleted", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onFirstTapCompleted);
        }

        static Delegate? cb_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_;
        /// <summary>
        /// _JniMarshal_PPL_V adds one object reference after the env and this pointers, matching
        /// n_OnReadyToTap's three IntPtr parameters.
        /// </summary>
        static Delegate GetOnReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Handler ()
        {
            if (cb_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_ == null)
                cb_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_);
            return cb_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_;
        }

        /// <summary>
        /// Wraps both the listener and the activated payment service without taking ownership of
        /// their JNI references, then calls the managed OnReadyToTap.
        /// </summary>
        static void n_OnReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activatedPaymentService)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var activatedPaymentService = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (native_activatedPaymentService, JniHandleOwnership.DoNotTransfer);
            __this.OnReadyToTap (activatedPaymentService!);
        }

        IntPtr id_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_;
        public unsafe void OnReadyToTap (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService)
        {
            // GetMethodID needs the exact signature, so the PaymentService parameter type is
            // spelled out in JNI form.
            if (id_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_ == IntPtr.Zero)
                id_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_ = JNIEnv.GetMethodID (class_ref, "onReadyToTap", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;)V");
            // One stack-allocated JValue slot carries the argument; a null payment service is sent
            // as IntPtr.Zero, which Java receives as null.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (activatedPaymentService == null ? IntPtr.Zero : ((global::Java.Lang.Object) activatedPaymentService).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_, __args);
        }

        static Delegate? cb_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_;
        static Delegate GetOnTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_Handler ()
        {
            if (cb_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ == null)
                cb_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_);
            return cb_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_;
        }

        /// <summary>
        /// Same shape as the OnReadyToTap callback, but the single argument is wrapped as a
        /// transaction context before the managed OnTransactionCompleted runs.
        /// </summary>
        static void n_OnTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var ctx = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (native_ctx, JniHandleOwnership.DoNotTransfer);
            __this.OnTransactionCompleted (ctx!);
        }

        IntPtr id_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_;
        public unsafe void OnTransactionCompleted (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext ctx)
        {
            if (id_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ == IntPtr.Zero)
                id_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_ = JNIEnv.GetMethodID (class_ref, "onTransactionCompleted", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;)V");
            // The context's Java handle goes in the only slot, or IntPtr.Zero when ctx is null.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_, __args);
        }

        static Delegate? cb_onTransactionStarted;
        static Delegate GetOnTransactionStartedHandler ()
        {
            if (cb_onTransactionStarted == null)
                cb_onTransactionStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTransactionStarted);
            return cb_onTransactionStarted;
        }

        /// <summary>
        /// Receives the argument-free onTransactionStarted call from Java and forwards it to the
        /// managed listener.
        /// </summary>
        static void n_OnTransactionStarted (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnTransactionStarted ();
        }

        IntPtr id_onTransactionStarted;
        public unsafe void OnTransactionStarted ()
        {
            if (id_onTransactionStarted == IntPtr.Zero)
                id_onTransactionStarted = JNIEnv.GetMethodID (class_ref, "onTransactionStarted", "()V");
            // Invokes the Java method with no argument array, since its signature is "()V".
            JNIEnv.CallVoidMethod (Handle, id_onTransactionStarted);
        }

        static Delegate? cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J;
        static Delegate GetOnAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_JHandler ()
        {
            if (cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J == null)
                cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_OnAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J);
            return cb_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J;
        }

        /// <summary>
        /// Wraps the payment service and verification method without taking ownership;
        /// cvmResetTimeout arrives as a plain long and is passed on unchanged.
        /// </summary>
        static void n_OnAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J (IntPtr jnienv, IntPtr native__this, IntPtr native_activatedPaymentService, IntPtr native_cvm, long cvmResetTimeout)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var activatedPaymentService = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (native_activatedPaymentService, JniHandleOwnership.DoNotTransfer);
            var cvm = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (native_cvm, JniHandleOwnership.DoNotTransfer);
            __this.OnAuthenticationRequired (activatedPaymentService!, cvm!, cvmResetTimeout);
        }

        IntPtr id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J;
        public unsafe void OnAuthenticationRequired (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService, global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm, long cvmResetTimeout)
        {
            if (id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J == IntPtr.Zero)
                id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J = JNIEnv.GetMethodID (class_ref, "onAuthenticationRequired", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;J)V");
            // The three slots follow the order of the "(...;...;J)V" signature: payment service,
            // then verification method (each IntPtr.Zero when null), then the long timeout. A
            // different slot order would make Java read the wrong values.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (activatedPaymentService == null ? IntPtr.Zero : ((global::Java.Lang.Object) activatedPaymentService).Handle);
            __args [1] = new JValue (cvm == null ? IntPtr.Zero : ((global::Java.Lang.Object) cvm).Handle);
            __args [2] = new JValue (cvmResetTimeout);
            JNIEnv.CallVoidMethod (Handle, id_onAuthenticationRequired_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_J, __args);
        }

        static Delegate? cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_;
        static Delegate GetOnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler ()
        {
            if (cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ == null)
                cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_);
            return cb_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_;
        }

        /// <summary>
        /// Wraps the incoming error object as ISDKError without taking ownership of its reference,
        /// and passes it to the managed OnError.
        /// </summary>
        static void n_OnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentServiceErrorCodeSDKError)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var paymentServiceErrorCodeSDKError = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError> (native_paymentServiceErrorCodeSDKError, JniHandleOwnership.DoNotTransfer);
            __this.OnError (paymentServiceErrorCodeSDKError!);
        }

        IntPtr id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_;
        public unsafe void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError paymentServiceErrorCodeSDKError)
        {
            if (id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ == IntPtr.Zero)
                id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V");
            // The error's Java handle, or IntPtr.Zero for null, is the single argument to the
            // "(L...SDKError;)V" method.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (paymentServiceErrorCodeSDKError == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentServiceErrorCodeSDKError).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_, __args);
        }
    }
}
