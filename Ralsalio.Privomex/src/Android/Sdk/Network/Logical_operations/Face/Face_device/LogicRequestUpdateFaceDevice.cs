using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	/// <summary>
	/// The Java class already exists, so DoNotGenerateAcw keeps a Java wrapper from being produced
	/// for this type.
	/// </summary>
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestUpdateFaceDevice", DoNotGenerateAcw = true)]
	public class LogicRequestUpdateFaceDevice : AbstractLogicRequest {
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

		protected LogicRequestUpdateFaceDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestUpdateFaceDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Creating from GetType() lets a managed subclass get an instance of its own Java type
			// rather than this base class.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set first, because FinishCreateInstance then runs the Java
			// constructor against this now-bound instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// The delegate is created on first request and kept in the static field for reuse.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_));
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LogicRequestUpdateFaceDevice __this = Java.Lang.Object.GetObject<LogicRequestUpdateFaceDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NetworkParameter p0 = Java.Lang.Object.GetObject<NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData B (NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which arrives in Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __args);
				return Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents p0 from being collected while Java still uses its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This class path string must match the Java class. If it does not, the lookups behind
		/// every member here fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestUpdateFaceDevice", typeof (LogicRequestUpdateFaceDevice));
	}
}
