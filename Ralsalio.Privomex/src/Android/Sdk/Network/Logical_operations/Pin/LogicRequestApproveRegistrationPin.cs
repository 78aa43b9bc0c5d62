/*
 * Exposes the Java class registered as LogicRequestApproveRegistrationPin to managed code and lets
 * Java call back into a managed override of its method b. All JNI lookups go through the static
 * _members table, keyed by the class name and this managed type. Calls flow outward through B,
 * which passes a NetworkParameter handle and wraps the java.lang.Void reply. They flow inward
 * through n_B, which rebuilds wrappers from raw handles and then calls the virtual B.
 */
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Android.Sdk.Network;
using Ralsalio.Privomex.Android.Sdk.Network.Responses;
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin
{
    [global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestApproveRegistrationPin", DoNotGenerateAcw = true)]
    public class LogicRequestApproveRegistrationPin : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest
	{

		/// <summary>
		/// Class handle for code that needs the Java class itself; it reads _members, which the
		/// static initializer has set before any static member can be accessed.
		/// </summary>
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
		/// Handle-taking constructor for wrapping a Java object that already exists; it creates no
		/// new Java object.
		/// </summary>
		protected LogicRequestApproveRegistrationPin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveRegistrationPin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means the Java object exists and was bound during
			// activation, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Starts allocation with the no-argument signature "()V"; the object is not fully
			// constructed until FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for n_B; stays null until the handler getter is first called.
		/// </summary>
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// native__this is resolved to its existing wrapper without taking ownership; the !
			// asserts that Java never calls this on a null receiver.
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestApproveRegistrationPin __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestApproveRegistrationPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual B runs a managed override if there is one; the result becomes a
			// new local reference that Java receives and owns.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __a);
				// TransferLocalRef hands the local reference from b to the wrapper, which releases
				// it. java.lang.Void cannot be constructed by ordinary Java code, so the value is
				// normally null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestApproveRegistrationPin", typeof (LogicRequestApproveRegistrationPin));
	}
}
