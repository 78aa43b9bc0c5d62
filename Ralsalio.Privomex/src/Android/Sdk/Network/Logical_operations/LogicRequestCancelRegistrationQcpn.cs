/*
 * Wraps a Java class as a .NET peer of AbstractLogicRequest. Its bound method, B, passes a
 * NetworkParameter to the Java method 'b' and returns a java.lang.Void, which is normally null, so
 * the call is made for its side effects in Java. Construction, method lookup and runtime type
 * queries all go through the static _members table, which holds the JNI class name. Java calls to
 * 'b' on a managed subclass come back through the lazily cached delegate into n_B and on to the
 * managed B.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestCancelRegistrationQcpn']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCancelRegistrationQcpn", DoNotGenerateAcw=true)]
	public partial class LogicRequestCancelRegistrationQcpn : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Shadows the base class_ref with this class's JNI reference from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime resolves methods for these instances through this table, not the base
		/// class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class object. It is paired with ThresholdType below.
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
		/// Adopts an existing Java object as this peer, with the ownership that transfer specifies.
		/// </summary>
		protected LogicRequestCancelRegistrationQcpn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestCancelRegistrationQcpn']/constructor[@name='LogicRequestCancelRegistrationQcpn' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2014:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestCancelRegistrationQcpn () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when the runtime has already bound this peer to a Java-created object.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object as the Java type matching GetType().
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Sets the handle before FinishCreateInstance, which needs it. The wrapper then owns
			// the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same "()V" signature used in the step above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One shared delegate for registering 'b', created on first use.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Its name must match the connector string in B's Register attribute.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// The wrapped delegate passes managed exceptions to the runtime's handler instead of
			// letting them cross JNI.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// The Java-to-managed path for 'b'. It unwraps the handles, calls B and wraps the result.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestCancelRegistrationQcpn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null, p0 is null and reaches B as null.
			var p0 = Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B (p0);
			// Java gets a zero handle for the normal null Void result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties B to the Java method 'b'. The handler getter named here must exist under exactly
		/// that name.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]

		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The name and signature string selects the Java method, and _members caches the
				// lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// TransferLocalRef lets the wrapper release the returned reference. A zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ensures p0 outlives the Java call that uses its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// JNI class name and managed type that this binding uses for every lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCancelRegistrationQcpn", typeof (LogicRequestCancelRegistrationQcpn));
	}
}
