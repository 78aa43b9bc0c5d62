/*
 * Wraps a Java subclass of GenericNetworkModule over JNI. The constructor creates and binds the
 * Java object. A sends a NetworkParameter to Java's a and returns the resulting Bundle. B
 * overrides the base B by calling Java's b with a Context and a string and returns a string. Each
 * method has a static callback with a cached delegate, so Java can reach a managed override. The
 * shared static _members resolves every JNI id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules
{
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/DeleteAccountModule", DoNotGenerateAcw=true)]
	public class DeleteAccountModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// JNI member table for this Java class, shared by every instance and every call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/DeleteAccountModule", typeof (DeleteAccountModule));

		/// <summary>
		/// Cached callback delegates. Each is built the first time the runtime asks for its handler
		/// and reused afterwards.
		/// </summary>
		static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;

		/// <summary>
		/// Hides the base class_ref and reports this class's JNI handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class code resolve members against this Java class.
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
		/// Wraps a Java object that already exists. transfer decides whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected DeleteAccountModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DeleteAccountModule (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object came first and the runtime is activating
			// this managed peer. No second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The constructor signature takes one Context, so one slot is used. A null p0 is
				// sent as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Produces the Java object for the runtime type. SetHandle takes over the returned
				// local reference before FinishCreateInstance finishes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// p0 stays reachable until Java no longer uses its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Register attribute on A names this method. It returns the native entry point for A,
		/// built once.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Resolves the Java this and the argument without owning their references and calls the
		/// virtual A. The Bundle goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.DeleteAccountModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.DeleteAccountModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.A (p0));
		}

		/// <summary>
		/// Calls Java's a and wraps the returned Bundle. The wrapper takes over the local
		/// reference, and a null result gives null.
		/// </summary>
		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the cached entry point for B.
		/// </summary>
		static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Landroid_content_Context_Ljava_lang_String_);
			return cb_b_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into .NET, calls B virtually, and converts the result
		/// into a new Java string for Java.
		/// </summary>
		static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.DeleteAccountModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.DeleteAccountModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B (p0, p1));
		}

		/// <summary>
		/// Overrides the base B by forwarding a Context and a string to Java's b.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			// This method owns this local reference until the finally block deletes it, even if
			// the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots in signature order: index 0 holds the Context and index 1 holds the
				// string.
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

	}
}
