/*
 * Wraps a Java subclass of GenericNetworkModule over JNI and exposes three Java methods. A passes
 * a NetworkParameter and gets back an Android Bundle. B comes in two overloads. One overrides the
 * base B and maps a Context and a string to a string. The other is new here and maps a
 * NetworkParameter and a NetworkEvent to a JSONObject. Every forwarding method has a matching
 * static callback and a lazily cached delegate, so Java can reach managed overrides. All JNI
 * lookups go through the static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules
{
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/CreateSignatureModule", DoNotGenerateAcw=true)]
	public class CreateSignatureModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// Shared JNI member table for this Java class. The constructor, class_ref and all three
		/// forwarding methods resolve their ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/CreateSignatureModule", typeof (CreateSignatureModule));

		/// <summary>
		/// One cached delegate per callback. They are filled on first use by the matching
		/// Get...Handler method and then reused.
		/// </summary>
		static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Belongs to the JSONObject overload of B. It is kept apart from the string overload's
		/// delegate because the two JNI signatures differ.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;

		/// <summary>
		/// Hides the base class_ref and returns this class's JNI handle instead.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class code resolve members against this Java class instead of
		/// GenericNetworkModule.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected CreateSignatureModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CreateSignatureModule (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first and the runtime is
			// building its managed peer. Construction stops here in that case, so only one Java
			// object exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single slot for the single Context in the constructor signature. A null p0
				// becomes IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The handle from StartCreateInstance is stored with SetHandle before
				// FinishCreateInstance runs, so the second step already works on this wrapper's
				// Java object. GetType() makes a managed subclass get its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps p0 alive until Java has finished with its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Register attribute on A names this method. It returns the native entry point,
		/// building the delegate only once.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Resolves the Java this and the argument to managed wrappers without owning their
		/// references. It then calls the virtual A and returns the Bundle to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CreateSignatureModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CreateSignatureModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.A (p0));
		}

		/// <summary>
		/// Forwards p0's handle to Java's a and wraps the returned Bundle. The wrapper takes over
		/// and frees the returned local reference, and a null Java result gives null.
		/// </summary>
		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero stands for a null p0, so Java receives null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Gives the runtime the entry point for the string overload of B, caching the delegate in
		/// its static field.
		/// </summary>
		static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Landroid_content_Context_Ljava_lang_String_);
			return cb_b_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied to a .NET string before B is called virtually. The
		/// returned .NET string becomes a new Java string.
		/// </summary>
		static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CreateSignatureModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CreateSignatureModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B (p0, p1));
		}

		/// <summary>
		/// Overrides the base B by calling Java's b with a Context and a string.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			// This method owns the Java string created here, so the finally block deletes it even
			// when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Takes over the returned local reference and copies it into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the entry point for the JSONObject overload of B, cached after the first call.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;
		}

		/// <summary>
		/// Both arguments resolve to managed wrappers without taking ownership of their references.
		/// The result of the virtual B goes back to Java as a new local reference, and a null
		/// JSONObject gives a null handle.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CreateSignatureModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CreateSignatureModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.B (p0, p1));
		}

		/// <summary>
		/// Calls Java's b with a NetworkParameter and a NetworkEvent and wraps the JSONObject it
		/// returns. The method is protected virtual, so a subclass can replace it, and Java reaches
		/// that override through the callback above.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler")]
		protected virtual unsafe global::Org.Json.JSONObject? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the NetworkParameter and slot 1 the NetworkEvent, matching the JNI
				// signature order. Each null argument is passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments went to Java only as raw handles, so each one is kept reachable
				// until the call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
