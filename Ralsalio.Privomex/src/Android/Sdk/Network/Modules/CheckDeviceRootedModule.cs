/*
 * Wraps a Java class that takes a Context at construction and exposes three Java methods: "a"
 * taking a NetworkParameter and returning a Bundle, an overloaded "a" taking four objects and
 * returning a JSONObject, and "b", which overrides the base class. Each method has a matching pair
 * of a cached-delegate connector and a static n_ callback, so Java can reach managed overrides.
 * Managed calls reach Java through InvokeVirtualObjectMethod on _members, keyed by
 * "name.signature". Because both Java methods are named "a", only the signature part of the key,
 * and the connector named in each Register attribute, tell the two overloads apart. Every argument
 * handle is kept alive with GC.KeepAlive until its call returns, and each reference that Java
 * returns is taken over by the wrapper that receives it.
 */
using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules {
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/CheckDeviceRootedModule", DoNotGenerateAcw=true)]
	public class CheckDeviceRootedModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// Hides the parent's class_ref; it gives the JNI handle for this specific Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points inherited helpers at this type's member table instead of
			// GenericNetworkModule's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reported to the runtime so it can tell an exact instance of this type from a managed
			// subclass when choosing how to invoke Java methods.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass: the managed type that corresponds to the Java class
			// above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java reference it already has; with
		/// JniHandleOwnership.TransferLocalRef the wrapper also becomes responsible for freeing it.
		/// </summary>
		protected CheckDeviceRootedModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CheckDeviceRootedModule (global::Android.Content.Context p0)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java object, which happens when Java itself
			// created this instance, a second one must not be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance uses the runtime type, so a managed subclass gets a matching
				// Java class. SetHandle precedes FinishCreateInstance so that the Java constructor
				// sees an already-bound peer if it calls back into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The Context must stay reachable while Java still uses its handle in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument "a"; the runtime uses the delegate it returns only when a
		/// managed subclass overrides A(NetworkParameter). The delegate is created once and cached
		/// in the field above.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The incoming references are borrowed from the JNI call, hence DoNotTransfer; the
			// receiver resolves to its existing managed peer.
			CheckDeviceRootedModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CheckDeviceRootedModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch picks up a managed override, and the result goes back to Java as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.A (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
				// If this instance is a managed subclass, the runtime makes a non-virtual call so
				// that base.A from an override reaches Java instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
				// Takes ownership of the local reference Java returned; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_a_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument "a" overload; its Register attribute names this
		/// connector, not the one-argument one, so each override is wired to its own callback.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler ()
		{
			if (cb_a_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_ == null)
				cb_a_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_A_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_);
			return cb_a_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_;
		}

		/// <summary>
		/// Each of the four handles is wrapped with the managed type named in the Java signature,
		/// in the same order, before the override is called.
		/// </summary>
		static IntPtr n_A_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			CheckDeviceRootedModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CheckDeviceRootedModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Api.Network.CryptoContext? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A managed override of the four-argument A produces the JSONObject; Java receives it
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.A (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/api/network/CryptoContext;Lmorpho/privomex/android/sdk/network/NetworkEvent;Landroid/os/Bundle;Lmorpho/privomex/sdk/data/RegistrationTransaction;)Lorg/json/JSONObject;", "GetA_Lmorpho_privomex_api_network_CryptoContext_Lmorpho_privomex_android_sdk_network_NetworkEvent_Landroid_os_Bundle_Lmorpho_privomex_sdk_data_RegistrationTransaction_Handler")]
		protected virtual unsafe global::Org.Json.JSONObject? A (global::Ralsalio.Privomex.Api.Network.CryptoContext? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1, global::Android.OS.Bundle? p2, global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? p3)
		{
			try {
				// Four slots, one per parameter, in the order of the Java signature; any null
				// argument is passed as a null Java reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? global::System.IntPtr.Zero : p3.Handle);
				// The signature part of this key is what separates this overload from the
				// one-argument "a"; it must match the Java method exactly, or the method ID lookup
				// fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/api/network/CryptoContext;Lmorpho/privomex/android/sdk/network/NetworkEvent;Landroid/os/Bundle;Lmorpho/privomex/sdk/data/RegistrationTransaction;)Lorg/json/JSONObject;", this, __args);
				// The wrapper owns the returned reference and frees it; if Java returns null the
				// result is null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the four wrappers is kept alive until the Java call returns, so no
				// finalizer can release a handle still stored in __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for "b", called when the runtime registers native methods for a subclass
		/// overriding B.
		/// </summary>
		static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Landroid_content_Context_Ljava_lang_String_);
			return cb_b_Landroid_content_Context_Ljava_lang_String_;
		}

		static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CheckDeviceRootedModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CheckDeviceRootedModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// p1 arrives as a Java string and is copied to a managed string; B's string result is
			// copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.B (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			// The Java copy of p1 is a local reference this method owns; it is deleted in the
			// finally block on both normal and exceptional exit.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Copies the Java string result into managed memory and frees the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds this class's JNI name and managed type; the constructor and all three method
		/// wrappers get their class handle and cached method IDs here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/CheckDeviceRootedModule", typeof (CheckDeviceRootedModule));
	}
}
