/*
 * Binds a Java roaming transaction type that extends RegistrationTransaction and adds a boolean
 * EnhancedSecurity flag and two strings, OptionsB64 and RoamingCode. Two constructors create the
 * Java object. One takes only an application instance id. The other takes a JSON object, a
 * CryptoContext, that id and a key-derivation flag. Each property accessor calls the matching Java
 * method through _members, and a static n_ callback per accessor, reached through the handler
 * named in its Register attribute, routes Java calls to managed overrides. String arguments become
 * Java local references that are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/RoamingTransaction", DoNotGenerateAcw=true)]
	public class RoamingTransaction : global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction {

		/// <summary>
		/// The new modifier hides the base class's class_ref, so this returns this class's own Java
		/// class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this class's member table to the runtime in place of the one from
		/// RegistrationTransaction.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Paired with ThresholdType, this is used by the virtual invokes to tell an exact
			// RoamingTransaction from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclasses pass their handle through it to the base.
		/// </summary>
		protected RoamingTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for this class. The Java constructors and accessors below are resolved
		/// through it by their __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/RoamingTransaction", typeof (global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction));

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:Remove empty constructor", Justification = "Required to preserve support for invoking this type from JNI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2045:Do not pass non-read-only struct by read-only reference.", Justification = "Required to preserve support for invoking this type from JNI.")]
		public unsafe RoamingTransaction (string? applicationInstanceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already attached a handle while activating
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			// The id is copied into a Java string local reference. The finally deletes it even if
			// construction throws.
			IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
			const string __id = "(Ljava/lang/String;)V";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationInstanceId);
				// The same argument array goes to both creation steps, so the Java constructor
				// receives the id whichever way the object is created.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationInstanceId);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;Z)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:Remove empty constructor", Justification = "Required to preserve support for invoking this type from JNI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2045:Do not pass non-read-only struct by read-only reference.", Justification = "Required to preserve support for invoking this type from JNI.")]
		public unsafe RoamingTransaction (global::Org.Json.JSONObject? jsonObject, global::Ralsalio.Privomex.Api.Network.CryptoContext? context, string? applicationInstanceId, bool keyDerivation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructor, for a peer that Java is already
			// building.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference. The two wrapper arguments are passed by
			// their existing handles.
			IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
			const string __id = "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;Z)V";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null wrapper is passed as a zero handle, which Java sees as null. Otherwise
				// the wrapper's current handle is passed.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_applicationInstanceId);
				// The flag goes by value, so there is no reference to free for it.
				__args [3] = new JniArgumentValue (keyDerivation);
				// Creation follows the same two steps as the id-only constructor, both with the
				// four-argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationInstanceId);
				// Keeps both wrappers reachable until the Java constructor returns, so the handles
				// placed in __args are not released by a collection in the middle of the call.
				GC.KeepAlive (jsonObject);
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_isEnhancedSecurity;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetIsEnhancedSecurityHandler ()
		{
			// Cached after the first call so the same delegate is registered for
			// isEnhancedSecurity each time.
			if (cb_isEnhancedSecurity == null)
				cb_isEnhancedSecurity = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEnhancedSecurity));
			return cb_isEnhancedSecurity;
		}

		static bool n_IsEnhancedSecurity (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's EnhancedSecurity value to Java. The bool crosses directly, with
			// no reference to manage.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EnhancedSecurity;
		}

		static Delegate? cb_setEnhancedSecurity_Z;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetSetEnhancedSecurity_ZHandler ()
		{
			// Lazily builds the delegate for the boolean setter callback.
			if (cb_setEnhancedSecurity_Z == null)
				cb_setEnhancedSecurity_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetEnhancedSecurity_Z));
			return cb_setEnhancedSecurity_Z;
		}

		static void n_SetEnhancedSecurity_Z (IntPtr jnienv, IntPtr native__this, bool enhancedSecurity)
		{
			// Assigns through the virtual property, so a managed override of the setter sees
			// values set from Java.
			global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EnhancedSecurity = enhancedSecurity;
		}

		/// <summary>
		/// Both accessors call the Java methods. Neither one holds a JNI reference, which is why
		/// the setter has no finally.
		/// </summary>
		public virtual unsafe bool EnhancedSecurity {
			[global::Android.Runtime.RegisterAttribute ("isEnhancedSecurity", "()Z", "GetIsEnhancedSecurityHandler")]
			get {
				const string __id = "isEnhancedSecurity.()Z";
				try {
					// Reads the flag from the Java object, dispatching through the threshold check
					// for subclasses.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setEnhancedSecurity", "(Z)V", "GetSetEnhancedSecurity_ZHandler")]
			set {
				const string __id = "setEnhancedSecurity.(Z)V";
				// A single stack-allocated argument carries the new value to setEnhancedSecurity.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getOptionsB64;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetGetOptionsB64Handler ()
		{
			// Created on first use and reused afterwards for getOptionsB64.
			if (cb_getOptionsB64 == null)
				cb_getOptionsB64 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOptionsB64));
			return cb_getOptionsB64;
		}

		static IntPtr n_GetOptionsB64 (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the peer's OptionsB64 into a new Java string local reference that is
			// returned to the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OptionsB64);
		}

		static Delegate? cb_setOptionsB64_Ljava_lang_String_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetSetOptionsB64_Ljava_lang_String_Handler ()
		{
			if (cb_setOptionsB64_Ljava_lang_String_ == null)
				cb_setOptionsB64_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOptionsB64_Ljava_lang_String_));
			return cb_setOptionsB64_Ljava_lang_String_;
		}

		static void n_SetOptionsB64_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming reference belongs to the Java caller, so it is read with DoNotTransfer
			// and not deleted here. The resulting string may be null.
			string? options = JNIEnv.GetString (native_options, JniHandleOwnership.DoNotTransfer);
			__this.OptionsB64 = options;
		}

		public virtual unsafe string? OptionsB64 {
			[global::Android.Runtime.RegisterAttribute ("getOptionsB64", "()Ljava/lang/String;", "GetGetOptionsB64Handler")]
			get {
				const string __id = "getOptionsB64.()Ljava/lang/String;";
				try {
					// TransferLocalRef converts the returned Java string into a managed string and
					// releases the local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setOptionsB64", "(Ljava/lang/String;)V", "GetSetOptionsB64_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOptionsB64.(Ljava/lang/String;)V";
				// The value becomes a Java string local reference, which the finally deletes after
				// setOptionsB64 returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getRoamingCode;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetGetRoamingCodeHandler ()
		{
			// Lazy creation of the getRoamingCode callback delegate, kept for reuse.
			if (cb_getRoamingCode == null)
				cb_getRoamingCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRoamingCode));
			return cb_getRoamingCode;
		}

		static IntPtr n_GetRoamingCode (IntPtr jnienv, IntPtr native__this)
		{
			// Java-side read of RoamingCode: it goes through the virtual property and returns a
			// fresh Java string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RoamingCode);
		}

		static Delegate? cb_setRoamingCode_Ljava_lang_String_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetSetRoamingCode_Ljava_lang_String_Handler ()
		{
			if (cb_setRoamingCode_Ljava_lang_String_ == null)
				cb_setRoamingCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRoamingCode_Ljava_lang_String_));
			return cb_setRoamingCode_Ljava_lang_String_;
		}

		static void n_SetRoamingCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_roamingCode)
		{
			global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the caller's string without taking over its reference, then assigns it
			// through the virtual property.
			string? roamingCode = JNIEnv.GetString (native_roamingCode, JniHandleOwnership.DoNotTransfer);
			__this.RoamingCode = roamingCode;
		}

		public virtual unsafe string? RoamingCode {
			[global::Android.Runtime.RegisterAttribute ("getRoamingCode", "()Ljava/lang/String;", "GetGetRoamingCodeHandler")]
			get {
				const string __id = "getRoamingCode.()Ljava/lang/String;";
				try {
					// Calls getRoamingCode and turns the result into a managed string, releasing
					// the Java reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setRoamingCode", "(Ljava/lang/String;)V", "GetSetRoamingCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRoamingCode.(Ljava/lang/String;)V";
				// Creates the Java string argument for setRoamingCode. It is freed in the finally
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting here keeps repeated sets from piling up local references in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
