/*
 * Binds an existing Java request class, a subclass of AbstractLogicRequest, to managed code,
 * exposing its no-argument constructor and one method, b, that takes a NetworkParameter. Managed
 * calls go through B, which packs the argument handle and invokes the Java method via the shared
 * _members cache. Java calls to b on a managed subclass take the reverse path: the runtime fetches
 * a delegate from the handler method and enters n_B, which wraps the handles and calls the virtual
 * B.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Linq.Expressions;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password {
	/// <summary>
	/// DoNotGenerateAcw keeps the build from generating a Java wrapper class, because the
	/// registered Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestApproveAuthenticationPassword", DoNotGenerateAcw=true)]
	public class LogicRequestApproveAuthenticationPassword : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Caches the JNI class reference and method IDs for the registered class; each member
		/// below resolves through it, so the class string must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestApproveAuthenticationPassword", typeof (LogicRequestApproveAuthenticationPassword));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:VariableNamesShouldNotMatchFieldNames", Justification = "Reviewed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:VariableNamesShouldNotMatchFieldNames", Justification = "Reviewed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:VariableNamesShouldNotMatchFieldNames", Justification = "Reviewed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap a Java object that already exists; transfer decides
		/// whether this wrapper owns the reference.
		/// </summary>
		protected LogicRequestApproveAuthenticationPassword (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveAuthenticationPassword () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java object exists, as when Java constructed a
			// managed subclass and activated this peer, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			 var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			try {
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in B's Register attribute; the runtime calls it when registering natives for a
		/// managed subclass that overrides B, so Java calls to b reach n_B through the wrapped
		/// delegate.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password.LogicRequestApproveAuthenticationPassword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.B (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__rm);
		}
#pragma warning restore 0169

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter p0)
		{
			const string __id = "b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses virtual dispatch when this is exactly the bound type; for a managed
				// subclass it calls the Java implementation non-virtually, so an override that
				// calls base.B does not loop back through n_B.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper reachable until the Java call returns, so collection cannot
				// release its handle mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
