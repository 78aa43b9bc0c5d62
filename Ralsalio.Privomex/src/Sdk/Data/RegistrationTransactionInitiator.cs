/*
 * Exposes a Java object of class ralsalio/privomex/sdk/data/RegistrationTransactionInitiator to
 * .NET, with five string properties, one java.util.Date property and six byte-array getter and
 * setter pairs, none of which keep a value on the managed side. Each managed member calls its Java
 * counterpart through the static _members table, converting strings, the Date and byte arrays
 * across JNI and releasing any local reference it creates. The reverse path runs through the
 * cached cb_ delegates and n_ methods: Java calls an n_ method, which finds the managed peer from
 * the JNI handle and calls the virtual member, so a managed subclass override takes effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/RegistrationTransactionInitiator", DoNotGenerateAcw=true)]
	public class RegistrationTransactionInitiator : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Handle of the Java class, read from the shared _members table; it yields the same value
		/// as ThresholdClass and, being internal, is visible only inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this type's member table, so base-class member lookups
		/// resolve against the RegistrationTransactionInitiator Java class rather than
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class pairs with ThresholdType to identify this
		/// binding's own class; both come from _members, so they always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the type given to the _members constructor,
		/// typeof(RegistrationTransactionInitiator), so a managed subclass still reports this
		/// binding type here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object instead of creating one; transfer states whether
		/// the wrapper takes over javaReference or leaves the caller's reference alone, and the
		/// GetObject lookups in the n_ methods can reach this constructor when no managed peer
		/// exists yet.
		/// </summary>
		protected RegistrationTransactionInitiator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument Java constructor, whose JNI signature
		/// is ()V; the base starts with a zero handle so the object can be created below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RegistrationTransactionInitiator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java object already backs this instance; returning keeps
			// one wrapper tied to exactly one Java object instead of creating a second.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type instead of the declared one, so a managed subclass is
			// created through its own Java class; the result is a JNI local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef gives that local reference to the wrapper, which owns it from here
			// on, so it must not be deleted separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for the same __id; it runs after SetHandle because it
			// receives this, whose handle was only just assigned.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached marshalling delegate for Java calls into getActivationCode; null until
		/// GetGetActivationCodeHandler first runs, then reused on every later request.
		/// </summary>
		static Delegate cb_getActivationCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ActivationCode getter; the runtime calls it to
		/// obtain the delegate registered as the native implementation when a managed subclass
		/// overrides the property.
		/// </summary>
		static Delegate GetGetActivationCodeHandler ()
		{
			// Builds the delegate once; _JniMarshal_PP_L takes the JNI environment and the this
			// reference and returns an object reference, and JNINativeWrapper wraps it for
			// exception handling at the JNI boundary.
			if (cb_getActivationCode == null)
				cb_getActivationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivationCode);
			return cb_getActivationCode;
		}

		/// <summary>
		/// Runs when Java calls getActivationCode on an object with a managed peer: it looks up the
		/// peer without owning native__this, reads the virtual property and returns the string as a
		/// new Java local reference, or a zero handle (Java null) when the property is null.
		/// </summary>
		static IntPtr n_GetActivationCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ActivationCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as cb_getActivationCode, for the setter; _JniMarshal_PPL_V takes the
		/// environment, this and one reference argument, and returns nothing.
		/// </summary>
		static Delegate cb_setActivationCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActivationCode_Ljava_lang_String_Handler ()
		{
			if (cb_setActivationCode_Ljava_lang_String_ == null)
				cb_setActivationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivationCode_Ljava_lang_String_);
			return cb_setActivationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path: the Java string argument becomes a managed string and is
		/// stored through the virtual property, so an override receives it.
		/// </summary>
		static void n_SetActivationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationCode)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_activationCode owned by the Java caller; a null Java
			// string gives null here.
			string? activationCode = JNIEnv.GetString (native_activationCode, JniHandleOwnership.DoNotTransfer);
			__this.ActivationCode = activationCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/property[@name='activationCode']"
		public virtual unsafe string? ActivationCode {
			// Binds the getter to Java getActivationCode, signature ()Ljava/lang/String;, and
			// names the handler factory used for the reverse direction.
			[Register ("getActivationCode", "()Ljava/lang/String;", "GetGetActivationCodeHandler")]
			get {
				// Method name plus JNI signature forms the key _members uses to find and cache the
				// Java method ID.
				const string __id = "getActivationCode.()Ljava/lang/String;";
				// Virtual invocation, so a Java subclass override of getActivationCode runs; the
				// result is a local reference, or zero for a null string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the local reference after building the
				// managed string; a zero handle yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Binds the setter to Java setActivationCode, signature (Ljava/lang/String;)V.
			[Register ("setActivationCode", "(Ljava/lang/String;)V", "GetSetActivationCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActivationCode.(Ljava/lang/String;)V";
				// Creates a Java string as a local reference; a null value gives a zero handle, so
				// Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack; it lives only for this call, which is why
					// the invocation stays inside the same block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the local reference is freed even when the Java call
					// throws; repeated sets within one JNI frame would otherwise keep filling the
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into getExpirationDate, filled on first request by
		/// GetGetExpirationDateHandler.
		/// </summary>
		static Delegate cb_getExpirationDate;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute on the ExpirationDate getter.
		/// </summary>
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		/// <summary>
		/// Returns the managed peer's ExpirationDate to a Java caller.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference to the Date's Java object for Java to
			// receive; a null Date gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls into setExpirationDate.
		/// </summary>
		static Delegate cb_setExpirationDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetExpirationDate_Ljava_util_Date_Handler ()
		{
			if (cb_setExpirationDate_Ljava_util_Date_ == null)
				cb_setExpirationDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationDate_Ljava_util_Date_);
			return cb_setExpirationDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path for setExpirationDate, used when a managed subclass overrides
		/// ExpirationDate.
		/// </summary>
		static void n_SetExpirationDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationDate)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Date as Java.Util.Date, or gives null for a null reference;
			// DoNotTransfer leaves the caller's reference untouched.
			var expirationDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_expirationDate, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so an override sees the Date.
			__this.ExpirationDate = expirationDate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/property[@name='expirationDate']"
		public virtual unsafe global::Java.Util.Date? ExpirationDate {
			// Binds the getter to Java getExpirationDate, signature ()Ljava/util/Date;.
			[Register ("getExpirationDate", "()Ljava/util/Date;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Ljava/util/Date;";
				// Virtual call, so a Java-side override of getExpirationDate is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned object as Java.Util.Date and takes over the local reference;
				// a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Binds the setter to Java setExpirationDate, signature (Ljava/util/Date;)V.
			[Register ("setExpirationDate", "(Ljava/util/Date;)V", "GetSetExpirationDate_Ljava_util_Date_Handler")]
			set {
				const string __id = "setExpirationDate.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Date's existing handle rather than creating a new reference, so
					// unlike the string setters nothing needs deleting afterwards; null becomes a
					// zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its handle stays
					// valid while Java uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getKeyringId; the KeyringId members repeat the ActivationCode pattern
		/// with getKeyringId and setKeyringId.
		/// </summary>
		static Delegate cb_getKeyringId;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute on the KeyringId getter; builds the delegate on
		/// first call only.
		/// </summary>
		static Delegate GetGetKeyringIdHandler ()
		{
			if (cb_getKeyringId == null)
				cb_getKeyringId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyringId);
			return cb_getKeyringId;
		}

		/// <summary>
		/// If a managed subclass returns "abc" from KeyringId, Java receives a new java.lang.String
		/// "abc"; returning null sends Java null.
		/// </summary>
		static IntPtr n_GetKeyringId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyringId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls into setKeyringId.
		/// </summary>
		static Delegate cb_setKeyringId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetKeyringId_Ljava_lang_String_Handler ()
		{
			if (cb_setKeyringId_Ljava_lang_String_ == null)
				cb_setKeyringId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyringId_Ljava_lang_String_);
			return cb_setKeyringId_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores a string passed from Java through the virtual KeyringId setter.
		/// </summary>
		static void n_SetKeyringId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller keeps its reference; a null Java string arrives as null.
			string? keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
			__this.KeyringId = keyringId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/property[@name='keyringId']"
		public virtual unsafe string? KeyringId {
			// Binds the getter to Java getKeyringId, signature ()Ljava/lang/String;.
			[Register ("getKeyringId", "()Ljava/lang/String;", "GetGetKeyringIdHandler")]
			get {
				const string __id = "getKeyringId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string, freeing the local reference; zero gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setKeyringId", "(Ljava/lang/String;)V", "GetSetKeyringId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setKeyringId.(Ljava/lang/String;)V";
				// A null KeyringId becomes a zero handle, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string whether or not setKeyringId throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getOtp; the Otp members follow the same string pattern as
		/// ActivationCode.
		/// </summary>
		static Delegate cb_getOtp;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute on the Otp getter.
		/// </summary>
		static Delegate GetGetOtpHandler ()
		{
			if (cb_getOtp == null)
				cb_getOtp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtp);
			return cb_getOtp;
		}

		/// <summary>
		/// Returns the peer's Otp as a new Java string, or a zero handle for null.
		/// </summary>
		static IntPtr n_GetOtp (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Otp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls into setOtp.
		/// </summary>
		static Delegate cb_setOtp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOtp_Ljava_lang_String_Handler ()
		{
			if (cb_setOtp_Ljava_lang_String_ == null)
				cb_setOtp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOtp_Ljava_lang_String_);
			return cb_setOtp_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the virtual Otp setter.
		/// </summary>
		static void n_SetOtp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otp)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? otp = JNIEnv.GetString (native_otp, JniHandleOwnership.DoNotTransfer);
			__this.Otp = otp;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/property[@name='otp']"
		public virtual unsafe string? Otp {
			// Binds the getter to Java getOtp, signature ()Ljava/lang/String;.
			[Register ("getOtp", "()Ljava/lang/String;", "GetGetOtpHandler")]
			get {
				const string __id = "getOtp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the returned local reference once the managed string
				// exists.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOtp", "(Ljava/lang/String;)V", "GetSetOtp_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOtp.(Ljava/lang/String;)V";
				// Local reference to a new Java string, or zero for a null value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so a throwing setOtp does not leak the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRegistrationTransactionId, again following the ActivationCode
		/// string pattern.
		/// </summary>
		static Delegate cb_getRegistrationTransactionId;
#pragma warning disable 0169
		static Delegate GetGetRegistrationTransactionIdHandler ()
		{
			if (cb_getRegistrationTransactionId == null)
				cb_getRegistrationTransactionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegistrationTransactionId);
			return cb_getRegistrationTransactionId;
		}

		/// <summary>
		/// Reads the virtual RegistrationTransactionId on the managed peer and hands Java a new
		/// string, or a zero handle for null.
		/// </summary>
		static IntPtr n_GetRegistrationTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RegistrationTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls into setRegistrationTransactionId.
		/// </summary>
		static Delegate cb_setRegistrationTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRegistrationTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setRegistrationTransactionId_Ljava_lang_String_ == null)
				cb_setRegistrationTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRegistrationTransactionId_Ljava_lang_String_);
			return cb_setRegistrationTransactionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without owning it and stores it through the virtual setter.
		/// </summary>
		static void n_SetRegistrationTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_registrationTransactionId)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? registrationTransactionId = JNIEnv.GetString (native_registrationTransactionId, JniHandleOwnership.DoNotTransfer);
			__this.RegistrationTransactionId = registrationTransactionId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/property[@name='registrationTransactionId']"
		public virtual unsafe string? RegistrationTransactionId {
			// Binds the getter to Java getRegistrationTransactionId, signature
			// ()Ljava/lang/String;.
			[Register ("getRegistrationTransactionId", "()Ljava/lang/String;", "GetGetRegistrationTransactionIdHandler")]
			get {
				const string __id = "getRegistrationTransactionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the returned local reference; a zero handle yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRegistrationTransactionId", "(Ljava/lang/String;)V", "GetSetRegistrationTransactionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRegistrationTransactionId.(Ljava/lang/String;)V";
				// A null value becomes a zero handle, which Java receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getActivationCodeSalt; byte-array getters use _JniMarshal_PP_L as
		/// well, because a Java byte[] travels as an object reference.
		/// </summary>
		static Delegate cb_getActivationCodeSalt;
#pragma warning disable 0169
		static Delegate GetGetActivationCodeSaltHandler ()
		{
			if (cb_getActivationCodeSalt == null)
				cb_getActivationCodeSalt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivationCodeSalt);
			return cb_getActivationCodeSalt;
		}

		/// <summary>
		/// Java-to-managed path for getActivationCodeSalt, calling the virtual
		/// GetActivationCodeSalt on the peer.
		/// </summary>
		static IntPtr n_GetActivationCodeSalt (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java byte[] holding the managed array's bytes and returns it as a
			// local reference; a null array gives a zero handle, which Java sees as null.
			return JNIEnv.NewArray (__this.GetActivationCodeSalt ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='getActivationCodeSalt' and count(parameter)=0]"
		[Register ("getActivationCodeSalt", "()[B", "GetGetActivationCodeSaltHandler")]
		public virtual unsafe byte[]? GetActivationCodeSalt ()
		{
			// Key for Java getActivationCodeSalt, whose signature ()[B means no arguments and a
			// byte[] result.
			const string __id = "getActivationCodeSalt.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray turns the returned Java byte[] into a managed byte[] of the same length and
			// frees the local reference; a Java null gives null, so a 16-element Java array yields
			// a 16-byte managed array.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for getActivationCodeVerifier, filled on first request.
		/// </summary>
		static Delegate cb_getActivationCodeVerifier;
#pragma warning disable 0169
		static Delegate GetGetActivationCodeVerifierHandler ()
		{
			if (cb_getActivationCodeVerifier == null)
				cb_getActivationCodeVerifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivationCodeVerifier);
			return cb_getActivationCodeVerifier;
		}

		/// <summary>
		/// Hands Java a byte[] built from the peer's GetActivationCodeVerifier result, or null.
		/// </summary>
		static IntPtr n_GetActivationCodeVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetActivationCodeVerifier ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='getActivationCodeVerifier' and count(parameter)=0]"
		[Register ("getActivationCodeVerifier", "()[B", "GetGetActivationCodeVerifierHandler")]
		public virtual unsafe byte[]? GetActivationCodeVerifier ()
		{
			const string __id = "getActivationCodeVerifier.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same conversion as GetActivationCodeSalt: a managed copy of the Java array, or null,
			// with the local reference released.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for getEncryptedActivationCodeVerifier.
		/// </summary>
		static Delegate cb_getEncryptedActivationCodeVerifier;
#pragma warning disable 0169
		static Delegate GetGetEncryptedActivationCodeVerifierHandler ()
		{
			if (cb_getEncryptedActivationCodeVerifier == null)
				cb_getEncryptedActivationCodeVerifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptedActivationCodeVerifier);
			return cb_getEncryptedActivationCodeVerifier;
		}

		/// <summary>
		/// Converts the peer's GetEncryptedActivationCodeVerifier result into a Java byte[] local
		/// reference, zero for null.
		/// </summary>
		static IntPtr n_GetEncryptedActivationCodeVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEncryptedActivationCodeVerifier ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='getEncryptedActivationCodeVerifier' and count(parameter)=0]"
		[Register ("getEncryptedActivationCodeVerifier", "()[B", "GetGetEncryptedActivationCodeVerifierHandler")]
		public virtual unsafe byte[]? GetEncryptedActivationCodeVerifier ()
		{
			const string __id = "getEncryptedActivationCodeVerifier.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java byte[] and frees its local reference; null stays null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for getOtpSalt.
		/// </summary>
		static Delegate cb_getOtpSalt;
#pragma warning disable 0169
		static Delegate GetGetOtpSaltHandler ()
		{
			if (cb_getOtpSalt == null)
				cb_getOtpSalt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtpSalt);
			return cb_getOtpSalt;
		}

		/// <summary>
		/// Hands Java a byte[] built from the peer's GetOtpSalt result, or null.
		/// </summary>
		static IntPtr n_GetOtpSalt (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetOtpSalt ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='getOtpSalt' and count(parameter)=0]"
		[Register ("getOtpSalt", "()[B", "GetGetOtpSaltHandler")]
		public virtual unsafe byte[]? GetOtpSalt ()
		{
			const string __id = "getOtpSalt.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java byte[] to a managed array and releases the local
			// reference.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for getOtpVerifier.
		/// </summary>
		static Delegate cb_getOtpVerifier;
#pragma warning disable 0169
		static Delegate GetGetOtpVerifierHandler ()
		{
			if (cb_getOtpVerifier == null)
				cb_getOtpVerifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtpVerifier);
			return cb_getOtpVerifier;
		}

		/// <summary>
		/// Converts the peer's GetOtpVerifier result into a Java byte[] local reference, zero for
		/// null.
		/// </summary>
		static IntPtr n_GetOtpVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetOtpVerifier ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='getOtpVerifier' and count(parameter)=0]"
		[Register ("getOtpVerifier", "()[B", "GetGetOtpVerifierHandler")]
		public virtual unsafe byte[]? GetOtpVerifier ()
		{
			const string __id = "getOtpVerifier.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java byte[] and releases its local reference; null stays null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for getSesame, the last of the six byte-array getters.
		/// </summary>
		static Delegate cb_getSesame;
#pragma warning disable 0169
		static Delegate GetGetSesameHandler ()
		{
			if (cb_getSesame == null)
				cb_getSesame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSesame);
			return cb_getSesame;
		}

		/// <summary>
		/// Hands Java a byte[] built from the peer's GetSesame result, or null.
		/// </summary>
		static IntPtr n_GetSesame (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetSesame ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='getSesame' and count(parameter)=0]"
		[Register ("getSesame", "()[B", "GetGetSesameHandler")]
		public virtual unsafe byte[]? GetSesame ()
		{
			const string __id = "getSesame.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java byte[] to a managed array and releases the local
			// reference.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for Java calls into setActivationCodeSalt.
		/// </summary>
		static Delegate cb_setActivationCodeSalt_arrayB;
#pragma warning disable 0169
		static Delegate GetSetActivationCodeSalt_arrayBHandler ()
		{
			if (cb_setActivationCodeSalt_arrayB == null)
				cb_setActivationCodeSalt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivationCodeSalt_arrayB);
			return cb_setActivationCodeSalt_arrayB;
		}

		/// <summary>
		/// Java-to-managed setter path for byte arrays, which unlike the string setters writes the
		/// bytes back into the Java argument afterwards.
		/// </summary>
		static void n_SetActivationCodeSalt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_activationCodeSalt)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java argument to a managed byte[], or null; DoNotTransfer keeps the
			// reference owned by the Java caller.
			byte[]? activationCodeSalt = (byte[]?) JNIEnv.GetArray (native_activationCodeSalt, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual setter so a managed override receives the bytes.
			__this.SetActivationCodeSalt (activationCodeSalt);
			// Copies the managed bytes back into the Java array so changes the override made to
			// its argument reach the Java caller; a null argument has no Java array to write to.
			if (activationCodeSalt != null)
				JNIEnv.CopyArray (activationCodeSalt, native_activationCodeSalt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='setActivationCodeSalt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setActivationCodeSalt", "([B)V", "GetSetActivationCodeSalt_arrayBHandler")]
		public virtual unsafe void SetActivationCodeSalt (byte[]? activationCodeSalt)
		{
			// Key for Java setActivationCodeSalt, signature ([B)V: one byte[] argument, no result.
			const string __id = "setActivationCodeSalt.([B)V";
			// NewArray gives Java its own byte[] filled from activationCodeSalt; null yields a
			// zero handle, so Java receives null.
			IntPtr native_activationCodeSalt = JNIEnv.NewArray (activationCodeSalt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activationCodeSalt);
				// Virtual call, so a Java subclass override of setActivationCodeSalt runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Write-back and delete happen only for a non-null argument, because a null one
				// created no Java array.
				if (activationCodeSalt != null) {
					// Copies the Java array back into the caller's array: if Java changed byte 0
					// of a 16-byte salt during the call, activationCodeSalt[0] holds the new value
					// on return.
					JNIEnv.CopyArray (native_activationCodeSalt, activationCodeSalt);
					// Frees the temporary Java array after its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_activationCodeSalt);
				}
				// Keeps the managed array reachable until the whole exchange is finished.
				global::System.GC.KeepAlive (activationCodeSalt);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setActivationCodeVerifier.
		/// </summary>
		static Delegate cb_setActivationCodeVerifier_arrayB;
#pragma warning disable 0169
		static Delegate GetSetActivationCodeVerifier_arrayBHandler ()
		{
			if (cb_setActivationCodeVerifier_arrayB == null)
				cb_setActivationCodeVerifier_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivationCodeVerifier_arrayB);
			return cb_setActivationCodeVerifier_arrayB;
		}

		/// <summary>
		/// Same byte-array setter path as SetActivationCodeSalt, ending in the virtual
		/// SetActivationCodeVerifier.
		/// </summary>
		static void n_SetActivationCodeVerifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_activationCodeVerifier)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? activationCodeVerifier = (byte[]?) JNIEnv.GetArray (native_activationCodeVerifier, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetActivationCodeVerifier (activationCodeVerifier);
			// Writes any change the override made back into the Java argument; skipped for null.
			if (activationCodeVerifier != null)
				JNIEnv.CopyArray (activationCodeVerifier, native_activationCodeVerifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='setActivationCodeVerifier' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setActivationCodeVerifier", "([B)V", "GetSetActivationCodeVerifier_arrayBHandler")]
		public virtual unsafe void SetActivationCodeVerifier (byte[]? activationCodeVerifier)
		{
			const string __id = "setActivationCodeVerifier.([B)V";
			// Java copy of the argument as a local reference, or zero for null.
			IntPtr native_activationCodeVerifier = JNIEnv.NewArray (activationCodeVerifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activationCodeVerifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null argument produced a Java array to copy back and delete.
				if (activationCodeVerifier != null) {
					// Brings changes Java made to its array back into activationCodeVerifier, so
					// the caller sees them.
					JNIEnv.CopyArray (native_activationCodeVerifier, activationCodeVerifier);
					JNIEnv.DeleteLocalRef (native_activationCodeVerifier);
				}
				global::System.GC.KeepAlive (activationCodeVerifier);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setEncryptedActivationCodeVerifier.
		/// </summary>
		static Delegate cb_setEncryptedActivationCodeVerifier_arrayB;
#pragma warning disable 0169
		static Delegate GetSetEncryptedActivationCodeVerifier_arrayBHandler ()
		{
			if (cb_setEncryptedActivationCodeVerifier_arrayB == null)
				cb_setEncryptedActivationCodeVerifier_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEncryptedActivationCodeVerifier_arrayB);
			return cb_setEncryptedActivationCodeVerifier_arrayB;
		}

		static void n_SetEncryptedActivationCodeVerifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedActivationCodeVerifier)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? encryptedActivationCodeVerifier = (byte[]?) JNIEnv.GetArray (native_encryptedActivationCodeVerifier, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Hands the converted bytes to the virtual SetEncryptedActivationCodeVerifier, then
			// copies them back below.
			__this.SetEncryptedActivationCodeVerifier (encryptedActivationCodeVerifier);
			if (encryptedActivationCodeVerifier != null)
				JNIEnv.CopyArray (encryptedActivationCodeVerifier, native_encryptedActivationCodeVerifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='setEncryptedActivationCodeVerifier' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setEncryptedActivationCodeVerifier", "([B)V", "GetSetEncryptedActivationCodeVerifier_arrayBHandler")]
		public virtual unsafe void SetEncryptedActivationCodeVerifier (byte[]? encryptedActivationCodeVerifier)
		{
			const string __id = "setEncryptedActivationCodeVerifier.([B)V";
			// Builds the Java byte[] argument; null stays a zero handle.
			IntPtr native_encryptedActivationCodeVerifier = JNIEnv.NewArray (encryptedActivationCodeVerifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encryptedActivationCodeVerifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and deletion apply only to a non-null argument.
				if (encryptedActivationCodeVerifier != null) {
					JNIEnv.CopyArray (native_encryptedActivationCodeVerifier, encryptedActivationCodeVerifier);
					JNIEnv.DeleteLocalRef (native_encryptedActivationCodeVerifier);
				}
				global::System.GC.KeepAlive (encryptedActivationCodeVerifier);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setOtpSalt.
		/// </summary>
		static Delegate cb_setOtpSalt_arrayB;
#pragma warning disable 0169
		static Delegate GetSetOtpSalt_arrayBHandler ()
		{
			if (cb_setOtpSalt_arrayB == null)
				cb_setOtpSalt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOtpSalt_arrayB);
			return cb_setOtpSalt_arrayB;
		}

		static void n_SetOtpSalt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_otpSalt)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? otpSalt = (byte[]?) JNIEnv.GetArray (native_otpSalt, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Stores the converted bytes through the virtual SetOtpSalt.
			__this.SetOtpSalt (otpSalt);
			if (otpSalt != null)
				JNIEnv.CopyArray (otpSalt, native_otpSalt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='setOtpSalt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setOtpSalt", "([B)V", "GetSetOtpSalt_arrayBHandler")]
		public virtual unsafe void SetOtpSalt (byte[]? otpSalt)
		{
			const string __id = "setOtpSalt.([B)V";
			// Java copy of otpSalt as a local reference, or zero for null.
			IntPtr native_otpSalt = JNIEnv.NewArray (otpSalt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_otpSalt);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (otpSalt != null) {
					// Copies Java's version of the array back into otpSalt before the local
					// reference is deleted.
					JNIEnv.CopyArray (native_otpSalt, otpSalt);
					JNIEnv.DeleteLocalRef (native_otpSalt);
				}
				global::System.GC.KeepAlive (otpSalt);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setOtpVerifier.
		/// </summary>
		static Delegate cb_setOtpVerifier_arrayB;
#pragma warning disable 0169
		static Delegate GetSetOtpVerifier_arrayBHandler ()
		{
			if (cb_setOtpVerifier_arrayB == null)
				cb_setOtpVerifier_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOtpVerifier_arrayB);
			return cb_setOtpVerifier_arrayB;
		}

		static void n_SetOtpVerifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_otpVerifier)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? otpVerifier = (byte[]?) JNIEnv.GetArray (native_otpVerifier, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Stores the converted bytes through the virtual SetOtpVerifier, then writes them back
			// to Java.
			__this.SetOtpVerifier (otpVerifier);
			if (otpVerifier != null)
				JNIEnv.CopyArray (otpVerifier, native_otpVerifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='setOtpVerifier' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setOtpVerifier", "([B)V", "GetSetOtpVerifier_arrayBHandler")]
		public virtual unsafe void SetOtpVerifier (byte[]? otpVerifier)
		{
			const string __id = "setOtpVerifier.([B)V";
			// Java copy of otpVerifier, or a zero handle for null.
			IntPtr native_otpVerifier = JNIEnv.NewArray (otpVerifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_otpVerifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and deletion apply only when otpVerifier is non-null.
				if (otpVerifier != null) {
					JNIEnv.CopyArray (native_otpVerifier, otpVerifier);
					JNIEnv.DeleteLocalRef (native_otpVerifier);
				}
				global::System.GC.KeepAlive (otpVerifier);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setSesame.
		/// </summary>
		static Delegate cb_setSesame_arrayB;
#pragma warning disable 0169
		static Delegate GetSetSesame_arrayBHandler ()
		{
			if (cb_setSesame_arrayB == null)
				cb_setSesame_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSesame_arrayB);
			return cb_setSesame_arrayB;
		}

		static void n_SetSesame_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sesame)
		{
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sesame = (byte[]?) JNIEnv.GetArray (native_sesame, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Stores the converted bytes through the virtual SetSesame, then copies them back into
			// the Java argument.
			__this.SetSesame (sesame);
			if (sesame != null)
				JNIEnv.CopyArray (sesame, native_sesame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='RegistrationTransactionInitiator']/method[@name='setSesame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setSesame", "([B)V", "GetSetSesame_arrayBHandler")]
		public virtual unsafe void SetSesame (byte[]? sesame)
		{
			const string __id = "setSesame.([B)V";
			// Java copy of sesame as a local reference, or zero for null.
			IntPtr native_sesame = JNIEnv.NewArray (sesame);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sesame);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java's array back into sesame and frees the local reference, only when
				// sesame is non-null.
				if (sesame != null) {
					JNIEnv.CopyArray (native_sesame, sesame);
					JNIEnv.DeleteLocalRef (native_sesame);
				}
				// Keeps sesame reachable until the call and copy-back are done.
				global::System.GC.KeepAlive (sesame);
			}
		}

		/// <summary>
		/// Member table shared by every member here: it binds the JNI class name to this managed
		/// type, and each __id string is looked up and cached through it; as a static readonly
		/// field it is initialised before any member here reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/RegistrationTransactionInitiator", typeof (RegistrationTransactionInitiator));
	}
}
