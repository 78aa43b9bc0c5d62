/*
 * Wraps a Java object that implements the TransactionContext interface so managed code can read
 * its values through ITransactionContext, and it also holds static callbacks through which Java
 * can reach a managed implementation. Each managed member looks up a JNI method ID on the wrapped
 * object's own runtime class the first time it is used, keeps it in an instance field, and then
 * calls the Java method on the wrapped handle. The constructor creates the global class reference
 * that every lookup depends on, and Dispose releases it, so members are meant to be used between
 * those two points. In the other direction, each Get…Handler builds a delegate once around an n_
 * method. That method finds the managed peer of the incoming Java handle, forwards to the matching
 * member and converts the result into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {

	/// <summary>
	/// Binds the invoker to the Java interface name; DoNotGenerateAcw means no Java-side class is
	/// produced for this type, because it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionContext", DoNotGenerateAcw=true)]
	internal class ITransactionContextInvoker : global::Java.Lang.Object, ITransactionContext {
		/// <summary>
		/// Peer-member table keyed by the Java interface name; java_class_ref resolves through it
		/// to the interface class, which Validate tests each incoming handle against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionContext", typeof (ITransactionContextInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object held in class_ref, not the interface
		/// class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance. It
		/// is created in the constructor, freed in Dispose, and used as the class for every
		/// GetMethodID lookup below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle typed as ITransactionContext; transfer
		/// states whether the caller's reference is taken over or left with the caller.
		/// </summary>
		public static ITransactionContext? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransactionContext> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object is not an instance of
		/// the TransactionContext interface is rejected with InvalidCastException before any
		/// wrapper state exists; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.payment.engine.TransactionContext"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only for the current JNI frame, so it
			// is promoted to a global reference that lives as long as this wrapper, and the local
			// one is dropped right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getAid callback, built on the first GetGetAidHandler
		/// call and reused for later ones.
		/// </summary>
		static Delegate? cb_getAid;
#pragma warning disable 0169
		static Delegate GetGetAidHandler ()
		{
			if (cb_getAid == null)
				cb_getAid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAid);
			return cb_getAid;
		}

		/// <summary>
		/// Entered from Java: finds the managed object for native__this without taking ownership of
		/// that reference, reads Aid and hands Java a new string reference.
		/// </summary>
		static IntPtr n_GetAid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Aid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAid; zero means it has not yet been looked up on class_ref.
		/// </summary>
		IntPtr id_getAid;
		public unsafe string Aid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getAid' and count(parameter)=0]"
			get {
				if (id_getAid == IntPtr.Zero)
					id_getAid = JNIEnv.GetMethodID (class_ref, "getAid", "()Ljava/lang/String;");
				// The Java call returns a local reference; TransferLocalRef lets GetString turn it
				// into a managed string and release it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAid), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAmount;
#pragma warning disable 0169
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAmount);
			return cb_getAmount;
		}

		static double n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amount;
		}
#pragma warning restore 0169

		IntPtr id_getAmount;
		public unsafe double Amount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getAmount' and count(parameter)=0]"
			get {
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()D");
				// The signature "()D" declares a Java double, so the value comes back directly and
				// there is no reference to release.
				return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getAmount);
			}
		}

		static Delegate? cb_getDigitalizedCardStatus;
#pragma warning disable 0169
		static Delegate GetGetDigitalizedCardStatusHandler ()
		{
			if (cb_getDigitalizedCardStatus == null)
				cb_getDigitalizedCardStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDigitalizedCardStatus);
			return cb_getDigitalizedCardStatus;
		}

		static IntPtr n_GetDigitalizedCardStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed status object into a local JNI reference that is
			// handed back to Java.
			return JNIEnv.ToLocalJniHandle (__this.DigitalizedCardStatus);
		}
#pragma warning restore 0169

		IntPtr id_getDigitalizedCardStatus;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus DigitalizedCardStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getDigitalizedCardStatus' and count(parameter)=0]"
			get {
				if (id_getDigitalizedCardStatus == IntPtr.Zero)
					id_getDigitalizedCardStatus = JNIEnv.GetMethodID (class_ref, "getDigitalizedCardStatus", "()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus;");
				// Wraps the returned local reference as a managed IDigitalizedCardStatus peer and
				// takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDigitalizedCardStatus), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getScheme;
#pragma warning disable 0169
		static Delegate GetGetSchemeHandler ()
		{
			if (cb_getScheme == null)
				cb_getScheme = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScheme);
			return cb_getScheme;
		}

		static IntPtr n_GetScheme (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Scheme);
		}
#pragma warning restore 0169

		IntPtr id_getScheme;
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CardScheme Scheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getScheme' and count(parameter)=0]"
			get {
				if (id_getScheme == IntPtr.Zero)
					id_getScheme = JNIEnv.GetMethodID (class_ref, "getScheme", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;");
				// Same wrapping as DigitalizedCardStatus, here yielding the CardScheme peer for
				// the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CardScheme> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScheme), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getTrxType;
#pragma warning disable 0169
		static Delegate GetGetTrxTypeHandler ()
		{
			if (cb_getTrxType == null)
				cb_getTrxType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetTrxType);
			return cb_getTrxType;
		}

		static sbyte n_GetTrxType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TrxType;
		}
#pragma warning restore 0169

		IntPtr id_getTrxType;
		/// <summary>
		/// "()B" is a Java byte, which is signed, so values span -128 to 127 and arrive as sbyte;
		/// for example the bit pattern 0xF0 reads as -16.
		/// </summary>
		public unsafe sbyte TrxType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getTrxType' and count(parameter)=0]"
			get {
				if (id_getTrxType == IntPtr.Zero)
					id_getTrxType = JNIEnv.GetMethodID (class_ref, "getTrxType", "()B");
				return JNIEnv.CallByteMethod  (((global::Java.Lang.Object) this).Handle, id_getTrxType);
			}
		}

		static Delegate? cb_getCurrencyCode;
#pragma warning disable 0169
		static Delegate GetGetCurrencyCodeHandler ()
		{
			if (cb_getCurrencyCode == null)
				cb_getCurrencyCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrencyCode);
			return cb_getCurrencyCode;
		}

		static IntPtr n_GetCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java byte array from the managed result and returns its
			// reference to the Java caller.
			return JNIEnv.NewArray (__this.GetCurrencyCode ());
		}
#pragma warning restore 0169

		IntPtr id_getCurrencyCode;
		public unsafe byte[] GetCurrencyCode ()
		{
			if (id_getCurrencyCode == IntPtr.Zero)
				id_getCurrencyCode = JNIEnv.GetMethodID (class_ref, "getCurrencyCode", "()[B");
			// "()[B" returns a Java byte-array reference; GetArray converts it to a managed byte[]
			// with element type byte and, through TransferLocalRef, releases the local reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrencyCode), JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		static Delegate? cb_getRawAmount;
#pragma warning disable 0169
		static Delegate GetGetRawAmountHandler ()
		{
			if (cb_getRawAmount == null)
				cb_getRawAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawAmount);
			return cb_getRawAmount;
		}

		static IntPtr n_GetRawAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetRawAmount ());
		}
#pragma warning restore 0169

		IntPtr id_getRawAmount;
		public unsafe byte[] GetRawAmount ()
		{
			if (id_getRawAmount == IntPtr.Zero)
				id_getRawAmount = JNIEnv.GetMethodID (class_ref, "getRawAmount", "()[B");
			// Same array conversion and reference release as GetCurrencyCode.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getRawAmount), JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		static Delegate? cb_getTrxDate;
#pragma warning disable 0169
		static Delegate GetGetTrxDateHandler ()
		{
			if (cb_getTrxDate == null)
				cb_getTrxDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrxDate);
			return cb_getTrxDate;
		}

		static IntPtr n_GetTrxDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetTrxDate ());
		}
#pragma warning restore 0169

		IntPtr id_getTrxDate;
		public unsafe byte[] GetTrxDate ()
		{
			if (id_getTrxDate == IntPtr.Zero)
				id_getTrxDate = JNIEnv.GetMethodID (class_ref, "getTrxDate", "()[B");
			// Same array conversion and reference release as GetCurrencyCode.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTrxDate), JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		static Delegate? cb_wipe;
#pragma warning disable 0169
		static Delegate GetWipeHandler ()
		{
			if (cb_wipe == null)
				cb_wipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Wipe);
			return cb_wipe;
		}

		/// <summary>
		/// Callback for Java calls to wipe: forwards to the managed implementation's Wipe and
		/// returns nothing.
		/// </summary>
		static void n_Wipe (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext? __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Wipe ();
		}
#pragma warning restore 0169

		IntPtr id_wipe;
		public unsafe void Wipe ()
		{
			if (id_wipe == IntPtr.Zero)
				id_wipe = JNIEnv.GetMethodID (class_ref, "wipe", "()V");
			// "()V" has no return value, so CallVoidMethod is used and no reference has to be
			// released afterwards.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_wipe);
		}

	}

}
