/*
 * Binds a Java abstract class to C#, so managed code can construct it, call its method "a", and
 * subclass it with overrides that Java calls back into. Every lookup goes through one static
 * _members table keyed by the Java class name. The constructor creates and initializes the Java
 * object in two steps. The connector named in A's Register attribute and the static n_A callback
 * carry calls from Java into A. The invoker subclass wraps an existing Java object of the abstract
 * type and implements B through a JNI call to "b".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules.Edoc {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.edoc']/class[@name='AbstractInitAuthenticationEdocModule']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractInitAuthenticationEdocModule", DoNotGenerateAcw=true)]
	public abstract partial class AbstractInitAuthenticationEdocModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// Pairs the JNI class name with this managed type. The constructor, A and the threshold
		/// properties resolve class, constructor and method IDs through this table, so those
		/// lookups go to this Java class and not to the base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractInitAuthenticationEdocModule", typeof (AbstractInitAuthenticationEdocModule));

		/// <summary>
		/// Hides the base class's class_ref with a handle to this class's JNI class reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so helpers inherited from the base class
		/// look up methods on this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers.JniPeerType is not marked with RequiresUnreferencedCode, but it internally uses Type.GetType() to load types, but with a constant string.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for. The runtime compares them with the object's actual type to tell a plain
		/// wrapper from a managed subclass.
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
		/// Wraps an existing Java object instead of creating one. transfer tells the base class
		/// whether the peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AbstractInitAuthenticationEdocModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object from p0 and p1. Either may be null, and is then passed to Java
		/// as a null reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some Android.Runtime.RegisterAttribute.Constructors may require Java marshaling.")]
		[global::Android.Runtime.Register (".ctor", "(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", "")]
		public unsafe AbstractInitAuthenticationEdocModule (global::Ralsalio.Privomex.Android.Sdk.Network.Modules.NetworkRequest? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is activating this peer for a Java object
			// created on the Java side. Going on here would create a second Java object for the
			// same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart class. In that case StartCreateInstance only allocates the object
				// and FinishCreateInstance runs the Java constructor. Setting the handle in
				// between lets callbacks made during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", this, __args);
			} finally {
				// Keeps p0 and p1 reachable until the JNI calls return. __args holds only their
				// raw handles, which the GC does not track.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate, so it is built only on the first request.
		/// </summary>
		static global::System.Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this connector when it registers native methods for a managed subclass
		/// that overrides A. The delegate it returns wraps n_A in the runtime's exception handling.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Java calls this for "a" on a managed subclass. Both handles are wrapped without taking
		/// ownership, because the references belong to the Java caller. A is then called virtually
		/// so the override runs, and the Bundle goes back as a new local reference, or IntPtr.Zero
		/// for null.
		/// </summary>
		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.Edoc.AbstractInitAuthenticationEdocModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// For a managed subclass this call is made non-virtually, so an override that
				// calls base.A reaches the Java code instead of looping back into itself through
				// n_A.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
				// Takes over the returned local reference; a null handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractInitAuthenticationEdocModule", DoNotGenerateAcw=true)]
	internal partial class AbstractInitAuthenticationEdocModuleInvoker : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.Edoc.AbstractInitAuthenticationEdocModule {
		/// <summary>
		/// Uses the same Java class name as the base but is keyed to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/edoc/AbstractInitAuthenticationEdocModule", typeof (AbstractInitAuthenticationEdocModuleInvoker));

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

		public AbstractInitAuthenticationEdocModuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		/// <summary>
		/// p1 becomes a Java string before the try block, and the finally block deletes that local
		/// reference even when the call throws. InvokeAbstractObjectMethod dispatches through the
		/// object's own Java class. The result is copied into a managed string and its local
		/// reference is released; a null result gives null.
		/// </summary>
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
