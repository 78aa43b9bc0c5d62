/*
 * Lets managed code call a Java object that implements the Java PaymentService interface through
 * JNI, and lets Java call into a managed implementation of the same interface. The constructor
 * checks the wrapped handle against the interface class and keeps a global reference to the
 * object's runtime class. On first use, each member looks up its Java method ID against that
 * class, caches it in an instance field, and invokes it on the wrapped handle. Each member also
 * has a static n_ callback, reached through a lazily built delegate, that turns JNI arguments into
 * managed objects and forwards the call to an IPaymentService implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/PaymentService", DoNotGenerateAcw=true)]
	internal class IPaymentServiceInvoker : Java.Lang.Object, IPaymentService {

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped Java object, not to the
		/// interface itself. Every GetMethodID lookup resolves against it, and ThresholdClass
		/// returns it. It is zero after Dispose, so a member that has not yet cached its method ID
		/// has nothing to resolve against once the object is disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Goes through the Java.Lang.Object peer lookup rather than calling the constructor
		/// directly. The transfer argument says whether the caller's JNI reference is handed over
		/// or left untouched.
		/// </summary>
		public static IPaymentService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPaymentService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type is
		/// rejected before any peer is created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class, so any Java object implementing
			// PaymentService passes this check. The exception message carries the actual Java
			// class name of the rejected instance.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.payment.engine.PaymentService"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference created in the constructor before the base class
		/// releases the wrapped object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}



		/// <summary>
		/// Validate is evaluated as the base constructor argument, so the type check happens before
		/// the base stores the handle.
		/// </summary>
		public IPaymentServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so that later calls on other threads or
			// frames can still use it, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It is built once per process and
		/// shared by all instances, since it is static.
		/// </summary>
		static Delegate cb_getAdditionalData;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and then reuses it. JNINativeWrapper.CreateDelegate
		/// wraps n_GetAdditionalData so it can be registered as a native method. None of these
		/// handler methods is called from inside this class.
		/// </summary>
		static Delegate GetGetAdditionalDataHandler ()
		{
			if (cb_getAdditionalData == null)
				cb_getAdditionalData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalData);
			return cb_getAdditionalData;
		}

		/// <summary>
		/// Called from Java on an object whose real implementation is managed. The receiver handle
		/// is borrowed (DoNotTransfer), so the Java side keeps ownership of it.
		/// </summary>
		static IntPtr n_GetAdditionalData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java Map and returns a local reference, which
			// Java then owns.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AdditionalData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_getAdditionalData;
		public global::System.Collections.Generic.IDictionary<string, string> AdditionalData {
			get {
				// The lookup happens only on the first read; later reads reuse the cached ID. The
				// JNI signature "()Ljava/util/Map;" must match the Java method exactly or the
				// lookup fails.
				if (id_getAdditionalData == IntPtr.Zero)
					id_getAdditionalData = JNIEnv.GetMethodID (class_ref, "getAdditionalData", "()Ljava/util/Map;");
				// TransferLocalRef hands the local reference returned by Java to the dictionary
				// wrapper, which becomes responsible for releasing it.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAdditionalData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isActivated;
#pragma warning disable 0169
		static Delegate GetIsActivatedHandler ()
		{
			if (cb_isActivated == null)
				cb_isActivated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActivated);
			return cb_isActivated;
		}

		/// <summary>
		/// A boolean crosses JNI as a primitive, so the callback returns it directly with no handle
		/// conversion.
		/// </summary>
		static bool n_IsActivated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActivated;
		}
#pragma warning restore 0169

		IntPtr id_isActivated;
		public bool IsActivated {
			get {
				if (id_isActivated == IntPtr.Zero)
					id_isActivated = JNIEnv.GetMethodID (class_ref, "isActivated", "()Z");
				// Uses CallBooleanMethod with the "()Z" signature. Calling a method with a
				// mismatched call type would be undefined in JNI.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isActivated);
			}
		}

		static Delegate cb_getPaymentServiceListener;
#pragma warning disable 0169
		static Delegate GetGetPaymentServiceListenerHandler ()
		{
			if (cb_getPaymentServiceListener == null)
				cb_getPaymentServiceListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentServiceListener);
			return cb_getPaymentServiceListener;
		}

		static IntPtr n_GetPaymentServiceListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed listener into a local JNI reference for Java. A null listener
			// is handed over as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.PaymentServiceListener);
		}
#pragma warning restore 0169

		IntPtr id_getPaymentServiceListener;
		public global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener PaymentServiceListener {
			get {
				if (id_getPaymentServiceListener == IntPtr.Zero)
					id_getPaymentServiceListener = JNIEnv.GetMethodID (class_ref, "getPaymentServiceListener", "()Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;");
				// Returns the managed peer for the Java listener object and takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPaymentServiceListener), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getQRCodeData;
#pragma warning disable 0169
		static Delegate GetGetQRCodeDataHandler ()
		{
			if (cb_getQRCodeData == null)
				cb_getQRCodeData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQRCodeData);
			return cb_getQRCodeData;
		}

		static IntPtr n_GetQRCodeData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QRCodeData);
		}
#pragma warning restore 0169

		IntPtr id_getQRCodeData;
		public global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeData QRCodeData {
			get {
				if (id_getQRCodeData == IntPtr.Zero)
					id_getQRCodeData = JNIEnv.GetMethodID (class_ref, "getQRCodeData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getQRCodeData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemotePaymentData;
#pragma warning disable 0169
		static Delegate GetGetRemotePaymentDataHandler ()
		{
			if (cb_getRemotePaymentData == null)
				cb_getRemotePaymentData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemotePaymentData);
			return cb_getRemotePaymentData;
		}

		static IntPtr n_GetRemotePaymentData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemotePaymentData);
		}
#pragma warning restore 0169

		IntPtr id_getRemotePaymentData;
		public global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputData RemotePaymentData {
			get {
				if (id_getRemotePaymentData == IntPtr.Zero)
					id_getRemotePaymentData = JNIEnv.GetMethodID (class_ref, "getRemotePaymentData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/remote/RemotePaymentOutputData;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRemotePaymentData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTransactionContext;
#pragma warning disable 0169
		static Delegate GetGetTransactionContextHandler ()
		{
			if (cb_getTransactionContext == null)
				cb_getTransactionContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionContext);
			return cb_getTransactionContext;
		}

		static IntPtr n_GetTransactionContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransactionContext);
		}
#pragma warning restore 0169

		IntPtr id_getTransactionContext;
		public global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext TransactionContext {
			get {
				if (id_getTransactionContext == IntPtr.Zero)
					id_getTransactionContext = JNIEnv.GetMethodID (class_ref, "getTransactionContext", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTransactionContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Named n_GetType, but this callback serves the Java getType method of the interface and
		/// returns a PaymentType handle. It has nothing to do with System.Object.GetType.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		/// <summary>
		/// The getType signature returns a PaymentType object, which is wrapped here as its managed
		/// peer type.
		/// </summary>
		public global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_;
#pragma warning disable 0169
		static Delegate GetGetCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_Handler ()
		{
			if (cb_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_ == null)
				cb_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_);
			return cb_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_;
		}

		/// <summary>
		/// Both the receiver and the cvm argument are borrowed references owned by the Java caller.
		/// The result is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvm)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java CHVerificationMethod argument as its managed peer without taking
			// ownership of the reference.
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (native_cvm, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCHVerifier (cvm));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_;
		public unsafe global::Java.Lang.Object GetCHVerifier (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm)
		{
			if (id_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_ == IntPtr.Zero)
				id_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_ = JNIEnv.GetMethodID (class_ref, "getCHVerifier", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)Ljava/lang/Object;");
			// Builds the single-entry JNI argument array on the stack, so nothing has to be freed
			// after the call.
			JValue* __args = stackalloc JValue [1];
			// A null managed argument becomes a null Java reference instead of throwing.
			__args [0] = new JValue (cvm == null ? IntPtr.Zero : ((global::Java.Lang.Object) cvm).Handle);
			// The result is typed as plain Java.Lang.Object because the Java method returns
			// java.lang.Object. Callers must cast it themselves.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_;
#pragma warning disable 0169
		static Delegate GetSetCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_Handler ()
		{
			if (cb_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_ == null)
				cb_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_);
			return cb_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_;
		}

		/// <summary>
		/// Forwards the Java listener to the managed implementation as a borrowed reference.
		/// Nothing is returned to Java.
		/// </summary>
		static void n_SetCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvmResetTimeoutListener)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListener cvmResetTimeoutListener = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListener> (native_cvmResetTimeoutListener, JniHandleOwnership.DoNotTransfer);
			__this.SetCVMResetTimeoutListener (cvmResetTimeoutListener);
		}
#pragma warning restore 0169

		IntPtr id_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_;
		public unsafe void SetCVMResetTimeoutListener (global::Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListener cvmResetTimeoutListener)
		{
			if (id_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_ == IntPtr.Zero)
				id_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_ = JNIEnv.GetMethodID (class_ref, "setCVMResetTimeoutListener", "(Lcom/dalmevik/mfs/mwsdk/payment/CVMResetTimeoutListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed to Java as a null reference. What that means is left to
			// the Java implementation.
			__args [0] = new JValue (cvmResetTimeoutListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) cvmResetTimeoutListener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_, __args);
		}

		static Delegate cb_setData_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSetData_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_setData_Ljava_lang_String_arrayB == null)
				cb_setData_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetData_Ljava_lang_String_arrayB);
			return cb_setData_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// The byte array is copied out of Java into a new managed array before the call, so the
		/// managed code works on a copy.
		/// </summary>
		static void n_SetData_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_value)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetData (path, value);
			// Copies the managed array back into the Java array after the call, so any change the
			// managed implementation makes to value is visible to the Java caller. With a null
			// array there is nothing to copy.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		IntPtr id_setData_Ljava_lang_String_arrayB;
		public unsafe void SetData (string path, byte[] value)
		{
			if (id_setData_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_setData_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "setData", "(Ljava/lang/String;[B)V");
			// Creates Java copies of both arguments as local references. The path reference is
			// always deleted after the call.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_value = JNIEnv.NewArray (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_path);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setData_Ljava_lang_String_arrayB, __args);
			// Freeing the local references right away keeps them from piling up in the JNI local
			// reference table when this is called repeatedly on one thread.
			JNIEnv.DeleteLocalRef (native_path);
			// Copies the Java array back into the caller's byte array, so edits the Java method
			// makes are seen by managed code. For example, if Java overwrites byte 0, value[0]
			// changes too. When value is null, this copy-back and the delete are both skipped.
			if (value != null) {
				JNIEnv.CopyArray (native_value, value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_setPPSEFci_arrayB;
#pragma warning disable 0169
		static Delegate GetSetPPSEFci_arrayBHandler ()
		{
			if (cb_setPPSEFci_arrayB == null)
				cb_setPPSEFci_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetPPSEFci_arrayB);
			return cb_setPPSEFci_arrayB;
		}

		/// <summary>
		/// Same copy-in and copy-back pattern as n_SetData, but the managed result is returned to
		/// Java as a primitive boolean.
		/// </summary>
		static bool n_SetPPSEFci_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_tlv)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] tlv = (byte[]) JNIEnv.GetArray (native_tlv, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SetPPSEFci (tlv);
			if (tlv != null)
				JNIEnv.CopyArray (tlv, native_tlv);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setPPSEFci_arrayB;
		/// <summary>
		/// Sends a copy of tlv to Java, returns Java's boolean result, and copies the possibly
		/// modified array contents back into tlv before returning.
		/// </summary>
		public unsafe bool SetPPSEFci (byte[] tlv)
		{
			if (id_setPPSEFci_arrayB == IntPtr.Zero)
				id_setPPSEFci_arrayB = JNIEnv.GetMethodID (class_ref, "setPPSEFci", "([B)Z");
			IntPtr native_tlv = JNIEnv.NewArray (tlv);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tlv);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setPPSEFci_arrayB, __args);
			// Done after the call but before returning, so tlv already holds any changes from Java
			// when the caller sees the result.
			if (tlv != null) {
				JNIEnv.CopyArray (native_tlv, tlv);
				JNIEnv.DeleteLocalRef (native_tlv);
			}
			return __ret;
		}

		/// <summary>
		/// Shared JNI member table for the Java interface name, tied to this invoker type.
		/// java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/PaymentService", typeof (IPaymentServiceInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object, not the interface class held in
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// JNI class handle for the PaymentService interface, taken from _members. Validate tests
		/// incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
