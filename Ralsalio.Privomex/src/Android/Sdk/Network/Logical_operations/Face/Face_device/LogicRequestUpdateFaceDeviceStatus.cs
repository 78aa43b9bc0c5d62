using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestUpdateFaceDeviceStatus", DoNotGenerateAcw = true)]
	public class LogicRequestUpdateFaceDeviceStatus : AbstractLogicRequest {
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

		/// <summary>
		/// Reads the Java class handle from _members, the same value ThresholdClass returns.
		/// </summary>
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
		/// Used when a Java object already exists and only needs a C# wrapper; transfer decides who
		/// owns the reference.
		/// </summary>
		protected LogicRequestUpdateFaceDeviceStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestUpdateFaceDeviceStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java object is bound to this peer and no second one
			// is created.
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
			// DoNotTransfer is used because these local references belong to the JNI caller, so
			// the wrappers must not release them.
			LogicRequestUpdateFaceDeviceStatus __this = Java.Lang.Object.GetObject<LogicRequestUpdateFaceDeviceStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NetworkParameter p0 = Java.Lang.Object.GetObject<NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the result of B as a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData B (NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Dispatches virtually, so an override of b in a Java subclass is the one that
				// runs.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __args);
				// With TransferLocalRef the wrapper takes over the returned local reference and
				// releases it.
				return Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestUpdateFaceDeviceStatus", typeof (LogicRequestUpdateFaceDeviceStatus));
	}
}
