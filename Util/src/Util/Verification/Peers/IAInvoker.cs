/*
 * Wraps a Java object that implements the interface util/h/xy/bi/a so managed code can call its
 * Verify method through the IA interface. The constructor first checks that the handle really is
 * an instance of that interface, then holds a global reference to the object's own runtime class,
 * which is where the method ID is looked up. Dispose releases that reference. The n_ callback
 * handles the reverse direction, letting Java call a managed IA implementation, and copies the
 * argument array back afterward so Java sees any element changes.
 */
using System;
using Android.Runtime;
using Android.OS;
using Com.Dalmevik.Mfs.Mwsdk.Payment;

namespace Util.Verification.Peers
{
	[global::Android.Runtime.Register ("util/h/xy/bi/a", DoNotGenerateAcw=true)]
	internal class IAInvoker : global::Java.Lang.Object, global::Util.Verification.Peers.IA {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bi/a", typeof (IAInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class.
		/// Method IDs are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class from the member cache, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Util.Verification.Peers.IA? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed wrapper for a Java handle, as IA.
			return global::Java.Lang.Object.GetObject<global::Util.Verification.Peers.IA> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor adopts the handle. An object that does not
			// implement the interface therefore fails with InvalidCastException, naming its actual
			// Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "util.h.xy.bi.a"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once. Zeroing it makes a repeated Dispose
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame. It is
			// promoted to a global reference so it outlives the constructor, then the local one is
			// dropped.
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);
		}

		/// <summary>
		/// Cached delegate used when Java calls into a managed implementation of IA.
		/// </summary>
		static Delegate? cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_;
		#pragma warning disable 0169
		static Delegate Getˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_Handler ()
		{
			if (cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ == null)
				cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_);
			return cb_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_;
		}

		static IntPtr n_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Util.Verification.Peers.IA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java Object[] into a managed array before calling the managed Verify.
			var p1 = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Verify (p0, p1!));
			// Writes the elements back into the Java array, so replacements made by the managed
			// implementation are visible to the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray<global::Java.Lang.Object> (p1, native_p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper. Zero means it has not been looked up yet, and the first
		/// Verify call fills it from class_ref.
		/// </summary>
		IntPtr id_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_;
		public unsafe global::Java.Lang.Object? Verify (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod? p0, params global::Java.Lang.Object?[]? p1)
		{
			if (id_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "ˋ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;[Ljava/lang/Object;)Ljava/lang/Object;");
			// Copies the params array into a new Java Object[] local reference.
			IntPtr native_p1 = JNIEnv.NewArray<global::Java.Lang.Object> (p1!);

			JValue* __args = stackalloc JValue [2];
			// A null verification method is sent as a null jobject. The second slot holds the Java
			// array.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// Calls through the cached method ID on the wrapped object. The wrapper takes
			// ownership of the returned local reference.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_ˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			if (p1 != null) {
				// Copies back any element changes Java made, then deletes the local array. Both
				// steps run only when an array was supplied.
				JNIEnv.CopyArray<global::Java.Lang.Object> (native_p1, p1!);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

	}
}
