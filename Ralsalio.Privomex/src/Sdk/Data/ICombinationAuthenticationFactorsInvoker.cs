/*
 * Lets managed code call a Java object that implements the combination-authentication-factors
 * interface through JNI, and lets Java call into a managed implementation of that interface
 * through static n_ callbacks. The constructor checks that the handle implements the interface,
 * then keeps a global reference to the object's runtime class. Each managed member looks up its
 * Java method ID against that class on first use, caches the ID in an instance field and invokes
 * it on Handle. Each n_ callback goes the other way: it finds the managed peer for the Java this
 * pointer, forwards to the interface member and converts any result to a local JNI handle. Dispose
 * releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/interface[@name='ICombinationAuthenticationFactors']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/ICombinationAuthenticationFactors", DoNotGenerateAcw=true)]
	internal class ICombinationAuthenticationFactorsInvoker : Java.Lang.Object, global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors {
		/// <summary>
		/// Static peer metadata keyed by the Java interface name; it backs JniPeerMembers,
		/// ThresholdType and the interface class handle used by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/ICombinationAuthenticationFactors", typeof (ICombinationAuthenticationFactorsInvoker));

		/// <summary>
		/// Handle of the interface type itself, used only by Validate for the instanceof check;
		/// method lookups use the per-instance class_ref instead.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual class, created in the constructor and
		/// deleted in Dispose; every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer decides whether the peer takes over
		/// the handle reference or leaves it with the caller.
		/// </summary>
		public static ICombinationAuthenticationFactors? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate is evaluated as the base constructor argument, so a handle whose object
			// does not implement the interface throws InvalidCastException, naming its Java class,
			// before base construction runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.privomex.sdk.data.ICombinationAuthenticationFactors"));
			return handle;
		}
		
		/// <summary>
		/// Only deletes a non-zero reference and then zeroes the field, so a second Dispose does
		/// not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICombinationAuthenticationFactorsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame; it is
			// promoted to a global reference that lasts as long as this wrapper, and the local one
			// is deleted at once to keep the local-reference table from growing.
			var c = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}
	
		/// <summary>
		/// Cached delegate for the Java-to-managed getAuthenticationFactors callback, built on the
		/// first handler request and reused afterwards.
		/// </summary>
		static Delegate? cb_getAuthenticationFactors;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetAuthenticationFactors with JNINativeWrapper.CreateDelegate using the (env,
		/// this) to object-handle marshal shape and stores it in cb_getAuthenticationFactors.
		/// </summary>
		static Delegate GetGetAuthenticationFactorsHandler ()
		{
			if (cb_getAuthenticationFactors == null)
				cb_getAuthenticationFactors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticationFactors);
			return cb_getAuthenticationFactors;
		}

		static IntPtr n_GetAuthenticationFactors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller; the lookup only
			// finds or creates the managed peer.
			global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted into a new local JNI handle, which the Java side
			// receives as the method's return value.
			return JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle (__this.AuthenticationFactors);
		}
#pragma warning restore 0169

		IntPtr id_getAuthenticationFactors;
		public unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> AuthenticationFactors {
			get {
				// The ID is cached per instance because it is resolved against this instance's
				// class_ref; the signature means no arguments, returning java.util.List.
				if (id_getAuthenticationFactors == IntPtr.Zero)
					id_getAuthenticationFactors = JNIEnv.GetMethodID (class_ref, "getAuthenticationFactors", "()Ljava/util/List;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// JavaList wrapper, which then owns and releases it.
				return JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAuthenticationFactors), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUUID;
#pragma warning disable 0169
		static Delegate GetGetUUIDHandler ()
		{
			if (cb_getUUID == null)
				cb_getUUID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUUID);
			return cb_getUUID;
		}

		/// <summary>
		/// Java-to-managed entry for getUUID: resolves the peer and returns its UUID as a local JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UUID);
		}
#pragma warning restore 0169

		IntPtr id_getUUID;
		public unsafe global::Java.Util.UUID? UUID {
			get {
				if (id_getUUID == IntPtr.Zero)
					id_getUUID = JNIEnv.GetMethodID (class_ref, "getUUID", "()Ljava/util/UUID;");
				// The returned local reference is transferred to the UUID peer; the property is
				// nullable, so callers must handle a null UUID.
				return Java.Lang.Object.GetObject<Java.Util.UUID> (JNIEnv.CallObjectMethod (Handle, id_getUUID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the one-argument void callback shape (env, this, object), built once and
		/// cached.
		/// </summary>
		static Delegate GetAddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler ()
		{
			if (cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
				cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_);
			return cb_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
		}

		static void n_AddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and not released here.
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddAuthenticationFactor (p0);
		}
#pragma warning restore 0169

		IntPtr id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
		/// <summary>
		/// Calls Java addAuthenticationFactor with p0; the method ID is looked up once per instance
		/// with a signature taking one factor and returning void.
		/// </summary>
		public unsafe void AddAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor p0)
		{
			if (id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == IntPtr.Zero)
				id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNIEnv.GetMethodID (class_ref, "addAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V");
			// A one-element JValue array on the stack carries the single object argument and is
			// valid only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_, __args);
		}

		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed entry for clear: resolves the peer and calls its Clear with no arguments
		/// and no result.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// Invokes the no-argument void clear method on the wrapped Java object.
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		static Delegate cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
#pragma warning disable 0169
		static Delegate GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
		{
			if (cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == null)
				cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
			return cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
		}

		/// <summary>
		/// Java-to-managed lookup by factor type: the type argument is wrapped without taking
		/// ownership, and the factor returned by the managed implementation becomes a local JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetAuthenticatorFactor (p0));
		}
#pragma warning restore 0169

		IntPtr id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
		public unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor GetAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p0)
		{
			if (id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == IntPtr.Zero)
				id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNIEnv.GetMethodID (class_ref, "getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is transferred to the resulting IAuthenticatorFactor
			// peer.
			return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (JNIEnv.CallObjectMethod (Handle, id_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_isStatusValid;
#pragma warning disable 0169
		static Delegate GetIsStatusValidHandler ()
		{
			if (cb_isStatusValid == null)
				cb_isStatusValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IsStatusValid);
			return cb_isStatusValid;
		}

		/// <summary>
		/// Java-to-managed entry for isStatusValid, which takes no arguments and returns nothing;
		/// it only forwards to the peer's IsStatusValid.
		/// </summary>
		static void n_IsStatusValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IsStatusValid ();
		}
#pragma warning restore 0169

		IntPtr id_isStatusValid;
		public unsafe void IsStatusValid ()
		{
			if (id_isStatusValid == IntPtr.Zero)
				id_isStatusValid = JNIEnv.GetMethodID (class_ref, "isStatusValid", "()V");
			// Calls the void, no-argument isStatusValid method on the wrapped object; nothing
			// comes back to the caller.
			JNIEnv.CallVoidMethod (Handle, id_isStatusValid);
		}

		static Delegate? cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning disable 0169
		static Delegate GetRemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler ()
		{
			if (cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
				cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_);
			return cb_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
		}

		/// <summary>
		/// Mirrors the add callback: resolves the peer and argument with DoNotTransfer, then
		/// forwards to RemoveAuthenticationFactor.
		/// </summary>
		static void n_RemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAuthenticationFactor (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
		/// <summary>
		/// Same call pattern as AddAuthenticationFactor: the method ID is resolved once, and p0 is
		/// passed in a single stack JValue to the void removeAuthenticationFactor method.
		/// </summary>
		public unsafe void RemoveAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor p0)
		{
			if (id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == IntPtr.Zero)
				id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNIEnv.GetMethodID (class_ref, "removeAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_, __args);
		}

	}
}
