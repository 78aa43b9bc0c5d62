/*
 * Wraps the Java class registered as LogicRequestCreatePin so managed code can construct it and
 * call its method b, and lets Java invoke a managed override of that method. Here b takes a
 * NetworkParameter and returns an object wrapped as IEnrolmentData. Construction, the outward call
 * in B and the inward callback n_B all resolve the Java class and method through the static
 * _members table.
 */
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Android.Sdk.Network;
using Ralsalio.Privomex.Android.Sdk.Network.Responses;
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin
{
    [global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestCreatePin", DoNotGenerateAcw = true)]
    public class LogicRequestCreatePin : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest
	{

		/// <summary>
		/// JNI handle of this Java class, from the class reference stored in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this class's lookup table, so inherited members resolve against
		/// LogicRequestCreatePin on the Java side.
		/// </summary>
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

		protected LogicRequestCreatePin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestCreatePin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, as happens when Java built the
			// object and then activated this managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and construction are split so the handle can be bound between them;
			// SetHandle converts the local reference from this step next.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in B's Register attribute; it creates the n_B delegate once and
		/// returns the cached copy afterwards.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestCreatePin __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestCreatePin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The IEnrolmentData returned by B, from a managed override or the Java method, is
			// converted to a local reference for Java; null becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's b with the given parameter and returns the result wrapped as
		/// IEnrolmentData, or null when b returns null.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __a);
				// GetObject wraps the returned object for the IEnrolmentData interface and takes
				// over the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the parameter's wrapper alive through the Java call so the handle passed
				// in __a is still valid.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static lookup table tying the JNI class name to this managed type; every member above
		/// depends on it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestCreatePin", typeof (LogicRequestCreatePin));
	}
}
