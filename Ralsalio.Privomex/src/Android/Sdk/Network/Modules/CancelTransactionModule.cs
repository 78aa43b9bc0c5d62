/*
 * Wraps a Java class whose constructor takes a NetworkRequest and a NetworkClient, and whose
 * method "a" turns a NetworkParameter into a Bundle. Calls from managed code go to Java through
 * _members, which caches the class and method IDs under "name.signature" keys. Calls from Java
 * reach managed overrides through static n_ methods, which the runtime finds through the cached
 * delegates of the Get...Handler connectors. B overrides the base class's B, so the Java "b"
 * method is reached from either side with the same marshalling. A Java object is created only when
 * the base constructor has not already bound one.
 */
using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules {
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/CancelTransactionModule", DoNotGenerateAcw=true)]
	public class CancelTransactionModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// The new modifier hides GenericNetworkModule's class_ref; both read the class handle from
		/// their own _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Inherited JNI helpers look members up through this property, so they resolve against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
			// this type or a managed subclass when it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime's route for wrapping an existing Java instance instead of constructing a new
		/// one.
		/// </summary>
		protected CancelTransactionModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute(".ctor", "(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", "")]
		public unsafe CancelTransactionModule (global::Ralsalio.Privomex.Android.Sdk.Network.Modules.NetworkRequest? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient? p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructed the object and created this managed peer for it, Handle is
			// already set and construction stops here.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Each null argument becomes a null Java reference; nothing is checked on the
				// managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : p1.Handle);
				// The constructor signature must match the Java constructor exactly, or the lookup
				// fails. SetHandle converts the returned local reference into one owned by this
				// wrapper, and it must run before FinishCreateInstance starts the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", this, __args);
			} finally {
				// Both argument wrappers stay reachable until Java has finished with their
				// handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that Java calls for "a" when a managed subclass overrides A;
		/// later calls return the cached delegate.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver comes back as the existing managed peer; the parameter is wrapped
			// without taking ownership, because the JNI frame still owns its reference.
			CancelTransactionModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CancelTransactionModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass override supply the Bundle, which is returned to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.A (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
				// Same pattern as the "b" call further down: one argument slot, invoked on this
				// instance. A managed subclass reaches the Java implementation without re-entering
				// its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
				// The wrapper takes ownership of the returned local reference; a zero handle
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Landroid_content_Context_Ljava_lang_String_);
			return cb_b_Landroid_content_Context_Ljava_lang_String_;
		}

		static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CancelTransactionModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.CancelTransactionModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The string result is copied back into a new Java string, since Java cannot use a
			// managed string directly.
			return JNIEnv.NewString (__this.B (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			// NewString makes a Java copy of p1; the finally block deletes that local reference so
			// repeated calls do not exhaust the JNI local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Reads the returned Java string into a managed string and releases the returned
				// local reference.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The class name here must match the Register attribute on the class; the cached class
		/// handle and method IDs come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/CancelTransactionModule", typeof (CancelTransactionModule));
	}
}
