/*
 * Exposes a Java subclass of AbstractLogicRequest whose method b turns a NetworkParameter into an
 * AuthenticationTransaction. B is the managed way in: it puts the argument's handle in one JNI
 * slot, calls b by name and signature and wraps the result. n_B is the Java way in: reached
 * through the cached handler delegate, it maps handles back to wrappers and calls the virtual B.
 * Both paths and the constructor rely on the static _members table for the Java class and member
 * IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations;

[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCreateB2CRoamingAuthenticationTransaction", DoNotGenerateAcw=true)]
public class LogicRequestCreateB2CRoamingAuthenticationTransaction : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
	static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
	static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
	{
		// Lazy creation: the first call builds the wrapping delegate around n_B, and later calls
		// return the same instance.
		if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
			cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
		return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
	}

	static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		LogicRequestCreateB2CRoamingAuthenticationTransaction __this = global::Java.Lang.Object.GetObject<LogicRequestCreateB2CRoamingAuthenticationTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
		// B's result is converted to a new local reference for Java to own once the callback
		// returns; a null result yields a zero handle.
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

	protected LogicRequestCreateB2CRoamingAuthenticationTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe LogicRequestCreateB2CRoamingAuthenticationTransaction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skipped when a handle already exists, so a wrapper that was bound before this body ran
		// is not given a second Java object.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o;
			// StartCreateInstance uses GetType(), so a managed subclass gets its own Java type;
			// SetHandle with TransferLocalRef takes over the new local reference before
			// FinishCreateInstance invokes the Java constructor.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
	public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 becomes a null Java reference; the cast to Java.Lang.Object gives access
			// to Handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/AuthenticationTransaction;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Built once from the JNI class name and this managed type; every lookup in this class goes
	/// through it, so the name must match the Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCreateB2CRoamingAuthenticationTransaction", typeof (LogicRequestCreateB2CRoamingAuthenticationTransaction));
}
