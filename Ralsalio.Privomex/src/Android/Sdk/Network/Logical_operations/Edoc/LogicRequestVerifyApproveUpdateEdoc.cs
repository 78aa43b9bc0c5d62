/*
 * Maps a Java class into .NET as a peer whose single bound call, B, sends a NetworkParameter to
 * the Java method b and returns java.lang.Void. The class-level Register attribute and the static
 * _members table tie this type to its Java class. The constructor makes the Java object. B and the
 * static n_B callback carry calls between the two runtimes, one in each direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Edoc
{
	/// <summary>
	/// No Java wrapper class is emitted, because the Java class under this name already exists and
	/// this type only binds it.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestVerifyApproveUpdateEdoc", DoNotGenerateAcw=true)]
	public class LogicRequestVerifyApproveUpdateEdoc : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestVerifyApproveUpdateEdoc", typeof (LogicRequestVerifyApproveUpdateEdoc));

		/// <summary>
		/// Returns the same Java class handle as ThresholdClass; new hides the base class's
		/// version.
		/// </summary>
		internal new static IntPtr class_ref {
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The transfer flag says whether this wrapper adopts javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected LogicRequestVerifyApproveUpdateEdoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestVerifyApproveUpdateEdoc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper adopts the new local reference. This must come before
			// FinishCreateInstance, which needs the handle bound to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Kept in a static field, so the delegate handed to the runtime for b stays reachable
		/// while Java may call it.
		/// </summary>
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The references belong to the Java caller's frame, so DoNotTransfer wraps them
			// without adopting them.
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Edoc.LogicRequestVerifyApproveUpdateEdoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		/// <summary>
		/// The handler name here lets the runtime connect the Java method b to an override of B in
		/// a managed subclass.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			const string __id = "b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;";
			try {
				// One argument slot on the stack, matching b's single parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// GC.KeepAlive stops p0 from being collected before the Java call has finished
				// with its reference.
				GC.KeepAlive (p0);
			}
		}
	}
}
