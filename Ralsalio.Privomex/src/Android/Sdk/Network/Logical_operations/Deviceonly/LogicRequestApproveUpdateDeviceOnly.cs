/*
 * Binds a Java class to .NET with a single bridged method, B, that sends a NetworkParameter to the
 * Java method b and gets java.lang.Void back. The public constructor makes the Java object and B
 * calls into it. The n_B callback lets Java reach an override of B in a managed subclass. The
 * shared static _members table serves all three.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Deviceonly
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is emitted for this type, since it binds a Java
	/// class that already exists under the registered name.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/deviceonly/LogicRequestApproveUpdateDeviceOnly", DoNotGenerateAcw=true)]
	public class LogicRequestApproveUpdateDeviceOnly : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/deviceonly/LogicRequestApproveUpdateDeviceOnly", typeof (LogicRequestApproveUpdateDeviceOnly));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so callers in this assembly get this
		/// type's Java class handle rather than the base type's.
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
		/// The runtime uses this to wrap an existing Java object. The transfer flag decides whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected LogicRequestApproveUpdateDeviceOnly (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveUpdateDeviceOnly () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this exact type lets a managed subclass be created as
			// its own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// The delegate is created only on the first request; later requests get the same
			// cached instance.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Deviceonly.LogicRequestApproveUpdateDeviceOnly> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// B is called virtually, so a managed override runs. ToLocalJniHandle makes a new
			// local reference, so Java receives one it owns, separate from the managed wrapper's
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			const string __id = "b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch on the Java side, so if the object's Java class overrides b,
				// that override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
