/*
 * Binds a Java class derived from AbstractLogicRequest whose method b takes a NetworkParameter and
 * returns an AuthenticationTransaction. Managed code creates the Java object with the no-argument
 * constructor and calls B, which passes the argument's handle across and wraps the returned
 * object. When Java calls b on an object with a managed peer, the handler getter supplies n_B,
 * which rebuilds wrappers and dispatches to the virtual B so a managed override is used.
 * Constructor and method are both found by name and signature through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations;

[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCreateB2CAuthenticationTransaction", DoNotGenerateAcw=true)]
public class LogicRequestCreateB2CAuthenticationTransaction : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
	static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
	/// <summary>
	/// The runtime calls this, as named in B's Register attribute, when it has to register a
	/// managed override of b; the delegate is built once and cached in the field above.
	/// </summary>
	static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
	{
		if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
			cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
		return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
	}

	static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		LogicRequestCreateB2CAuthenticationTransaction __this = global::Java.Lang.Object.GetObject<LogicRequestCreateB2CAuthenticationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument wrapper may be null when Java passed null; it is forwarded to B unchanged.
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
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

	protected LogicRequestCreateB2CAuthenticationTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	/// <summary>
	/// Creates a fresh Java instance through the no-argument constructor; the base is given a zero
	/// handle so the object starts unbound.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe LogicRequestCreateB2CAuthenticationTransaction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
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

	/// <summary>
	/// The signature string must match the Java method exactly, including the
	/// AuthenticationTransaction return type; the same string is used for the lookup inside B.
	/// </summary>
	[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
	public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", this, __args);
			// The result becomes an AuthenticationTransaction wrapper that owns the call's local
			// reference; a null return from Java gives null.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Holds p0 alive until Java has returned, since after its Handle is read nothing else
			// references the wrapper.
			GC.KeepAlive (p0);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCreateB2CAuthenticationTransaction", typeof (LogicRequestCreateB2CAuthenticationTransaction));
}
