using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Edoc {
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestInitApproveDeleteEdoc", DoNotGenerateAcw = true)]
	public class LogicRequestInitApproveDeleteEdoc : AbstractLogicRequest {
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists without creating a new Java instance; transfer
		/// decides who frees the reference.
		/// </summary>
		protected LogicRequestInitApproveDeleteEdoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestInitApproveDeleteEdoc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// The delegate is built on first request and cached in the static field, so later
			// lookups return the same object.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_));
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LogicRequestInitApproveDeleteEdoc __this = Java.Lang.Object.GetObject<LogicRequestInitApproveDeleteEdoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NetworkParameter p0 = Java.Lang.Object.GetObject<NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a local JNI reference, which the Java caller
			// receives as the return value of b.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle B (NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// This is a virtual call, so an override of b in a Java subclass runs instead of
				// the base implementation.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
				// TransferLocalRef hands the returned local reference to the Bundle wrapper, which
				// then takes over releasing it.
				return Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestInitApproveDeleteEdoc", typeof (LogicRequestInitApproveDeleteEdoc));
	}
}
