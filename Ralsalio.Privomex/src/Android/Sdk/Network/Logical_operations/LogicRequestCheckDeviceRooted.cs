/*
 * Binds a Java class derived from AbstractLogicRequest so that managed code can construct it and
 * call its method b, which takes a NetworkParameter and returns java.lang.Void. Calls from C# go
 * through B, which hands the argument's handle to Java and looks up b by name and signature in the
 * static _members table. Calls from Java to b come back through the handler getter and n_B, which
 * rebuild managed wrappers and dispatch to the virtual B, so an override in a managed subclass is
 * what runs. Every JNI lookup here depends on _members describing this exact Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations;

[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCheckDeviceRooted", DoNotGenerateAcw=true)]
public class LogicRequestCheckDeviceRooted : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
	static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
	static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
	{
		if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
			cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
		return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
	}

	/// <summary>
	/// Native entry point for Java calls to b; it receives raw JNI handles for the environment, the
	/// receiver and the argument, and returns a raw handle.
	/// </summary>
	static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer because the receiver and argument references belong to the JNI call frame
		// and must not be released here; the null-forgiving operator assumes the receiver always
		// has a managed peer.
		LogicRequestCheckDeviceRooted __this = global::Java.Lang.Object.GetObject<LogicRequestCheckDeviceRooted> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

	protected LogicRequestCheckDeviceRooted (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe LogicRequestCheckDeviceRooted () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o;
			// GetType() lets a managed subclass create an instance of its own Java type rather
			// than this one; the handle is attached before FinishCreateInstance runs the Java
			// constructor, so callbacks made during construction can already find this wrapper.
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
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 reachable until the Java call returns; once its Handle has been read
			// nothing else holds the wrapper, and collecting it mid-call could release the
			// reference Java is using.
			GC.KeepAlive (p0);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestCheckDeviceRooted", typeof (LogicRequestCheckDeviceRooted));
}
