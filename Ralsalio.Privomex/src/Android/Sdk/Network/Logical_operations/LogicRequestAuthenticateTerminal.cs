/*
 * Wraps a Java class as a .NET peer of AbstractLogicRequest. Its bound method, B, turns a
 * NetworkParameter into a SessionContext by calling the Java method 'b'. The static _members
 * table, keyed by the JNI class name, backs construction, method lookup and the class and type
 * reported to the runtime. Calls from Java to 'b' on an object whose managed type overrides B come
 * back through the cached handler delegate to n_B, which calls the managed B and returns its
 * result as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestAuthenticateTerminal']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestAuthenticateTerminal", DoNotGenerateAcw=true)]
	public partial class LogicRequestAuthenticateTerminal : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Replaces the base class_ref for this type. The value is this class's JNI reference from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime use this class's member table, including its method cache, for
		/// instances of this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that this binding level maps to. It is read from _members, like
		/// ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-facing constructor for wrapping an existing Java object under the given
		/// ownership rule.
		/// </summary>
		protected LogicRequestAuthenticateTerminal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestAuthenticateTerminal']/constructor[@name='LogicRequestAuthenticateTerminal' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2014:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestAuthenticateTerminal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when the runtime activates this peer for an object Java
			// already made. In that case construction must stop here.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object, as the Java type of GetType() so that managed subclasses
			// are covered.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Must run before FinishCreateInstance, which needs this peer bound to the object. The
			// wrapper takes ownership of the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lazily created delegate shared by every registration of 'b' in this process.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Located through the connector name in B's Register attribute. It is called when a
		/// managed override of B is registered with Java.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Handles Java calls to 'b' for managed overrides of B. It receives the JNI environment,
		/// the target object and the argument as raw handles.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The references belong to the JNI caller, so DoNotTransfer keeps the wrappers from
			// releasing them.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestAuthenticateTerminal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// When Java passes null, p0 is null despite the !, and B receives null.
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B (p0);
			// Converts the returned SessionContext into a new local reference. A null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestAuthenticateTerminal']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/model/SessionContext;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Sdk.Model.SessionContext? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The single argument slot holds p0's handle, or zero when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls 'b' on the Java peer. The signature string must match the Register
				// attribute, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/model/SessionContext;", this, __args);
				// The wrapper takes over the returned local reference. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.SessionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the Java call is done, so its handle stays valid
				// throughout.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared JNI member table for this class. Its class name must match the class's Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestAuthenticateTerminal", typeof (LogicRequestAuthenticateTerminal));
	}
}
