/*
 * Wraps a Java class as a .NET peer of AbstractLogicRequest. Its one bound method, B, sends a
 * NetworkParameter to the Java method 'b' and returns an IEnrolmentData. All JNI access goes
 * through the static _members table, which is tied to the registered class name. The public
 * constructor builds the Java object through that table, and B invokes 'b' through it. Calls also
 * run the other way: when Java invokes 'b' on an object whose managed type overrides B, the
 * runtime gets the cached delegate from the handler getter and reaches n_B, which unwraps the
 * handles and calls the managed B.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestActivateRomaingKeyring']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestActivateRomaingKeyring", DoNotGenerateAcw=true)]
	public partial class LogicRequestActivateRomaingKeyring : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Hides the base class_ref, so code in this type gets the JNI class reference of this
		/// exact class, read from _members instead of being stored separately.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so method lookups for these instances use
		/// this JNI class name and its method cache rather than the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the binding level this wrapper stands for. Both
		/// come from _members, so they always agree with each other.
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
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the JNI reference and must release it.
		/// </summary>
		protected LogicRequestActivateRomaingKeyring (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestActivateRomaingKeyring']/constructor[@name='LogicRequestActivateRomaingKeyring' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2014:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestActivateRomaingKeyring () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero unless the runtime is activating this peer for a
			// Java object that was created first. In that case a second Java object must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java type
			// rather than of this class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which works on this peer.
			// TransferLocalRef makes the wrapper own the new reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached for the life of the process, so registration of 'b' reuses one delegate. It stays
		/// null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in B's Register attribute, when it
		/// registers native methods for a managed subclass that overrides B.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Java reaches this method when 'b' is invoked on an object whose managed peer overrides
		/// B. The arguments and the result travel as raw JNI handles.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because references passed into a native method stay owned by
			// the caller, so the wrappers must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestActivateRomaingKeyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed override runs here. The base B would call back
			// into Java.
			var __ret = __this.B (p0);
			// Gives Java a fresh local reference to own. A null result becomes a zero handle,
			// which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The handler is found by the name in this string, so renaming
		/// GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler breaks registration.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Looks up 'b' by name and JNI signature in _members and invokes it on this
				// object's Java peer. This signature string must match the one in the Register
				// attribute.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until Java has returned, so its peer cannot be collected and
				// its handle freed during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Every member above reads this table. The class name here must match the one in the
		/// class's Register attribute, or the runtime's lookups go to the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestActivateRomaingKeyring", typeof (LogicRequestActivateRomaingKeyring));
	}
}
