/*
 * Wraps a Java class as a .NET peer of AbstractLogicRequest. Its one bound method, B, sends a
 * NetworkParameter to the Java method 'b' and yields a java.lang.Void. That class has no public
 * constructor, so the result is normally null and the call matters only for its effect on the Java
 * side. The static _members table, tied to the registered JNI class name, is used for object
 * creation, method lookup and the runtime's threshold queries. The cached handler delegate and n_B
 * let Java calls to 'b' reach a managed override of B.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestCancelAuthentication']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCancelAuthentication", DoNotGenerateAcw=true)]
	public partial class LogicRequestCancelAuthentication : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Hides the inherited class_ref, so this type reports its own JNI class from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table for all lookups on these instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members and so always describe the same
		/// binding level.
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
		/// Wraps a Java object that already exists. The transfer argument sets who releases the
		/// reference.
		/// </summary>
		protected LogicRequestCancelAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestCancelAuthentication']/constructor[@name='LogicRequestCancelAuthentication' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2014:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestCancelAuthentication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the runtime is activating this peer for an existing Java object,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass get its own Java type instead of this class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binding the handle first is required, since the next step works on this peer.
			// TransferLocalRef hands ownership of the reference to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the native method 'b'. It is built on first request and then reused.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name in B's Register attribute.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Receives Java calls to 'b' aimed at a managed override. Its result goes back to Java as
		/// a handle.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references are owned by the JNI caller.
			var __this = Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestCancelAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B (p0);
			// A null Void, the usual case, is returned to Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connects the managed B to the Java method 'b' with this JNI signature and handler getter
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A zero handle is passed when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes 'b' by name and signature through _members, which caches the method
				// lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// The wrapper owns the returned reference. For a null result the handle is zero
				// and null is returned.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 from being collected before Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static member table naming the Java class that every call in this type targets.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCancelAuthentication", typeof (LogicRequestCancelAuthentication));
	}
}
