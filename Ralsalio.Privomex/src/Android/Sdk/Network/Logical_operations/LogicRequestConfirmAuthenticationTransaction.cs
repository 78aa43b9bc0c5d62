/*
 * Lets managed code create the Java class bound here, a subtype of AbstractLogicRequest, and call
 * its method b, which takes a NetworkParameter and returns java.lang.Void. B forwards managed
 * calls to Java, while the handler getter and n_B carry Java calls to b back into the virtual B.
 * Both directions, and the constructor, resolve their Java members through the single static
 * _members table, which is keyed by the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations;

[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestConfirmAuthenticationTransaction", DoNotGenerateAcw=true)]
public class LogicRequestConfirmAuthenticationTransaction : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
	/// <summary>
	/// Created on the first request for the handler and then reused; it stays null until the
	/// runtime needs to register b for a managed override.
	/// </summary>
	static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
	/// <summary>
	/// Found through the third argument of the Register attribute on B; the cast fixes the delegate
	/// type that matches the signature of n_B.
	/// </summary>
	static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
	{
		if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
			cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
		return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
	}

	static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		LogicRequestConfirmAuthenticationTransaction __this = global::Java.Lang.Object.GetObject<LogicRequestConfirmAuthenticationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The managed result becomes a new local reference that Java owns after the call; a null
		// result is returned as a zero handle.
		return JNIEnv.ToLocalJniHandle (__this.B (p0));
	}
#pragma warning restore 0169

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed.")]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed.")]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected LogicRequestConfirmAuthenticationTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe LogicRequestConfirmAuthenticationTransaction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already present means the object was bound to a Java instance before this body
		// ran, so no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
	public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a null reference, so B itself does not reject
			// null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Created once per class from the JNI class name and the managed type; the constructor and B
	/// pass name-and-signature strings to it to find the Java members.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestConfirmAuthenticationTransaction", typeof (LogicRequestConfirmAuthenticationTransaction));
}
