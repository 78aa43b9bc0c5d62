/*
 * Lets managed code create the Java class named in the Register attribute and call its b method,
 * which takes a NetworkParameter and yields an AuthenticationTransaction. Calls from C# go through
 * B, which passes the argument's JNI handle and invokes b by name and signature. Calls that start
 * in Java reach a managed override of B through n_B. Both directions share the static _members
 * cache of class and method IDs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCreateIdpAuthentication", DoNotGenerateAcw=true)]
	public partial class LogicRequestCreateIdpAuthentication : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {

		/// <summary>
		/// Resolves and caches the Java class and method IDs by the name given here, so the name
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCreateIdpAuthentication", typeof (LogicRequestCreateIdpAuthentication));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LogicRequestCreateIdpAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestCreateIdpAuthentication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the Java side created the object first and the runtime already bound
			// this peer to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the returned local reference before FinishCreateInstance runs
				// the Java constructor on that handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_));
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Called from Java when b runs on a managed subclass; the handles are borrowed, so
		/// DoNotTransfer leaves them with the caller, and the result goes back as a new local
		/// handle.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestCreateIdpAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0's wrapper reachable until the JNI call returns, so its Java handle is
				// not released mid-call.
				GC.KeepAlive (p0);
			}
		}

	}
}
