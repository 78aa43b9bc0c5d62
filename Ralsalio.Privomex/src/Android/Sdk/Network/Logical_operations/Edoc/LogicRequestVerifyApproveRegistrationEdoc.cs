/*
 * Gives .NET code a peer for a Java class whose one bound operation, B, hands a NetworkParameter
 * to the Java method b and returns java.lang.Void. Construction creates the Java object and
 * attaches it. After that, calls run from .NET through B into b, and from Java through the static
 * n_B callback into the virtual B. Every step finds its Java class and method IDs in the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Edoc
{
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestVerifyApproveRegistrationEdoc", DoNotGenerateAcw=true)]
	public class LogicRequestVerifyApproveRegistrationEdoc : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Keyed by the registered Java class name. The constructor signature "()V" and the
		/// signature for b are looked up against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestVerifyApproveRegistrationEdoc", typeof (LogicRequestVerifyApproveRegistrationEdoc));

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
		/// The runtime invokes this when it needs a wrapper for a Java object created elsewhere; it
		/// does not create a new Java object.
		/// </summary>
		protected LogicRequestVerifyApproveRegistrationEdoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestVerifyApproveRegistrationEdoc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, the early return keeps it instead of making
			// another.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type, so a managed subclass gets its
			// own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// The delegate is built only on the first request and reused after that.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// This is the Java-to-.NET path. It unwraps this and p0 without taking their references
		/// and calls B virtually so a managed override runs. It then returns the result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Edoc.LogicRequestVerifyApproveRegistrationEdoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			const string __id = "b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a null JNI reference; a non-null p0 passes its existing
				// handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// b is declared to return java.lang.Void, which ordinary Java code cannot
				// instantiate, so the value here is normally null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds p0 until after the call, so its Java peer is not released while b runs.
				GC.KeepAlive (p0);
			}
		}
	}
}
