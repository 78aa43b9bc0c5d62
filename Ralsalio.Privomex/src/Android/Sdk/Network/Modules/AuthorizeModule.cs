/*
 * Lets managed code create and call a Java class through JNI, and lets Java call back into managed
 * overrides of A and B. Each managed call packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method by a "name.signature" key through the static
 * _members. It then wraps the returned local reference. In the other direction, a lazily cached
 * delegate points the runtime at a static n_ method that rebuilds managed objects from raw handles
 * before calling the virtual method. The class handle, method lookups and construction all go
 * through _members.
 */
using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules {
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/AuthorizeModule", DoNotGenerateAcw=true)]
	public class AuthorizeModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// Hides the inherited class_ref so code in this type gets the JNI handle of this Java
		/// class, not the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's _members makes inherited helpers resolve members against this
			// Java class rather than the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports which Java class and managed type this wrapper
			// stands for when the runtime decides how to dispatch a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one reaching
		/// managed code through a callback; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected AuthorizeModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AuthorizeModule (global::Android.Content.Context p0)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, as when Java created the
			// object and activated this managed peer, so no second Java object is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java object is allocated for GetType(), so a managed subclass gets its own
				// Java class. The handle is bound before FinishCreateInstance runs the Java
				// constructor, so callbacks made during that constructor already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper alive until the JNI calls return, so its finalizer
				// cannot release the handle that __args still refers to.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in A's Register attribute; the runtime asks for it when it
		/// registers native methods for a managed subclass that overrides A. The delegate is built
		/// on the first request and reused afterwards.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the incoming references belong to the current JNI call, so the
			// wrappers must not delete them.
			AuthorizeModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.AuthorizeModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual A so a managed override runs, then hands Java a fresh
			// local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.A (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
				// If this object is a managed subclass, the runtime calls the Java method
				// non-virtually, so an override that calls base.A does not loop back through the
				// callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", this, __args);
				// TransferLocalRef: the wrapper takes over the local reference that JNI returned
				// and frees it; a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
			AuthorizeModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.AuthorizeModule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string, and B's result is copied
			// into a new Java string for the caller.
			return JNIEnv.NewString (__this.B (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			// p1 is copied into a Java string whose local reference is owned here and deleted in
			// the finally block, even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds this type to its Java class name; the constructor, A and B all get their class
		/// handle and cached method IDs from here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/AuthorizeModule", typeof (AuthorizeModule));
	}
}
