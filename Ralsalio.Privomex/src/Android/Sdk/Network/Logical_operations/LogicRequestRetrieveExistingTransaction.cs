/*
 * Wraps a Java class whose b method takes a NetworkParameter and returns a Transaction, so the
 * call can be made from C#. B marshals the argument to a JNI value, invokes b on the Java object
 * and wraps the result. n_B does the reverse for calls that start in Java and land in a managed
 * override. Class and method IDs for both paths come from the static _members.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveExistingTransaction", DoNotGenerateAcw=true)]
	public partial class LogicRequestRetrieveExistingTransaction : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveExistingTransaction", typeof (LogicRequestRetrieveExistingTransaction));

		/// <summary>
		/// Hides the inherited class_ref so this type's own Java class handle is returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-type cache, so the base class resolves members against this Java class
		/// and not the parent's.
		/// </summary>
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

		protected LogicRequestRetrieveExistingTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java no-argument constructor with signature ()V; the base call starts with
		/// no handle so that one can be set below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestRetrieveExistingTransaction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Null until the first registration request; afterwards it holds the delegate through
		/// which n_B is reached.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_));
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrieveExistingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_p0 gives a null p0 despite the !, which only silences the compiler
			// warning.
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/Transaction;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Transaction B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Looks up b by name and signature and calls it with one argument; the call is
				// dispatched non-virtually when this is a managed subclass, so a B override that
				// calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/Transaction;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
