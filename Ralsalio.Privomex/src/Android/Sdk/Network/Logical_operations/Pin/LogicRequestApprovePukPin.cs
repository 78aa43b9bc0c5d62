/*
 * Managed wrapper for the Java class registered as LogicRequestApprovePukPin. Construction
 * allocates the Java object through _members and binds its handle here. B forwards one
 * NetworkParameter to the Java method b and returns its java.lang.Void result as a wrapper. A
 * managed subclass that overrides B is reached from Java through n_B, whose delegate is built once
 * and cached in a static field.
 */
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Android.Sdk.Network;
using Ralsalio.Privomex.Android.Sdk.Network.Responses;
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin
{
    [global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestApprovePukPin", DoNotGenerateAcw = true)]
    public class LogicRequestApprovePukPin : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest
	{

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold properties come from _members, so they always name this class, not the
		/// runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides whether this wrapper
		/// takes over the given reference or leaves it to the caller.
		/// </summary>
		protected LogicRequestApprovePukPin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApprovePukPin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than this class, so for a managed subclass the Java
			// object is created from the subclass's own Java type; the returned reference is
			// local.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper keep its own reference and release the local one
			// from StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in B's Register attribute when Java methods are bound to a
		/// managed override; the first call creates the delegate and later calls reuse it.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestApprovePukPin __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestApprovePukPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				// A null NetworkParameter is sent as a zero handle, which Java sees as null.
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualObjectMethod finds b by the JNI signature string. When the instance
				// is a managed subclass it calls the Java b non-virtually, so base.B from an
				// override does not loop back into n_B.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestApprovePukPin", typeof (LogicRequestApprovePukPin));
	}
}
