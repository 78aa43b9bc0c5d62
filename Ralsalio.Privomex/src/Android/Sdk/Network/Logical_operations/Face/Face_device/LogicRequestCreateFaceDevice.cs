using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestCreateFaceDevice", DoNotGenerateAcw = true)]
	public class LogicRequestCreateFaceDevice : AbstractLogicRequest {
		/// <summary>
		/// Filled on first use by
		/// GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler and reused afterward.
		/// The static reference keeps the delegate that wraps n_B alive while Java may call it.
		/// </summary>
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer sets who owns the
		/// incoming reference.
		/// </summary>
		protected LogicRequestCreateFaceDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestCreateFaceDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer is already bound to a Java object, which avoids creating
			// a second instance.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_));
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LogicRequestCreateFaceDevice __this = Java.Lang.Object.GetObject<LogicRequestCreateFaceDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NetworkParameter p0 = Java.Lang.Object.GetObject<NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI reference for the Java caller to
			// receive.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData B (NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Invoked virtually, so an override of b in a Java subclass takes effect.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __args);
				return Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, since the argument buffer
				// only carries its handle.
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestCreateFaceDevice", typeof (LogicRequestCreateFaceDevice));
	}
}
