/*
 * Binds a second Java abstract class to C#, with the same shape as its sibling module: a
 * constructor taking two objects, a method "a" that returns a Bundle, and an invoker that
 * implements "b". Member IDs are looked up through the static _members table for this Java class
 * name. Calls from C# go out through _members.InstanceMethods. Calls from Java come in through the
 * connector and n_A callback that the Register attribute on A names. An existing Java object of
 * this abstract type is wrapped by the invoker subclass, which calls the Java "b" when B is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules.Edoc {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.edoc']/class[@name='AbstractVerifyAuthenticationEdocModule']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractVerifyAuthenticationEdocModule", DoNotGenerateAcw=true)]
	public abstract partial class AbstractVerifyAuthenticationEdocModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// All JNI lookups for this type resolve through this table, which ties the Java class name
		/// to the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractVerifyAuthenticationEdocModule", typeof (AbstractVerifyAuthenticationEdocModule));

		/// <summary>
		/// Gives code that names this type the JNI class reference of this Java class instead of
		/// the base class's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this property to find the member table for this class, so inherited
		/// code uses this Java class's method IDs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers.JniPeerType is not marked with RequiresUnreferencedCode, but it internally uses Type.GetType() to load types, but with a constant string.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime detect whether the instance is a
		/// managed subclass, which decides how virtual calls are made.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers.JniPeerType is not marked with RequiresUnreferencedCode, but it internally uses Type.GetType() to load types, but with a constant string.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers.JniPeerType is not marked with RequiresUnreferencedCode, but it internally uses Type.GetType() to load types, but with a constant string.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists; no new Java object is created here.
		/// </summary>
		protected AbstractVerifyAuthenticationEdocModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some Android.Runtime.RegisterAttribute.Constructors may require Java marshaling.")]
		[global::Android.Runtime.Register (".ctor", "(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", "")]
		public unsafe AbstractVerifyAuthenticationEdocModule (global::Ralsalio.Privomex.Android.Sdk.Network.Modules.NetworkRequest? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime is activating this peer for a Java-side object,
			// so creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The handle must be set before FinishCreateInstance, so a Java constructor
				// calling back into an override sees a bound peer. this.GetType() picks the Java
				// class that matches a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", this, __args);
			} finally {
				// The GC cannot see the raw handles in __args; these calls keep p0 and p1 alive
				// until JNI is done with them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static global::System.Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_A on the first call and reuses the cached one afterwards. The
		/// runtime calls this when a managed subclass overriding A is registered.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Converts the incoming Java references into managed objects without taking ownership,
		/// calls the possibly overridden A, and returns the Bundle as a new local reference for
		/// Java (IntPtr.Zero if A returns null).
		/// </summary>
		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.Edoc.AbstractVerifyAuthenticationEdocModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.A (p0));
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some Android.Runtime.RegisterAttribute.Constructors may require Java marshaling.")]
		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// When this is a managed subclass the call goes non-virtually to the Java
				// implementation, so base.A from an override does not recurse through n_A.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper; a zero
				// handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractVerifyAuthenticationEdocModule", DoNotGenerateAcw=true)]
	internal partial class AbstractVerifyAuthenticationEdocModuleInvoker : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.Edoc.AbstractVerifyAuthenticationEdocModule {
		/// <summary>
		/// Separate member table for the invoker, with the same Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractVerifyAuthenticationEdocModule", typeof (AbstractVerifyAuthenticationEdocModuleInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers.JniPeerType is not marked with RequiresUnreferencedCode, but it internally uses Type.GetType() to load types, but with a constant string.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers.JniPeerType is not marked with RequiresUnreferencedCode, but it internally uses Type.GetType() to load types, but with a constant string.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public AbstractVerifyAuthenticationEdocModuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some Android.Runtime.RegisterAttribute.Constructors may require Java marshaling.")]
		[global::Android.Runtime.Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
