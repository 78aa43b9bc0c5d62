/*
 * Wraps a Java class as a .NET peer with one bound operation, B, which takes a NetworkParameter
 * and yields java.lang.Void. Calls cross in both directions. B forwards .NET callers to the Java
 * method b, and the static n_B callback brings Java calls of b back into the virtual B, so a
 * managed override is reached from either side. All members look up Java classes and method IDs
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Deviceonly
{
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/deviceonly/LogicRequestApproveAuthenticationDeviceOnly", DoNotGenerateAcw=true)]
	public class LogicRequestApproveAuthenticationDeviceOnly : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Per-type cache of the Java class reference and method IDs, looked up by JNI signature
		/// strings such as "()V".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/deviceonly/LogicRequestApproveAuthenticationDeviceOnly", typeof (LogicRequestApproveAuthenticationDeviceOnly));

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

		protected LogicRequestApproveAuthenticationDeviceOnly (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveAuthenticationDeviceOnly () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, for example when the
			// Java side created the object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the new local reference. SetHandle must come before
			// FinishCreateInstance, which works on this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built once on first request and held in a static field, so the delegate handed to the
		/// runtime for b stays reachable while Java can call it.
		/// </summary>
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Runs when Java calls b on an object that has a managed peer. Both incoming references
		/// belong to the caller's JNI frame, hence DoNotTransfer, and the result goes back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Deviceonly.LogicRequestApproveAuthenticationDeviceOnly> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			const string __id = "b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ordinary Java code cannot create an instance of java.lang.Void, so b normally
				// returns null and so does this wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper reachable until the Java call ends, so its Java reference is
				// not released while b may still use it.
				GC.KeepAlive (p0);
			}
		}
	}
}
